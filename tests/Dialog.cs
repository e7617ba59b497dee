/*
 * Helpers that run the RMA form dialog on a thread of its own against a temporary XML store, then
 * read back what it saved. Open points the store at the Store file and builds a transaction for
 * user "tester" with the chosen print option. It then shows the form and runs the test body on
 * that thread, and rethrows any exception on the caller's thread. Find, Click and Param reach
 * controls, toolbar tools and the current parameter row. Stored reads a table from the file once
 * the dialog has closed.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Erp.UI.Rpt.RMAForm;
using Ice.Core;
using Ice.Lib.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RMAForm.Tests
{
    // Opens the dialog as the example does, on a thread of its own, with the tests' own store.
    internal static class Dialog
    {
        /// <summary>
        /// A new GUID is drawn each time the class is initialised, so separate test runs never
        /// share a file; the tests delete it before and after each test.
        /// </summary>
        public static readonly string Store = Path.Combine(Path.GetTempPath(), "rmaform-tests-" + Guid.NewGuid() + ".xml");

        public static void Open(LaunchFormOptions options, Action<RMAFormForm, Transaction> body, string printOption = "Server")
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    // Environment variables are process-wide, but the value never changes and
                    // parallel tests are turned off, so every dialog sees the same store.
                    Environment.SetEnvironmentVariable("RMAFORM_STORE", Store);
                    Transaction trans = new Transaction(new Session("tester", "MAIN") { PrintOption = printOption });
                    using (RMAFormForm form = new RMAFormForm(trans))
                    {
                        form.LaunchFormOpts = options;
                        form.Show();
                        body(form, trans);
                    }
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            // Windows Forms controls need a single-threaded apartment; Join then makes Open block
            // until the body has finished and the form is disposed.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // Rethrowing through ExceptionDispatchInfo keeps the original stack trace, so a failed
            // assertion inside body fails the calling test.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws unless exactly one control of that name exists anywhere in the form's
            // tree.
            return (T)form.Controls.Find(name, true).Single();
        }

        // Clicks the tool at that path of a toolbar: "MainMenu", "FileMenu", "PrintTool".
        public static void Click(Form form, string toolbar, params string[] path)
        {
            ToolStripItemCollection items = Find<ToolStrip>(form, toolbar).Items;
            ToolStripItem item = null;
            foreach (string key in path)
            {
                item = items[key];
                // Each key but the last must name a drop-down item, since its DropDownItems is the
                // collection the next key is looked up in.
                items = (item as ToolStripDropDownItem)?.DropDownItems;
            }
            item.PerformClick();
        }

        public static DataRow Param(Transaction trans)
        {
            // This is the transaction's live parameter row, so tests can read it and set values on
            // it directly.
            return trans.ReportParmsView.dataView[0].Row;
        }

        public static DataRow[] Stored(string table)
        {
            DataSet store = new DataSet();
            // The file is read afresh on each call, so only what the dialog actually saved is
            // seen.
            store.ReadXml(Store);
            return store.Tables[table].Rows.Cast<DataRow>().ToArray();
        }
    }
}
