/*
 * Starts calibration processing as soon as the progress view is loaded, by calling Processing on
 * the model held by its CalibProgressVM data context.
 */
namespace VELDEVAN.ResourceManager.Cms.Views
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using VELDEVAN.ResourceManager.Cms.ViewModels;
    using VELDEVAN.ResourceManager.Common;
    using VELDEVAN.Foundation;
    using VELDEVAN.Foundation.Resources.Messages;
    using VELDEVAN.Framework;
    using Telerik.Windows.Controls;

    /// <summary>
    /// CalibProgressView クラスです。
    /// </summary>
    public partial class CalibProgressView
    {
        /// <summary>
        /// 作成進捗画面制御クラスの新しいインスタンスを初期化します。
        /// </summary>
        public CalibProgressView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Calibration Progress Loaded
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void CalibProgress_Loaded(object sender, RoutedEventArgs e)
        {
            CalibProgressVM dc = (CalibProgressVM)this.DataContext;
            // WPF can raise Loaded again if the view is removed and re-added to the tree, and
            // Processing is then called a second time. DataContext must be a CalibProgressVM by
            // this point.
            dc.Model.Processing();
        }
    }
}
