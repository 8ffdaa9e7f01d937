/*
 * Code-behind for the color replacement view, which caps and filters the settings name box in the
 * same way the color patch view treats its file name box.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class ColorReplacement : UserControl, IJobProperty
    {
        public ColorReplacement()
        {
            this.InitializeComponent();

            // InitializeComponent must run first, because it creates the box.
            this.ReplaceColorSettingsNameText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            TextInputFilter TextInputFilterManager = new TextInputFilter();
            TextInputFilterManager.ProhibitWinDefaultChars();
            TextInputFilterManager.AddTextChangedEventHander(this.ReplaceColorSettingsNameText);
        }
    }
}
