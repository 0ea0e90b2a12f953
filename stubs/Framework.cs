// Stand-in for the ERP client framework, the host program that loads this screen, not the framework
// itself: only what Holiday Entry's code calls or sets, on Windows Forms, so that the screen runs here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    public abstract class EpiBaseLaunch
    {
        public EpiSingleViewTransaction lTrans;
        public EpiBaseForm lForm;

        protected abstract void InitializeLaunch();

        /// <summary>Does the menu's part: creates the transaction and the form, and shows the form.</summary>
        public Form Run()
        {
            InitializeLaunch();
            lForm.Show();
            return lForm;
        }
    }

    /// <summary>The window of a screen: New, Save, Delete, Clear and Close reach its transaction.</summary>
    public class EpiBaseForm : Form
    {
        private readonly EpiSingleViewTransaction trans;
        private readonly ToolStrip tools = new ToolStrip();

        public EpiBaseForm(EpiSingleViewTransaction trans)
        {
            this.trans = trans;
            tools.Items.Add("New", null, (s, e) => trans.OnGetNew());
            tools.Items.Add("Save", null, (s, e) => trans.Save());
            tools.Items.Add("Delete", null, (s, e) => trans.OnDelete());
            tools.Items.Add("Clear", null, (s, e) => trans.OnClear());
            tools.Items.Add("Close", null, (s, e) => Close());
            Controls.Add(tools);
        }

        protected override void OnLoad(EventArgs e)
        {
            trans.Load(this);
            tools.Items[0].Enabled = trans.view.AddEnabled;
            tools.Items[0].ToolTipText = trans.view.AddText;
            tools.SendToBack();
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            trans.Dispose(true);
        }
    }

    public enum TransactionEvent { OnBeginChangeDetailKeyField }

    /// <summary>
    /// A screen's actions over its one registered view; the screen overrides the virtuals. The view's
    /// editors are bound to it by their EpiBinding "View.Column" and follow its current row.
    /// </summary>
    public class EpiSingleViewTransaction
    {
        protected internal EpiDataView view = new EpiDataView();
        public readonly Dictionary<string, EpiDataView> EpiDataViews = new Dictionary<string, EpiDataView>();
        public string Name;
        public DataSet SearchResult;
        private readonly List<EpiTextBox> editors = new List<EpiTextBox>();
        private EpiTextBox keyField;
        private bool keyFieldDisabled;

        public EpiSingleViewTransaction(object sender)
        {
            Name = GetType().Name;
        }

        public virtual void TransactionLoad() { }

        public virtual bool OnValidateKeyField(Control tb) { return true; }

        protected virtual void OnButtonClick(string EpiBinding) { }

        protected virtual void GetNew() { }

        protected virtual void Update() { }

        protected virtual void InvokeSearch(SearchOptions o) { }

        protected virtual void GetByID(string s) { }

        protected virtual void Delete(DataRow dr) { }

        protected virtual void ClearDataSets()
        {
            foreach (EpiDataView v in EpiDataViews.Values)
                v.dataView.Table.Clear();
        }

        public virtual void Dispose(bool disposing)
        {
            EpiDataViews.Clear();
        }

        public void Add(string name, EpiDataView v)
        {
            EpiDataViews[name] = v;
        }

        /// <summary>From now on the key field writes into the row only on a new row, once OnValidateKeyField is true.</summary>
        protected void DisableKeyField()
        {
            keyFieldDisabled = true;
        }

        protected string GetPrimaryKey()
        {
            return ColumnOf(keyField);
        }

        /// <summary>The stand-in keeps no state for the transaction's events.</summary>
        protected void SetCurrentEvent(TransactionEvent e) { }

        public bool OnGetNew()
        {
            if (!Run(GetNew, true))
                return false;
            view.Row = view.dataView.Count - 1;
            return true;
        }

        public bool OnUpdate()
        {
            return Run(Update, true);
        }

        /// <summary>False when the key is no date or no row has it.</summary>
        public bool OnGetByID(string key)
        {
            return Run(() => GetByID(key), false);
        }

        /// <summary>Puts the rows that the search found into the view.</summary>
        public void OnInvokeSearch(SearchOptions o)
        {
            if (!Run(() => InvokeSearch(o), true) || SearchResult == null)
                return;
            DataTable table = view.dataView.Table;
            table.Clear();
            foreach (DataRow row in SearchResult.Tables[0].Rows)
                table.ImportRow(row);
        }

        internal void Save()
        {
            foreach (EpiTextBox editor in editors)
                Write(editor);
            OnUpdate();
        }

        internal void OnDelete()
        {
            DataRow row = Current;
            if (row != null)
                Run(() => Delete(row), true);
        }

        internal void OnClear()
        {
            ClearDataSets();
        }

        internal void Load(Control form)
        {
            TransactionLoad();
            Bind(form);
            view.Manager.PositionChanged += (s, e) => ShowRow();
            view.dataView.ListChanged += (s, e) =>
            {
                if (e.ListChangedType != ListChangedType.ItemChanged)
                    ShowRow();
            };
            ShowRow();
        }

        private void Bind(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                Bind(c);
                EpiDataView v;
                if (c is EpiButton button)
                    button.Click += (s, e) => OnButtonClick(button.EpiBinding);
                else if (c is EpiUltraGrid grid && EpiDataViews.TryGetValue(grid.EpiBinding, out v))
                {
                    grid.BindingContext = v.Context;
                    grid.DataMember = "";
                    grid.DataSource = v.dataView;
                }
                else if (c is EpiTextBox editor && EpiDataViews.TryGetValue(editor.EpiBinding.Split('.')[0], out v)
                    && v == view && v.dataView.Table.Columns.Contains(ColumnOf(editor)))
                {
                    editors.Add(editor);
                    if (editor.EpiKeyField)
                        keyField = editor;
                    editor.Validated += (s, e) => Write(editor);
                }
            }
        }

        /// <summary>Writes an edited value into the current row; a refused value is told and the row's shown again.</summary>
        private void Write(EpiTextBox editor)
        {
            string column = ColumnOf(editor);
            if (editor.Text == TextOf(column))
                return;
            if (editor == keyField && !(OnValidateKeyField(editor)
                && (!keyFieldDisabled || Current?.RowState == DataRowState.Added)))
                return;
            if (Current != null && editor.Text != TextOf(column))
            {
                try
                {
                    Current[column] = editor.Text == "" ? DBNull.Value : (object)editor.Text;
                }
                catch (Exception ex)
                {
                    EpiMessageBox.Show(ex.Message);
                }
            }
            editor.Text = TextOf(column);
        }

        private void ShowRow()
        {
            foreach (EpiTextBox editor in editors)
                editor.Text = TextOf(ColumnOf(editor));
        }

        private DataRow Current
        {
            get { return view.Row >= 0 && view.Row < view.dataView.Count ? view.dataView[view.Row].Row : null; }
        }

        private string TextOf(string column)
        {
            return Current?[column].ToString() ?? "";
        }

        private static string ColumnOf(EpiTextBox editor)
        {
            return editor.EpiBinding.Split('.')[1];
        }

        private static bool Run(Action action, bool tell)
        {
            try
            {
                action();
                return true;
            }
            catch (Exception ex)
            {
                if (tell)
                    EpiMessageBox.Show(ex.Message);
                return false;
            }
        }
    }

    public class EpiDataView
    {
        internal readonly BindingContext Context = new BindingContext();
        public DataView dataView;
        public int Column;
        public bool AddEnabled;
        public string AddText;

        internal CurrencyManager Manager
        {
            get { return (CurrencyManager)Context[dataView]; }
        }

        /// <summary>The current row, which the grid and the editors follow.</summary>
        public int Row
        {
            get { return Manager.Position; }
            set { Manager.Position = value; }
        }

        public void Notify(EpiNotifyArgs args)
        {
            Row = args.Row;
        }
    }

    public class EpiNotifyArgs : EventArgs
    {
        public readonly int Row;

        public EpiNotifyArgs(object sender, int row, int column)
        {
            Row = row;
        }
    }

    public static class EpiViewUtils
    {
        /// <summary>Drops the pending changes of the view's current row; a new row goes.</summary>
        public static void OnUndo(EpiSingleViewTransaction trans, EpiDataView view)
        {
            if (view.Row >= 0)
                view.dataView[view.Row].Row.RejectChanges();
        }
    }

    public class UIException : Exception
    {
        public UIException() : base("The value entered is not valid.") { }
    }

    /// <summary>Shows a message in a window of its own, without waiting for it to be closed.</summary>
    public static class EpiMessageBox
    {
        /// <summary>
        /// This stub shows the window and returns at once with no result, unlike the framework's
        /// own EpiMessageBox.Show, which is modal and returns the DialogResult.
        /// </summary>
        public static void Show(string text)
        {
            Form box = new Form { Text = "Message", AutoSize = true };
            box.Controls.Add(new Label { Text = text, AutoSize = true, Padding = new Padding(12) });
            box.Show();
        }
    }

    /// <summary>The framework's texts, by key.</summary>
    public static class EpiString
    {
        public static string GetString(string key)
        {
            return key == "EventDeregError" ? "The events could not be deregistered: " : key;
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
        public int EpiTabIndex { get; set; }
    }

    public class EpiDockManagerPanel : UserControl
    {
        protected UltraDockManager baseDockManager = new UltraDockManager();
    }

    public class EpiButton : Button
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class EpiLabel : Label
    {
        public Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    /// <summary>An editor bound by EpiBinding; the numeric and date editors edit their value as text too.</summary>
    public class EpiTextBox : TextBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class EpiNumericEditor : EpiTextBox
    {
        public bool AlwaysInEditMode { get; set; }
        public string MaskInput { get; set; }
        public bool Nullable { get; set; }
        public NumericType NumericType { get; set; }
        public char PromptChar { get; set; }
    }

    public class EpiDateTimeEditor : EpiTextBox
    {
        public AutoFillDate AutoFillDate { get; set; }

        public DateTime DateTime
        {
            get { return DateTime.Parse(Text); }
            set { Text = value.ToString(); }
        }

        /// <summary>
        /// Here Value is the editor's text as a string, whereas the control library's date editor
        /// holds a DateTime, or null when empty, in Value.
        /// </summary>
        public object Value
        {
            get { return Text; }
            set { Text = value?.ToString(); }
        }
    }

    public class EpiUltraGrid : UltraGrid
    {
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string[] PreserveColSettings { get; set; }
    }
}

namespace Ice.Lib.Searches
{
    public enum SearchMode { None }

    public enum DataSetMode { RowsDataSet }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode)
        {
            SearchMode = mode;
        }

        public SearchMode SearchMode { get; }
        public DataSetMode DataSetMode { get; set; }
    }
}

// The designer files import these namespaces; nothing in them is used.
namespace Ice.Lib.Customization
{
    internal static class Imported { }
}

namespace Ice.Lib.ExtendedProps
{
    internal static class Imported { }
}

namespace Epicor.Hosting
{
    internal static class Imported { }
}
