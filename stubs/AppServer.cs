// Stand-in for the ERP application server and its task agent: one store, a DataSet kept in one XML file.
// The setting RMAFORM_STORE (an environment variable) gives the file's path, rmaform-store.xml in the
// current folder when unset. A new store is seeded from ServerData.xml: the agent, its schedules, the
// report styles and the archive periods. The adapters record runs, tasks, defaults and process tasks in it.
using System;
using System.Data;
using System.IO;

namespace Ice.Core
{
    internal static class AppServer
    {
        // The number of the task that the last run or submission recorded.
        internal static int LastTaskNum;

        internal static string StorePath => Environment.GetEnvironmentVariable("RMAFORM_STORE") ?? "rmaform-store.xml";

        internal static DataSet Load()
        {
            DataSet store = new DataSet("ServerStore");
            if (File.Exists(StorePath))
            {
                store.ReadXml(StorePath, XmlReadMode.ReadSchema);
                return store;
            }
            AddTable(store, "SysAgent", "AgentID", typeof(string));
            AddTable(store, "SysAgentSched", "AgentSchedNum", typeof(long), "SchedDesc", typeof(string));
            AddTable(store, "ReportStyle", "StyleNum", typeof(int), "StyleDescription", typeof(string));
            AddTable(store, "ArchivePeriod", "ArchiveCode", typeof(int), "Description", typeof(string));
            using (Stream seed = typeof(AppServer).Assembly.GetManifestResourceStream("ServerData.xml"))
                store.ReadXml(seed, XmlReadMode.IgnoreSchema);
            return store;
        }

        internal static void Save(DataSet store)
        {
            store.AcceptChanges();
            store.WriteXml(StorePath, XmlWriteMode.WriteSchema);
        }

        // The store's table of that name, made as a copy of the parameter table's columns when it is new.
        internal static DataTable Records(DataSet store, string name, DataTable parameters, params string[] extraColumns)
        {
            DataTable table = store.Tables[name];
            if (table != null) return table;
            table = parameters.Clone();
            table.TableName = name;
            foreach (string column in extraColumns) table.Columns.Add(column, typeof(string));
            store.Tables.Add(table);
            return table;
        }

        private static void AddTable(DataSet store, string name, params object[] columns)
        {
            DataTable table = store.Tables.Add(name);
            for (int i = 0; i < columns.Length; i += 2) table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
        }
    }
}
