// Stand-in for the host client framework (Ice): the base form, panels and controls the module's
// designer code uses, and the report toolbar helper. Loading a form loads its transaction, binds
// every control whose EpiBinding is View.Column to that view's column, raises Load, then calls
// OnFormLoaded. A tool click reaches the form: ExitTool closes it, ClearTool calls OnClickClear,
// any other tool OnClickMiscTool.
namespace Ice.Lib.Framework
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinDock;
    using Infragistics.Win.UltraWinToolbars;

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;

        public EpiBaseForm() { }

        public EpiBaseForm(EpiTransaction trans)
        {
            this.trans = trans;
        }

        public string EpiGuid { get; set; }
        public LaunchFormOptions LaunchFormOpts { get; set; }

        /// <summary>No images are drawn here; the form takes the manager's tool clicks.</summary>
        protected void SetupToolbarImages(UltraToolbarsManager toolbarsManager)
        {
            toolbarsManager.ToolClick += OnToolClick;
        }

        protected virtual void OnClickClear() { }

        protected virtual void OnClickMiscTool(string ToolKey) { }

        protected virtual void SetDisplay() { }

        protected virtual void OnFormLoaded() { }

        protected override void OnLoad(EventArgs e)
        {
            if (trans != null)
            {
                trans.TransactionLoad();
                BindControls(Controls);
            }
            base.OnLoad(e);
            OnFormLoaded();
        }

        private void BindControls(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                EpiTextBox box = control as EpiTextBox;
                string[] binding = box == null || box.EpiBinding == null ? new string[0] : box.EpiBinding.Split('.');
                EpiDataView view = binding.Length == 2 ? trans.FindView(binding[0]) : null;
                if (view != null) view.Bind(box, binding[1]);
                BindControls(control.Controls);
            }
        }

        private void OnToolClick(string key)
        {
            if (key == "ExitTool") Close();
            else if (key == "ClearTool") OnClickClear();
            else OnClickMiscTool(key);
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager = new UltraDockManager();

        /// <summary>The data view that toolbar save, new and delete act on.</summary>
        public string EpiSelectedSheet { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class EpiLabel : Label
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace Ice.Lib.Report
{
    using System.Linq;
    using Infragistics.Win.UltraWinToolbars;

    public static class EpiReportFunctions
    {
        /// <summary>
        /// Adds the report tools a report form handles (Clear, and saving as a process task) to its
        /// standard toolbar, and shows Print, Preview and Generate.
        /// </summary>
        public static void AdjustReportToolBar(UltraToolbarsManager toolbarsManager)
        {
            UltraToolbar standard = toolbarsManager.Toolbars.First(t => t.Key == "Standard Tools");
            AddTool(toolbarsManager, standard, "ClearTool", "C&lear");
            AddTool(toolbarsManager, standard, "ProcessTool", "Save as Process &Task");
            foreach (string key in new[] { "PrintTool", "PrintPreviewTool", "GenerateTool" })
            {
                toolbarsManager.Tools[key].SharedProps.Visible = true;
            }
            toolbarsManager.Build();
        }

        private static void AddTool(UltraToolbarsManager toolbarsManager, UltraToolbar toolbar, string key, string caption)
        {
            if (toolbarsManager.Tools.Find(key) != null) return;
            ButtonTool tool = new ButtonTool(key);
            tool.SharedProps.Caption = caption;
            toolbarsManager.Tools.Add(tool);
            toolbar.NonInheritedTools.Add(new ButtonTool(key));
        }
    }
}
