/*
 * Sets up the trapping process file text box. It caps length at
 * TextInputFilter.RESOURCE_NAME_LENGTH and attaches a TextInputFilter.
 */
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class Trapping : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        public Trapping()
        {
            InitializeComponent();

            // マックス文字数をリソース名の長さへ設定
            this.TrappingProcessFileText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            // Windowsファイル名の禁則文字入力規制
            TextInputFilter filter = new TextInputFilter();
            // This uses the filter's built-in default character set rather than an explicit list.
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.TrappingProcessFileText);
        }
    }
}
