// Stand-in for the Infragistics WinForms base types (Infragistics.Win): only what the module's
// designer code sets.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    /// <summary>Look of a control or tool; kept as data, nothing is drawn from it.</summary>
    public class Appearance
    {
        public object Image { get; set; }
        public string ForceApplyResources { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, VisioOneNote }
}
