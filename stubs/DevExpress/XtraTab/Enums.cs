// Stand-in for DevExpress XtraTab: the two enums the tabbed MDI manager uses.
namespace DevExpress.XtraTab
{
    /// <summary>Where close buttons are shown on tab headers.</summary>
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader }

    /// <summary>When the header buttons (close) are shown.</summary>
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }
}
