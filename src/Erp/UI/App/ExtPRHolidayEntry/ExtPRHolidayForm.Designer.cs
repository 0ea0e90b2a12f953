namespace Erp.UI.App.ExtPRHolidayEntry
{
    partial class ExtPRHolidayForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel1 = new Erp.UI.App.ExtPRHolidayEntry.MainPanel();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel1.Name = "mainPanel1";
            // 
            // ExtPRHolidayForm
            // 
            this.ClientSize = new System.Drawing.Size(448, 353);
            this.Controls.Add(this.mainPanel1);
            this.Name = "ExtPRHolidayForm";
            this.Text = "Holiday Entry";
            this.ResumeLayout(false);
        }

        public MainPanel mainPanel1;
    }
}
