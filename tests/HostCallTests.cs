/*
 * Tests how a launch of the voiding-post module picks the parameters the form starts with, through
 * Host, the Transaction and the process adapter. Each test opens a form with Host.Open, acts on
 * the Transaction or a separate APPIVoidingPostAdapter, asserts on the Transaction's current
 * values, the Group ID and Doc boxes and static records such as APPIVoidingPostImpl.RunLog or
 * ExceptionBox.LastShown, then disposes the form. Agent and process-set launches are checked in
 * two steps: one launch saves parameters and a second launch must read them back.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Erp.Adapters;
using Erp.Proxy.Proc;
using Ice.Common;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;
using Xunit;

public class HostCallTests
{
    [Fact]
    public void SubmittedParametersReopenFromTheAgentTask()
    {
        Form form;
        Host host = Host.Open(new LaunchFormOptions { ValueIn = new Hashtable { { "GroupID", "G10" }, { "DocID", 101 } } }, out form);
        // The submit stores the parameters under agent "AGENT", schedule 10, task 3, and a fresh
        // adapter reads that task back, so the test confirms the stored data before relaunching.
        host.Trans.SubmitToAgent("AGENT", 10, 3);
        APPIVoidingPostAdapter fresh = new APPIVoidingPostAdapter(host.Trans);
        fresh.BOConnect();
        fresh.GetParamsFromAgent("AGENT", 10, 3);
        Assert.Equal("G10", fresh.ProcData.APPIVoidingPostParam.Rows[0]["GroupID"]);
        form.Dispose();

        // ValueIn is set to a different value, and the asserts still expect G10, so an agent
        // launch must take its parameters from the stored task, not from ValueIn.
        host = Host.Open(new ReportArgs { agentID = "AGENT", angetSchedNum = 10, agentTaskNum = 3, ValueIn = "IGNORED" }, out form);

        Assert.Equal("G10", host.Trans.CurGroupID);
        Host.Shows(form, "G10", "101");
        form.Dispose();
    }

    [Fact]
    public void AnUnknownAgentTaskIsShownAndTheNewParametersStay()
    {
        Form form;
        Host host = Host.Open(new ReportArgs { agentID = "NOBODY", angetSchedNum = 1, agentTaskNum = 1 }, out form);

        // No task exists for this agent, so the test expects the business-object error to be
        // shown, not thrown, and a new parameter row with an empty GroupID.
        Assert.IsType<BusinessObjectException>(ExceptionBox.LastShown);
        Assert.True(host.Trans.ReportParmsView.HasRow);
        Assert.Equal("", host.Trans.CurGroupID);
        form.Dispose();
    }

    [Fact]
    public void AProcessSetLaunchLoadsTheSavedTask()
    {
        Form form;
        ProcessArgs task = new ProcessArgs { processCompany = "C4", processSystemCode = "ERP", processID = "P4", taskNum = 4, ValueIn = new Hashtable { { "GroupID", "SAVED" }, { "DocID", 44 } } };
        Host host = Host.Open(task, out form);
        host.Trans.SaveProcessTask();
        form.Dispose();

        // The relaunch passes another GroupID, and the asserts expect SAVED and 44, so the saved
        // process task has to win over the caller's values.
        task.ValueIn = new Hashtable { { "GroupID", "CALLER" } };
        host = Host.Open(task, out form);

        Assert.Equal("SAVED", host.Trans.CurGroupID);
        Assert.Equal(44, host.Trans.CurDocID);
        Host.Shows(form, "SAVED", "44");
        form.Dispose();

        task.ValueIn = null;
        host = Host.Open(task, out form);
        Assert.Equal("SAVED", host.Trans.CurGroupID);
        form.Dispose();
    }

    [Fact]
    public void TheSubmitButtonRunsTheProcessAndOtherButtonsDoNothing()
    {
        Form form;
        Host host = Host.Open(new LaunchFormOptions { ValueIn = "G6" }, out form);
        // RunLog is static and shared by every test, so the check compares against a count taken
        // first.
        int runs = APPIVoidingPostImpl.RunLog.Count;

        host.Trans.ButtonClick("ReportParam.Other");
        Assert.Equal(runs, APPIVoidingPostImpl.RunLog.Count);

        host.Trans.ButtonClick("ReportParam.Submit");
        Assert.Equal(runs + 1, APPIVoidingPostImpl.RunLog.Count);
        Assert.Equal("G6", APPIVoidingPostImpl.RunLog.Last().Tables["APPIVoidingPostParam"].Rows[0]["GroupID"]);
        form.Dispose();
    }

    [Fact]
    public void TokenListsComeFromTheServerByDataType()
    {
        Form form;
        Host host = Host.Open(null, out form);

        Assert.Contains("Today", host.Trans.GetTokenList("Date"));
        Assert.Equal("", host.Trans.GetTokenList("NoSuchType"));
        form.Dispose();
    }

    [Fact]
    public void ConnectingNeedsALaunchingSenderWithASession()
    {
        // Any sender that is not a Launch fails on connect with the message "invalidSender".
        ApplicationException noLaunch = Assert.Throws<ApplicationException>(() => new APPIVoidingPostAdapter(new object()).BOConnect());
        Assert.Equal("invalidSender", noLaunch.Message);

        // A Launch with no Session assigned is rejected the same way.
        Erp.UI.Proc.APPIVoidingPost.Transaction noSession = new Erp.UI.Proc.APPIVoidingPost.Transaction(new Ice.Lib.App.Launch());
        Assert.Equal("invalidSender", Assert.Throws<ApplicationException>(() => new APPIVoidingPostAdapter(noSession).BOConnect()).Message);
    }
}
