// Stand-in for the host client framework (Ice): how the host launches a module. The host sets
// Session and LaunchFormOpts, then StartForm runs the module's InitializeLaunch, hands the
// options to the form and gives the form back to be shown.
namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; set; }
        public LaunchFormOptions LaunchFormOpts { get; set; }

        protected abstract void InitializeLaunch();

        public EpiBaseForm StartForm()
        {
            InitializeLaunch();
            lForm.LaunchFormOpts = LaunchFormOpts;
            return lForm;
        }
    }

    /// <summary>What the caller hands to the form it launches.</summary>
    public class LaunchFormOptions
    {
        public object ValueIn { get; set; }
    }

    /// <summary>Options of a web launch; this stand-in carries none.</summary>
    public class Win2WebArgs { }
}

namespace Ice.UI.FormFunctions
{
    using Ice.Lib.Framework;

    /// <summary>A launch from a task queued for the agent.</summary>
    public class ReportArgs : LaunchFormOptions
    {
        public string agentID;
        public long angetSchedNum;
        public int agentTaskNum;
    }

    /// <summary>A launch from a task of a process set.</summary>
    public class ProcessArgs : LaunchFormOptions
    {
        public string processCompany;
        public string processSystemCode;
        public string processID;
        public int taskNum;
    }
}
