/*
 * Code-behind for the special-page edit view; it only loads its markup, so layout and bindings are
 * defined there.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Imposition.Preview.Views
{
    /// <summary>
    /// 集約面 仕切り線の追加/Edit スプルーフ面 画面　
    /// </summary>
    public partial class ImpositionEditSpecialPageView :UserControl
    {
        /// <summary>
        /// ImpositionEditSpecialPageView
        /// </summary>
        public ImpositionEditSpecialPageView()
        {
            InitializeComponent();
        }
    }

}
