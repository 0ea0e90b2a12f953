namespace Erp.UI.App.ExtPRHolidayEntry
{
    using Ice.Lib.Customization;
    using Ice.Lib.ExtendedProps;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.Lib;
    using Ice;
    using Epicor.Hosting;
    
    public class ListPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiUltraGrid grdList;
        private Erp.BO.ExtPRHolidayDataSet extPRHolidayDataSet1;
        private System.ComponentModel.IContainer components;

        public ListPanel()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        public Ice.Lib.Framework.EpiUltraGrid GrdList
        {
            get
            {
                return this.grdList;
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand grdList_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ExtPRHoliday", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdList_DisplayLayout_Band0_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdList_DisplayLayout_Band0_Column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HolidayDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdList_DisplayLayout_Band0_Column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdList_DisplayLayout_Band0_Column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullHours");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdList_DisplayLayout_Band0_Column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartHours");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdList_DisplayLayout_Band0_Column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TempHours");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdList_DisplayLayout_Band0_Column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SeasonalHours");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdList_DisplayLayout_Band0_Column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdList_DisplayLayout_Band0_Column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdList_DisplayLayout_Band0_Column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdList_DisplayLayout_Band0_Column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListPanel));
            this.grdList = new Ice.Lib.Framework.EpiUltraGrid();
            this.extPRHolidayDataSet1 = new Erp.BO.ExtPRHolidayDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extPRHolidayDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdList
            // 
            this.grdList.BaseCurrencyCols = new string[0];
            this.grdList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grdList.DataMember = "ExtPRHoliday";
            this.grdList.DataSource = this.extPRHolidayDataSet1;
            this.grdList.DisabledColumns = new string[0];
            grdList_DisplayLayout_Band0_Column1.Header.VisiblePosition = 0;
            grdList_DisplayLayout_Band0_Column1.Hidden = true;
            grdList_DisplayLayout_Band0_Column2.Header.VisiblePosition = 1;
            grdList_DisplayLayout_Band0_Column2.InvalidValueBehavior = Infragistics.Win.UltraWinGrid.InvalidValueBehavior.RevertValue;
            grdList_DisplayLayout_Band0_Column3.Header.VisiblePosition = 2;
            grdList_DisplayLayout_Band0_Column4.Header.VisiblePosition = 3;
            grdList_DisplayLayout_Band0_Column5.Header.VisiblePosition = 4;
            grdList_DisplayLayout_Band0_Column6.Header.VisiblePosition = 5;
            grdList_DisplayLayout_Band0_Column7.Header.VisiblePosition = 6;
            grdList_DisplayLayout_Band0_Column8.Header.VisiblePosition = 7;
            grdList_DisplayLayout_Band0_Column8.Hidden = true;
            grdList_DisplayLayout_Band0_Column9.Header.VisiblePosition = 8;
            grdList_DisplayLayout_Band0_Column9.Hidden = true;
            grdList_DisplayLayout_Band0_Column10.Header.VisiblePosition = 9;
            grdList_DisplayLayout_Band0_Column10.Hidden = true;
            grdList_DisplayLayout_Band0_Column11.Header.VisiblePosition = 10;
            grdList_DisplayLayout_Band0_Column11.Hidden = true;
            grdList_DisplayLayout_Band0.Columns.AddRange(new object[] {
            grdList_DisplayLayout_Band0_Column1,
            grdList_DisplayLayout_Band0_Column2,
            grdList_DisplayLayout_Band0_Column3,
            grdList_DisplayLayout_Band0_Column4,
            grdList_DisplayLayout_Band0_Column5,
            grdList_DisplayLayout_Band0_Column6,
            grdList_DisplayLayout_Band0_Column7,
            grdList_DisplayLayout_Band0_Column8,
            grdList_DisplayLayout_Band0_Column9,
            grdList_DisplayLayout_Band0_Column10,
            grdList_DisplayLayout_Band0_Column11});
            this.grdList.DisplayLayout.BandsSerializer.Add(grdList_DisplayLayout_Band0);
            this.grdList.DisplayLayout.MaxBandDepth = 1;
            this.grdList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdList.DocCurrencyCols = new string[0];
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EpiBinding = "ExtPRHoliday";
            this.grdList.EpiGuid = "7908565c-cc3c-43d1-b85b-9921ad88fb89";
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.Name = "grdList";
            this.grdList.PreserveColSettings = new string[0];
            this.grdList.Size = new System.Drawing.Size(424, 352);
            this.grdList.TabIndex = 20;
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // extPRHolidayDataSet1
            // 
            this.extPRHolidayDataSet1.DataSetName = "ExtPRHolidayDataSet";
            this.extPRHolidayDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ListPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grdList);
            this.EpiTabIndex = 1;
            this.Name = "ListPanel";
            this.Size = new System.Drawing.Size(424, 352);
            this.Controls.SetChildIndex(this.grdList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extPRHolidayDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
