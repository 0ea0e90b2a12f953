namespace Erp.UI.App.ExtPRHolidayEntry
{
    using System;
    using Ice.Lib.Customization;
    using Ice.Lib.ExtendedProps;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.Lib;
    using Ice;
    using Epicor.Hosting;
    
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public Ice.Lib.Framework.EpiButton btnKeyField;
        private Ice.Lib.Framework.EpiGroupBox groupBox1;
        private Ice.Lib.Framework.EpiLabel lblDescription;
        public Ice.Lib.Framework.EpiTextBox txtDescription;
        public Ice.Lib.Framework.EpiDateTimeEditor dteKeyField;
        private Ice.Lib.Framework.EpiNumericEditor numFullHours;
        private Ice.Lib.Framework.EpiLabel lblSeasonHours;
        private Ice.Lib.Framework.EpiNumericEditor numSeasonHours;
        private Ice.Lib.Framework.EpiLabel lblTempHours;
        private Ice.Lib.Framework.EpiNumericEditor numTempHours;
        private Ice.Lib.Framework.EpiLabel lblPartHours;
        private Ice.Lib.Framework.EpiNumericEditor numPartHours;
        private Ice.Lib.Framework.EpiLabel lblFullHours;
        private System.ComponentModel.IContainer components;

        public DetailPanel()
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.btnKeyField = new Ice.Lib.Framework.EpiButton();
            this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
            this.lblSeasonHours = new Ice.Lib.Framework.EpiLabel();
            this.numSeasonHours = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblTempHours = new Ice.Lib.Framework.EpiLabel();
            this.numTempHours = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblPartHours = new Ice.Lib.Framework.EpiLabel();
            this.numPartHours = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblFullHours = new Ice.Lib.Framework.EpiLabel();
            this.numFullHours = new Ice.Lib.Framework.EpiNumericEditor();
            this.dteKeyField = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.txtDescription = new Ice.Lib.Framework.EpiTextBox();
            this.lblDescription = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSeasonHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPartHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFullHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteKeyField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKeyField
            // 
            this.btnKeyField.DBColumn = "Search";
            this.btnKeyField.EpiBinding = "ExtPRHoliday.Search";
            this.btnKeyField.EpiGuid = "3b06b8f2-a9d0-44d0-9aa1-4db6ddc60c77";
            this.btnKeyField.EpiKeyField = true;
            this.btnKeyField.Location = new System.Drawing.Point(54, 23);
            this.btnKeyField.Name = "btnKeyField";
            this.btnKeyField.Size = new System.Drawing.Size(96, 22);
            this.btnKeyField.TabIndex = 0;
            this.btnKeyField.TabStop = false;
            resources.ApplyResources(this.btnKeyField, "btnKeyField");
            this.btnKeyField.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblSeasonHours);
            this.groupBox1.Controls.Add(this.numSeasonHours);
            this.groupBox1.Controls.Add(this.lblTempHours);
            this.groupBox1.Controls.Add(this.numTempHours);
            this.groupBox1.Controls.Add(this.lblPartHours);
            this.groupBox1.Controls.Add(this.numPartHours);
            this.groupBox1.Controls.Add(this.lblFullHours);
            this.groupBox1.Controls.Add(this.numFullHours);
            this.groupBox1.Controls.Add(this.dteKeyField);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.lblDescription);
            this.groupBox1.Controls.Add(this.btnKeyField);
            this.groupBox1.EpiGuid = "c205404a-5523-4c79-8a60-d9271a99b21d";
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(414, 246);
            this.groupBox1.TabIndex = 30;
            // 
            // lblSeasonHours
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.lblSeasonHours.Appearance = appearance12;
            this.lblSeasonHours.EpiGuid = "a746f49c-f966-424c-b95c-5d146f2b1117";
            this.lblSeasonHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSeasonHours.Location = new System.Drawing.Point(23, 154);
            this.lblSeasonHours.Name = "lblSeasonHours";
            this.lblSeasonHours.Size = new System.Drawing.Size(127, 20);
            this.lblSeasonHours.TabIndex = 10;
            resources.ApplyResources(this.lblSeasonHours, "lblSeasonHours");
            // 
            // numSeasonHours
            // 
            this.numSeasonHours.AlwaysInEditMode = true;
            appearance1.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numSeasonHours.Appearance = appearance1;
            this.numSeasonHours.DBColumn = "SeasonalHours";
            this.numSeasonHours.EpiBinding = "ExtPRHoliday.SeasonalHours";
            this.numSeasonHours.EpiGuid = "4f63d9e8-e2a3-42e2-9757-b4611a8fc224";
            this.numSeasonHours.EpiLabel = "lblSeasonHours";
            this.numSeasonHours.Location = new System.Drawing.Point(156, 154);
            this.numSeasonHours.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numSeasonHours.Name = "numSeasonHours";
            this.numSeasonHours.Nullable = true;
            this.numSeasonHours.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numSeasonHours.PromptChar = ' ';
            this.numSeasonHours.Size = new System.Drawing.Size(84, 21);
            this.numSeasonHours.TabIndex = 11;
            // 
            // lblTempHours
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblTempHours.Appearance = appearance2;
            this.lblTempHours.EpiGuid = "6ca3a565-aeff-460a-91b0-47179feb6cb5";
            this.lblTempHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTempHours.Location = new System.Drawing.Point(23, 127);
            this.lblTempHours.Name = "lblTempHours";
            this.lblTempHours.Size = new System.Drawing.Size(127, 20);
            this.lblTempHours.TabIndex = 8;
            resources.ApplyResources(this.lblTempHours, "lblTempHours");
            // 
            // numTempHours
            // 
            this.numTempHours.AlwaysInEditMode = true;
            appearance3.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numTempHours.Appearance = appearance3;
            this.numTempHours.DBColumn = "TempHours";
            this.numTempHours.EpiBinding = "ExtPRHoliday.TempHours";
            this.numTempHours.EpiGuid = "54f8ec1b-0fb8-4a2a-868c-a9d5a28c53ec";
            this.numTempHours.EpiLabel = "lblTempHours";
            this.numTempHours.Location = new System.Drawing.Point(156, 127);
            this.numTempHours.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numTempHours.Name = "numTempHours";
            this.numTempHours.Nullable = true;
            this.numTempHours.PromptChar = ' ';
            this.numTempHours.Size = new System.Drawing.Size(84, 21);
            this.numTempHours.TabIndex = 9;
            // 
            // lblPartHours
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblPartHours.Appearance = appearance4;
            this.lblPartHours.EpiGuid = "4d273515-5750-4e5d-aca4-c86ef2c2347c";
            this.lblPartHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPartHours.Location = new System.Drawing.Point(23, 101);
            this.lblPartHours.Name = "lblPartHours";
            this.lblPartHours.Size = new System.Drawing.Size(127, 20);
            this.lblPartHours.TabIndex = 6;
            resources.ApplyResources(this.lblPartHours, "lblPartHours");
            // 
            // numPartHours
            // 
            this.numPartHours.AlwaysInEditMode = true;
            appearance5.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numPartHours.Appearance = appearance5;
            this.numPartHours.DBColumn = "PartHours";
            this.numPartHours.EpiBinding = "ExtPRHoliday.PartHours";
            this.numPartHours.EpiGuid = "b25d3bbf-837e-4ad7-998a-8e8ed6d89765";
            this.numPartHours.EpiLabel = "lblPartHours";
            this.numPartHours.Location = new System.Drawing.Point(156, 101);
            this.numPartHours.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numPartHours.Name = "numPartHours";
            this.numPartHours.Nullable = true;
            this.numPartHours.PromptChar = ' ';
            this.numPartHours.Size = new System.Drawing.Size(84, 21);
            this.numPartHours.TabIndex = 7;
            // 
            // lblFullHours
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblFullHours.Appearance = appearance6;
            this.lblFullHours.EpiGuid = "37564d78-d8fa-404b-a9dc-ba6378da2ea9";
            this.lblFullHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFullHours.Location = new System.Drawing.Point(23, 75);
            this.lblFullHours.Name = "lblFullHours";
            this.lblFullHours.Size = new System.Drawing.Size(127, 20);
            this.lblFullHours.TabIndex = 4;
            resources.ApplyResources(this.lblFullHours, "lblFullHours");
            // 
            // numFullHours
            // 
            this.numFullHours.AlwaysInEditMode = true;
            appearance7.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numFullHours.Appearance = appearance7;
            this.numFullHours.DBColumn = "FullHours";
            this.numFullHours.EpiBinding = "ExtPRHoliday.FullHours";
            this.numFullHours.EpiGuid = "951dff75-0a44-42e7-ab9e-7ec6362d3527";
            this.numFullHours.EpiLabel = "lblFullHours";
            this.numFullHours.Location = new System.Drawing.Point(156, 75);
            this.numFullHours.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numFullHours.Name = "numFullHours";
            this.numFullHours.Nullable = true;
            this.numFullHours.PromptChar = ' ';
            this.numFullHours.Size = new System.Drawing.Size(84, 21);
            this.numFullHours.TabIndex = 5;
            // 
            // dteKeyField
            // 
            appearance8.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dteKeyField.Appearance = appearance8;
            this.dteKeyField.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
            this.dteKeyField.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dteKeyField.DBColumn = "HolidayDate";
            this.dteKeyField.EpiBinding = "ExtPRHoliday.HolidayDate";
            this.dteKeyField.EpiGuid = "8cbefaaa-9b34-474b-8e3c-740160d74c2c";
            this.dteKeyField.EpiKeyField = true;
            this.dteKeyField.EpiLabel = "btnKeyField";
            this.dteKeyField.Location = new System.Drawing.Point(156, 24);
            this.dteKeyField.Name = "dteKeyField";
            this.dteKeyField.TabIndex = 1;
            this.dteKeyField.Value = null;
            // 
            // txtDescription
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.txtDescription.Appearance = appearance9;
            this.txtDescription.AutoSize = false;
            this.txtDescription.DBColumn = "Description";
            this.txtDescription.EpiBinding = "ExtPRHoliday.Description";
            this.txtDescription.EpiGuid = "ca4a1c2d-8a6c-457c-a02a-95f0d376f8c8";
            this.txtDescription.EpiLabel = "lblDescription";
            this.txtDescription.Location = new System.Drawing.Point(156, 48);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(228, 20);
            this.txtDescription.TabIndex = 3;
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblDescription.Appearance = appearance10;
            this.lblDescription.EpiGuid = "77bdd96b-7c51-472a-ab56-68a96dac352d";
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDescription.Location = new System.Drawing.Point(12, 51);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(138, 18);
            this.lblDescription.TabIndex = 2;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(426, 264);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSeasonHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPartHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFullHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteKeyField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
