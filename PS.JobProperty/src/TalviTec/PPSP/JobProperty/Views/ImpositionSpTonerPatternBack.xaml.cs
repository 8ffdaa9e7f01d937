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
    /// The JobProperty Control to edit "S P Toner Pattern-Back of sheet" setting with display .
    /// This UserControl inherits the UserControl class of PS.Controls.dll, and implements
    /// the IJobProperty interface.
    /// </summary>
    public partial class ImpositionSpTonerPatternBack : PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// The default constructor to initialize component.
        /// </summary>
        public ImpositionSpTonerPatternBack()
        {              
            InitializeComponent();

            // ProfileName only exists after InitializeComponent, so this line must stay below that
            // call.
            this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            var filter = new TextInputFilter();
            // The back-of-sheet profile name gets the same character rules as the front, so a
            // profile named in either panel satisfies the same restrictions.
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.ProfileName);
        }
    }
}
