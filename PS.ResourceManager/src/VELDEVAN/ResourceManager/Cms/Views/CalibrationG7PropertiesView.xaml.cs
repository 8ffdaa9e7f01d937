/*
 * Sets length limits on the calibration file's name and comment boxes and attaches text filters to
 * both when the view is constructed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.ResourceManager.Common;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// CalibrationG7PropertiesView クラスです。
    /// </summary>
    public partial class CalibrationG7PropertiesView 
    {
        /// <summary>
        /// カラー・パケットマッチ用補正ファイル属性画面
        /// </summary>
        public CalibrationG7PropertiesView()
        {
            this.InitializeComponent();

            // InitializeComponent must run first, because it creates the FileName and Comment
            // elements that these lines configure.
            this.FileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            TextInputFilter textFilter1 = new TextInputFilter();
            textFilter1.ProhibitWinDefaultChars();
            textFilter1.AddTextChangedEventHander(this.FileName);

            this.Comment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;

            // The comment box gets a filter on which ProhibitWinDefaultChars is not called. Its
            // length limit comes from InputFilter rather than TextInputFilter.
            new TextInputFilter().AddTextChangedEventHander(this.Comment);
        }
    }
}
