/*
 * Exposes the portability mega-menu separator under this namespace unchanged.
 */
namespace VELDEVAN.Controls
{
    public class MegaMenuSeparator : VELDEVAN.Portability.Controls.MegaMenuSeparator
    {
    }
}
