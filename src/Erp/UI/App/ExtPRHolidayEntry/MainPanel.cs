/*
 * Hosts the detail and list panels as tabbed panes docked left.
 */
using Ice.Lib.Framework;

namespace Erp.UI.App.ExtPRHolidayEntry
{
    public partial class MainPanel : EpiDockManagerPanel
    {
        public MainPanel()
        {
            // Builds the dock panes and child panels before the panel is shown.
            InitializeComponent();
        }
    }
}
