/*
 * Exposes the portability open-file dialog under this namespace unchanged.
 */
namespace VELDEVAN.Controls
{
    public class OpenFileDialog : VELDEVAN.Portability.OpenFileDialog
    {
    }
}
