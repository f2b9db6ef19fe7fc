/*
 * Wraps a client proxy for the APPIVoidingPost process and keeps the one parameter dataset that
 * every call sends or fills. BOConnect must run first, because it builds the proxy from the
 * sender's session and every later method calls through that proxy. GetNewParameters and
 * GetParamsFromAgent refill the dataset by clearing it and merging server results into it, so
 * callers holding its tables keep the same objects. RunDirect, SubmitToAgent, SaveProcessTask and
 * GetParamTaskDef hand the current dataset to the server. Failures are rethrown to the caller,
 * except in CancelStatusChange, which shows them and returns false.
 */
namespace Erp.Adapters 
{
    using System;
    using System.Data;
    using Ice;
    using Ice.Lib;
    using Ice.Adapters;
    using Ice.Lib.Framework;
    using Ice.Lib.ExceptionManager;
    using Ice.Lib.Customization;
    using Ice.Core;

    /// <summary>
    /// Contains adapter functions.
    /// This class must include the followings.
    /// GetTokenList, RunDirect, SubmitToAgent, GetParamsFromAgent, Constructor APPIVoidingPostAdapter()
    /// </summary>
    public class APPIVoidingPostAdapter
    {
        /// <summary>
        /// Null until BOConnect succeeds, so calling any server method before then throws
        /// NullReferenceException.
        /// </summary>
        private Erp.Proxy.Proc.APPIVoidingPostImpl procBO;
        /// <summary>
        /// Created once in the constructor and never replaced, so data views loaded from its tables
        /// stay valid across refreshes.
        /// </summary>
        private Erp.Proc.APPIVoidingPostDataSet procData;
        private object sender;
        /// <summary>
        /// Set only after the proxy is created, so a failed BOConnect can be tried again.
        /// </summary>
        bool isConnected = false;

        public APPIVoidingPostAdapter(object Sender)
        {
            procData = new Erp.Proc.APPIVoidingPostDataSet();
            sender = Sender;
            isConnected = false;
        }

        public Erp.Proc.APPIVoidingPostDataSet ProcData
        {
            get { return procData; }
        }

        public object Sender
        {
            get { return sender; }
        }

        // <summary> Clear out dataset. </summary>
        public void clearData()
        {            
            procData.Clear();
        }

        // <summary> Connect to the BO </summary>
        public bool BOConnect()
        {
            // Repeated calls reuse the existing proxy.
            if (isConnected) return true;
            // Every exception is rethrown, so this method returns true whenever it returns at all;
            // the same holds for the other bool methods here except CancelStatusChange.
            bool retval = true;
            try
            {
                    // The sender must implement an interface named ILaunch and expose a non-null
                    // Session; otherwise a localized invalidSender error is thrown.
                    if (sender != null && sender.GetType().GetInterface("ILaunch") != null && ((ILaunch)sender).Session != null)
                    {
                        Session session = (Session)((ILaunch)sender).Session;
                        this.procBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.APPIVoidingPostImpl>(session, Erp.Proxy.Proc.APPIVoidingPostImpl.UriPath);
                    }
                    else
                    {
                        throw new ApplicationException(EpiString.GetString("invalidSender"));
                    }
                isConnected = true;
            }
            catch (Exception ex)
            {
                retval = false;
                throw ex;
            }
            return retval;
        }

        // <summary> Get parameters from server to client </summary>
		public bool GetNewParameters()
        {
            Erp.Proc.APPIVoidingPostDataSet dsNew;
            bool retVal = true;
            try
            {
                // Cleared before the call, so if the server call fails the dataset is left empty
                // rather than holding the old parameters.
                this.procData.Clear();   
                dsNew = procBO.GetNewParameters();
                // With preserveChanges false, incoming values overwrite existing rows, and
                // MissingSchemaAction.Ignore drops tables or columns that procData's schema lacks.
                procData.Merge(dsNew,false,MissingSchemaAction.Ignore);
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;
        }

        public bool GetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            Erp.Proc.APPIVoidingPostDataSet dsNew;
            bool retVal = true;
            try
            {
                dsNew = procBO.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);
                // When the agent's parameter table is empty, its result is dropped and procData is
                // left as it is.
                if (dsNew.APPIVoidingPostParam.Count > 0)
                {
                    procData.Clear();
                    procData.Merge(dsNew, false, MissingSchemaAction.Ignore);
                }   //IF datatable empty, don't even bother to merge just, because merge will reset datatable to null
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;

        }
        public string GetTokenList(string tokenDataType)
        {
            string tokenList="";
            try
            {
                tokenList = this.procBO.GetTokenList(tokenDataType);
            }
            catch
            {
                throw;
            }
            return tokenList;
        }
        public bool RunDirect()
        {
            bool retVal = true;
            try
            {
                this.procBO.RunDirect(procData);
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;
        }
        public bool SubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            bool retVal = true;
            try
            {
                // The same process identifier string is passed to SaveProcessTask.
                this.procBO.SubmitToAgent(procData, agentID, angetSchedNum, agentTaskNum, "Erp.UIProc.APPIVoidingPost");
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;
        }
        public bool SaveProcessTask()
        {
            bool retVal = true;
            try
            {
                this.procBO.SaveProcessTask("Erp.UIProc.APPIVoidingPost", procData);
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;
        }

        public bool GetParamTaskDef()
        {
            bool retVal = true;
            try
            {
                this.procBO.GetParamTaskDef(procData);
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;
        }

		#region Additoinal Adapter Functions
        /// <summary> Functions to support procedures additional functionalities </summary>
        public bool CancelStatusChange(string inGroupID, int inHeadNum, int inSeqNum)
        {
            bool retVal = true;
            try
            {
                this.procBO.CancelStatusChange(inGroupID, inHeadNum, inSeqNum);
            }
            catch (Exception ex)
            {
                retVal = false;
                // Unlike the other methods, errors here are shown to the user and reported through
                // a false return instead of being rethrown.
                Ice.Lib.ExceptionBox.Show(ex);
            }
            return retVal;
        }
        #endregion
    }
}
