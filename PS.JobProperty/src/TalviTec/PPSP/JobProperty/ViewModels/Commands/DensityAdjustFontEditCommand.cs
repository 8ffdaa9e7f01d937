/*
 * Opens the density adjustment editor for the text toner curve from job properties and stores the
 * curve name returned on close. It is allowed only when the colour text unit is enabled,
 * ColorImageSettingToText is not true, TextTonerCurve is on and a curve name is set. The callback
 * warns if the resource no longer exists, ignores null or string results, and otherwise reads Name
 * from the returned PropDict.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Views;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class DensityAdjustFontEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public DensityAdjustFontEditCommand(JobPropsViewModel viewModel)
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

            //ビジネスロジック（THUB）濃度調整(写真/文字)プロパティビジネスロジック_5年_適用ID62
            //写真濃度調整で写真/文字に適用OFFの場合は、濃度調整(文字)を不活性
            if (_viewModel.ColorImageSettingToText == true)
            {
                // A true ColorImageSettingToText disables this editor even when TextTonerCurve is
                // on.
                return false;
            }
            //223332 対応 PT19S02595_Japanese終了

            //2010.6.1 調整効果表示不具合修正
            //TextTonerCurveがtrueでTextTonerCurveNameがNoneのとき
            //表示は（有効 - なし）だが実際には「なし」なので有効この状態でに調整画面を開くと不具合が発生する
            if (_viewModel.TextTonerCurve == true && string.IsNullOrEmpty(_viewModel.TextTonerCurveName) == false)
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
            // 現在のプロカファイル名
            string curProName = null;

            curProName = _viewModel.Model.TextTonerCurveName;
            // The dialog opens in AddOrEdit mode on the current text curve name, marked as coming
            // from job properties.
            new DensityAdjustPropFactory(ShowPageKind.AddOrEdit, curProName,null, PageFrom.JobProps).ShowDialog(
             (result, newName) =>
             {
                 try
                 {
                     // The curve name is left as it is; the command does not clear it.
                     if (result != null && result == "RscNotExist")
                     {
                         //既に削除されている場合は、メッセージを表示し処理を抜ける
                         AsyncMessage.ShowWarningMessage(null, 1, "jobProps_densityAdjust_notExist");
                         return;
                     }
                     if (newName == null)
                     {
                         return;
                     }
                     else if (newName is string)
                     {
                         // A string result changes nothing; only a PropDict result updates the
                         // name.
                         return;
                     }
                     _viewModel.Model.TextTonerCurveName = (newName as PropDict).Get<string>("Name");
                 }
                 catch (System.Exception e)
                 {
                     // Exceptions from reading the result are logged by message only, and the name
                     // stays unchanged.
                     Foundation.Logger.Error(e.Message);
                 }
             });
        }
    }
}
