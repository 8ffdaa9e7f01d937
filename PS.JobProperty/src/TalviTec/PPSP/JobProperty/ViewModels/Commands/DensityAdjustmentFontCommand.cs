/*
 * Opens the density adjustment dialog from job properties for the photo or text toner curve picked
 * by the PhotoTextEnum parameter, and writes the outcome back to the model. It is enabled only
 * while the colour text unit is enabled, the model's ColorImageSettingToText is false and
 * TextTonerCurve is true. The OpenHandler that sets the visibility of the 'new' entry is attached
 * before ShowDialog is called. The result callback then clears the chosen curve on a null result
 * or stores the returned string as its name.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class DensityAdjustmentFontCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public DensityAdjustmentFontCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            //223332 対応 PT19S02595_Japanese開始
            if (!_viewModel.IsColorTextUnitEnabled)
            {
                return false;
            }
            //ビジネスロジック（THUB）濃度調整(写真/文字)プロパティビジネスロジック_5年_適用ID73
            //写真濃度調整で文字に適用OFFの場合は、写真濃度調整を有効
            if (_viewModel.Model.ColorImageSettingToText == false && _viewModel.Model.TextTonerCurve == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public override void Execute(object parameter)
        {
            var factory = new DensityAdjustFactory(WHERE_FROM_ENUM.JOBPROP, _viewModel.IsLocalDataMode);

            // 現在のプロカファイル名
            string curProName = null;

            // A null parameter leaves curProName null and makes the result callback do nothing.
            if (parameter != null)
            {
                // 現在のプロファイル名を取得します。

                //写真
                if ((PhotoTextEnum)parameter == PhotoTextEnum.Photo)
                {
                    curProName = _viewModel.Model.ImageTonerCurveName;
                }
                    //文字
                else
                {
                    // Every value other than Photo selects the text curve.
                    curProName = _viewModel.Model.TextTonerCurveName;
                }
            }

            //ImgTonerCurveのチェヌチックボックスを操作する時、ドロップにユーティリティを起動した場合は、新規登録を表示しない　2011.06.14
            factory.OpenHandler += (s, e) =>
            {
                var printOptionKind = _viewModel.Model.OptionKind;
                // Only Driver, DropUtility and Template jobs get the 'new' entry collapsed; every
                // other option kind shows it.
                bool isDefault = printOptionKind != PrintOptionKind.Driver && printOptionKind != PrintOptionKind.DropUtility && printOptionKind != PrintOptionKind.Template;

                // The DataContext is checked with 'as', so any other view model type is left
                // untouched.
                var imageVM = (factory.DialogView.DataContext as ColorResourceManagerVM);
                if (imageVM != null)
                {
                    imageVM.NewVisibility = isDefault ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                }
            };

            // 【修正内容】UMSのバグ対応
            // 【対応内容】LocalMode の時、UMS資源を開くルートを無くす。
            // 【対応ブランチ】PT13_CT該当ブランチからUMS資源を削除する   ////2013.5.27　UMS資源を削除する修正するタグ
            factory.ShowDialog(
             (result, dict) =>
             {
                 // OFFが選択された場合
                 if (dict == null)
                 {
                     // A null result means OFF: the chosen curve's flag becomes false and its name
                     // empty.
                     if (parameter != null)
                     {
                         //写真
                         if ((PhotoTextEnum)parameter == PhotoTextEnum.Photo)
                         {
                             _viewModel.Model.ImageTonerCurve = false;
                             _viewModel.Model.ImageTonerCurveName = "";
                         }
                             //文字
                         else
                         {
                             _viewModel.Model.TextTonerCurve = false;
                             _viewModel.Model.TextTonerCurveName = "";
                         }
                     }
                     return;
                 }
                 if (parameter != null)
                 {
                     //写真
                     if ((PhotoTextEnum)parameter == PhotoTextEnum.Photo)
                     {
                         // A non-null result must be a string; it replaces the name while the
                         // curve flag keeps its value.
                         _viewModel.Model.ImageTonerCurveName = (string)dict;
                     }
                         //文字
                     else
                     {
                         _viewModel.Model.TextTonerCurveName = (string)dict;
                     }
                 }
             }, curProName);


        }
    }
}
