/*
 * Sets the base combo box's ItemsKey to "MediaSize" on construction.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.Framework.Controls
{
  public  class MediaSizeComboBox: TalviTec.PPSP.Controls.ComboBox
    {
        public MediaSizeComboBox():base()
        {
            ItemsKey = "MediaSize";
        }
    }
}
