using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels.Parameter;
using TalviTec.PPSP.Framework;
namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// The JobProperty Control to edit "Imposition Settings File- Cont." setting with display .
    /// This UserControl inherits the UserControl class of PS.Controls.dll, and implements
    /// the IJobProperty interface.
    /// </summary>
    public partial class ImpositionSettingsFileCont : PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// The default constructor to initialize component.
        /// </summary>
        public ImpositionSettingsFileCont()
        {              
            InitializeComponent();

            // The template name box is capped at the shared resource name length, so a name typed
            // here fits the same limit as other resource names.
            this.ImpositionTemplateText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            var filter = new TextInputFilter();
            // Windows-prohibited characters are blocked as the text changes, so a template name
            // cannot contain characters a file name would reject.
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.ImpositionTemplateText);
        }
    }
}
