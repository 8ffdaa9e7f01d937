/*
 * Builds the touch manager view's model with a factory for the COLORMANAGER source, starts loading
 * it, and sets a view model wrapping that same model as the data context.
 */
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for UserTrcMgrTouchView.xaml
    /// </summary>
    public partial class UserTrcMgrTouchView : VELDEVAN.Controls.UserControl
    {
        public UserTrcMgrTouchView()
        {
            InitializeComponent();

            // モデルの初期化
            Models.UserTrcModel model = new Models.UserTrcModel();
            model.UserTrcFactory = new UserTrcFactory(Models.WHERE_FROM_ENUM.COLORMANAGER);
            model.Load(result =>
            {
                // なにもしない
            });

            // ビューモデルの初期化
            this.DataContext = new ViewModels.UserTrcVM(model);

            // The resource set label is hidden from code, whatever its XAML visibility.
            this.ResourceSetLbl.Visibility = Visibility.Collapsed;
        }
    }
}
