/*
 * Subclasses the WPF Button without adding members, so it behaves exactly like a plain Button.
 */
namespace LCARS_Terminal {
    using System.Windows.Controls;

    public class LCARSButton : Button { }
}
