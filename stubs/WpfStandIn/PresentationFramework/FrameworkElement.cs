// Stand-in for WPF (PresentationFramework), which does not run under Mono: an element that carries
// its view model in DataContext, as the WPF views hosted by the WinForms pages do.
namespace System.Windows
{
    /// <summary>Stand-in for System.Windows.FrameworkElement: holds the DataContext only.</summary>
    public class FrameworkElement : UIElement
    {
        public object DataContext { get; set; }
    }
}
