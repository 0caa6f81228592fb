// Stand-in for WPF (PresentationCore), which does not run under Mono: only the base type of the
// elements that an ElementHost carries, so that the WinForms pages hosting WPF views load and run.
namespace System.Windows
{
    /// <summary>Stand-in for System.Windows.UIElement: an element with nothing to draw.</summary>
    public class UIElement
    {
    }
}
