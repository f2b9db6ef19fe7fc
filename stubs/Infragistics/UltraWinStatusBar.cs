// Stand-in for the Infragistics status bar (Infragistics.Win.UltraWinStatusBar), drawn as a
// System.Windows.Forms StatusStrip whose panels are status labels.
namespace Infragistics.Win.UltraWinStatusBar
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public enum PanelSizingMode { Automatic, Spring }

    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new PanelsCollection(this);
        }

        public PanelsCollection Panels { get; private set; }

        public void BeginInit() { }

        public void EndInit() { }

        public class PanelsCollection
        {
            private readonly UltraStatusBar bar;

            internal PanelsCollection(UltraStatusBar bar)
            {
                this.bar = bar;
            }

            public UltraStatusPanel this[string key]
            {
                get { return (UltraStatusPanel)bar.Items[key]; }
            }

            public void AddRange(UltraStatusPanel[] panels)
            {
                bar.Items.AddRange(panels);
            }
        }
    }

    public class UltraStatusPanel : ToolStripStatusLabel
    {
        private PanelStyle style;

        /// <summary>The panel's key, which names its item on the strip.</summary>
        public string Key
        {
            get { return Name; }
            set { Name = value; }
        }

        public PanelSizingMode SizingMode
        {
            get { return Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
            set { Spring = value == PanelSizingMode.Spring; }
        }

        public PanelStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                // Date and time are written once, when the style is set. The text does not change
                // after that, unlike an Infragistics Time panel, which keeps showing the current
                // time.
                if (value == PanelStyle.Date) Text = DateTime.Now.ToShortDateString();
                if (value == PanelStyle.Time) Text = DateTime.Now.ToShortTimeString();
            }
        }
    }
}
