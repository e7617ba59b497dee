/*
 * Drives the RMA form report's parameters by wrapping an RMAFormAdapter for the framework's report
 * transaction base. TransactionLoad creates the adapter and loads the ReportParam view from its
 * RMAFormParam table. It then connects and registers the adapter, subscribes to column changes,
 * fetches new parameters and adds the row rules. Each adapter* override forwards to the matching
 * adapter call, and preSubmit runs first on the direct-run, agent-submit and save-task paths. The
 * column handler and the row rules together keep RecurringTask off and disabled when no schedule
 * is chosen, and Dispose removes the handler.
 */
#pragma warning disable 1591

namespace Erp.UI.Rpt.RMAForm
{
    using System;
	using System.Data;
    using Ice.Lib.Searches;
    using Ice.Lib.Framework;
    using Ice.Core;
	using Erp.Adapters;
    
	public class Transaction : Ice.Lib.Framework.EpiReportTransaction
	{
		private RMAFormAdapter adapter;
		public Transaction(object Sender)
			: base(Sender)
		{
        }
        public override void TransactionLoad()
            {
			// The adapter is created first because the view load, the handler subscription and
			// StyleList all read adapter.ReportData.
			adapter = new RMAFormAdapter(this);
			PreTransactionLoad(this);
			loadEpiDataView(ReportParmsView, "ReportParam", adapter.ReportData.RMAFormParam, false);
			adapter.BOConnect();
            AdapterList.Add(adapter);
			SetupCallContext();
			adapter.ReportData.RMAFormParam.ColumnChanged += ReportParms_ColumnChanged;
			ReportType = "Crystal";
			StyleList = adapter.ReportData.ReportStyle;
			GetNewParameters(ReportType);
			#region EpiDataView Setup and Rules
			setupRowRules();
			#endregion
		}
		
		#region EpiDataView Rules

		/// <summary>
		/// Set all edit rules for the ReportParamView here.  Use ReportParamRow to determine
		/// and/or set appropriate rules for the appropriate controls.
		/// </summary>
		private void setupRowRules()
		{
		RowRule rowRule;
			
			// With no schedule selected (AgentSchedNum 0), the recurring checkbox is disabled, and
			// ReportParms_ColumnChanged clears its value so it cannot stay checked.
			rowRule = new RowRule( "AgentSchedNum", RuleCondition.Equals, 0);
			rowRule.AddAction( RuleAction.AddControlSettings ( this, "ReportParam.RecurringTask", SettingStyle.Disabled ) );
			ReportParmsView.AddRowRule(rowRule);
			
			// A nonzero AgentTaskNum disables the schedule combo.
			rowRule = new RowRule( "AgentTaskNum", RuleCondition.IsNotZero, 0);
			rowRule.AddAction( RuleAction.AddControlSettings ( this, "ReportParam.AgentSchedNum", SettingStyle.Disabled ) );
			ReportParmsView.AddRowRule(rowRule);
		}
		#endregion
		
		#region Runtime Search Processings

		protected override void OnButtonClick( string EpiBinding )
				{
		}
		#endregion
		
		#region Adapter Methods

        protected override string adapterGetTokenList(string tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);
        }

        protected override bool adapterRunDirect()
        {
            preSubmit();
            return adapter.RunDirect();
		}
		protected override void adapterSubmitToAgent( string agentID, long agentSchedNum, int agentTaskNum )
		{
            preSubmit();
			adapter.SubmitToAgent( agentID,agentSchedNum,agentTaskNum);			
		}
		
		protected override void adapterClearDataSets()
		{
            // Errors from clearData are shown in an ExceptionBox and not rethrown.
            try
            {
                adapter.clearData();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
		}
		
		private void preSubmit()
		{
		}

        /// <summary>
        /// From EpiTransactionReport adapterGetNewParameters which calls adapters GetNewParameter
        /// </summary>
        /// <returns></returns>
            protected override bool adapterGetNewParameters()
            {
            return adapter.GetNewParameters();
            }

        /// <summary>
        /// Handle the ColumnChanged event for the ReportParms.
        /// </summary>
        private void ReportParms_ColumnChanged(object sender, DataColumnChangeEventArgs ea)
		{
            ea.Row.EndEdit();
			string colName = ea.Column.ColumnName;
			switch (colName)
			{
				case "AgentSchedNum":
                     // For example, choosing schedule 0 gives a ProposedValue of 0, so
                     // RecurringTask is forced to false. A nonzero schedule leaves it untouched,
                     // and other columns take no action.
                     if (System.Convert.ToInt64(ea.ProposedValue) == 0)
                     {
                        ea.Row["RecurringTask"] = false;
                     }
					ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
					break;
                default:
                    break;
			}
		}
		// Allows for the setting of the RMANum from the runtime param Search

		internal void setRMANum(string rmaNum)
		{
			// Writes into the view's current row, then ends the edit and notifies with
			// NotifyType.Initialize.
			ReportParmsView.dataView[ReportParmsView.Row]["RMANum"] = rmaNum;
			ReportParmsView.dataView[ReportParmsView.Row].Row.EndEdit();
			NotifyAll(NotifyType.Initialize, ReportParmsView);
		}
		
		protected override void adapterGetParamsFromAgent( string agentID, long agentSchedNum, int agentTaskNum )
		{
			adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
		}
		
		protected override string adapterGetRptArchiveList()
		{
			return adapter.GetRptArchiveList();
		}
		
		protected override bool adapterGetDefaults()
		{
			return adapter.GetDefaults();
		}
		
		protected override bool adapterSaveDefaults()
		{
			return adapter.SaveDefaults();
		}
		
		protected override bool adapterRemoveDefaults(string paramSetID)
		{
			return adapter.RemoveDefaults(paramSetID);
		}
		
		protected override void adapterGetParamTaskDef()
		{			
			adapter.GetParamTaskDef();
		}
		
		protected override void adapterSaveProcessTask()
		{
			preSubmit();
			adapter.SaveProcessTask();
		}
		#endregion
		#region Destructors
		/// <summary>
		/// Override the Dispose() to clean-up event handlers.
		/// </summary>
		/// <param name="disposing"></param>
		public override void Dispose(bool disposing)
		{
			if (disposing)
				{
                try
                {
                    // If removing the handler throws, for example when TransactionLoad never ran
                    // and adapter is null, a message built from EventDeregError and this.Name is
                    // shown instead of the exception escaping. base.Dispose still runs.
                    adapter.ReportData.RMAFormParam.ColumnChanged -= ReportParms_ColumnChanged;
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
#pragma warning restore 1591
