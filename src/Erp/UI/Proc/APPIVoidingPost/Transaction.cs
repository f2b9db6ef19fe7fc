/*
 * Drives the APPIVoidingPost procedure screen. On load it creates the adapter, binds the adapter's
 * parameter table to the ProcParam view, connects to the server, fetches fresh parameters and then
 * disables the GroupID and DocID columns. The base procedure class calls the adapter overrides
 * here, and each one forwards to the adapter, so adapter exceptions reach the base class except
 * when clearing data. Typed properties read and write columns of the view's current row, and
 * CancelStatusChange passes three of them to the adapter's CancelStatusChange.
 */
namespace Erp.UI.Proc.APPIVoidingPost
{
    using System;
    using System.Windows.Forms;
    using Ice;
    using Ice.Lib;
    using Ice.BO;
    using Ice.Lib.Customization;
    using Ice.Lib.ExtendedProps;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.UI.FormFunctions;
    using Erp.Proc;
    using Erp.Adapters;

    /// <summary>
    /// Contains UI functions and event handling. 
    /// This class must also override the followings.
    /// adapterGetTokenList, adapterRunDirect, adapterGetParamTaskDef, adapterSubmitToAgent, adapterGetParamsFromAgent
    /// </summary>
    public class Transaction : Ice.Lib.Framework.EpiProcedureTrans
    {
        /// <summary>
        /// Created in TransactionLoad; every adapter override and CancelStatusChange use it, so
        /// none of them may run before load.
        /// </summary>
        private Erp.Adapters.APPIVoidingPostAdapter adapter;
        #region Private Gets and Sets
        //function to Set values for variables
        public string CurGroupID
        {
            // Does nothing when the view has no current row. Otherwise it edits the cell between
            // BeginEdit and EndEdit and sends an Initialize notification so that controls bound to
            // the view refresh. The other properties in this region follow the same pattern.
            set
            {
                if (this.ReportParmsView.HasRow)
                {
                    this.ReportParmsView.dataView[this.ReportParmsView.Row].BeginEdit();
                    this.ReportParmsView.dataView[this.ReportParmsView.Row]["GroupID"] = value;
                    this.ReportParmsView.dataView[this.ReportParmsView.Row].EndEdit();
                    this.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.ReportParmsView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                }
            }
            //function to retrieve values for variables
            get
            {
                // With no current row the getter returns an empty string instead of failing.
                if (this.ReportParmsView.HasRow)
                {
                    return this.ReportParmsView.dataView[this.ReportParmsView.Row]["GroupID"].ToString();
                }
                else
                {
                    return "";
                }
            }
        }

        //function to Set values for variables
        public string CurActType
        {
            set
            {
                if (this.ReportParmsView.HasRow)
                {
                    this.ReportParmsView.dataView[this.ReportParmsView.Row].BeginEdit();
                    this.ReportParmsView.dataView[this.ReportParmsView.Row]["ActType"] = value;
                    this.ReportParmsView.dataView[this.ReportParmsView.Row].EndEdit();
                    this.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.ReportParmsView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                }
            }
            //function to retrieve values for variables
            get
            {
                if (this.ReportParmsView.HasRow)
                {
                    return this.ReportParmsView.dataView[this.ReportParmsView.Row]["ActType"].ToString();
                }
                else
                {
                    return "";
                }
            }
        }

        //function to Set values for variables
        public int CurDocID
        {
            set
            {
                if (this.ReportParmsView.HasRow)
                {
                    this.ReportParmsView.dataView[this.ReportParmsView.Row].BeginEdit();
                    this.ReportParmsView.dataView[this.ReportParmsView.Row]["DocID"] = value;
                    this.ReportParmsView.dataView[this.ReportParmsView.Row].EndEdit();
                    this.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.ReportParmsView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                }
            }
            //function to retrieve values for variables
            get
            {
                if (this.ReportParmsView.HasRow)
                {
                    // The cell must hold a boxed int, because the cast throws InvalidCastException
                    // for any other value, DBNull included.
                    return (int)this.ReportParmsView.dataView[this.ReportParmsView.Row]["DocID"];
                }
                else
                {
                    return -1;
                }
            }
        }

        //function to Set values for variables
        public int CurSeqNum
        {
            set
            {
                if (this.ReportParmsView.HasRow)
                {
                    this.ReportParmsView.dataView[this.ReportParmsView.Row].BeginEdit();
                    this.ReportParmsView.dataView[this.ReportParmsView.Row]["SeqNum"] = value;
                    this.ReportParmsView.dataView[this.ReportParmsView.Row].EndEdit();
                    this.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.ReportParmsView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                }
            }
            //function to retrieve values for variables
            get
            {
                if (this.ReportParmsView.HasRow)
                {
                    // Same rule as CurDocID: the cell must hold an int, and -1 is returned when
                    // there is no row.
                    return (int)this.ReportParmsView.dataView[this.ReportParmsView.Row]["SeqNum"];
                }
                else
                {
                    return -1;
                }
            }
        }

        //function to Set values for variables
        public string NewPIStatus
        {
            set
            {
                if (this.ReportParmsView.HasRow)
                {
                    this.ReportParmsView.dataView[this.ReportParmsView.Row].BeginEdit();
                    this.ReportParmsView.dataView[this.ReportParmsView.Row]["NewPIStatus"] = value;
                    this.ReportParmsView.dataView[this.ReportParmsView.Row].EndEdit();
                    this.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.ReportParmsView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                }
            }
            //function to retrieve values for variables
            get
            {
                if (this.ReportParmsView.HasRow)
                {
                    return this.ReportParmsView.dataView[this.ReportParmsView.Row]["NewPIStatus"].ToString();
                }
                else
                {
                    return "";
                }
            }
        }

        //function to Set values for variables
        public string NewPIType
        {
            set
            {
                if (this.ReportParmsView.HasRow)
                {
                    this.ReportParmsView.dataView[this.ReportParmsView.Row].BeginEdit();
                    this.ReportParmsView.dataView[this.ReportParmsView.Row]["NewPIType"] = value;
                    this.ReportParmsView.dataView[this.ReportParmsView.Row].EndEdit();
                    this.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.ReportParmsView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                }
            }
            //function to retrieve values for variables
            get
            {
                if (this.ReportParmsView.HasRow)
                {
                    return this.ReportParmsView.dataView[this.ReportParmsView.Row]["NewPIType"].ToString();
                }
                else
                {
                    return "";
                }
            }
        }
        #endregion

        public Transaction(object Sender):base(Sender)
        {
        }

        public override void TransactionLoad()
        {
            // The adapter is created first because loadEpiDataView below needs its ProcData table.
            adapter = new APPIVoidingPostAdapter(this);
            base.PreTransactionLoad(this);

            //setup procedures parameter tables and views
            this.loadEpiDataView(ReportParmsView, "ProcParam", adapter.ProcData.APPIVoidingPostParam, false);

            // Must come before GetNewParameters, since every adapter call goes through the proxy
            // this creates. The adapter refills ProcData's tables in place, so the view loaded
            // above stays bound.
            adapter.BOConnect();
            GetNewParameters();

            // Row Rules
            RowRule newRule = new RowRule(true, RuleCondition.Always, true);
            // RuleCondition.Always makes the rule apply to every row, so GroupID and DocID, the
            // two fields DetailPanel shows, are always disabled.
            newRule.AddAction(RuleAction.DisableColumns(this, ReportParmsView.ViewName, new string[] { "GroupID", "DocID" }));
            ReportParmsView.AddRowRule(newRule);
        }

        protected override void OnButtonClick(string EpiBinding)
        {
            // Only the ReportParam.Submit binding is handled, and it runs the procedure directly
            // through the base RunDirect; every other button is ignored.
            switch (EpiBinding)
            {
                case "ReportParam.Submit":
                    RunDirect("Submit");
                    break;

                default:
                    break;
            }
        }

        #region Adapter functions
        //this adapter function is to retrieve tokens which used for customization of AppServer and RunTime with different DLLs
        protected override string adapterGetTokenList(string tokenDataType)
        {
            // Forwards to the adapter, whose exceptions pass up unchanged, as in the other adapter
            // overrides below except adapterClearDataSets.
            return adapter.GetTokenList(tokenDataType);
        }

        //this adapter function is to Run Procedure Directly
        protected override void adapterRunDirect()
        {
            adapter.RunDirect();
        }

        //this adapter function is to Submit Procedure to Agent
        protected override void adapterSubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            adapter.SubmitToAgent(agentID, angetSchedNum, agentTaskNum);
        }

        //this adapter function is to Retrieve Paramters from running Procedure on agent
        protected override void adapterGetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            adapter.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);
        }

        /// <summary> 
        /// Clean up transaction resources
        /// </summary>
        public override void Dispose(bool disposing)
        { 
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required by transaction interface
        /// </summary>
        protected override void adapterClearDataSets()
        { 
            try
            {
                // Errors from clearing are shown here and swallowed rather than passed to the
                // caller.
                adapter.clearData();
            }
            catch (Exception e)
            {
                ExceptionBox.Show(e);
            }
        }

        /// <summary> 
        /// Execute GetNewParameters and refresh results
        /// </summary>
        protected override bool adapterGetNewParameters()
        {
            // The adapter returns true whenever it returns, since it rethrows failures.
            return adapter.GetNewParameters();
        }

        /// <summary>
        /// Execute GetParamTaskDef
        /// </summary>
        protected override void adapterGetParamTaskDef()
        {
            adapter.GetParamTaskDef();
        }

        /// <summary>
        /// Execute SaveProcessTask
        /// </summary>
        protected override void adapterSaveProcessTask()
        {
            adapter.SaveProcessTask();
        }

        #endregion

        #region Procedure Specific Functions
        public bool CancelStatusChange()
        {
            // CurDocID is passed as inHeadNum. With no current row the getters supply an empty
            // group ID and -1 for both numbers, so the call becomes CancelStatusChange("", -1,
            // -1). The adapter has already shown any error by the time it returns false.
            if (!adapter.CancelStatusChange(this.CurGroupID, this.CurDocID, this.CurSeqNum))
            { return false; }
            return true;
        }
        #endregion
    }
}
