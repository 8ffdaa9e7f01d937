/*
 * Builds the 9-inch touch profile manager screen by loading a DeviceLinkProfileModel and binding
 * it, wrapped in a DeviceLinkProfileVM, as the data context.
 */
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    ///     DeviceLink 프로파일 매니저 화면(TouchView 9")
    /// </summary>
    public partial class DeviceLinkProfileManagerTouchView_9th
    {
        /// <summary>
        ///     생성자
        /// </summary>
        public DeviceLinkProfileManagerTouchView_9th()
        {
            this.InitializeComponent();

            DeviceLinkProfileModel viewModel = new DeviceLinkProfileModel(false, false, false, null);
            // The callback is empty, so nothing here reacts to the load result.
            viewModel.Load((result) =>
            {
            });
            // The view model wraps the same model instance that Load was called on.
            this.DataContext = new DeviceLinkProfileVM(viewModel);
        }
    }
}
