/*
 * Sets up the front-side spot name text box. It caps input at 512 characters and attaches a
 * TextInputFilter that blocks every character listed in DISABLETEXT.
 */
using System.Windows;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class SpTonerPlateReplaceFront : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        private const string DISABLETEXT = "\\:?\"<>|/[](){}";

        public SpTonerPlateReplaceFront()
        {
            InitializeComponent();

            // マックス文字数を512へ設定
            this.SpTonerPlateReplaceSpotFrontText.MaxLength = 512;

            // Windowsファイル名の禁則文字入力規制
            TextInputFilter filter = new TextInputFilter();
            // The prohibited set is given before the handler is attached.
            filter.SetProhibitedChars(DISABLETEXT);
            filter.AddTextChangedEventHander(this.SpTonerPlateReplaceSpotFrontText);
        }
    }
}
