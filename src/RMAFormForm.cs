/*
 * Builds a report form with menu and standard toolbars, a status bar and a docked detail panel. It
 * binds these to a report transaction and sends toolbar clicks to that transaction's print,
 * preview, generate, defaults and process-task calls. The transaction comes from the
 * EpiTransaction constructor and is stored in trans, which every handler uses afterwards. An RMA
 * number can be passed in at launch; OnFormLoaded stores it in rmaNum, and OnClickClear sets it on
 * the transaction again after the parameters are reset.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using Ice.Lib.Framework;
using Ice.Lib.Report;
using Ice.UI.FormFunctions;
using Infragistics.Win.UltraWinGrid;
using Ice.Lib.Searches;

namespace Erp.UI.Rpt.RMAForm
{
    public class RMAFormForm : Ice.Lib.Framework.EpiBaseForm
    {
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;

        /// <summary>
        /// This constructor only builds the controls, so trans, retrieverSet and dtArchiveList are
        /// left unset.
        /// </summary>
        public RMAFormForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            InitializeComponent();
        }

        public RMAFormForm(Ice.Lib.Framework.EpiTransaction iTrans)
            : base(iTrans)
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            // The cast expects a Transaction; passing any other EpiTransaction subtype throws
            // InvalidCastException here.
            trans = (Transaction)iTrans;
            // The key "sbpStatus" must match the Key given to the first status panel in
            // InitializeComponent, so the transaction's status text lands in that panel.
            trans.StatusPanel = this.baseStatusBar.Panels["sbpStatus"];

            SetupToolbarImages(this.baseToolbarsManager);
            retrieverSet = new EpiRetrievalSequencer(trans);

            // Starts empty; SetupCombos fills it from the archive list each time the display is
            // set.
            dtArchiveList = new System.Data.DataTable();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Undoes the Load subscription made in InitializeComponent; if that fails, a
                    // localized message with the form name is shown instead of an exception.
                    this.Load -= new System.EventHandler(this.ReportForm_Load);
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel sbpPanelStatus = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RMAFormForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel sbpPanelCompany = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel sbpPanelDate = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel sbpPanelTime = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar _MainMenuToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _MainMenuToolbar_Toolbar_Tool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar _StandardToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool NewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar _NavigationToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ExitTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool EditMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool HelpMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool logoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrimarySearchTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool NewMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool NavigationTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FavoritesMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ActionsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SaveMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool UndoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("f4699b07-74fe-48a6-9fa9-b89bc62b342b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("e7a35d22-bcf0-4001-80f3-4c9ed8849f12"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("f4699b07-74fe-48a6-9fa9-b89bc62b342b"), -1);
            this.detailPanel1 = new Erp.UI.Rpt.RMAForm.DetailPanel();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ReportForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._ReportFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailPanel1
            // 
            this.detailPanel1.AutoScroll = true;
            this.detailPanel1.EpiGuid = "d97b07e8-f9bc-439f-9948-7e489266e20a";
            this.detailPanel1.Location = new System.Drawing.Point(0, 18);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(528, 407);
            this.detailPanel1.TabIndex = 41;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 194);
            this.baseStatusBar.Name = "baseStatusBar";
            sbpPanelStatus.Key = "sbpStatus";
            sbpPanelStatus.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(sbpPanelStatus, "ultraStatusPanel1");
            sbpPanelCompany.Key = "sbpCompany";
            sbpPanelCompany.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(sbpPanelCompany, "ultraStatusPanel2");
            sbpPanelDate.Key = "sbpDate";
            sbpPanelDate.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            sbpPanelDate.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(sbpPanelDate, "ultraStatusPanel3");
            sbpPanelTime.Key = "sbpTime";
            sbpPanelTime.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            sbpPanelTime.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(sbpPanelTime, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            sbpPanelStatus,
            sbpPanelCompany,
            sbpPanelDate,
            sbpPanelTime});
            this.baseStatusBar.Size = new System.Drawing.Size(528, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            _MainMenuToolbar.DockedColumn = 0;
            _MainMenuToolbar.DockedRow = 0;
            _MainMenuToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _MainMenuToolbar_Toolbar_Tool,
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6});
            _MainMenuToolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(_MainMenuToolbar, "ultraToolbar1");
            _StandardToolbar.DockedColumn = 0;
            _StandardToolbar.DockedRow = 1;
            _StandardToolbar.FloatingSize = new System.Drawing.Size(210, 22);
            PrintTool.InstanceProps.IsFirstInGroup = true;
            CutTool.InstanceProps.IsFirstInGroup = true;
            _StandardToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewTool,
            DeleteTool,
            PrintTool,
            PrintPreviewTool,
            GenerateTool,
            CutTool,
            CopyTool,
            PasteTool});
            _StandardToolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(_StandardToolbar, "ultraToolbar2");
            _NavigationToolbar.DockedColumn = 1;
            _NavigationToolbar.DockedRow = 1;
            _NavigationToolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(_NavigationToolbar, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            _MainMenuToolbar,
            _StandardToolbar,
            _NavigationToolbar});
            FileMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(FileMenu.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
            FileMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            ExitTool});
            FileMenu.ForceApplyResources = "SharedPropsInternal";
            EditMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(EditMenu.SharedPropsInternal, "popupMenuTool9.SharedPropsInternal");
            buttonTool15.InstanceProps.IsFirstInGroup = true;
            EditMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16,
            buttonTool17});
            EditMenu.ForceApplyResources = "SharedPropsInternal";
            HelpMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(HelpMenu.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            HelpMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool18});
            HelpMenu.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = ((object)(0));
            buttonTool19.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = ((object)(0));
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            resources.ApplyResources(buttonTool19.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
            buttonTool19.SharedPropsInternal.Enabled = false;
            buttonTool19.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = ((object)(2));
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = ((object)(2));
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(buttonTool20.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
            buttonTool20.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = ((object)(3));
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = ((object)(3));
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(buttonTool21.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
            buttonTool21.SharedPropsInternal.Enabled = false;
            buttonTool21.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            buttonTool21.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool22.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            buttonTool22.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = ((object)(4));
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = ((object)(4));
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(buttonTool23.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool23.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool23.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = ((object)(5));
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = ((object)(5));
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(buttonTool24.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool24.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool24.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = ((object)(6));
            buttonTool25.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = ((object)(6));
            buttonTool25.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(buttonTool25.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            buttonTool25.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool25.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool26.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            buttonTool26.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = ((object)(8));
            buttonTool27.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = ((object)(8));
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(buttonTool27.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            buttonTool27.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = ((object)(7));
            buttonTool28.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = ((object)(7));
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(buttonTool28.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool28.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            buttonTool28.ForceApplyResources = "SharedPropsInternal";
            ToolsMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(ToolsMenu.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            CustomizeTool.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            ToolsMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CustomizeTool,
            SaveCustomTool,
            TransUIUtilTool,
            RefreshTranslationTool,
            OptionsTool,
            ResetLayoutsTool});
            ToolsMenu.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SaveCustomTool1.SharedPropsInternal, "buttonTool34.SharedPropsInternal");
            SaveCustomTool1.ForceApplyResources = "SharedPropsInternal";
            CustomizeTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            resources.ApplyResources(CustomizeTool1.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            CustomizeTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(logoTool.SharedPropsInternal, "buttonTool35.SharedPropsInternal");
            logoTool.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(TransUIUtilTool1.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
            TransUIUtilTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(RefreshTranslationTool1.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            RefreshTranslationTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(OptionsTool1.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            OptionsTool1.ForceApplyResources = "SharedPropsInternal";
            appearance17.Image = resources.GetObject("appearance17.Image");
            PrimarySearchTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            PrimarySearchTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            PrimarySearchTool.SharedPropsInternal.Enabled = false;
            resources.ApplyResources(ResetLayoutsTool1.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            ResetLayoutsTool1.ForceApplyResources = "SharedPropsInternal";
            NewMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            resources.ApplyResources(NavigationTool.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
            NavigationTool.ForceApplyResources = "SharedPropsInternal";
            ViewMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(ViewMenu.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            ViewMenu.SharedPropsInternal.Visible = false;
            ViewMenu.ForceApplyResources = "SharedPropsInternal";
            FavoritesMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(FavoritesMenu.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
            FavoritesMenu.SharedPropsInternal.Visible = false;
            FavoritesMenu.ForceApplyResources = "SharedPropsInternal";
            ActionsMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(ActionsMenu.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            ActionsMenu.ForceApplyResources = "SharedPropsInternal";
            SaveMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            SaveMenuTool.SharedPropsInternal.Visible = false;
            resources.ApplyResources(UndoTool.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            UndoTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            UndoTool.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(GenerateTool1.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            GenerateTool1.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileMenu,
            EditMenu,
            HelpMenu,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            ToolsMenu,
            SaveCustomTool1,
            CustomizeTool1,
            logoTool,
            TransUIUtilTool1,
            RefreshTranslationTool1,
            OptionsTool1,
            PrimarySearchTool,
            ResetLayoutsTool1,
            NewMenuTool,
            NavigationTool,
            ViewMenu,
            FavoritesMenu,
            ActionsMenu,
            SaveMenuTool,
            UndoTool,
            GenerateTool1});
            // 
            // _ReportForm_Toolbars_Dock_Area_Left
            // 
            this._ReportForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ReportForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 46);
            this._ReportForm_Toolbars_Dock_Area_Left.Name = "_ReportForm_Toolbars_Dock_Area_Left";
            this._ReportForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 148);
            this._ReportForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _ReportForm_Toolbars_Dock_Area_Right
            // 
            this._ReportForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ReportForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(528, 46);
            this._ReportForm_Toolbars_Dock_Area_Right.Name = "_ReportForm_Toolbars_Dock_Area_Right";
            this._ReportForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 148);
            this._ReportForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _ReportForm_Toolbars_Dock_Area_Top
            // 
            this._ReportForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ReportForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ReportForm_Toolbars_Dock_Area_Top.Name = "_ReportForm_Toolbars_Dock_Area_Top";
            this._ReportForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(528, 46);
            this._ReportForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _ReportForm_Toolbars_Dock_Area_Bottom
            // 
            this._ReportForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ReportForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 194);
            this._ReportForm_Toolbars_Dock_Area_Bottom.Name = "_ReportForm_Toolbars_Dock_Area_Bottom";
            this._ReportForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(528, 0);
            this._ReportForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // dockableControlPane1
            // 
            dockableControlPane1.Control = this.detailPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(232, 200, 576, 84);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(528, 425);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _ReportFormUnpinnedTabAreaLeft
            // 
            this._ReportFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._ReportFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ReportFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 46);
            this._ReportFormUnpinnedTabAreaLeft.Name = "_ReportFormUnpinnedTabAreaLeft";
            this._ReportFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._ReportFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 148);
            this._ReportFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _ReportFormUnpinnedTabAreaRight
            // 
            this._ReportFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._ReportFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ReportFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(528, 46);
            this._ReportFormUnpinnedTabAreaRight.Name = "_ReportFormUnpinnedTabAreaRight";
            this._ReportFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._ReportFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 148);
            this._ReportFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _ReportFormUnpinnedTabAreaTop
            // 
            this._ReportFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._ReportFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ReportFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 46);
            this._ReportFormUnpinnedTabAreaTop.Name = "_ReportFormUnpinnedTabAreaTop";
            this._ReportFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._ReportFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(528, 0);
            this._ReportFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _ReportFormUnpinnedTabAreaBottom
            // 
            this._ReportFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ReportFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ReportFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 194);
            this._ReportFormUnpinnedTabAreaBottom.Name = "_ReportFormUnpinnedTabAreaBottom";
            this._ReportFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._ReportFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(528, 0);
            this._ReportFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _ReportFormAutoHideControl
            // 
            this._ReportFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ReportFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._ReportFormAutoHideControl.Name = "_ReportFormAutoHideControl";
            this._ReportFormAutoHideControl.Owner = this.baseDockManager;
            this._ReportFormAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 46);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(528, 430);
            this.windowDockingArea1.TabIndex = 42;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.detailPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(528, 425);
            this.dockableWindow1.TabIndex = 47;
            // 
            // RMAFormForm
            // 
            this.ClientSize = new System.Drawing.Size(528, 214);
            this.Controls.Add(this._ReportFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._ReportFormUnpinnedTabAreaTop);
            this.Controls.Add(this._ReportFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._ReportFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._ReportFormUnpinnedTabAreaRight);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "RMAFormForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
#endregion

        ////////////////////////////
        // standard code template
        ///////////////////////////

        #region Methods

        [STAThread]
        public static void Main()
        {

        }

        protected override void OnClickNew()
        {
        }

        protected override void OnClickUndo()
        {
        }

        protected override void OnClickSave()
        {
        }
        protected override void OnClickDelete()
        {
            // Any exception from the delete is swallowed, so a failed delete gives the user no
            // message here.
            try
            {
                trans.Delete();
            }
            catch
            {
            }
        }

        protected override void OnClickSearch(SearchOptions options)
        {
        }

        protected override void OnClickClear()
        {
            // Exceptions are swallowed, so a failed reset leaves the previous parameters without a
            // message.
            try
            {
                // Resets the report parameters for the transaction's current report type.
                trans.GetNewParameters(trans.ReportType);
                // Sets the launch RMA number again so clearing keeps it; rmaNum is "" unless a
                // launch value set it.
                trans.setRMANum(rmaNum);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Bind all DataSources of Combobox controls after data is loaded
        /// </summary>
        private void SetupCombos()
        {
            //Bind Style combo to style list
            this.detailPanel1.cboStyle.DataSource = trans.StyleList;
            // DisplayMember and ValueMember must name columns that exist in StyleList for the
            // combo to show and store values.
            this.detailPanel1.cboStyle.DisplayMember = "StyleDescription";
            this.detailPanel1.cboStyle.ValueMember = "StyleNum";
            this.detailPanel1.cboStyle.SetColumnFilter("StyleDescription");

            //Bind Schedule combo to schedule list
            this.detailPanel1.cboSchedule.DataSource = trans.Schedules;
            // Same binding pattern as the style combo, using the schedule list's description and
            // schedule number columns.
            this.detailPanel1.cboSchedule.DisplayMember = "SchedDesc";
            this.detailPanel1.cboSchedule.ValueMember = "AgentSchedNum";
            this.detailPanel1.cboSchedule.SetColumnFilter("SchedDesc");

            //Bind Archive combo to archive list
            FormFunctions.ComboFillDescrp(trans.GetRptArchiveList(), dtArchiveList, this.detailPanel1.cboArchive, true);
            // Notifying after all binding is done refreshes the controls against the current
            // parameter row and column.
            trans.ReportParmsView.Notify(new EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
        }
        protected override void SetDisplay()
        {
            base.SetDisplay();

            // Runs after the base display setup, so the combos are rebound with the transaction's
            // current lists each time.
            SetupCombos();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The current event is cleared before the base close logic runs.
            trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.NO_EVENT);
            try
            {
                base.OnClosing(e);
            }
            catch (Ice.Common.BusinessObjectException)
            {
                // A business-object error during close cancels it, so the form stays open instead
                // of crashing.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Adjust toolbar for Client Report printing
        /// </summary>
        private void ReportForm_Load(object sender, EventArgs e)
        {
            // Adjusts the toolbar once the form has loaded, according to the transaction's
            // SsrsPrintOpt value.
            EpiReportFunctions.AdjustReportToolBar(baseToolbarsManager, trans.SsrsPrintOpt, trans);
        }

        /// <summary>
        /// Override button tools as needed for the report
        /// </summary>
        /// <param name="ToolKey">Report Button Tool to excute</param>
        protected override void OnClickMiscTool(string ToolKey)
        {
            switch (ToolKey)
            {
                case "PrintTool":
                    // Only the value "Client" prints on the client; any other SsrsPrintOpt prints
                    // through the one-argument call. PrintServerTool and PrintClientTool below
                    // always use one fixed mode.
                    if (trans.SsrsPrintOpt == "Client")
                        trans.RunDirect("Print", "Client");
                    else
                        trans.RunDirect("Print");
                    break;
                case "PrintServerTool":
                    trans.RunDirect("Print");
                    break;
                case "PrintClientTool":
                    trans.RunDirect("Print", "Client");
                    break;
                case "PrintPreviewTool":
                    trans.RunDirect("Preview");
                    break;
                case "GenerateTool":
                    trans.RunDirect("Generate");
                    break;
                case "DefSaveTool":
                    trans.SaveDefaults();
                    break;
                case "DefGetTool":
                    trans.GetDefaults();
                    break;
                case "DefRemoveTool":
                    trans.RemoveDefaults("");
                    break;
                case "ProcessTool":
                    trans.SaveProcessTask();
                    break;
            }

            // Runs for every key, handled or not, so the base class also sees each tool click
            // after the cases above.
            base.OnClickMiscTool(ToolKey);
        }

        /// <summary>
        /// Override form loaded to retrieve defaults or populate new process task entries
        /// </summary>
        protected override void OnFormLoaded()
        {
            // Make sure there is work to be done in launching from process scheduler
            if (LaunchFormOpts != null && LaunchFormOpts is Ice.UI.FormFunctions.ReportArgs)
            {
                // The launch options are checked in order: agent report arguments first, then
                // process arguments, then a plain input value; only the first match runs.
                Ice.UI.FormFunctions.ReportArgs reportLaunchOptions = (Ice.UI.FormFunctions.ReportArgs)LaunchFormOpts;

                // This is a Task Agent Call
                trans.GetParamsFromAgent(reportLaunchOptions.agentID, reportLaunchOptions.angetSchedNum, reportLaunchOptions.agentTaskNum);

            }
            else if (LaunchFormOpts != null && LaunchFormOpts is Ice.UI.FormFunctions.ProcessArgs)
            {
                // A process launch loads the task definition from the company, system code,
                // process ID and task number.
                Ice.UI.FormFunctions.ProcessArgs processOptions = (Ice.UI.FormFunctions.ProcessArgs)LaunchFormOpts;
                trans.GetParamTaskDef(processOptions.processCompany, processOptions.processSystemCode, processOptions.processID, processOptions.taskNum);

            }
            else if (LaunchFormOpts != null && LaunchFormOpts.ValueIn != null)
            {
                // Only this branch sets rmaNum, so agent and process launches leave it "". For
                // example, an input value of 1042 becomes "1042".
                rmaNum = LaunchFormOpts.ValueIn.ToString();
                this.trans.setRMANum(rmaNum);
            }
            // Runs last, so any launch parameters are already set on the transaction when the base
            // load logic runs.
            base.OnFormLoaded();
        }

        #endregion Methods
        ///////////////////////////
        #region Members

        private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
        /// <summary>
        /// Set only by the EpiTransaction constructor; every click, load and close handler depends
        /// on it.
        /// </summary>
        private Transaction trans;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the archive choices that ComboFillDescrp copies into the archive combo.
        /// </summary>
        DataTable dtArchiveList;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaBottom;
        private DetailPanel detailPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _ReportFormAutoHideControl;

        // RMA number passed in on launch
        private string rmaNum = "";

        #endregion Members

    }
}
