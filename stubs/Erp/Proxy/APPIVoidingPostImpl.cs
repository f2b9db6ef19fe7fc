// Stand-in for the ERP application server behind the AP payment instrument voiding post proxy.
// Every proxy in the process shares one server state. The parameter schema is the module's own
// (Erp.Proc.APPIVoidingPostDataSet), so the answers that carry it are made from that type by name
// and handed back as dynamic.
namespace Ice
{
    using Ice.Core;

    public static class WCFServiceSupport
    {
        /// <summary>Makes the proxy in process; there is no service to reach at the path.</summary>
        public static T CreateImpl<T>(Session session, string uriPath) where T : new()
        {
            return new T();
        }
    }
}

namespace Erp.Proxy.Proc
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Ice.Common;

    public class APPIVoidingPostImpl
    {
        public const string UriPath = "Erp/Proc/APPIVoidingPost.svc";
        private const string ParamTable = "APPIVoidingPostParam";

        private static readonly Dictionary<string, DataSet> agentQueue = new Dictionary<string, DataSet>();
        private static readonly Dictionary<string, DataSet> processTasks = new Dictionary<string, DataSet>();
        private static readonly Dictionary<string, string> tokens = new Dictionary<string, string>
        {
            { "Date", "Today~Yesterday~Tomorrow~FirstDayOfCurrentMonth~LastDayOfCurrentMonth" },
            { "Company", "CurrentCompany" },
        };

        /// <summary>A copy of the parameters of every run, oldest first.</summary>
        public static readonly List<DataSet> RunLog = new List<DataSet>();

        /// <summary>Every status change cancelled, as group, document and sequence number.</summary>
        public static readonly List<Tuple<string, int, int>> Cancels = new List<Tuple<string, int, int>>();

        public dynamic GetNewParameters()
        {
            DataSet ds = (DataSet)Activator.CreateInstance(Type.GetType("Erp.Proc.APPIVoidingPostDataSet, Erp.UIProc.APPIVoidingPost", true));
            DataTable table = ds.Tables[ParamTable];
            table.Rows.Add(table.NewRow());
            return ds;
        }

        public dynamic GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            DataSet queued;
            if (!agentQueue.TryGetValue(AgentKey(agentID, agentSchedNum, agentTaskNum), out queued))
            {
                throw new BusinessObjectException("No task " + agentTaskNum + " of schedule " + agentSchedNum + " is queued for agent " + agentID + ".");
            }
            return queued.Copy();
        }

        public string GetTokenList(string tokenDataType)
        {
            string list;
            return tokens.TryGetValue(tokenDataType, out list) ? list : "";
        }

        /// <summary>Runs the voiding post for the parameter row: logs a copy and prints its values.</summary>
        public void RunDirect(DataSet ds)
        {
            RunLog.Add(ds.Copy());
            DataRow row = ds.Tables[ParamTable].Rows[0];
            Console.WriteLine("APPIVoidingPost run: " + string.Join(" ", row.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName + "=" + row[c])));
        }

        public void SubmitToAgent(DataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string taskID)
        {
            agentQueue[AgentKey(agentID, agentSchedNum, agentTaskNum)] = ds.Copy();
        }

        public void SaveProcessTask(string taskID, DataSet ds)
        {
            processTasks[ProcessKey(ds)] = ds.Copy();
        }

        /// <summary>Fills the parameter row from the task stored under its process keys, if any.</summary>
        public void GetParamTaskDef(DataSet ds)
        {
            DataSet stored;
            if (processTasks.TryGetValue(ProcessKey(ds), out stored))
            {
                ds.Tables[ParamTable].Rows[0].ItemArray = stored.Tables[ParamTable].Rows[0].ItemArray;
            }
        }

        public void CancelStatusChange(string groupID, int headNum, int seqNum)
        {
            if (headNum < 0 || seqNum < 0)
            {
                throw new BusinessObjectException("Document " + headNum + " sequence " + seqNum + " of group " + groupID + " does not exist.");
            }
            Cancels.Add(Tuple.Create(groupID, headNum, seqNum));
            Console.WriteLine("APPIVoidingPost status change cancelled: GroupID=" + groupID + " DocID=" + headNum + " SeqNum=" + seqNum);
        }

        private static string AgentKey(string agentID, long agentSchedNum, int agentTaskNum)
        {
            return agentID + "/" + agentSchedNum + "/" + agentTaskNum;
        }

        private static string ProcessKey(DataSet ds)
        {
            DataRow row = ds.Tables[ParamTable].Rows[0];
            return row["ProcessCompany"] + "/" + row["ProcessSystemCode"] + "/" + row["ProcessID"] + "/" + row["ProcessTaskNum"];
        }
    }
}
