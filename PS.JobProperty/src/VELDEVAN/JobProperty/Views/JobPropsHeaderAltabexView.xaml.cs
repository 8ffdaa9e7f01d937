/*
 * Prepares the job header view's job name box after its XAML loads.
 */
using System.Windows;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// JobPropsHeaderAltabexView.xaml の相互作用ロジック
    /// </summary>
    public partial class JobPropsHeaderAltabexView
    {
        #region  /// コンストラクタ

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public JobPropsHeaderAltabexView()
        {
            this.InitializeComponent();
            this.JobNameText.MaxLength = 255;
            // Needs InitializeComponent first, since JobNameText comes from the XAML; the filter
            // object is only attached, not stored.
            new TextInputFilter().AddTextChangedEventHander(this.JobNameText);
        }
        #endregion
    }
}
