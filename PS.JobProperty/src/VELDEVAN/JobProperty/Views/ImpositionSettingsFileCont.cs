/*
 * Code-behind for a job-property view that limits ImpositionTemplateText to the resource-name
 * length and hooks a character filter onto its text changes.
 */
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// ImpositionSettingsFileCont.xaml 的交互逻辑
    /// </summary>
    public partial class ImpositionSettingsFileCont : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public ImpositionSettingsFileCont()
        {
            InitializeComponent();

            this.ImpositionTemplateText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            // The filter lives only in this local variable; its prohibited characters are set up
            // before AddTextChangedEventHander attaches it to the box.
            TextInputFilter imageTextInputFilter = new TextInputFilter();
            imageTextInputFilter.ProhibitWinDefaultChars();
            imageTextInputFilter.AddTextChangedEventHander(this.ImpositionTemplateText);
        }
    }
}
