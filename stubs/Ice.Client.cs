// Stand-ins for the rest of the ERP client framework that the RMA Form files call: the report toolbar
// functions (Ice.Lib.Report), search options (Ice.Lib.Searches), form functions and launch arguments
// (Ice.UI.FormFunctions), the business object error (Ice.Common) and the session (Ice.Core), which is
// the sign-in stand-in: it holds the user, the company and the print option, and checks nothing.
using System;
using System.Data;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Report
{
    public static class EpiReportFunctions
    {
        // Adds the report tools to the File and Actions menus.
        public static void AdjustReportToolBar(UltraToolbarsManager toolbarsManager, string printOption, EpiReportTransaction trans)
        {
            AddTools(toolbarsManager, "FileMenu", "ClearTool", "C&lear", "PrintServerTool", "Print &Server...", "PrintClientTool", "Print C&lient...");
            AddTools(toolbarsManager, "ActionsMenu", "DefSaveTool", "&Save Defaults", "DefGetTool", "&Get Defaults",
                "DefRemoveTool", "&Remove Defaults", "ProcessTool", "Save &Process Task");
        }

        private static void AddTools(UltraToolbarsManager toolbarsManager, string menuKey, params string[] keysAndCaptions)
        {
            PopupMenuTool menu = (PopupMenuTool)toolbarsManager.Tools[menuKey];
            ToolBase exit = menu.Tools["ExitTool"];
            for (int i = 0; i < keysAndCaptions.Length; i += 2)
            {
                ButtonTool tool = new ButtonTool(keysAndCaptions[i]);
                tool.SharedPropsInternal.Caption = keysAndCaptions[i + 1];
                toolbarsManager.Tools.Add(tool);
                ButtonTool instance = new ButtonTool(tool.Key);
                instance.InstanceProps.IsFirstInGroup = i == 0;
                menu.Tools.Insert(exit == null ? menu.Tools.Count : menu.Tools.IndexOf(exit), instance);
            }
        }
    }
}

namespace Ice.Lib.Searches
{
    public class SearchOptions { }
}

namespace Ice.UI.FormFunctions
{
    public class ReportArgs : LaunchFormOptions
    {
        public string agentID { get; set; }
        public long angetSchedNum { get; set; }
        public int agentTaskNum { get; set; }
    }

    public class ProcessArgs : LaunchFormOptions
    {
        public string processCompany { get; set; }
        public string processSystemCode { get; set; }
        public string processID { get; set; }
        public int taskNum { get; set; }
    }

    public static class FormFunctions
    {
        // Fills the table from a list "code`description~code`description..." and binds the combo to it.
        public static void ComboFillDescrp(string list, DataTable table, EpiUltraCombo combo, bool numericCodes)
        {
            table.Reset();
            table.Columns.Add("Code", numericCodes ? typeof(int) : typeof(string));
            table.Columns.Add("Description", typeof(string));
            foreach (string entry in list.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split('`');
                table.Rows.Add(numericCodes ? (object)int.Parse(parts[0]) : parts[0], parts.Length > 1 ? parts[1] : parts[0]);
            }
            combo.DataSource = table;
            combo.DisplayMember = "Description";
            combo.ValueMember = "Code";
        }
    }
}

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Ice.Core
{
    public class Session
    {
        public Session(string userID, string companyID)
        {
            UserID = userID;
            CompanyID = companyID;
        }

        public string UserID { get; }
        public string CompanyID { get; }

        // "Server" or "Client": where Print prints.
        public string PrintOption { get; set; } = "Server";
    }
}
