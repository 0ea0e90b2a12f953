namespace Ice.Lib.App {
    public class Launch : Ice.Lib.Framework.EpiBaseLaunch {
        protected override void InitializeLaunch() {
            // Create the Transaction UI for the Menu and pass it the Launch
            this.lTrans = new Erp.UI.App.ExtPRHolidayEntry.ExtPRHolidayTransaction(this);
            // The form takes the transaction, so the transaction must be created first.
            this.lForm = new Erp.UI.App.ExtPRHolidayEntry.ExtPRHolidayForm(this.lTrans);
        }
    }
}
