/*
 * A combo box whose ItemsKey is set to "MediaSize" on construction.
 */
namespace VELDEVAN.Framework.Controls
{
    public class MediaSizeComboBox : VELDEVAN.Controls.ComboBox
    {
        public MediaSizeComboBox()
        {
            base.ItemsKey = "MediaSize";
        }
    }
}
