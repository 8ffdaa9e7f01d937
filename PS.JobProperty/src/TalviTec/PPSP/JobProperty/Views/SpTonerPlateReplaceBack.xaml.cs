/*
 * Sets up the back-side spot name text box. It caps input at 512 characters and attaches a
 * TextInputFilter that blocks every character listed in DISABLETEXT.
 */
using System.Windows;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class SpTonerPlateReplaceBack : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        private const string DISABLETEXT = "\\:?\"<>|/[](){}";

        public SpTonerPlateReplaceBack()
        {
            InitializeComponent();

            // マックス文字数を512へ設定
            this.SpTonerPlateReplaceSpotBackText.MaxLength = 512;

            // Windowsファイル名の禁則文字入力規制
            TextInputFilter filter = new TextInputFilter();
            // The prohibited set is given before the handler is attached.
            filter.SetProhibitedChars(DISABLETEXT);
            filter.AddTextChangedEventHander(this.SpTonerPlateReplaceSpotBackText);
        }
    }
}
