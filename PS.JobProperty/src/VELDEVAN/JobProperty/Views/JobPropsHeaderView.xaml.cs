/*
 * Caps this header view's job name box at 255 characters and attaches a text-changed input filter.
 */
using System.Windows;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// JobPropsHeaderView.xaml の相互作用ロジック
    /// </summary>
    public partial class JobPropsHeaderView
    {
        #region  /// コンストラクタ

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public JobPropsHeaderView()
        {
            // Builds the XAML controls; JobNameText is null until this runs.
            this.InitializeComponent();
            this.JobNameText.MaxLength = 255;
            new TextInputFilter().AddTextChangedEventHander(this.JobNameText);
        }
        #endregion
    }
}
