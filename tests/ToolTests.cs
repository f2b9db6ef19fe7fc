/*
 * Clicks the form's toolbar tools by key through Host.Tool and checks what each one changes: the
 * process run log, a saved process task, the Transaction's current values, or the form's lifetime.
 * The Exit tests depend on whether any tool was clicked first, since a close with no click is
 * expected to record a cancel of the opened values in APPIVoidingPostImpl.Cancels.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.Proxy.Proc;
using Ice.Common;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;
using Xunit;

public class ToolTests
{
    /// <summary>
    /// Opens the form with GroupID, DocID and SeqNum passed in one Hashtable as ValueIn.
    /// </summary>
    private static Host Open(string groupID, int docID, int seqNum, out Form form)
    {
        Hashtable values = new Hashtable { { "GroupID", groupID }, { "DocID", docID }, { "SeqNum", seqNum } };
        return Host.Open(new LaunchFormOptions { ValueIn = values }, out form);
    }

    [Fact]
    public void GenerateRunsTheProcessWithTheOpenedValues()
    {
        Form form;
        Open("G5", 51, 2, out form);
        // The print tools are expected to be hidden for this process.
        Assert.False(Host.Tool(form, "PrintTool").Available);
        Assert.False(Host.Tool(form, "PrintPreviewTool").Available);

        Host.Tool(form, "GenerateTool").PerformClick();

        // The last run in the shared log holds the Generate click, and its parameter row must
        // carry the values passed at launch.
        DataRow run = APPIVoidingPostImpl.RunLog.Last().Tables["APPIVoidingPostParam"].Rows[0];
        Assert.Equal(new object[] { "G5", 51, 2 }, new[] { run["GroupID"], run["DocID"], run["SeqNum"] });
        Assert.Equal("Generate complete", form.Controls.OfType<StatusStrip>().Single().Items["sbpStatus"].Text);
        form.Dispose();
    }

    [Fact]
    public void ProcessToolSavesTheParametersAsAProcessTask()
    {
        Form form;
        Host.Open(new ProcessArgs { processCompany = "C7", processSystemCode = "ERP", processID = "P7", taskNum = 7, ValueIn = new Hashtable { { "GroupID", "G7" } } }, out form);

        Host.Tool(form, "ProcessTool").PerformClick();

        // A new dataset row keyed by company, system code, process ID and task number is filled by
        // GetParamTaskDef, which shows what the Process tool saved.
        Erp.Proc.APPIVoidingPostDataSet task = new Erp.Proc.APPIVoidingPostDataSet();
        DataRow row = task.APPIVoidingPostParam.Rows.Add();
        row["ProcessCompany"] = "C7";
        row["ProcessSystemCode"] = "ERP";
        row["ProcessID"] = "P7";
        row["ProcessTaskNum"] = 7;
        new APPIVoidingPostImpl().GetParamTaskDef(task);
        Assert.Equal("G7", row["GroupID"]);
        form.Dispose();
    }

    [Fact]
    public void ClearGetsNewParameters()
    {
        Form form;
        Host host = Open("G8", 81, 1, out form);

        Host.Tool(form, "ClearTool").PerformClick();

        Assert.Equal("", host.Trans.CurGroupID);
        Assert.Equal(0, host.Trans.CurDocID);
        Host.Shows(form, "", "0");
        form.Dispose();
    }

    [Fact]
    public void ClosingWithNoToolClickedCancelsTheStatusChange()
    {
        Form form;
        Open("G9", 91, 4, out form);

        Host.Tool(form, "ExitTool").PerformClick();

        // Cancels records GroupID, DocID and SeqNum together, so the tuple must match the opened
        // values.
        Assert.Equal(Tuple.Create("G9", 91, 4), APPIVoidingPostImpl.Cancels.Last());
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void ClosingAfterAToolClickCancelsNothing()
    {
        Form form;
        Open("G9b", 92, 1, out form);
        // Cancels is static and shared, so an unchanged count proves the Generate click stopped a
        // cancel on close.
        int cancels = APPIVoidingPostImpl.Cancels.Count;

        Host.Tool(form, "GenerateTool").PerformClick();
        Host.Tool(form, "ExitTool").PerformClick();

        Assert.Equal(cancels, APPIVoidingPostImpl.Cancels.Count);
    }

    [Fact]
    public void ARefusedCancelIsShownAndTheFormStillCloses()
    {
        Form form;
        // This test opens with DocID -1 and expects the cancel on close to be refused; the error
        // is shown and the form is still disposed.
        Open("G9c", -1, 1, out form);

        Host.Tool(form, "ExitTool").PerformClick();

        Assert.IsType<BusinessObjectException>(ExceptionBox.LastShown);
        Assert.True(form.IsDisposed);
    }
}
