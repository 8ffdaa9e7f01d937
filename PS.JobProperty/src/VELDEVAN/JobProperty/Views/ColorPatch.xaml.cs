/*
 * Code-behind for the color patch view, which caps the length of the file name text box and
 * attaches a text filter to it.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class ColorPatch : UserControl, IJobProperty
    {
        public ColorPatch()
        {
            this.InitializeComponent();

            // This runs after InitializeComponent, because the text box exists only from then on.
            this.ColorPatchFileText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            TextInputFilter TextInputFilterManager = new TextInputFilter();
            TextInputFilterManager.ProhibitWinDefaultChars();
            TextInputFilterManager.AddTextChangedEventHander(this.ColorPatchFileText);
        }
    }
}
