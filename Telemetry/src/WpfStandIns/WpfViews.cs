// Stand-ins for the WPF views of WPF_Controls (SetPoint, View.FTP_initialization,
// View.CounterState). WPF does not run under Mono and the views are not rebuilt: these are
// empty elements that only carry the view model (DataContext) so that the WinForms pages that
// host them in an ElementHost compile. They derive from FrameworkElement because
// ElementHost.Child is a UIElement and DataContext belongs to FrameworkElement. Those three come
// from the stand-ins in stubs/WpfStandIn (PresentationCore, PresentationFramework,
// WindowsFormsIntegration), so the pages that host the views also open under Mono.
namespace WPF_Controls
{
    /// <summary>Stand-in for the WPF set point editor; DataContext holds a SetPointViewModel.</summary>
    public class SetPoint : System.Windows.FrameworkElement
    {
    }
}

namespace WPF_Controls.View
{
    /// <summary>Stand-in for the WPF FTP initialization view; DataContext holds an FTP_initializationViewModel.</summary>
    public class FTP_initialization : System.Windows.FrameworkElement
    {
    }

    /// <summary>Stand-in for the WPF counter state view; DataContext holds a CounterStateViewModel.</summary>
    public class CounterState : System.Windows.FrameworkElement
    {
    }
}
