/*
 * Builds the dialog that shows the reference color profile used when a device link profile
 * adjustment runs. The constructor sets the window size from the touch setting and the locale, and
 * picks the title from the adjustment kind. ShowDialog then creates the view model over the shared
 * adjustment model and records EffectGraphEdit as the model's parent modeless dialog type. It
 * opens the view under that modeless dialog, with OK enabled only when the model reports
 * IsApplied.
 */
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// 調整実行時の基準色プロファイル情報
    /// </summary>
	public class DeviceLinkProfileAdjustProfFactory : DialogFactory<DeviceLinkProfileAdjustModel, DeviceLinkProfileAdjustProfVM, DeviceLinkAdjustProfView>
	{
        /// <summary>
        /// Shared with the view model; ShowDialog also writes its ParentModelessDialogType before
        /// opening the view.
        /// </summary>
        private DeviceLinkProfileAdjustModel _model;
        /// <summary>
        /// Chooses the title in the constructor and is handed on unchanged to the view model.
        /// </summary>
        private DeviceLinkProfileAdjustmentBy _adjustment;

        public DeviceLinkProfileAdjustProfFactory(DeviceLinkProfileAdjustModel model, DeviceLinkProfileAdjustmentBy adjustment)
			: base()
		{
            this._model = model;
            this._adjustment = adjustment;

            // The Fenviro touch setting takes priority over locale and is the only branch that sets a
            // height. Other widths follow label length, for example 1120 for "de-DE"; locales not
            // listed get 940.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.Width = 940;
                this.Height = 560;
            }
            else if ("de-DE".Equals(AppSettings.Current.CurrentLocale))
            {
                this.Width = 1120;
            }
            else if ("it-IT".Equals(AppSettings.Current.CurrentLocale))
            {
                this.Width = 930;
            }
            else if ("es-ES".Equals(AppSettings.Current.CurrentLocale))
            {
                this.Width = 965;
            }
            else if ("fr-FR".Equals(AppSettings.Current.CurrentLocale))
            {
                this.Width = 965;
            }
            else
            {
                this.Width = 940;
            }

            // BY_GRAY gets the grid adjustment title; BY_CMYK and every other value reach the
            // default and get the CMYK title.
            switch (_adjustment)
            {
                //色調整の基準色プロファイル
                case DeviceLinkProfileAdjustmentBy.BY_GRAY:
                    this.Title = ApplicationStrings.common_ajstgrid_btn;
                    break;

                //セパレーション調整の基準色プロファイル
                case DeviceLinkProfileAdjustmentBy.BY_CMYK:
                default:
                    this.Title = ApplicationStrings.common_ajstcmyk_btn;
                    break;
            }



		}

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        /// <summary>
        /// 基準色プロファイル情報画面を開く
        /// </summary>
        /// <param name="callerback"></param>
        public override void ShowDialog(Action<String, object> callerback)
        {
            //重複してオープンできない制御
            if (StartOpening())
            {
                return;
            }

            // Built on each successful open, so every view gets a fresh view model over the same
            // model instance.
            DeviceLinkProfileAdjustProfVM viewmodel = new DeviceLinkProfileAdjustProfVM(_model, this, this._adjustment);

            // Must be assigned before CreateDialogView, because the next line reads this property
            // to look up the owning modeless dialog.
            this._model.ParentModelessDialogType = DialogFactoryManager.ModelessDialogTypes.EffectGraphEdit;
            CreateDialogView(viewmodel, "DeviceLinkAdjustProfView", callerback, false, DialogFactoryManager.Instance.GetModelessDialog(this._model.ParentModelessDialogType));

            //保存がないかもしれないがとりあえず、はじめは閉じられないようにしておく
            viewmodel.Factory.DialogView.EnableButton(DialogButtons.OK, _model.IsApplied);
        }

	}
}
