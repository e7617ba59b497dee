// Stand-in for the ERP client framework (Ice.Lib.Framework): the transaction, the report transaction,
// the data view with its row rules, and the message helpers, with only what the RMA Form files call.
// The report transaction reaches the server through its adapter hooks, which the report's own
// transaction fills; the agent's schedules come from the application server stand-in (AppServer).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Core;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public enum NotifyType { Initialize }

    public enum TransactionEvent { NO_EVENT }

    public enum RuleCondition { Equals, IsNotZero }

    public enum SettingStyle { Disabled }

    public class EpiNotifyArgs : EventArgs
    {
        /// <summary>
        /// All three arguments are dropped, so a notify carries no row or column.
        /// EpiDataView.Notify shows the first row whatever was passed, while Epicor's own notify
        /// arguments keep the row and column they were given.
        /// </summary>
        public EpiNotifyArgs(object sender, int row, int column) { }
    }

    public class RuleAction
    {
        private readonly EpiTransaction trans;
        private readonly string binding;
        private readonly SettingStyle style;

        private RuleAction(EpiTransaction trans, string binding, SettingStyle style)
        {
            this.trans = trans;
            this.binding = binding;
            this.style = style;
        }

        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction(trans, binding, style);
        }

        internal void Apply(bool conditionHolds)
        {
            foreach (IEpiBound control in trans.BoundControls(binding))
                if (style == SettingStyle.Disabled) control.Enabled = !conditionHolds;
        }
    }

    public class RowRule
    {
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly object value;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public void AddAction(RuleAction action) { actions.Add(action); }

        internal void Apply(DataRow row)
        {
            object current = row[column];
            bool holds = current != DBNull.Value && (condition == RuleCondition.Equals
                ? current.Equals(Convert.ChangeType(value, current.GetType()))
                : Convert.ToDecimal(current) != 0);
            foreach (RuleAction action in actions) action.Apply(holds);
        }
    }

    // A view of one table whose current row is its first; it shows that row in the controls bound to it
    // and applies its row rules on each notify and each change of the row.
    public class EpiDataView
    {
        private readonly List<KeyValuePair<string, IEpiBound>> bindings = new List<KeyValuePair<string, IEpiBound>>();
        private readonly List<RowRule> rules = new List<RowRule>();
        private DataView view;
        private bool showing;

        public DataView dataView
        {
            get { return view; }
            set
            {
                view = value;
                view.Table.ColumnChanged += (sender, e) => Show();
            }
        }

        /// <summary>
        /// The current row is computed and cannot be set: 0 whenever the view has a row, -1 when it
        /// is empty. Epicor's EpiDataView keeps a settable current-row index that navigation moves.
        /// </summary>
        public int Row => view != null && view.Count > 0 ? 0 : -1;

        public int Column { get; } = -1;

        public void AddRowRule(RowRule rule) { rules.Add(rule); }

        public void Notify(EpiNotifyArgs args) { Show(); }

        internal IEnumerable<IEpiBound> ControlsOf(string column)
        {
            return bindings.Where(b => b.Key == column).Select(b => b.Value);
        }

        internal void Bind(IEpiBound control, string column)
        {
            bindings.Add(new KeyValuePair<string, IEpiBound>(column, control));
            control.EpiValueChanged += (sender, e) =>
            {
                if (!showing && Row >= 0) view[Row].Row[column] = control.EpiValue ?? DBNull.Value;
            };
        }

        private void Show()
        {
            if (Row < 0) return;
            DataRow row = view[Row].Row;
            showing = true;
            try
            {
                foreach (KeyValuePair<string, IEpiBound> binding in bindings)
                    if (!Equals(binding.Value.EpiValue, row[binding.Key])) binding.Value.EpiValue = row[binding.Key];
            }
            finally
            {
                showing = false;
            }
            foreach (RowRule rule in rules) rule.Apply(row);
        }
    }

    public class EpiTransaction : IDisposable
    {
        private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();

        public EpiTransaction(object sender)
        {
            Session = sender as Session;
            Name = GetType().Name;
        }

        public Session Session { get; }
        public string Name { get; }
        public List<object> AdapterList { get; } = new List<object>();
        public UltraStatusPanel StatusPanel { get; set; }

        public virtual void TransactionLoad() { }

        public void PreTransactionLoad(EpiTransaction trans) { }

        public void SetupCallContext() { }

        // The stand-in raises no transaction events: there is nothing to keep.
        public void SetCurrentEvent(TransactionEvent transactionEvent) { }

        public virtual bool Delete() { return false; }

        public void NotifyAll(NotifyType type, EpiDataView view)
        {
            view.Notify(new EpiNotifyArgs(this, view.Row, view.Column));
        }

        protected void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool isChild)
        {
            view.dataView = new DataView(table);
            views[viewName] = view;
        }

        internal EpiDataView FindView(string viewName)
        {
            EpiDataView view;
            return views.TryGetValue(viewName, out view) ? view : null;
        }

        // The controls bound to "View.Column".
        internal IEnumerable<IEpiBound> BoundControls(string binding)
        {
            string[] parts = binding.Split('.');
            EpiDataView view = parts.Length == 2 ? FindView(parts[0]) : null;
            return view == null ? Enumerable.Empty<IEpiBound>() : view.ControlsOf(parts[1]);
        }

        protected void ShowStatus(string text)
        {
            if (StatusPanel != null) StatusPanel.Text = text;
        }

        public void Dispose() { Dispose(true); }

        public virtual void Dispose(bool disposing) { }
    }

    public abstract class EpiReportTransaction : EpiTransaction
    {
        private DataTable schedules;

        protected EpiReportTransaction(object sender) : base(sender) { }

        public EpiDataView ReportParmsView { get; } = new EpiDataView();
        public string ReportType { get; set; }
        public DataTable StyleList { get; set; }
        public string SsrsPrintOpt => Session == null ? "" : Session.PrintOption;

        // "Now" and the task agent's schedules.
        public DataTable Schedules
        {
            get
            {
                if (schedules == null)
                {
                    schedules = AppServer.Load().Tables["SysAgentSched"].Copy();
                    DataRow now = schedules.NewRow();
                    now["AgentSchedNum"] = 0L;
                    now["SchedDesc"] = "Now";
                    schedules.Rows.InsertAt(now, 0);
                }
                return schedules;
            }
        }

        private DataRow Param => ReportParmsView.dataView[ReportParmsView.Row].Row;

        public void GetNewParameters(string reportType)
        {
            adapterClearDataSets();
            adapterGetNewParameters();
            NotifyAll(NotifyType.Initialize, ReportParmsView);
        }

        public void RunDirect(string action) { RunDirect(action, "Server"); }

        public void RunDirect(string action, string printLocation)
        {
            DataRow row = Param;
            row["AutoAction"] = action;
            row["PrintLocation"] = printLocation;
            long schedNum = Convert.ToInt64(row["AgentSchedNum"]);
            if (schedNum == 0)
            {
                if (!adapterRunDirect()) return;
            }
            else
            {
                adapterSubmitToAgent(row["AgentID"].ToString(), schedNum, Convert.ToInt32(row["AgentTaskNum"]));
            }
            ShowStatus(string.Format("{0} submitted as task {1}.", action, AppServer.LastTaskNum));
        }

        public string GetRptArchiveList() { return adapterGetRptArchiveList(); }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            NotifyAll(NotifyType.Initialize, ReportParmsView);
        }

        public void GetParamTaskDef(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            DataRow row = Param;
            row["ProcessCompany"] = processCompany;
            row["ProcessSystemCode"] = processSystemCode;
            row["ProcessID"] = processID;
            row["ProcessTaskNum"] = taskNum;
            adapterGetParamTaskDef();
            NotifyAll(NotifyType.Initialize, ReportParmsView);
        }

        public void SaveDefaults()
        {
            ShowStatus(adapterSaveDefaults() ? "Defaults saved." : "Defaults were not saved.");
        }

        public void GetDefaults()
        {
            if (!adapterGetDefaults())
            {
                ShowStatus("No defaults found.");
                return;
            }
            NotifyAll(NotifyType.Initialize, ReportParmsView);
            ShowStatus("Defaults retrieved.");
        }

        public void RemoveDefaults(string paramSetID)
        {
            ShowStatus(adapterRemoveDefaults(paramSetID) ? "Defaults removed." : "No defaults to remove.");
        }

        public void SaveProcessTask()
        {
            if (Param["ProcessID"].ToString().Length == 0)
            {
                ShowStatus("There is no process set to save this task to.");
                return;
            }
            adapterSaveProcessTask();
            ShowStatus(string.Format("Saved as task {0} of process {1}.", Param["ProcessTaskNum"], Param["ProcessID"]));
        }

        protected abstract void OnButtonClick(string EpiBinding);
        protected abstract string adapterGetTokenList(string tokenDataType);
        protected abstract bool adapterRunDirect();
        protected abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterClearDataSets();
        protected abstract bool adapterGetNewParameters();
        protected abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract string adapterGetRptArchiveList();
        protected abstract bool adapterGetDefaults();
        protected abstract bool adapterSaveDefaults();
        protected abstract bool adapterRemoveDefaults(string paramSetID);
        protected abstract void adapterGetParamTaskDef();
        protected abstract void adapterSaveProcessTask();
    }

    public class LaunchFormOptions
    {
        public object ValueIn { get; set; }
    }

    public class Win2WebArgs { }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }

    public static class EpiString
    {
        // The stand-in has no string table: a key reads as itself.
        public static string GetString(string key) { return key; }
    }

    public static class EpiMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex) { MessageBox.Show(ex.Message, ex.GetType().Name); }
    }
}
