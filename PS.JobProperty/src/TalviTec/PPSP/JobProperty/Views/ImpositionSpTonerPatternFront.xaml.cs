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
    /// The JobProperty Control to edit "S P Toner Pattern-Front of sheet" setting with display .
    /// This UserControl inherits the UserControl class of PS.Controls.dll, and implements
    /// the IJobProperty interface.
    /// </summary>
    public partial class ImpositionSpTonerPatternFront : PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// The default constructor to initialize component.
        /// </summary>
        public ImpositionSpTonerPatternFront()
        {              
            InitializeComponent();

            // The front and back toner pattern panels share this setup, so a change to the name
            // rules here should be made in both.
            this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            var filter = new TextInputFilter();
            // Prohibited Windows characters are refused on each text change, so the profile name
            // can be used where a file name is required.
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.ProfileName);
        }
    }
}
