using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels.Parameter;
namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// The JobProperty Control to edit a custom imposition setting.
    /// This UserControl inherits the UserControl class of PS.Controls.dll.
    /// </summary>
    public partial class ImpositionEditCustom : PPSP.Controls.UserControl, IJobProperty
    {   
        /// <summary>
        /// The default constructor to initialize component.
        /// </summary>
        public ImpositionEditCustom()
        {
            InitializeComponent();               
        }

        /// <summary>
        /// To template edit mode. 
        /// </summary>
        public void ToTemplateEditMode(string name, string comment)
        {
            // The header is shown only in template edit mode, so it stays hidden until this method
            // is called.
            this.header.Visibility = Visibility.Visible;
            // If the data context is not an ImpositionEditorViewModel, nothing except the header
            // changes, and the call does nothing further.
            var viewModel = this.DataContext as ResourceManager.Job.Imposition.ViewModels.ImpositionEditorViewModel;

            if (viewModel != null)
            {
                viewModel.Model.JobRecListName = name;
                viewModel.Model.JobRecListComment = comment;
                // The name, comment, context flag and operate mode are all set before
                // UpdateUIProperties so the refresh reads a complete set of values rather than a
                // mix of old and new.
                viewModel.Model.InvokedOtherContext = false;
                viewModel.Model.SetOperateMode(2);
                // In this mode name and comment arrive from the caller and are made read only, so
                // the user cannot change the template's identity while editing it.
                viewModel.IsReadOnlyEditName = true;
                viewModel.IsReadOnlyEditComment = true;
                viewModel.UpdateUIProperties();
            }
        }
    }
    
}
