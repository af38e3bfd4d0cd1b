// Stand-in for the Infragistics WinForms controls: UltraButton is a plain WinForms button.
namespace Infragistics.Win.Misc
{
    public class UltraButton : System.Windows.Forms.Button
    {
    }
}
