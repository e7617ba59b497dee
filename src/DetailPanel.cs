/*
 * Builds the report-options panel: one group box holding three drop-downs (report style, schedule,
 * archive), a recurring checkbox and a text box. Each is tied to a column of the ReportParam view
 * through its EpiBinding string. The constructor only runs InitializeComponent, and Dispose
 * releases the components container.
 */
#pragma warning disable 1591

namespace Erp.UI.Rpt.RMAForm
{
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.UI.FormFunctions;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using Ice.Core;
    


    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox epiGroupBox2;
        /// <summary>
        /// cboStyle, cboArchive and cboSchedule are public and the other controls are private. The
        /// tab order set in InitializeComponent runs style, schedule, recurring checkbox, archive,
        /// then the note text box.
        /// </summary>
        public Ice.Lib.Framework.EpiUltraCombo cboStyle;
        private Ice.Lib.Framework.EpiLabel lblReportStyle;
        private Ice.Lib.Framework.EpiTextBox txtUser;
        private Ice.Lib.Framework.EpiLabel lblUser;
        private Ice.Lib.Framework.EpiLabel lblArchive;
        public Ice.Lib.Framework.EpiUltraCombo cboArchive;
        private Ice.Lib.Framework.EpiLabel lblRecurring;
        private Ice.Lib.Framework.EpiLabel lblShedule;
        public Ice.Lib.Framework.EpiUltraCombo cboSchedule;
        private Ice.Lib.Framework.EpiCheckBox chkRecurring;
        private System.ComponentModel.Container components = null;

        public DetailPanel()
        {
            InitializeComponent();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }

            // base.Dispose runs whether disposing is true or false, so the base panel cleans up on
            // both paths.
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.Rpt.RMAForm.DetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.epiGroupBox2 = new Ice.Lib.Framework.EpiGroupBox();
            this.cboStyle = new Ice.Lib.Framework.EpiUltraCombo();
            this.lblReportStyle = new Ice.Lib.Framework.EpiLabel();
            this.txtUser = new Ice.Lib.Framework.EpiTextBox();
            this.lblUser = new Ice.Lib.Framework.EpiLabel();
            this.lblArchive = new Ice.Lib.Framework.EpiLabel();
            this.cboArchive = new Ice.Lib.Framework.EpiUltraCombo();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.lblShedule = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.epiGroupBox2)).BeginInit();
            this.epiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            this.SuspendLayout();
            // 
            // epiGroupBox2
            // 
            this.epiGroupBox2.Controls.Add(this.cboStyle);
            this.epiGroupBox2.Controls.Add(this.lblReportStyle);
            this.epiGroupBox2.Controls.Add(this.txtUser);
            this.epiGroupBox2.Controls.Add(this.lblUser);
            this.epiGroupBox2.Controls.Add(this.lblArchive);
            this.epiGroupBox2.Controls.Add(this.cboArchive);
            this.epiGroupBox2.Controls.Add(this.lblRecurring);
            this.epiGroupBox2.Controls.Add(this.lblShedule);
            this.epiGroupBox2.Controls.Add(this.cboSchedule);
            this.epiGroupBox2.Controls.Add(this.chkRecurring);
            this.epiGroupBox2.EpiGuid = "ee438bd5-6670-4411-8900-1ebab2199b9e";
            this.epiGroupBox2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.epiGroupBox2.Location = new System.Drawing.Point(6, 6);
            this.epiGroupBox2.Name = "epiGroupBox2";
            this.epiGroupBox2.Size = new System.Drawing.Size(498, 120);
            this.epiGroupBox2.TabIndex = 0;
            // 
            // cboStyle
            // 
            this.cboStyle.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboStyle.CheckedListSettings.CheckStateMember = "";
            this.cboStyle.DBColumn = "ReportStyleNum";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboStyle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cboStyle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboStyle.EpiBinding = "ReportParam.ReportStyleNum";
            this.cboStyle.EpiGuid = "135850df-39e3-4022-93a3-edeff913a646";
            this.cboStyle.EpiLabel = "lblReportStyle";
            this.cboStyle.Location = new System.Drawing.Point(174, 18);
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cboStyle.RetrieveOnActivate = false;
            this.cboStyle.Size = new System.Drawing.Size(208, 22);
            this.cboStyle.TabIndex = 0;
            // 
            // lblReportStyle
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.lblReportStyle.Appearance = appearance1;
            this.lblReportStyle.EpiGuid = "84d3965b-3e41-4ca1-aef0-c86f6e8b3d79";
            this.lblReportStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReportStyle.Location = new System.Drawing.Point(84, 18);
            this.lblReportStyle.Name = "lblReportStyle";
            this.lblReportStyle.Size = new System.Drawing.Size(90, 20);
            this.lblReportStyle.TabIndex = 98;
            resources.ApplyResources(this.lblReportStyle, "lblReportStyle");
            // 
            // txtUser
            // 
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.txtUser.Appearance = appearance2;
            this.txtUser.AutoSize = false;
            this.txtUser.DBColumn = "TaskNote";
            this.txtUser.EpiBinding = "ReportParam.TaskNote";
            this.txtUser.EpiGuid = "72987597-a117-4d25-ad22-c6f3de85d49b";
            this.txtUser.EpiLabel = "lblUser";
            this.txtUser.Location = new System.Drawing.Point(174, 90);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(306, 21);
            this.txtUser.TabIndex = 4;
            // 
            // lblUser
            // 
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "";
            this.lblUser.Appearance = appearance3;
            this.lblUser.EpiGuid = "6319797d-ee42-484c-abde-ab3972baddb4";
            this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblUser.Location = new System.Drawing.Point(42, 90);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(132, 20);
            this.lblUser.TabIndex = 106;
            resources.ApplyResources(this.lblUser, "lblUser");
            // 
            // lblArchive
            // 
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "";
            this.lblArchive.Appearance = appearance4;
            this.lblArchive.EpiGuid = "fdc588f1-8155-42a6-bb0f-bdcf5442d725";
            this.lblArchive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblArchive.Location = new System.Drawing.Point(84, 66);
            this.lblArchive.Name = "lblArchive";
            this.lblArchive.Size = new System.Drawing.Size(90, 20);
            this.lblArchive.TabIndex = 105;
            resources.ApplyResources(this.lblArchive, "lblArchive");
            // 
            // cboArchive
            // 
            this.cboArchive.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboArchive.CheckedListSettings.CheckStateMember = "";
            this.cboArchive.DBColumn = "ArchiveCode";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboArchive.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboArchive.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboArchive.EpiBinding = "ReportParam.ArchiveCode";
            this.cboArchive.EpiGuid = "220d8763-69a8-4def-a1d7-97c7b6eda68c";
            this.cboArchive.EpiLabel = "lblArchive";
            this.cboArchive.Location = new System.Drawing.Point(174, 66);
            this.cboArchive.Name = "cboArchive";
            this.cboArchive.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cboArchive.RetrieveOnActivate = false;
            this.cboArchive.Size = new System.Drawing.Size(208, 22);
            this.cboArchive.TabIndex = 3;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "";
            this.lblRecurring.Appearance = appearance5;
            this.lblRecurring.EpiGuid = "983e44b1-30f9-4977-94e0-aba8991fb86e";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRecurring.Location = new System.Drawing.Point(408, 42);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(78, 16);
            this.lblRecurring.TabIndex = 103;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // lblShedule
            // 
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "";
            this.lblShedule.Appearance = appearance6;
            this.lblShedule.EpiGuid = "0fc4e837-b3a9-4e96-ab0e-a63fa1f815ab";
            this.lblShedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblShedule.Location = new System.Drawing.Point(84, 42);
            this.lblShedule.Name = "lblShedule";
            this.lblShedule.Size = new System.Drawing.Size(90, 20);
            this.lblShedule.TabIndex = 102;
            resources.ApplyResources(this.lblShedule, "lblShedule");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboSchedule.CheckedListSettings.CheckStateMember = "";
            this.cboSchedule.DBColumn = "AgentSchedNum";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboSchedule.EpiBinding = "ReportParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "fdb25477-5621-425f-b8c4-034a4af33580";
            this.cboSchedule.EpiLabel = "lblShedule";
            this.cboSchedule.Location = new System.Drawing.Point(174, 42);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(208, 22);
            this.cboSchedule.TabIndex = 1;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ReportParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d9e6f1b1-f581-418a-ab73-15e7fffe25c9";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(390, 42);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 2;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.epiGroupBox2);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(510, 132);
            this.Controls.SetChildIndex(this.epiGroupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.epiGroupBox2)).EndInit();
            this.epiGroupBox2.ResumeLayout(false);
            this.epiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
#pragma warning restore 1591
