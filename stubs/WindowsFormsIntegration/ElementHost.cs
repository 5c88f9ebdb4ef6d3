// Stand-in for WindowsFormsIntegration's ElementHost (WPF content inside Windows Forms), which
// Mono lacks. IR Analysis Application's designer creates one, unused and empty: here it is a
// plain control that holds what is set as its child and shows nothing.
namespace System.Windows.Forms.Integration
{
    public class ElementHost : Control
    {
        public object Child { get; set; }
    }
}
