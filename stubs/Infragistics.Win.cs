// Stand-in for the Infragistics control suite: the shared types (Infragistics.Win) and the combo's grid
// layout (Infragistics.Win.UltraWinGrid), with only what the RMA Form files call. The layout objects
// only hold their settings: the combo stand-in is a plain drop-down list.
using System.Collections.Generic;

namespace Infragistics.Win
{
    public enum AutoCompleteMode { Append }

    public enum DefaultableBoolean { False }

    public enum UIElementBorderStyle { None, Rounded1 }

    public class Appearance
    {
        public object Image { get; set; }
        public string ForceApplyResources { get; set; }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { }
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class CheckedListSettings
    {
        public string CheckStateMember { get; set; }
    }
}
