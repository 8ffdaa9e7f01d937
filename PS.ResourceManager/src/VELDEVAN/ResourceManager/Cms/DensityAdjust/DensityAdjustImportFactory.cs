/*
 * Creates the density-adjust import dialog with a fixed title and size, then opens it in stages.
 * The callback overload first asks the base class to start opening. It then builds a model that is
 * handed this factory and loads its data asynchronously. Only a successful load leads to a view
 * model and the dialog view, which receives the caller's callback. A failed load shows an error
 * and cancels the opening instead.
 */
using VELDEVAN.ResourceManager.Cms.DensityAdjust.Models;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Framework;
using System;

namespace VELDEVAN.ResourceManager.Cms.DensityAdjust
{
    /// <summary>
    /// 濃度調整インポートダイアログ生成クラス
    /// </summary>
    public class DensityAdjustImportFactory : DialogFactory<DensityAdjustImportModel, DensityAdjustImportVM, DensityAdjustImportView>
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public DensityAdjustImportFactory()
        {
            this.Title = Foundation.Resources.Messages.ApplicationStrings.densityAdjust_import_tilte;

            //サイズ
            this.Width = 808;
            this.Height = 700;
        }

        /// <summary>
        /// ダイアログ表示処理
        /// </summary>
        /// <param name="callerback">コールバック処理</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // A true result ends the call here, so no model is created and no data is loaded.
            if (base.StartOpening())
            {
                return;
            }

            //モデル作成
            var model = new DensityAdjustImportModel(this);

            //データロード
            model.Load(res =>
            {
                //取得できたらビュー表示
                if (res)
                {
                    //ビューモデル作成
                    var vm = new DensityAdjustImportVM(model);

                    //画面構築
                    base.CreateDialogView(vm, callerback);
                }
                else
                {
                    // The error is shown with no owner. The opening begun by StartOpening is then
                    // cancelled because no view will be built for it.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

                    // ダイアログオープンを取消し
                    base.CancelOpening();
                }
            });
        }

        /// <summary>
        /// ダイアログ表示処理
        /// </summary>
        public override void ShowDialog()
        {
            // This overload still calls StartOpening, so a true result returns quietly. Otherwise
            // it throws NotSupportedException, which leaves the callback overload as the only
            // working path.
            if (StartOpening()) return;

            // 使用しないので処理なし
            throw new NotSupportedException();
        }
    }
}
