/*
 * Creates the reference dialog for choosing a device link profile. The first constructor takes the
 * page the dialog is opened from, sizes it by pointing device and picks the title by that page.
 * The parameterless constructor uses the fixed size and the device link title and leaves FromPage
 * at its default. Both constructors set OK and Cancel. ShowDialog passes FromPage to a new model
 * and loads it; on success it adds a default button to the view model and creates the view with a
 * named sub view.
 */
using System;
using System.Windows.Interactivity;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Controls;
using System.Windows;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms
{
	/// <summary>
	/// ジョブプロパティのレソース入力ステップ画面のデバイスリンクプロフィル　[引照]ボタン対応のダイアログ提供工場であります。
	/// </summary>
	public class DeviceLinkProfReferenceFactory : DialogFactory<DeviceLinkProfReferenceModel, DeviceLinkProfReferenceVM, DeviceLinkProfReferenceView>
	{	
		private const int WIDTH = 980;
		private const int HEIGHT = 650;

        /// <summary>
        /// レファレンス画面を呼び出しを起動の画面
        /// </summary>
        public WHERE_FROM_ENUM FromPage { get; set; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
        /// <param name="showFromPage">レファレンス画面を呼び出しを起動の画面</param>
        public DeviceLinkProfReferenceFactory(WHERE_FROM_ENUM showFromPage)
        {
            //Spot
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // Touch devices get 980 by 660, and all others get WIDTH by HEIGHT, 980 by 650, so
                // only the height differs, by 10.
                Width = 980;
                Height = 660;
            }
            //NoSpot
            else
            {
                Width = WIDTH;
                Height = HEIGHT;
            }

            // Only DEVICELINKPROFILE gets the device link title; every other page value gets the
            // system setting title.
            FromPage = showFromPage;
            //デバイスリンクプロフィルから起動する場合
            if (FromPage == WHERE_FROM_ENUM.DEVICELINKPROFILE)
            {
                Title = ApplicationStrings.deviceLinkProp_Reference_title_lbl;
            }
            //システム設定から起動する場合
            else
            {
                Title = ApplicationStrings.deviceLinkProp_Reference_From_SystemSetting_title_lbl;
            }
            
            Buttons = DialogButtons.OK |
							DialogButtons.Cancel;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceLinkProfReferenceFactory()
        {			
            // FromPage is not set here, so it keeps the enum's zero value, which is what the model
            // later receives.
            Width = WIDTH;
            Height = HEIGHT;
            Title = ApplicationStrings.deviceLinkProp_Reference_title_lbl;
            Buttons = DialogButtons.OK |
                            DialogButtons.Cancel;
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            // Passes null as the callback to the overload below.
            ShowDialog(null);
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        /// <param name="callerback">ダイアログを閉じた後、ViewModelが実行してくるべしコールバック</param>
        public override void ShowDialog(Action<string, object> callerback)
        {

            if (StartOpening())
            {
                return;
            }
            
            DeviceLinkProfReferenceModel model = new DeviceLinkProfReferenceModel(this, FromPage);
			model.Load(result => {				
				if (result)
				{   
					var vm = new DeviceLinkProfReferenceVM(model);
					// The extra button is set on the view model before CreateDialogView, labelled
					// from common_default_btn and bound to SetDefaultCommand.
					vm.setFirstExtraButton(ApplicationStrings.common_default_btn, vm.SetDefaultCommand);
					// This overload also names the sub view to place in the dialog, unlike the
					// two-argument calls in the other factories.
					CreateDialogView(vm, "DeviceLinkProfReferenceSubView", callerback);
				}
				else
				{
					AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
					CancelOpening();
				}                
			});
        }
    }
}
