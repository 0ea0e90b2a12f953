// Stand-in for the grid, editor and docking control library that the designer files use, not the
// library itself: only the members they set, built on Windows Forms. The grid is a DataGridView that
// lays out its columns from its bands; the docking area shows its panes as tabs titled by their Text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public class Appearance
    {
        public Color ForeColorDisabled { get; set; }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Decimal }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum AutoFillDate { Year }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Flat }
}

namespace Infragistics.Win.UltraWinGrid
{
    public enum InvalidValueBehavior { RevertValue }

    public enum HeaderClickAction { SortSingle }

    public enum UpdateMode { OnUpdate }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key) { Key = key; }

        public string Key { get; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public bool Hidden { get; set; }
        public InvalidValueBehavior InvalidValueBehavior { get; set; }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// The key and parent index are dropped in this stub; the library's band keeps its key in
        /// Key.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) { }

        public ArrayList Columns { get; } = new ArrayList();
    }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGrid : DataGridView
    {
        public UltraGrid()
        {
            AllowUserToAddRows = false;
        }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        /// <summary>
        /// Only stored here. In the library, OnUpdate holds grid edits back from the data source
        /// until UpdateData is called, while this DataGridView commits them as usual.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }

        /// <summary>Orders and hides the bound columns as the bands say.</summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            foreach (UltraGridBand band in DisplayLayout.BandsSerializer)
                foreach (UltraGridColumn column in band.Columns)
                    if (Columns[column.Key] != null)
                    {
                        Columns[column.Key].Visible = !column.Hidden;
                        Columns[column.Key].DisplayIndex = column.Header.VisiblePosition;
                    }
        }
    }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft }

    public enum ChildPaneStyle { TabGroup }

    public enum Location { Top, Bottom }

    public class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The location and id are ignored in this stub; the library's area pane keeps its
        /// DockedLocation.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id) { }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size UnfilledSize { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid parentId, int index, Guid areaId, int areaIndex) { }

        public Control Control { get; set; }
        public string Key { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public string Text { get; set; }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();

        public void BeginInit() { }

        /// <summary>Titles the tab of each pane's window with the pane's Text.</summary>
        public void EndInit()
        {
            foreach (DockAreaPane area in DockAreas)
                foreach (DockableControlPane pane in area.Panes)
                    if (pane.Control.Parent is DockableWindow window)
                    {
                        window.Text = pane.Text;
                        ((TabControl)window.Parent).Alignment =
                            DefaultGroupSettings.TabLocation == Location.Bottom ? TabAlignment.Bottom : TabAlignment.Top;
                    }
        }
    }

    /// <summary>Shows its dockable windows as tabs.</summary>
    public class WindowDockingArea : TabControl
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : TabPage
    {
        public UltraDockManager Owner { get; set; }
    }
}
