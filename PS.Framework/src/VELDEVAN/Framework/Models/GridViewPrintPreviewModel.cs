/*
 * A dialog model with no members beyond those of DefaultDialogModel.
 */
using System.IO.Packaging;

namespace VELDEVAN.Framework.Models
{
    public class GridViewPrintPreviewModel : DefaultDialogModel
    {
        public GridViewPrintPreviewModel()
        {
        }
    }
}
