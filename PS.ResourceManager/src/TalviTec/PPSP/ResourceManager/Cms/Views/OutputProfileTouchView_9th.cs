/*
 * Creates an output profile model, calls its Load with a callback that ignores the result, and
 * sets a view model wrapping that model as the view's data context.
 */
using System.Windows;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class OutputProfileTouchView_9th : TalviTec.PPSP.Controls.UserControl
    {
        public OutputProfileTouchView_9th()
        {
            InitializeComponent();

            OutputProfileModel dataModel = new OutputProfileModel();
            dataModel.Load(delegate(bool result)
            {
            });
            // The view model is built right after Load is called, without waiting for the
            // callback.
            this.DataContext = new OutputProfileVM(dataModel);
        }
    }
}
