/*
 * Holds the zoom and editing helpers of the inspection editor view model. Two dictionaries keyed
 * by MagnificationEnum are built first: one holds zoom factors and the other holds display
 * strings, and every zoom method reads them. SetPagePreViewMagnification overwrites the
 * fit-to-window entry in both each time it computes the fit. Zoom in and out work on
 * SelectedMagnification, a string holding the enum's integer value: they step that number, or they
 * find the preset nearest the current view factor, and CanExpansionExecute and CanReductionExecute
 * stop the steps at the 400% and 5% ends. Other helpers move or restore selected text shapes,
 * reset the output selection, raise a shape's Z order, choose an edit mode and classify navigation
 * options.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls.Diagrams;

using VELDEVAN.Foundation;

using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;

using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels
{
    public partial class InspectionEditorViewModel : PropsDialogViewModel<InspectionEditorModel>
    {
        #region メソッド

        /// <summary>
        /// 倍率のKeyValue情報を作成する
        /// </summary>
        private void InitMagnificationDict()
        {
            // Entries are added in order of rising factor. The lookups below walk the keys and
            // take the first entry that satisfies a comparison, so a new preset has to be inserted
            // at its place in this order. FIT_TO_WINDOW starts at 0 and is replaced by the
            // computed fit factor in SetPagePreViewMagnification.
            _magnificationDict = new Dictionary<MagnificationEnum, double>();
            _magnificationDict.Add(MagnificationEnum.PERCENT_5, MAGNIFICATION_PERCENT_5);
            _magnificationDict.Add(MagnificationEnum.PERCENT_6_25, MAGNIFICATION_PERCENT_6_25);
            _magnificationDict.Add(MagnificationEnum.PERCENT_12_5, MAGNIFICATION_PERCENT_12_5);
            _magnificationDict.Add(MagnificationEnum.PERCENT_25, MAGNIFICATION_PERCENT_25);
            _magnificationDict.Add(MagnificationEnum.PERCENT_50, 0.5);
            _magnificationDict.Add(MagnificationEnum.PERCENT_75, MAGNIFICATION_PERCENT_75);
            _magnificationDict.Add(MagnificationEnum.PERCENT_100, 1.0);
            _magnificationDict.Add(MagnificationEnum.PERCENT_150, MAGNIFICATION_PERCENT_150);
            _magnificationDict.Add(MagnificationEnum.PERCENT_200, 2.0);
            _magnificationDict.Add(MagnificationEnum.PERCENT_400, 4.0);
            // 全体表示
            _magnificationDict.Add(MagnificationEnum.FIT_TO_WINDOW, 0);
        }

        /// <summary>
        /// 倍率の文字列のリストを作成する
        /// </summary>
        private void InitMagnificationSelectionDict()
        {
            // Display strings come from the resource table, one for each key of
            // _magnificationDict. SetPagePreViewMagnification indexes this dictionary with keys
            // taken from that one, so both must hold the same keys.
            _magnificationSelectionDict = new Dictionary<MagnificationEnum, string>();

            _magnificationSelectionDict.Add(
                        MagnificationEnum.PERCENT_5,
                        VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionEquipmentMagnification_5);

            _magnificationSelectionDict.Add(
                        MagnificationEnum.PERCENT_6_25,
                        VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionEquipmentMagnification_6_25);

            _magnificationSelectionDict.Add(
                        MagnificationEnum.PERCENT_12_5,
                        VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionEquipmentMagnification_12_5);

            _magnificationSelectionDict.Add(
                        MagnificationEnum.PERCENT_25,
                        VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionEquipmentMagnification_25);

            _magnificationSelectionDict.Add(
                        MagnificationEnum.PERCENT_50,
                        VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionEquipmentMagnification_50);

            _magnificationSelectionDict.Add(
                        MagnificationEnum.PERCENT_75,
                        VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionEquipmentMagnification_75);

            _magnificationSelectionDict.Add(
                        MagnificationEnum.PERCENT_100,
                        VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionEquipmentMagnification_100);


            _magnificationSelectionDict.Add(
                        MagnificationEnum.PERCENT_150,
                        VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionEquipmentMagnification_150);


            _magnificationSelectionDict.Add(
                        MagnificationEnum.PERCENT_200,
                        VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionEquipmentMagnification_200);


            _magnificationSelectionDict.Add(
                        MagnificationEnum.PERCENT_400,
                        VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionEquipmentMagnification_400);

            _magnificationSelectionDict.Add(
                        MagnificationEnum.FIT_TO_WINDOW,
                        VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionEquipmentMagnification_Fit_To_Window);


        }

        /// <summary>
        /// Page Viewの倍率設定
        /// </summary>
        public void SetPagePreViewMagnification(double dblPagePreViewImageWidth, double dblPagePreViewImageHeight)
        {
            // Initialize
            double orgMagnification = 0;
            
            // Calculate
            // page viewrオブジェクトいっぱいに表示する倍率値
            ViewMagnificationValue =
                (this.ScrollNotExistDiagramWidth / dblPagePreViewImageWidth <
                     this.ScrollNotExistDiagramHeight / dblPagePreViewImageHeight) ?
                     this.ScrollNotExistDiagramWidth / dblPagePreViewImageWidth :
                     this.ScrollNotExistDiagramHeight / dblPagePreViewImageHeight;

            // 倍率の有効桁数は2桁
            orgMagnification = Math.Round(ViewMagnificationValue, 2);

            // The fit factor above is the smaller of the width and height ratios, so the whole
            // image fits. For example, an 800x600 area and a 1600x1000 image give 0.5 and 0.6, so
            // the factor is 0.5, which rounds to 0.5. The flag is cleared before
            // Magnification_SelChange runs below.
            this._selectedMagnificationChanged = false;

            // Check
            foreach (MagnificationEnum enumMagnification in this._magnificationDict.Keys)
            {
                // This is exact equality on the rounded factor: 0.5 matches the PERCENT_50 entry,
                // while 0.49 matches none of the shown literal values, and then no preset string
                // is chosen here. The FIT_TO_WINDOW entry still holds the previous fit factor at
                // this point, so it can also match.
                if (orgMagnification.Equals(this._magnificationDict[enumMagnification]))
                {
                    Magnification = this._magnificationSelectionDict[enumMagnification];
                    Magnification_SelChange();
                    break;
                }

            }

            // Only after the search does the fit entry take the new factor, and it is stored
            // unrounded.
            this._magnificationDict[MagnificationEnum.FIT_TO_WINDOW]
                = ViewMagnificationValue;

            // The rounded factor is passed as a percentage, so 0.5 becomes 50.
            // Magnification_SelChange then runs again whether or not a preset matched.
            this.SetMagnificationValue(orgMagnification * 100);
            Magnification_SelChange();

            // マウント再作成し、「全体表示」に戻る時
            this._magnificationSelectionDict[MagnificationEnum.FIT_TO_WINDOW]
                = Magnification;

        }

        /// <summary>
        /// SelectedMagnification プロパティの設定
        /// </summary>
        public void SetSelectedMagnificationProperty()
        {
            // Zoom in. From fit-to-window, the first entry whose factor is at or above
            // ViewMagnificationValue becomes the selection, so the step lands on the nearest
            // preset not smaller than the fit.
            if (SelectedMagnification.Equals(((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
            {
                foreach (MagnificationEnum enumMagnification in this._magnificationDict.Keys)
                {
                    if (ViewMagnificationValue <= this._magnificationDict[enumMagnification])
                    {
                        SelectedMagnification = ((int)enumMagnification).ToString();
                        return;
                    }
                }
            }
            else
            {
                // An empty selection uses a strict comparison against _viewMagnificationValue, so
                // a view equal to a preset moves on to the next larger entry instead of staying.
                if (SelectedMagnification.Equals(string.Empty))
                {
                    foreach (MagnificationEnum enumMagnification in this._magnificationDict.Keys)
                    {
                        if (this._viewMagnificationValue < this._magnificationDict[enumMagnification])
                        {
                            SelectedMagnification = ((int)enumMagnification).ToString();
                            return;
                        }
                    }
                }
                else
                {
                    // Otherwise the step is simply the next enum integer, so "7" becomes "8". A
                    // value that does not parse is left unchanged, and no upper bound is checked
                    // here.
                    int nMagnification = 0;
                    if (int.TryParse(SelectedMagnification, out nMagnification))
                    {
                        SelectedMagnification = (nMagnification + 1).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// SelectedMagnificationの拡大禁止状態判定関数
        /// </summary>
        public bool CanExpansionExecute()
        {
            bool ret = true;
            // The first three checks compare the view factor with the 400% entry. Below it, 400%
            // is the last allowed step. Above it, the fit view is already larger than any preset
            // and cannot grow. When equal, neither 400% nor fit can grow.
            if (this._viewMagnificationValue < this._magnificationDict[MagnificationEnum.PERCENT_400])
            {
                if (SelectedMagnification.Equals(
                      ((int)MagnificationEnum.PERCENT_400).ToString()))
                {
                    return false;
                }
            }
            if (this._viewMagnificationValue > this._magnificationDict[MagnificationEnum.PERCENT_400])
            {
                if (SelectedMagnification.Equals(
                      ((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
                {
                    return false;
                }
            }
            if (this._viewMagnificationValue.Equals(this._magnificationDict[MagnificationEnum.PERCENT_400]))
            {
                if (SelectedMagnification.Equals(
                      ((int)MagnificationEnum.PERCENT_400).ToString()) ||
                      SelectedMagnification.Equals(
                      ((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
                {
                    return false;
                }
            }
            // Outside those cases, the answer depends only on whether the displayed Magnification
            // text equals "400%".
            if (Magnification.Equals("400%"))
            {
                ret = false;
            }
            else
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// SelectedMagnificationの拡大Execute
        /// </summary>
        public void ExpansionExecute()
        {
            // SetExpansion only calls SetSelectedMagnificationProperty, so zoom in changes
            // SelectedMagnification and nothing else here.
            SetExpansion();
        }

        /// <summary>
        /// SelectedMagnificationの拡大Execute
        /// </summary>
        public void SetExpansion()
        {
            SetSelectedMagnificationProperty();
        }

        /// <summary>
        /// SelectedMagnificationの縮小禁止状態判定関数
        /// </summary>
        public bool CanReductionExecute()
        {
            bool ret = true;
            // This mirrors CanExpansionExecute at the 5% end. Below the 5% entry, the fit view is
            // smaller than any preset and cannot shrink. Above it, 5% is the last step. When
            // equal, neither can shrink. Otherwise only the text "5%" blocks it.
            if (this._viewMagnificationValue < this._magnificationDict[MagnificationEnum.PERCENT_5])
            {
                if (SelectedMagnification.Equals(
                      ((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
                {
                    return false;
                }
            }
            if (this._viewMagnificationValue > this._magnificationDict[MagnificationEnum.PERCENT_5])
            {
                if (SelectedMagnification.Equals(
                      ((int)MagnificationEnum.PERCENT_5).ToString()))
                {
                    return false;
                }
            }
            if (this._viewMagnificationValue.Equals(this._magnificationDict[MagnificationEnum.PERCENT_5]))
            {
                if (SelectedMagnification.Equals(
                      ((int)MagnificationEnum.PERCENT_5).ToString()) ||
                      SelectedMagnification.Equals(
                      ((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
                {
                    return false;
                }
            }
            if (Magnification.Equals("5%"))
            {
                ret = false;
            }
            else
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// SelectedMagnificationの縮小Execute
        /// </summary>
        public void ReductionExecute()
        {
            // Zoom out. From fit-to-window or an empty selection, SetSelectMagnification picks the
            // step below the first preset at or above the view factor. "11" is mapped straight to
            // "6". Any other number is decremented, so "8" becomes "7", with no lower bound
            // checked here.
            if (SelectedMagnification.Equals(
                      ((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
            {
                this.SetSelectMagnification();
            }
            else if (SelectedMagnification.Equals("11"))
            {
                SelectedMagnification = "6";
            }
            else if (SelectedMagnification.Equals(String.Empty))
            {
                this.SetSelectMagnification();
            }
            else
            {
                int nMagnification = 0;
                if (int.TryParse(SelectedMagnification, out nMagnification))
                {
                    SelectedMagnification = (nMagnification - 1).ToString();
                }
            }
        }

        /// <summary>
        /// Takes the first entry whose factor is at or above _viewMagnificationValue and selects
        /// the enum integer one below it, so it relies on the enum integers running in the same
        /// order as the factors. If no entry qualifies, SelectedMagnification is left unchanged.
        /// </summary>
        private void SetSelectMagnification()
        {
            foreach (MagnificationEnum enumMagnification in this._magnificationDict.Keys)
            {
                if (this._viewMagnificationValue <= this._magnificationDict[enumMagnification])
                {
                    SelectedMagnification = ((int)enumMagnification - 1).ToString();
                    return;
                }
            }
        }

        public void SetPreViewImageRotationAngle(bool isMagnificationChanged = false)
        {
            // Only the fit-to-window view is recomputed, from the current page view size; a fixed
            // preset keeps its factor.
            if (SelectedMagnification.Equals(
                    ((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
            {
                this.SetPagePreViewMagnification(PageViewWidth, PageViewHeight);
            }
        }

        /// <summary>
        /// A double-click on a shape runs EditCommand with this view model as its parameter.
        /// </summary>
        public void Shape_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

            // 処理定義
            EditCommand.Execute(this);
        }

        public void Shape_Move(double move, bool IsXPoint = true)
        {
            // Each bound starts at 0, takes the first shape's edge while it is still 0, and from
            // then on keeps the min or max. For example, selected shapes at X 10 with width 20 and
            // at X 50 with width 30 give minX 10 and maxX 80.
            double minX = 0;
            double maxX = 0;
            double minY = 0;
            double maxY = 0;
            int decodeCont = 0;
            int gridContext = 0;
            foreach (RadDiagramShape shape in Diagram.SelectedItems)
            {
                minX = minX == 0 ? shape.X : Math.Min(minX, shape.X);
                maxX = maxX == 0 ? shape.X + shape.Width : Math.Max(maxX, shape.X + shape.Width);
                minY = minY == 0 ? shape.Y : Math.Min(minY, shape.Y);
                maxY = maxY == 0 ? shape.Y + shape.Height : Math.Max(maxY, shape.Y + shape.Height);
            }
            // Nothing moves or is restored unless selectShapeList holds entries.
            if (selectShapeList != null && selectShapeList.Count > 0)
            {
                // When the current selection box extends past the page area, each selected,
                // enabled text shape is put back to the geometry stored in selectShapeList.
                // Otherwise every such shape is shifted by move along X or, with IsXPoint false,
                // along Y.
                if (minX < 0 || maxX > PageViewWidth || minY < 0 || maxY > PageViewHeight)
                {
                    foreach (RadDiagramShape item in Diagram.Items)
                    {
                        if (item.Content is System.Windows.Controls.TextBlock && item.IsEnabled == true)
                        {
                            if (item.IsSelected == true)
                            {
                                // The stored entries are matched by the order of selected text
                                // shapes in Diagram.Items, so selectShapeList needs at least as
                                // many entries as there are such shapes.
                                item.Width = selectShapeList[gridContext].Width;
                                item.X = selectShapeList[gridContext].X;
                                item.Y = selectShapeList[gridContext].Y;
                                item.Height = selectShapeList[gridContext].Height;
                                // SelectFlg is cleared while the restored shape is deselected and
                                // reselected, then set again.
                                SelectFlg = false;
                                item.IsSelected = false;
                                item.IsSelected = true;
                                SelectFlg = true;
                                gridContext++;
                            }
                            decodeCont++;
                        }
                    }
                }
                else
                {
                    foreach (RadDiagramShape item in Diagram.Items)
                    {
                        if (item.Content is System.Windows.Controls.TextBlock && item.IsEnabled == true)
                        {
                            if (item.IsSelected == true)
                            {
                                if (IsXPoint)
                                {
                                    item.X += move;
                                }
                                else
                                {
                                    item.Y += move;
                                }
                            }
                        }
                    }
                }
            }
            // The grid is redrawn in every case, even when nothing moved.
            GetDateList(1);//Grid再描画
        }

        /// <summary>
        /// Spot線種別、PDL種別又は、用紙ベタ坪量項目の表面の出力色コンボボックスのインデックスを0にする
        /// </summary>
        public void ResetOutputIndex()
        {
            // Only outside FullInspection mode are the cursor cleared, the output index set to 0,
            // the decode menu flag cleared and the default custom size restored; in FullInspection
            // nothing changes.
            if (this.Model.InspectionMode != InspectionMode.FullInspection)
            {
                this.Diagram.Cursor = null;
                SelectedOutputIndex = 0;
                InspectionCommon.Current.isMenuListDecodeFlg = false;
                // 非表示になってるのが気になる為、デフォルト表示に戻る処理を追加
                InspectionCommon.Current.SetDefaultCustomSize(false,1);
            }
        }

        /// <summary>
        /// 検査図形除外_ZIndex設定
        /// </summary>
        /// <param name="shape"></param>
        private void ChangeInspectionExclusionShapeZIndex(RadDiagramShape shape)
        {
            // Places the shape one above the highest ZIndex in InspectionShapeList; with an empty
            // list, Enumerable.Max throws InvalidOperationException.
            shape.ZIndex = InspectionShapeList.Max(n => n.ZIndex) + 1;
        }

        /// <summary>
        /// 指定された変動印刷種別で編集可能な設定画面の
        /// ShapeSettingModeを返却する
        /// </summary>
        /// <param name="variableInspection"></param>
        /// <returns>指定された変動印刷種別で編集可能な設定画面のShapeSettingMode</returns>
        private ShapeSettingMode GetEditShapeSettingMode(int variableInspection)
        {

            // Decode types get the EditDecode settings screen, and every other value gets the
            // plain Edit one.
            if (InspectionCommon.Current.IsDecodeType(variableInspection))
            {
                return ShapeSettingMode.EditDecode;
            }

            return ShapeSettingMode.Edit;
        }

        /// <summary>
        /// LCDSの帳票への遷移オプション？
        /// </summary>
        /// <param name="pageNavigateOption"></param>
        /// <returns></returns>
        private bool IsLcdsReportNavigateOption(PAGE_NAVIGATE_OPTION pageNavigateOption)
        {
            // The ten LCDS_REPORT options return true; NONE, the page view options and any value
            // not listed return false.
            switch (pageNavigateOption)
            {
                case PAGE_NAVIGATE_OPTION.NONE:
                case PAGE_NAVIGATE_OPTION.PAGE_VIEW_TEXT:
                case PAGE_NAVIGATE_OPTION.PAGE_VIEW_IMAGE:
                case PAGE_NAVIGATE_OPTION.PAGE_VIEW_VERIFICATION:
                case PAGE_NAVIGATE_OPTION.PAGE_VIEW_ANNOTATION:
                    return false;
                case PAGE_NAVIGATE_OPTION.LCDS_REPORT_POS:
                case PAGE_NAVIGATE_OPTION.LCDS_REPORT_PAPER:
                case PAGE_NAVIGATE_OPTION.LCDS_REPORT_QUALITY:
                case PAGE_NAVIGATE_OPTION.LCDS_REPORT_HG:
                case PAGE_NAVIGATE_OPTION.LCDS_REPORT_R:
                case PAGE_NAVIGATE_OPTION.LCDS_REPORT_IMPOSITION:
                case PAGE_NAVIGATE_OPTION.LCDS_REPORT_BAR:
                case PAGE_NAVIGATE_OPTION.LCDS_REPORT_DIGITAL_WATERMARK:
                case PAGE_NAVIGATE_OPTION.LCDS_REPORT_AD_INFOADD:
                case PAGE_NAVIGATE_OPTION.LCDS_REPORT_AVAILABLE_AREA:
                    return true;
            }

            return false;
        }
        #endregion
    }
}
