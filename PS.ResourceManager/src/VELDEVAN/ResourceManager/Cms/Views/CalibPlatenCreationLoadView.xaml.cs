/*
 * Code-behind for a platen calibration creation load screen. The constructor only builds the
 * XAML-defined element tree and adds no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    ///  カラー・パケットマッチ用補正ファイル作成画面
    /// </summary>
    public partial class CalibPlatenCreationLoadView
    {
        /// <summary>
        /// CalibPlatenCreationLoadView 初期化
        /// </summary>
        public CalibPlatenCreationLoadView()
        {
            this.InitializeComponent();
        }
    }
}
