// Stand-in for the ERP application server's RMA Form report service (Erp.Adapters.RMAFormAdapter) and
// its report data set. It serves the report styles, the archive periods and new parameters from the
// server stand-in's store (AppServer), and records there each run or scheduled task, this user's
// defaults and the process set's tasks. Reports are not rendered: a run is recorded, not drawn.
using System;
using System.Data;
using System.Linq;
using Ice.Common;
using Ice.Core;
using Ice.Lib.Framework;

namespace Erp.Adapters
{
    public class RMAFormDataSet : DataSet
    {
        public RMAFormDataSet() : base("RMAFormDataSet")
        {
            DataTable param = Tables.Add("RMAFormParam");
            foreach (object[] column in new[]
            {
                new object[] { "RMANum", 0 }, new object[] { "ReportStyleNum", 0 }, new object[] { "AgentID", "" },
                new object[] { "AgentSchedNum", 0L }, new object[] { "AgentTaskNum", 0 }, new object[] { "RecurringTask", false },
                new object[] { "ArchiveCode", 0 }, new object[] { "TaskNote", "" }, new object[] { "AutoAction", "" },
                new object[] { "PrintLocation", "" }, new object[] { "ProcessCompany", "" }, new object[] { "ProcessSystemCode", "" },
                new object[] { "ProcessID", "" }, new object[] { "ProcessTaskNum", 0 },
            })
                param.Columns.Add((string)column[0], column[1].GetType()).DefaultValue = column[1];
            DataTable style = Tables.Add("ReportStyle");
            style.Columns.Add("StyleNum", typeof(int));
            style.Columns.Add("StyleDescription", typeof(string));
        }

        public DataTable RMAFormParam => Tables["RMAFormParam"];
        public DataTable ReportStyle => Tables["ReportStyle"];
    }

    public class RMAFormAdapter
    {
        private const string Tasks = "SysTask", Defaults = "RptDefaults", ProcessTasks = "ProcessTask";
        private static readonly string[] ProcessKey = { "ProcessCompany", "ProcessSystemCode", "ProcessID", "ProcessTaskNum" };
        // What identifies a task: not taken over from stored values.
        private static readonly string[] Identity = ProcessKey.Concat(new[] { "AgentTaskNum" }).ToArray();

        private readonly EpiTransaction trans;

        public RMAFormAdapter(EpiTransaction trans)
        {
            this.trans = trans;
            ReportData = new RMAFormDataSet();
        }

        public RMAFormDataSet ReportData { get; }

        private DataRow Param => ReportData.RMAFormParam.Rows[0];
        private string UserID => trans.Session == null ? "" : trans.Session.UserID;

        public bool BOConnect()
        {
            ReportData.ReportStyle.Merge(AppServer.Load().Tables["ReportStyle"]);
            return true;
        }

        // The stand-in has no tokens.
        public string GetTokenList(string tokenDataType) { return ""; }

        public void clearData() { ReportData.RMAFormParam.Clear(); }

        public bool GetNewParameters()
        {
            DataSet store = AppServer.Load();
            DataRow row = ReportData.RMAFormParam.NewRow();
            DataRowCollection styles = store.Tables["ReportStyle"].Rows;
            if (styles.Count > 0) row["ReportStyleNum"] = styles[0]["StyleNum"];
            row["AgentID"] = store.Tables["SysAgent"].Rows[0]["AgentID"];
            ReportData.RMAFormParam.Rows.Add(row);
            return true;
        }

        public string GetRptArchiveList()
        {
            return string.Join("~", AppServer.Load().Tables["ArchivePeriod"].Rows.Cast<DataRow>()
                .Select(r => r["ArchiveCode"] + "`" + r["Description"]));
        }

        public bool RunDirect()
        {
            RecordTask(Param["AgentID"].ToString(), 0, Convert.ToInt32(Param["AgentTaskNum"]));
            return true;
        }

        public void SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            RecordTask(agentID, agentSchedNum, agentTaskNum);
        }

        // Adds a task, or updates the one whose number is given.
        private void RecordTask(string agentID, long agentSchedNum, int agentTaskNum)
        {
            DataSet store = AppServer.Load();
            DataTable tasks = AppServer.Records(store, Tasks, ReportData.RMAFormParam, "UserID");
            DataRow task = tasks.Rows.Cast<DataRow>().FirstOrDefault(r => (int)r["AgentTaskNum"] == agentTaskNum && agentTaskNum != 0);
            if (task == null)
            {
                agentTaskNum = NextNumber(tasks, "AgentTaskNum");
                task = tasks.Rows.Add();
            }
            Copy(Param, task);
            task["AgentID"] = agentID;
            task["AgentSchedNum"] = agentSchedNum;
            task["AgentTaskNum"] = agentTaskNum;
            task["UserID"] = UserID;
            AppServer.Save(store);
            AppServer.LastTaskNum = agentTaskNum;
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            DataRow task = Find(AppServer.Load(), Tasks, r => (int)r["AgentTaskNum"] == agentTaskNum);
            if (task == null) throw new BusinessObjectException(string.Format("Task {0} was not found.", agentTaskNum));
            Copy(task, Param, Identity);
            Param["AgentID"] = agentID;
            Param["AgentSchedNum"] = agentSchedNum;
            Param["AgentTaskNum"] = agentTaskNum;
        }

        public bool SaveDefaults()
        {
            DataSet store = AppServer.Load();
            DataTable defaults = AppServer.Records(store, Defaults, ReportData.RMAFormParam, "UserID", "ParamSetID");
            DataRow row = Find(store, Defaults, r => IsDefaultsOf(r, "")) ?? defaults.Rows.Add();
            Copy(Param, row);
            row["UserID"] = UserID;
            row["ParamSetID"] = "";
            AppServer.Save(store);
            return true;
        }

        public bool GetDefaults()
        {
            DataRow row = Find(AppServer.Load(), Defaults, r => IsDefaultsOf(r, ""));
            if (row == null) return false;
            // The form's RMA stays, and so does an agent task's schedule, which the form does not let change.
            string[] kept = (int)Param["AgentTaskNum"] == 0 ? new[] { "RMANum" } : new[] { "RMANum", "AgentSchedNum" };
            Copy(row, Param, Identity.Concat(kept).ToArray());
            return true;
        }

        public bool RemoveDefaults(string paramSetID)
        {
            DataSet store = AppServer.Load();
            DataRow row = Find(store, Defaults, r => IsDefaultsOf(r, paramSetID));
            if (row == null) return false;
            row.Delete();
            AppServer.Save(store);
            return true;
        }

        public void GetParamTaskDef()
        {
            DataRow row = Find(AppServer.Load(), ProcessTasks, IsThisProcessTask);
            if (row != null) Copy(row, Param, Identity);
        }

        public void SaveProcessTask()
        {
            DataSet store = AppServer.Load();
            DataTable processTasks = AppServer.Records(store, ProcessTasks, ReportData.RMAFormParam);
            DataRow row = Find(store, ProcessTasks, IsThisProcessTask);
            if (row == null)
            {
                if ((int)Param["ProcessTaskNum"] == 0) Param["ProcessTaskNum"] = NextNumber(processTasks, "ProcessTaskNum");
                row = processTasks.Rows.Add();
            }
            Copy(Param, row);
            AppServer.Save(store);
        }

        private bool IsDefaultsOf(DataRow row, string paramSetID)
        {
            return row["UserID"].ToString() == UserID && row["ParamSetID"].ToString() == paramSetID;
        }

        private bool IsThisProcessTask(DataRow row)
        {
            return ProcessKey.All(column => row[column].Equals(Param[column]));
        }

        private static DataRow Find(DataSet store, string table, Func<DataRow, bool> match)
        {
            DataTable records = store.Tables[table];
            return records == null ? null : records.Rows.Cast<DataRow>().FirstOrDefault(match);
        }

        private static int NextNumber(DataTable table, string column)
        {
            object max = table.Compute("MAX(" + column + ")", null);
            return max == DBNull.Value ? 1 : Convert.ToInt32(max) + 1;
        }

        private static void Copy(DataRow from, DataRow to, params string[] skip)
        {
            foreach (DataColumn column in from.Table.Columns)
                if (to.Table.Columns.Contains(column.ColumnName) && !skip.Contains(column.ColumnName))
                    to[column.ColumnName] = from[column];
        }
    }
}
