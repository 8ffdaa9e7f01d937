/*
 * Sets up the inspection editor when it opens. Load reads the mode and page IDs from the factory
 * props, applies the default page size and margins, swapping margin sides for transverse sizes,
 * and copies the resulting page area into orgPageArea. It then starts the asynchronous graphic
 * fetch. When the fetch ends, the callback updates the point list, the point visibility and the
 * page buttons, closes any progress dialog and only then reports completion. GetInspectionSetting
 * runs right after the fetch is started, and both it and the callback write the same local result
 * flag.
 */
using System;
using VELDEVAN.Framework.ViewModels;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using Telerik.Windows.Controls;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Foundation;
using Telerik.Windows.Controls.GridView;
using System.Windows.Controls.Primitives;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Views;
using static VELDEVAN.ResourceManager.Cms.Models.CmsEditerModel;
using static VELDEVAN.ResourceManager.Cms.Models.TermItemModel;
using static VELDEVAN.ResourceManager.Job.Models.JobManager;
using VELDEVAN.ResourceManager.Job.InspectionEquipment;
using System.Security.Principal;
using static VELDEVAN.ResourceManager.Job.Models.InspectionEquipmentManager;
using System.Drawing.Printing;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels
{
    public partial class InspectionEditorViewModel : PropsDialogViewModel<InspectionEditorModel>
    {
        #region Subtype

        private enum _ExitType
        {
            Cancel,
            Apply,
            SaveNew,
            SaveNext,
        }

        #endregion

        /// <summary>
        /// 起動時に背景データを読み込む
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Shared by the fetch callback and GetInspectionSetting below, and reported by the
            // callback through completed.
            bool ret = true;

            // モードセット
            _model.SettingDataDict.Set<InspectionMode>("EditorMode", _Factory.ParsePropsItem("Mode", typeof(InspectionMode)));

            // Page set and page IDs come from the factory props.
            _model.pageArea.PageInfo.PageSetId = _Factory.ParsePropsItem("PageSetId", typeof(int));
            _model.pageArea.PageInfo.PageId = _Factory.ParsePropsItem("PageId", typeof(int));
            _model.pageArea.PageInfo.PageSize = PageInfo.GetDefaultPageSize();
            _model.pageArea.PageInfo.Margin = PageInfo.GetDefaultMargin();

            // The list is indexed by the PageSizeMode enum's integer value, so its order must
            // follow the enum's.
            _model.PageSizeSelectComboBoxItem = _model.PageSizeSelectList[(int)_model.pageArea.PageInfo.PageSizeMode];
            _model.PageSizeSelectedItem = _model.PageSizeSelectList[(int)_model.pageArea.PageInfo.PageSizeMode];
            // For transverse sizes the margins turn with the page: top takes the left value, right
            // takes top, bottom takes right and left takes bottom. Example: Left 10 and Top 20
            // give MarginTop "10" and MarginRight "20".
            if (_model.PageSizeSelectedItem.Value == PageInfo.PageSizeModes.LTRTransverse
                || _model.PageSizeSelectedItem.Value == PageInfo.PageSizeModes.A4Transverse)
            {
                _model.pageArea.PageInfo.MarginTop = _model.pageArea.PageInfo.Margin.Left.ToString();
                _model.pageArea.PageInfo.MarginBottom = _model.pageArea.PageInfo.Margin.Right.ToString();
                _model.pageArea.PageInfo.MarginLeft = _model.pageArea.PageInfo.Margin.Bottom.ToString();
                _model.pageArea.PageInfo.MarginRight = _model.pageArea.PageInfo.Margin.Top.ToString();
            }
            else
            {
                _model.pageArea.PageInfo.MarginTop = _model.pageArea.PageInfo.Margin.Top.ToString();
                _model.pageArea.PageInfo.MarginBottom = _model.pageArea.PageInfo.Margin.Bottom.ToString();
                _model.pageArea.PageInfo.MarginLeft = _model.pageArea.PageInfo.Margin.Left.ToString();
                _model.pageArea.PageInfo.MarginRight = _model.pageArea.PageInfo.Margin.Right.ToString();
            }

            // Built from the page area after the defaults are applied, so orgPageArea holds the
            // starting values.
            _model.orgPageArea = new InspectionPageArea(_model.pageArea);

            // The busy cursor stays until the fetch callback sets it back to Arrow.
            this.IEPageCursor = Cursors.AppStarting;

            #region グラフィックの取得を非同期へ

            // Copy mode keeps the default curve names; every other mode reads them from the
            // Material props.
            string orgPhotoCurveName = InspectionEditorModel.DEFAULT_CURVENAME;
            string orgTextCurveName = InspectionEditorModel.DEFAULT_CURVENAME;

            if (_Factory.ParsePropsItem("Mode", typeof(InspectionMode)).ToString() != "Copy")
            {
                // FKV処理中 開始表示のクローズをここで行う
                _Factory.ShowFKVProgress(false, false);

                orgPhotoCurveName = _Factory.ParsePropsItem("Material", typeof(InspectionMaterialSettingModel)).PhotoCurveName;
                orgTextCurveName = _Factory.ParsePropsItem("Material", typeof(InspectionMaterialSettingModel)).TextCurveName;
            }

            // グラフィック取得完了後、処理を終了させる
            _model.GetGraphicAndSetOffsetAsync((resultGetPreview) =>
            {
                // Adds a progress step when the fetch returns, whether or not it succeeded.
                _model.AddProgressStep();

                if (!resultGetPreview)
                {
                    ret = false;
                }

                // Uses the curve names captured before the fetch started.
                _model.UpdatePointListWithImage(orgPhotoCurveName, orgTextCurveName);

                _visiblePointDict = SetRegisterPointVisibility();

                this.IEPageCursor = Cursors.Arrow;

                SetPageButtonCommand();

                // With a progress dialog, completed runs only inside the close callback, after the
                // dialog closes with AutoClose briefly set to true.
                if (_model.ieProgressFactory != null)
                {
                    _model.CloseProgressDialogAsync(delegate
                    {
                        _model.ieProgressFactory.AutoClose = true;
                        ((Window)_model.ieProgressFactory.DialogView).Close();
                        _model.ieProgressFactory.AutoClose = false;

                        // ここで初めてCompletedを返す
                        completed(ret);
                    });
                }
                else
                {
                    // ここで初めてCompletedを返す
                    completed(ret);
                }
            });
            #endregion

            // Runs as soon as the fetch has started; a false result calls completed(false) at
            // once, without waiting for the graphics callback.
            ret = _model.GetInspectionSetting();
            if (ret == false)
            {
                completed(false);
            }
        }
    }
}
