/*
 * xUnit tests that drive the RMA form dialog through Dialog.Open by setting its controls and
 * clicking its menu and toolbar tools. They then check the status panel text, the parameter row
 * and the task, defaults and process-task rows written to the store file. Each test starts and
 * ends with no store file, so task numbers begin again at 1. Tests that open the dialog twice rely
 * on the rows the first dialog saved still being there for the second.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;
using Xunit;

namespace RMAForm.Tests
{
    public class RMAFormTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the store is deleted around every test;
        /// File.Delete does nothing when the file is absent.
        /// </summary>
        public RMAFormTests() { File.Delete(Dialog.Store); }

        public void Dispose() { File.Delete(Dialog.Store); }

        #region Open and close

        [Fact]
        public void OpenShowsLabelledFieldsFilledListsAndNewParameters()
        {
            Dialog.Open(null, (form, trans) =>
            {
                Assert.Equal("RMA Form", form.Text);
                Assert.Equal("Report Style:", Dialog.Find<Label>(form, "lblReportStyle").Text);
                Assert.Equal("Schedule:", Dialog.Find<Label>(form, "lblShedule").Text);
                Assert.Equal("Recurring", Dialog.Find<Label>(form, "lblRecurring").Text);
                Assert.Equal("Archive Period:", Dialog.Find<Label>(form, "lblArchive").Text);
                Assert.Equal("User Description:", Dialog.Find<Label>(form, "lblUser").Text);
                // These counts and first entries are what a fresh store yields: two styles, four
                // schedules with Now first, and five archive periods.
                Assert.Equal(2, Dialog.Find<ComboBox>(form, "cboStyle").Items.Count);
                Assert.Equal("Standard - RMA Form", Dialog.Find<ComboBox>(form, "cboStyle").Text);
                Assert.Equal(4, Dialog.Find<ComboBox>(form, "cboSchedule").Items.Count);
                Assert.Equal("Now", Dialog.Find<ComboBox>(form, "cboSchedule").Text);
                Assert.Equal(5, Dialog.Find<ComboBox>(form, "cboArchive").Items.Count);
                // GetNewParameters fills the new row with the first stored style's number and the
                // first agent's ID.
                Assert.Equal(1001, Dialog.Param(trans)["ReportStyleNum"]);
                Assert.Equal("SystemTaskAgent", Dialog.Param(trans)["AgentID"]);
            });
        }

        [Fact]
        public void ExitClosesTheFormAndDisposesTheTransaction()
        {
            Dialog.Open(null, (form, trans) =>
            {
                DataRow row = Dialog.Param(trans);
                // Sets a schedule, ticks Recurring, then returns to Now (AgentSchedNum 0) and
                // reports whether Recurring survived. While the form is open it clears the flag,
                // giving false. After Exit nothing reacts to the row any more, so the flag stays
                // true.
                Func<object> recurringAfterNow = () =>
                {
                    row["AgentSchedNum"] = 1L;
                    row["RecurringTask"] = true;
                    row["AgentSchedNum"] = 0L;
                    return row["RecurringTask"];
                };
                Assert.Equal(false, recurringAfterNow());
                Dialog.Click(form, "MainMenu", "FileMenu", "ExitTool");
                Assert.True(form.IsDisposed);
                Assert.Equal(true, recurringAfterNow());
            });
        }

        #endregion

        #region Print Preview, Print, Generate Only, scheduled submission

        [Fact]
        public void PreviewAndGenerateRunNowWithTheValuesOnScreen()
        {
            Dialog.Open(null, (form, trans) =>
            {
                Dialog.Find<ComboBox>(form, "cboStyle").SelectedIndex = 1;
                Dialog.Find<ComboBox>(form, "cboArchive").SelectedIndex = 2;
                TextBox user = Dialog.Find<TextBox>(form, "txtUser");
                user.Text = "Returns for March";
                // Cut acts on the active control's selection, so the box must be active with all
                // its text selected; Paste then puts the text back for the run.
                form.ActiveControl = user;
                user.SelectAll();
                Dialog.Click(form, "MainMenu", "EditMenu", "CutTool");
                Assert.Equal("", user.Text);
                Dialog.Click(form, "MainMenu", "EditMenu", "PasteTool");
                Dialog.Click(form, "Standard Tools", "PrintPreviewTool");
                // With AgentTaskNum 0 no stored task matches, so NextNumber gives MAX+1: 1 on the
                // empty store, then 2 for Generate.
                Assert.Equal("Preview submitted as task 1.", trans.StatusPanel.Text);
                Dialog.Click(form, "MainMenu", "FileMenu", "GenerateTool");
                Assert.Equal("Generate submitted as task 2.", trans.StatusPanel.Text);
            });
            DataRow[] tasks = Dialog.Stored("SysTask");
            Assert.Equal(new object[] { "Preview", "Generate" }, new[] { tasks[0]["AutoAction"], tasks[1]["AutoAction"] });
            Assert.Equal("Server", tasks[0]["PrintLocation"]);
            // Style index 1 is the second style, 1002.
            Assert.Equal(1002, tasks[0]["ReportStyleNum"]);
            Assert.Equal(2, tasks[0]["ArchiveCode"]);
            Assert.Equal("Returns for March", tasks[0]["TaskNote"]);
            // Schedule 0 is Now: both runs went through RunDirect, which records schedule 0.
            Assert.Equal(0L, tasks[0]["AgentSchedNum"]);
            Assert.Equal("tester", tasks[0]["UserID"]);
        }

        [Fact]
        public void PrintFollowsTheSessionsPrintOptionAndPrintServerOrClientChooses()
        {
            Dialog.Open(null, (form, trans) =>
            {
                Dialog.Click(form, "MainMenu", "FileMenu", "PrintTool");
                Dialog.Click(form, "MainMenu", "FileMenu", "PrintServerTool");
                Dialog.Click(form, "MainMenu", "FileMenu", "PrintClientTool");
            }, "Client");
            DataRow[] tasks = Dialog.Stored("SysTask");
            Assert.Equal(new object[] { "Print", "Client" }, new[] { tasks[0]["AutoAction"], tasks[0]["PrintLocation"] });
            Assert.Equal(new object[] { "Print", "Server" }, new[] { tasks[1]["AutoAction"], tasks[1]["PrintLocation"] });
            Assert.Equal(new object[] { "Print", "Client" }, new[] { tasks[2]["AutoAction"], tasks[2]["PrintLocation"] });
        }

        [Fact]
        public void PrintWithAScheduleSubmitsToTheAgent()
        {
            Dialog.Open(null, (form, trans) =>
            {
                // Schedule index 2 is stored as AgentSchedNum 2, and Recurring can be ticked only
                // once a schedule other than Now is chosen.
                Dialog.Find<ComboBox>(form, "cboSchedule").SelectedIndex = 2;
                Dialog.Find<CheckBox>(form, "chkRecurring").Checked = true;
                Dialog.Click(form, "Standard Tools", "PrintTool");
                Assert.Equal("Print submitted as task 1.", trans.StatusPanel.Text);
            });
            DataRow task = Dialog.Stored("SysTask")[0];
            Assert.Equal(2L, task["AgentSchedNum"]);
            Assert.Equal(true, task["RecurringTask"]);
            Assert.Equal("SystemTaskAgent", task["AgentID"]);
            Assert.Equal(1, task["AgentTaskNum"]);
        }

        #endregion

        #region Schedule rules, Clear, one RMA

        [Fact]
        public void RecurringIsOnlyEnabledAndKeptUnderASchedule()
        {
            Dialog.Open(null, (form, trans) =>
            {
                ComboBox schedule = Dialog.Find<ComboBox>(form, "cboSchedule");
                CheckBox recurring = Dialog.Find<CheckBox>(form, "chkRecurring");
                // Under Now, Recurring is disabled; returning to Now clears both the box and
                // RecurringTask in the parameter row.
                Assert.False(recurring.Enabled);
                schedule.SelectedIndex = 1;
                Assert.True(recurring.Enabled);
                recurring.Checked = true;
                Assert.Equal(true, Dialog.Param(trans)["RecurringTask"]);
                schedule.SelectedIndex = 0;
                Assert.False(recurring.Enabled);
                Assert.False(recurring.Checked);
                Assert.Equal(false, Dialog.Param(trans)["RecurringTask"]);
            });
        }

        [Fact]
        public void OpenedForOneRmaKeepsItsNumberThroughClear()
        {
            // ValueIn "123" becomes RMANum 123; Clear resets the other fields, so txtUser is empty
            // again, but keeps the RMA.
            Dialog.Open(new LaunchFormOptions { ValueIn = "123" }, (form, trans) =>
            {
                Assert.Equal(123, Dialog.Param(trans)["RMANum"]);
                Dialog.Find<TextBox>(form, "txtUser").Text = "changed";
                Dialog.Click(form, "MainMenu", "FileMenu", "ClearTool");
                Assert.Equal(123, Dialog.Param(trans)["RMANum"]);
                Assert.Equal("", Dialog.Find<TextBox>(form, "txtUser").Text);
            });
        }

        #endregion

        #region Defaults, task agent, process set

        [Fact]
        public void DefaultsAreSavedGotBackInALaterRunAndRemoved()
        {
            Dialog.Open(null, (form, trans) =>
            {
                Dialog.Find<TextBox>(form, "txtUser").Text = "my default";
                Dialog.Click(form, "MainMenu", "ActionsMenu", "DefSaveTool");
                Assert.Equal("Defaults saved.", trans.StatusPanel.Text);
            });
            Dialog.Open(new LaunchFormOptions { ValueIn = "7" }, (form, trans) =>
            {
                TextBox user = Dialog.Find<TextBox>(form, "txtUser");
                // A new dialog starts from new parameters, not from saved defaults, so the text
                // stays empty until Get Defaults.
                Assert.Equal("", user.Text);
                Dialog.Click(form, "MainMenu", "ActionsMenu", "DefGetTool");
                Assert.Equal("my default", user.Text);
                // The defaults were saved with RMANum 0, but GetDefaults keeps the form's RMA, so
                // 7 stays.
                Assert.Equal(7, Dialog.Param(trans)["RMANum"]);
                Dialog.Click(form, "MainMenu", "ActionsMenu", "DefRemoveTool");
                Assert.Equal("Defaults removed.", trans.StatusPanel.Text);
                user.Text = "changed";
                Dialog.Click(form, "MainMenu", "ActionsMenu", "DefGetTool");
                // With no defaults row for this user, GetDefaults returns false and leaves the
                // parameters alone, so "changed" stays.
                Assert.Equal("No defaults found.", trans.StatusPanel.Text);
                Assert.Equal("changed", user.Text);
            });
        }

        [Fact]
        public void AnAgentTaskOpensWithItsParametersAndPrintUpdatesIt()
        {
            Dialog.Open(null, (form, trans) =>
            {
                // The defaults are saved before a schedule is set. The second dialog's Get
                // Defaults then copies a row with schedule 0, which GetDefaults must not let
                // replace the task's schedule.
                Dialog.Click(form, "MainMenu", "ActionsMenu", "DefSaveTool");
                Dialog.Find<ComboBox>(form, "cboSchedule").SelectedIndex = 1;
                Dialog.Find<TextBox>(form, "txtUser").Text = "nightly";
                Dialog.Click(form, "Standard Tools", "PrintTool");
            });
            // Names task 1, which the first dialog's Print created, so the dialog opens with that
            // task's stored note.
            Dialog.Open(new ReportArgs { agentID = "SystemTaskAgent", angetSchedNum = 1, agentTaskNum = 1 }, (form, trans) =>
            {
                TextBox user = Dialog.Find<TextBox>(form, "txtUser");
                Assert.Equal("nightly", user.Text);
                // An agent task's schedule cannot be changed on the form.
                Assert.False(Dialog.Find<ComboBox>(form, "cboSchedule").Enabled);
                Dialog.Click(form, "MainMenu", "ActionsMenu", "DefGetTool");
                user.Text = "nightly, changed";
                Dialog.Click(form, "Standard Tools", "PrintTool");
            });
            // Print with an existing task number makes RecordTask update that row instead of
            // adding one. Single therefore finds one task, with the new note and its schedule
            // still 1.
            DataRow task = Assert.Single(Dialog.Stored("SysTask"));
            Assert.Equal("nightly, changed", task["TaskNote"]);
            Assert.Equal(1L, task["AgentSchedNum"]);
        }

        [Fact]
        public void AProcessTaskIsSavedAndOpenedAgain()
        {
            // With no task number, SaveProcessTask finds no row matching all four process-key
            // columns, and NextNumber gives 1 on the empty store.
            ProcessArgs process = new ProcessArgs { processCompany = "MAIN", processSystemCode = "ERP", processID = "RMAPROC" };
            Dialog.Open(process, (form, trans) =>
            {
                Dialog.Find<TextBox>(form, "txtUser").Text = "month end";
                Dialog.Click(form, "MainMenu", "ActionsMenu", "ProcessTool");
                Assert.Equal("Saved as task 1 of process RMAPROC.", trans.StatusPanel.Text);
            });
            // The same company, system and process ID with task 1 now match the saved row, so the
            // second dialog loads its note.
            process.taskNum = 1;
            Dialog.Open(process, (form, trans) => Assert.Equal("month end", Dialog.Find<TextBox>(form, "txtUser").Text));
        }

        [Fact]
        public void SaveProcessTaskWithoutAProcessSavesNothing()
        {
            Dialog.Open(null, (form, trans) =>
            {
                Dialog.Click(form, "MainMenu", "ActionsMenu", "ProcessTool");
                Assert.Equal("There is no process set to save this task to.", trans.StatusPanel.Text);
            });
            // The constructor deleted the file and no step saved anything, so the file still does
            // not exist; opening the dialog alone only reads the store.
            Assert.False(File.Exists(Dialog.Store));
        }

        #endregion
    }
}
