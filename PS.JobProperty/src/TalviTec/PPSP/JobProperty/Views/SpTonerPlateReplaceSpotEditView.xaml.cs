/*
 * Code-behind for the spot profile edit view. It filters the DISABLETEXT characters out of the
 * ProfileName box and sets Iskeydown on the view model when that box gains focus. When the typed
 * name no longer matches the view model's SpotName, it calls InitOriginalColor.
 */
using System.Windows.Controls;
using System.Windows;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class SpTonerPlateReplaceSpotEditView : TalviTec.PPSP.Controls.UserControl
    {
        private const string DISABLETEXT = "\\:?\"<>|/[](){}";

		//--------------------------------------------------------------------------------------
		// コンストラクタ
		//--------------------------------------------------------------------------------------
        public SpTonerPlateReplaceSpotEditView()
        {
            InitializeComponent();

            // Windowsファイル名の禁則文字入力規制
            TextInputFilter filter = new TextInputFilter();
            filter.SetProhibitedChars(DISABLETEXT);
            filter.AddTextChangedEventHander(this.ProfileName);
            // Only the focus handler is subscribed in code here.
            this.ProfileName.GotFocus += new RoutedEventHandler(ProfileNameGotFocus);
        }

        //--------------------------------------------------------------------------------------
        // プロファイル名テキストボックス フォーカス取得イベントハンドラ
        //--------------------------------------------------------------------------------------
        private void ProfileNameGotFocus(object sender, RoutedEventArgs e)
        {
            ((SpTonerPlateReplaceSpotEditVM)DataContext).Iskeydown = true;
        }

   		//--------------------------------------------------------------------------------------
		// テキスト変更イベント処理
		//--------------------------------------------------------------------------------------
		private void ProfileNameTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // DataContext is cast directly, so this throws if the handler fires before a
            // SpTonerPlateReplaceSpotEditVM is assigned.
            SpTonerPlateReplaceSpotEditVM vm = (SpTonerPlateReplaceSpotEditVM)DataContext;

            // string.Equals is ordinal and case-sensitive. Typing "Red1" when SpotName is "red1"
            // counts as a change, and so does any text when SpotName is null. Each such keystroke
            // calls InitOriginalColor again.
            if (!this.ProfileName.Text.Equals(vm.SpotName))
            {
                vm.InitOriginalColor();
            }
        }
	}
}
