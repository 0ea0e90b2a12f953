using Ice.Lib.Framework;

namespace Erp.UI.App.ExtPRHolidayEntry
{
    public partial class ExtPRHolidayForm : EpiBaseForm
    {
        /// <summary>
        /// The window that holds MainPanel for the transaction that Launch created.
        /// </summary>
        public ExtPRHolidayForm(EpiSingleViewTransaction transaction) : base(transaction)
        {
            InitializeComponent();
        }
    }
}
