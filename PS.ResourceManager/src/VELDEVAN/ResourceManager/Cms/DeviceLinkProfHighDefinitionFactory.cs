/*
 * Opens the device-link high-definition dialog for one IoT device. It records whether the dialog
 * was opened from the RIV and which resource set name to use, and exposes both through getter
 * methods. The constructor sets the size by touch mode and locale, a Close-only button and the
 * title. ShowDialog loads the model asynchronously and, on success, sets CloseHandler from the
 * view model before creating the view.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// [c#]DeviceLinkProfHighDefinitionFactoryの実装クラス（CMS）
    /// </summary>
    public class DeviceLinkProfHighDefinitionFactory : DialogFactory<DeviceLinkProfHighDefinitionModel, DeviceLinkProfHighDefinitionVM, DeviceLinkProfHighDefinitionView>
    {
        /// <summary>
        /// IoTID
        /// </summary>
        private int _iotId;

        /// <summary>RIVからの呼び出しかどうかフラグ</summary>
        private bool _isFromRIV;

        ///// <summary>ラジオボタンの幅</summary>
        private const int WIDTH = 600;

        /// <summary>ハイエンドのボタン高さ</summary>
        private const int HEIGHT = 500;

        /// <summary>リソース名称</summary>
        private string _resourceSetName = "SYSTEM_DEFAULT";

        /// <summary>
        /// [c#]DeviceLinkProfHighDefinitionFactoryのコンストラクタ
        /// </summary>
        /// <param name="iotId">IoTID</param>
        public DeviceLinkProfHighDefinitionFactory(int iotId ,bool isFromRIV = false, string resourceSetName = "SYSTEM_DEFAULT")
        {
            // "SYSTEM_DEFAULT" is used as the resource set name when the caller gives none.
            _iotId = iotId;
            _isFromRIV = isFromRIV;
            _resourceSetName = resourceSetName;

            // Only the touch branch sets Height; the locale branches change only Width and keep
            // the base height.
            if (SystemConfiguration.Current.IsFenviroTouch == true)
            {
                Width = 630;
                Height = 600;
            }
            else if("de-DE".Equals(AppSettings.Current.CurrentLocale))
            {
                Width = 652;
            }
            else if ("es-ES".Equals(AppSettings.Current.CurrentLocale))
            {
                Width = 606;
            }
            else if ("ja-JP".Equals(AppSettings.Current.CurrentLocale))
            {
                Width = 596;
            }
            else if ("fr-FR".Equals(AppSettings.Current.CurrentLocale))
            {
                Width = 630;
            }
            else
            {
                // Locales not listed, including en-US, get WIDTH (600).
                Width = WIDTH;
            }
            // Only the Close button is shown, with its label replaced by the common close text.
            Buttons = (int)DialogFactoryManager.ButtonTypes.CloseButton;
            CustomizedButtonLabels((int)DialogFactoryManager.ButtonTypes.CloseButton, "common_close_btn");

            Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.deviceLink_highDefinition_title;
        }

        ///// <summary>RIVから呼び出されているかどうかを返却します。</summary>
        /// <returns>RIVから呼び出していればtrue、そうでなければfalse</returns>
        public bool IsFromRIV()
        {
            // This returns the constructor argument unchanged and is fixed for the life of this
            // factory.
            return _isFromRIV;
        }
        /// <summary>リソース名称を返却します。</summary>
        /// <returns>リソース名称</returns>
        public string GetResourceName()
        {
            return _resourceSetName;
        }

        /// <summary>
        /// ダイアログの表示処理
        /// </summary>
        public override void ShowDialog(System.Action<string, object> callerback)
        {
            if (StartOpening() == true)
            {
                // ダイアログを既に表示しているので何もしない
                return;
            }

            // The model is given this factory, so it can call IsFromRIV and GetResourceName.
            var model = new DeviceLinkProfHighDefinitionModel(this, _iotId);
            model.Load(result =>
            {
                if (result == true)
                {
                    var vm = new DeviceLinkProfHighDefinitionVM(model);
                    // CloseHandler is set before CreateDialogView, so the view model's close
                    // method is in place when the view is created.
                    CloseHandler = vm.DeviceLinkProfHighDefinitionClose;
                    // ダイアログ表示中は直前に開いたダイアログを表示・操作不可にして表示する。
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    // A failed load shows the general service-call error and calls CancelOpening
                    // without creating a view.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// Modelessで操作する場合に生成する。
        /// ダイアログの表示処理
        /// </summary>
        public override void ShowDialog()
        {
            // ダイアログ表示中は直前に開いたダイアログをModelessにして別キュー時に生成する。
            if (StartOpening() == true)
            {
                // ダイアログを既に表示しているので何もしない
                return;
            }
            // このパスは通らない
            throw new NotImplementedException();
        }
    }
}
