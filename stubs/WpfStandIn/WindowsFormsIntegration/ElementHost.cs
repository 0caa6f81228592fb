// Stand-in for WPF's WindowsFormsIntegration, which does not run under Mono: an empty WinForms
// control in place of the host of a WPF element; the element is kept in Child but not shown.
namespace System.Windows.Forms.Integration
{
    /// <summary>Stand-in for ElementHost: a plain Control that holds its WPF Child.</summary>
    public class ElementHost : Control
    {
        public System.Windows.UIElement Child { get; set; }
    }
}
