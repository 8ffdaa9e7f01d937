/*
 * Shows a scaled preview of one template page for the inspection record selected in the grid, with
 * the page's areas drawn as coloured rectangles. Selecting a row clears the canvas and calls
 * Setproperty, which asks the job service for the template and, on success, draws page 1 through
 * getAreaPageData. Editing the page number box redraws the canvas from the model's PageNo and
 * PageList. Every redraw first empties the canvas and shrinks it to zero size, so a page that
 * yields nothing leaves it blank.
 */
using VELDEVAN.ResourceManager.Job.Models;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.InspectionEquipment;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Services;
using Telerik.Windows.Controls;

using static VELDEVAN.ResourceManager.Job.InspectionEquipment.Models.InspectionEditorModel;
using VELDEVAN.Framework.ResourceSet;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// 必要パターン
    /// </summary>
    public class InspectionEquipmentFactoryView : SettingCommonView
    {
        #region メンバ変数
        /// <summary>
        /// 領域キャンバスの最大サイズ
        /// </summary>
        private double imgMaxW = 292;
        /// <summary>
        /// Together with imgMaxW, this gives the 292 by 172 box that the page preview is fitted
        /// into.
        /// </summary>
        private double imgMaxH = 172;

        #endregion

        #region メソッド

        /// <summary>
        /// Leaves vm unset and attaches no handlers, so selection and page changes draw nothing.
        /// </summary>
        public InspectionEquipmentFactoryView()
        {
        }

        public InspectionEquipmentFactoryView(InspectionEquipmentVM viewModel)
        {
            this.vm = viewModel;

            searchTextBox.TextChanged += searchTextBox_TextChanged;

            // The handlers read DataContext when the event fires, so they follow whichever view
            // model is bound at that moment.
            this.dgRecList.SelectionChanged += (s, e) =>
            {
                InspectionEquipmentVM currentVM = (InspectionEquipmentVM)this.DataContext;

                areaCanvas.Children.Clear();
                areaCanvas.Width = 0;
                areaCanvas.Height = 0;
                if (currentVM != null && currentVM.JobRscListSelect != null)
                {
                    this.Setproperty(currentVM._inspectionEquipmentModel);
                }
                // With no selection, the page number and page count fall back to 0.
                if (currentVM != null && currentVM.JobRscListSelect == null)
                {
                    currentVM.PageNo = 0;
                    currentVM.PageCount = 0;
                }
            };

            // Redraws only when a record is selected; the page data comes from the model, not from
            // the typed text.
            this.StrPageNo.TextChanged += (s, e) =>
            {
                InspectionEquipmentVM currentVM = (InspectionEquipmentVM)this.DataContext;
                if (currentVM != null && currentVM.JobRscListSelect != null)
                {
                    //各ページの画像情報を表示
                    areaCanvas.Children.Clear();
                    areaCanvas.Width = 0;
                    areaCanvas.Height = 0;
                    this.getAreaPageData(currentVM._inspectionEquipmentModel.PageNo, currentVM._inspectionEquipmentModel.PageList);
                }
            };

        }

        /// <summary>
        /// プロパティ表示
        /// </summary>
        /// <param name="model"></param>
        public void Setproperty(InspectionEquipmentModel model)
        {
            // Nothing is requested when the model has no selected record.
            if (model.JobRscListSelect != null)
            {
                PropDict props = new PropDict();

                int ClientId = VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID;
                int Type = 22;
                props.Set("ClientID", ClientId);

                string recSetName = string.Empty;
                // Job-property editing uses the job's own resource set; otherwise the set
                // currently selected in the global resource set list is used.
                if (model.IsJobProp)
                {
                    recSetName = model.JobPropResourceSet;
                }
                else
                {
                    recSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                }
                props.Set("RecSetName", recSetName);
                props.Set("Name", model.JobRscListSelect.JobRecListName);
                props.Set("Comment", model.JobRscListSelect.JobRecListComment);
                props.Set("Type", Type);

                // The reply arrives through a callback; on any result other than OK, or when
                // PageList is missing, the canvas is not touched here.
                ServiceLocator.Job.GetInspectionTemplate(props, (res, propDict) =>
                {
                    if (res == ResourceResult.OK)
                    {
                        var list = propDict.Get<PropArray>("PageList");
                        if (list != null)
                        {
                            //表示の初期化
                            ((InspectionEquipmentVM)this.DataContext).PageNo = 1;
                            areaCanvas.Children.Clear();
                            areaCanvas.Width = 0;
                            areaCanvas.Height = 0;

                            //ページ毎に領域を図形で表示
                            this.getAreaPageData(1, list);
                        }
                    }
                });
            }

        }

        /// <summary>
        /// 画像生成
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pageList"></param>
        private void getAreaPageData(int page, PropArray pageList)
        {
            // 取得したページ情報から画像データを作成する
            if (pageList != null)
            {
                var viewModel = (InspectionEquipmentVM)this.DataContext;

                // PageCount is the full list length, but only the entry at index page - 1 is
                // drawn; a page of 0 or beyond the count draws nothing and leaves the canvas at 0
                // by 0.
                viewModel.PageCount = pageList.Length;
                for (int i = 0; i < pageList.Length; i++)
                {
                    // 現在のページのみ表示
                    if (i + 1 == page)
                    {
                        PropDict item = pageList.Get<PropDict>(i);

                        string width = InspectionCommon.Current.ConvertCepToUi((int)item.Get<uint>("PageSizeWidth"), 2u, "N");
                        string height = InspectionCommon.Current.ConvertCepToUi((int)item.Get<uint>("PageSizeHeight"), 2u, "N");

                        // The larger of the two ratios is used so the page fits inside 292 by 172
                        // with its aspect ratio kept; for example, 584 by 172 gives a scale of 2
                        // and a 292 by 86 canvas.
                        double scale = Math.Max(double.Parse(width) / imgMaxW, double.Parse(height) / imgMaxH);
                        areaCanvas.Width = double.Parse(width) / scale;
                        areaCanvas.Height = double.Parse(height) / scale;

                        // 内部の領域情報から図形を作成
                        PropArray areaList = item.Get<PropArray>("AreaList");

                        if (areaList != null)
                        {
                            for (int j = 0; j < areaList.Length; j++)
                            {
                                PropDict area = areaList.Get<PropDict>(j);
                                Rectangle rect = new Rectangle();

                                // areaType is the position of the translated area type name in
                                // VariableCollection; it selects both the decode handling below
                                // and the fill colour.
                                var areaType = viewModel._inspectionEquipmentModel.VariableCollection.IndexOf(
                                                                InspectionCommon.Current.AreaTypeEToJ(area.Get<string>("AreaType")));

                                double faceSize = 0;
                                double heightSize = 0;

                                if (InspectionCommon.Current.IsDecodeType(areaType))
                                {
                                    bool facechg = InspectionCommon.Current.SetBarCodeFormatType(InspectionCommon.Current.GetAreaCodeFormatIndex(area.Get<string>("AreaCodeFormat")));
                                    bool rotationChg = InspectionCommon.Current.SetRotationType(area.Get<uint>("AreaRotation").ToString());

                                    // Decode areas are inset by SHAPE_MARGIN: when both flags are
                                    // true the inset is only horizontal, when only the format flag
                                    // is true it is only vertical, and in any other case it is
                                    // both ways.
                                    if (facechg && rotationChg)
                                    {
                                        faceSize = InspectionCommon.Current.SHAPE_MARGIN;
                                    }
                                    else if (facechg && rotationChg == false)
                                    {
                                        heightSize = InspectionCommon.Current.SHAPE_MARGIN;
                                    }
                                    else
                                    {
                                        faceSize = InspectionCommon.Current.SHAPE_MARGIN;
                                        heightSize = InspectionCommon.Current.SHAPE_MARGIN;
                                    }
                                }

                                // Subtracting twice the margin from the size and adding it to the
                                // position shrinks the rectangle by one margin on each side; for
                                // example, X 10, width 100, margin 5 and scale 2 give left 7.5 and
                                // width 45.
                                rect.Width = (double.Parse(InspectionCommon.Current.ConvertCepToUi((int)area.Get<uint>("AreaWidth"), 2u, "N")) - 2 * faceSize) / scale;
                                rect.Height = (double.Parse(InspectionCommon.Current.ConvertCepToUi((int)area.Get<uint>("AreaHeight"), 2u, "N")) - 2 * heightSize) / scale;

                                rect.Fill = new SolidColorBrush(InspectionCommon.Current.GetShapeColor(areaType));

                                Canvas.SetLeft(rect, (double.Parse(InspectionCommon.Current.ConvertCepToUi((int)area.Get<uint>("AreaX"), 2u, "N")) + faceSize) / scale);
                                Canvas.SetTop(rect, (double.Parse(InspectionCommon.Current.ConvertCepToUi((int)area.Get<uint>("AreaY"), 2u, "N")) + heightSize) / scale);

                                areaCanvas.Children.Add(rect);
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
