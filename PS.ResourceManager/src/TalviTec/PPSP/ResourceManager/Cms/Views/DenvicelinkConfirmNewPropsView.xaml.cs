/*
 * Code-behind for the device link confirm view. Once its markup is built, it sets the confirm data
 * grid's height to 600 device-independent units when SystemConfiguration reports the
 * PointingDeviceRaw pointing device.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// ディバイスリンク設定画面のコードビハイド
    /// </summary>
    public partial class DenviceLinkConfirmNewPropsView : TalviTec.PPSP.Controls.UserControl
    {
        public DenviceLinkConfirmNewPropsView()
        {
            this.InitializeComponent();

            //確定データグリッド画面の内容変更
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.PointingDeviceRaw)
            {
                //一覧の高さ調整
                this.ConfirmPropView.ConfirmDataGrid.Height = 600;
            }
        }
    }
}
