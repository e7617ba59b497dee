// The ERP client's part, and no more: creates the session, the transaction and the form, sets the
// form's launch options from the command line and runs the form.
//   (no arguments)                                menu launch
//   RMANUM                                        for one RMA (LaunchFormOpts.ValueIn)
//   agent AGENTID SCHEDULE TASK                   from the task agent (ReportArgs)
//   process COMPANY SYSTEM PROCESSID TASK         from a process set (ProcessArgs)
using System;
using System.Windows.Forms;
using Erp.UI.Rpt.RMAForm;
using Ice.Core;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;

namespace RMAForm.Example
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Session session = new Session(Environment.UserName, "MAIN");
            Transaction trans = new Transaction(session);
            RMAFormForm form = new RMAFormForm(trans);
            form.LaunchFormOpts = LaunchOptions(args);
            Application.Run(form);
        }

        private static LaunchFormOptions LaunchOptions(string[] args)
        {
            if (args.Length == 4 && args[0] == "agent")
                return new ReportArgs { agentID = args[1], angetSchedNum = long.Parse(args[2]), agentTaskNum = int.Parse(args[3]) };
            if (args.Length == 5 && args[0] == "process")
                return new ProcessArgs { processCompany = args[1], processSystemCode = args[2], processID = args[3], taskNum = int.Parse(args[4]) };
            if (args.Length == 1)
                return new LaunchFormOptions { ValueIn = args[0] };
            return null;
        }
    }
}
