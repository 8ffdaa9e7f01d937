using System.Collections.Generic;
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
    /// The JobProperty Control to edit "Imposition Settings File- Cut &amp; Stack" setting with display .
    /// This UserControl inherits the UserControl class of PS.Controls.dll, and implements
    /// the IJobProperty interface.
    /// </summary>
    public partial class ImpositionSettingsFileCut : PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// The default constructor to initialize component.
        /// </summary>
        public ImpositionSettingsFileCut()
        {              
            InitializeComponent();

            // This is set up like the continuous variant, so template names in either panel follow
            // the same length and character rules.
            this.ImpositionTemplateText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            var filter = new TextInputFilter();
            // The filter is attached to the text box itself and acts on each text change, so it
            // applies whichever way the text is entered.
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.ImpositionTemplateText);
        }
    }
}
