// Stand-in for the host client framework (Ice): transactions, data views and row rules. A
// procedure transaction runs each adapter call for the host, shows a failure with ExceptionBox,
// and after a call that reloads the parameters points its view at row 0 and notifies it.
namespace Ice.Lib.Framework
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Ice.Lib;
    using Infragistics.Win.UltraWinStatusBar;

    public enum TransactionEvent { None, Closing }

    public abstract class EpiTransaction : ILaunch
    {
        public enum NotifyType { Initialize }

        private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();

        /// <summary>Takes the session of the sender, which launches it.</summary>
        protected EpiTransaction(object sender)
        {
            ILaunch launch = sender as ILaunch;
            if (launch != null) Session = launch.Session;
        }

        public object Session { get; private set; }
        public TransactionEvent CurrentEvent { get; private set; }

        public virtual void TransactionLoad() { }

        public virtual void Dispose(bool disposing) { }

        public void SetCurrentEvent(TransactionEvent currentEvent)
        {
            CurrentEvent = currentEvent;
        }

        /// <summary>The host's call for a button of its own, by the button's EpiBinding.</summary>
        public void ButtonClick(string epiBinding)
        {
            OnButtonClick(epiBinding);
        }

        internal EpiDataView FindView(string viewName)
        {
            EpiDataView view;
            return views.TryGetValue(viewName, out view) ? view : null;
        }

        /// <summary>Nothing is left to prepare in this stand-in before a transaction loads.</summary>
        protected void PreTransactionLoad(object sender) { }

        /// <summary>Registers the view under its name over the table. The stand-in has no use for the flag.</summary>
        protected void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool flag)
        {
            view.ViewName = viewName;
            view.dataView = new DataView(table);
            views[viewName] = view;
        }

        protected virtual void OnButtonClick(string EpiBinding) { }
    }

    public abstract class EpiProcedureTrans : EpiTransaction
    {
        protected EpiProcedureTrans(object sender) : base(sender)
        {
            ReportParmsView = new EpiDataView();
        }

        public EpiDataView ReportParmsView { get; private set; }
        public UltraStatusPanel StatusPanel { get; set; }

        public bool GetNewParameters()
        {
            return Call(() => adapterGetNewParameters()) && Reloaded();
        }

        public void GetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            if (Call(() => adapterGetParamsFromAgent(agentID, angetSchedNum, agentTaskNum))) Reloaded();
        }

        public void GetParamTaskDef(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            if (ReportParmsView.HasRow)
            {
                DataRowView row = ReportParmsView.dataView[ReportParmsView.Row];
                row.BeginEdit();
                row["ProcessCompany"] = processCompany;
                row["ProcessSystemCode"] = processSystemCode;
                row["ProcessID"] = processID;
                row["ProcessTaskNum"] = taskNum;
                row.EndEdit();
            }
            if (Call(adapterGetParamTaskDef)) Reloaded();
        }

        public void RunDirect(string action)
        {
            bool done = Call(adapterRunDirect);
            if (StatusPanel != null) StatusPanel.Text = action + (done ? " complete" : " failed");
        }

        public void SubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            Call(() => adapterSubmitToAgent(agentID, angetSchedNum, agentTaskNum));
        }

        public void SaveProcessTask()
        {
            Call(adapterSaveProcessTask);
        }

        public string GetTokenList(string tokenDataType)
        {
            string tokens = "";
            Call(() => tokens = adapterGetTokenList(tokenDataType));
            return tokens;
        }

        protected abstract bool adapterGetNewParameters();
        protected abstract void adapterGetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamTaskDef();
        protected abstract string adapterGetTokenList(string tokenDataType);
        protected abstract void adapterRunDirect();
        protected abstract void adapterSubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum);
        protected abstract void adapterSaveProcessTask();
        protected abstract void adapterClearDataSets();

        private static bool Call(Action call)
        {
            try
            {
                call();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return false;
            }
        }

        private bool Reloaded()
        {
            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.dataView.Count > 0 ? 0 : -1, NotifyType.Initialize));
            return true;
        }
    }

    /// <summary>
    /// A view over one table with a current row. Controls bound to it show the current row's
    /// columns, and its row rules disable the controls of the columns they name.
    /// </summary>
    public class EpiDataView
    {
        private readonly List<RowRule> rules = new List<RowRule>();
        private readonly List<KeyValuePair<Control, string>> bound = new List<KeyValuePair<Control, string>>();

        public EpiDataView()
        {
            Row = -1;
        }

        public DataView dataView { get; set; }
        public string ViewName { get; set; }
        public int Row { get; set; }

        public bool HasRow
        {
            get { return dataView != null && Row >= 0 && Row < dataView.Count; }
        }

        public void Notify(EpiNotifyArgs args)
        {
            Row = args.Row;
            Refresh();
        }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
            Refresh();
        }

        internal void Bind(Control control, string column)
        {
            control.DataBindings.Add("Text", dataView, column);
            bound.Add(new KeyValuePair<Control, string>(control, column));
            Refresh();
        }

        private void Refresh()
        {
            foreach (KeyValuePair<Control, string> binding in bound)
            {
                if (HasRow) binding.Key.BindingContext[dataView].Position = Row;
                binding.Key.Enabled = !rules.Any(r => r.Disables(ViewName, binding.Value));
            }
        }
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
            Row = row;
        }

        internal int Row { get; private set; }
    }

    public enum RuleCondition { Always }

    /// <summary>
    /// A rule on every row of a view (Always is the only condition called); its actions disable
    /// columns. The two flags are kept for the call's shape: this stand-in has no use for them.
    /// </summary>
    public class RowRule
    {
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(bool first, RuleCondition condition, bool second) { }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        internal bool Disables(string viewName, string column)
        {
            return actions.Any(a => a.ViewName == viewName && a.Columns.Contains(column));
        }
    }

    public class RuleAction
    {
        private RuleAction(string viewName, string[] columns)
        {
            ViewName = viewName;
            Columns = columns;
        }

        internal string ViewName { get; private set; }
        internal string[] Columns { get; private set; }

        public static RuleAction DisableColumns(EpiTransaction trans, string viewName, string[] columns)
        {
            return new RuleAction(viewName, columns);
        }
    }
}
