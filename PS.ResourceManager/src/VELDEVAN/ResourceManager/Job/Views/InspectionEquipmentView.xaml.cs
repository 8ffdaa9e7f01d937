/*
 * Previews the pages of an inspection template for the selected job resource on areaCanvas. The
 * constructor pairs a new model with an InspectionEquipmentVM, which becomes both vm and
 * DataContext, and hooks two handlers. A selection change clears the canvas and, when exactly one
 * row is selected, calls Setproperty. A page-number edit clears the canvas and redraws the model's
 * current page. Setproperty asks the job service for the template and, on success, draws page 1
 * through getAreaPageData, which scales the page and its areas into the imgMaxW by imgMaxH box.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using System.Windows.Media;
using VELDEVAN.ResourceManager.Job.ViewModels;
using System.Windows.Shapes;
using System.Windows;

using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.InspectionEquipment;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// InspectionEquipmentView.xaml の相互作用ロジック
    /// </summary>
    public class InspectionEquipmentView : SettingCommonView
    {
        private InspectionEquipmentModel _inspectionEquipmentModel;
        private InspectionEquipmentVM _inspectionEquipmentVM;
        /// <summary>
        /// These are the bounds of the preview. getAreaPageData divides every size and position by
        /// ratio = max(width / imgMaxW, height / imgMaxH), so the whole page fits and keeps its
        /// aspect. Example: a converted page of 584 by 172 gives ratios 2 and 1, so ratio is 2 and
        /// the canvas is 292 by 86.
        /// </summary>
        double imgMaxW = 292;
        double imgMaxH = 172;

        public InspectionEquipmentView()
        {
            _inspectionEquipmentModel = new InspectionEquipmentModel();
            _inspectionEquipmentModel.SetView(this);
            _inspectionEquipmentVM = new InspectionEquipmentVM(_inspectionEquipmentModel);
            this.vm = _inspectionEquipmentVM;

            // Both handlers and the service callback cast base.DataContext back to
            // InspectionEquipmentVM, so it has to stay this view-model.
            base.DataContext = _inspectionEquipmentVM;

            this.dgRecList.SelectionChanged += (s, e) =>
            {
                InspectionEquipmentVM viewModel = (InspectionEquipmentVM)base.DataContext;
                // Shrinking the canvas to zero hides the old preview even when no new page gets
                // drawn, for example after deselecting.
                areaCanvas.Children.Clear();
                areaCanvas.Width = 0;
                areaCanvas.Height = 0;

                // 検査情報テンプレート取得
                if ((viewModel != null) && (viewModel.JobRscListSelect != null) && (viewModel.JobRscListSelectedCount == 1))
                {
                    Setproperty(viewModel._inspectionEquipmentModel);
                }

                if(viewModel != null)
                {
                    // With no row or several rows selected there is no page to show, so page
                    // number and page count return to zero.
                    if(viewModel.JobRscListSelect == null || viewModel.JobRscListSelectedCount != 1)
                    {
                        viewModel.PageNo = 0;
                        viewModel.PageCount = 0;
                    }
                }
            };

            // ページ指定すると対象ページ表示
            this.StrPageNo.TextChanged += (s, e) =>
            {
                InspectionEquipmentVM viewModel = (InspectionEquipmentVM)base.DataContext;

                if ((viewModel != null) && (viewModel.JobRscListSelect != null))
                {
                    areaCanvas.Children.Clear();
                    areaCanvas.Width = 0;
                    areaCanvas.Height = 0;

                    // Redraws from the model's PageNo and PageList, not from the typed text. A
                    // PageNo outside 1 to PageList.Length leaves the canvas empty.
                    getAreaPageData(viewModel._inspectionEquipmentModel.PageNo, viewModel._inspectionEquipmentModel.PageList);
                }
            };
        }

        #region コントロールの操作

        /// <summary>
        /// ランクINで選択行が見えるようにスクロールする.
        /// </summary>
        public void ScrollSelectView()
        {
            // The first column is passed as the scroll target, so the grid needs at least one
            // column. Nothing scrolls when no row is selected.
            Telerik.Windows.Controls.GridViewColumn name = this.dgRecList.Columns[0];
            if (this._inspectionEquipmentModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(this._inspectionEquipmentModel.JobRscListSelect, name);
            }
        }
        #endregion

        #region データ
        /// <summary>
        /// Requests the inspection template for the selected row, keyed by client ID, the selected
        /// resource set, the row's name and comment, with Type fixed at 22. Nothing is sent when no
        /// row is selected.
        /// </summary>
        public void Setproperty(InspectionEquipmentModel model)
        {
            if (model.JobRscListSelect != null)
            {
                PropDict dict = new PropDict();
                uint nType = 22;
                dict.Set<int>("ClientID", SystemConfiguration.Current.ClientUniqueID);
                dict.Set<String>("RecSetName", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                dict.Set<String>("Name", model.JobRscListSelect.JobRecListName);
                dict.Set<String>("Comment", model.JobRscListSelect.JobRecListComment);
                dict.Set<int>("Type", (int)nType);

                // Only an OK result with a non-null PageList changes the view. Any other reply
                // leaves the canvas as the selection handler cleared it.
                ServiceLocator.Job.GetInspectionTemplate(dict, delegate (ResourceResult res, PropDict propDict)
                {
                    if (res == ResourceResult.OK)
                    {
                        PropArray list = propDict.Get<PropArray>("PageList");
                        if (list != null)
                        {
                            InspectionEquipmentVM viewModel = (InspectionEquipmentVM)base.DataContext;
                            viewModel.PageNo = 1;

                            areaCanvas.Children.Clear();
                            areaCanvas.Width = 0;
                            areaCanvas.Height = 0;

                            getAreaPageData(1, list);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Resets the three area colour arrays and the type colours on every call, sets PageCount
        /// to the list length, then draws only the entry at index page - 1. Example: page 2 of a
        /// three-page list draws entry 1 and sets PageCount to 3; page 0 or 4 draws nothing but
        /// still sets PageCount to 3. A null list skips everything after the colour reset.
        /// </summary>
        private void getAreaPageData(int page, PropArray pageList)
        {
            //色初期化
            InspectionCommon.Current.inspectionAreaColorArray = InspectionCommon.Current.InitAreaColor();
            //色初期化
            InspectionCommon.Current.exclusionAreaColorArray = InspectionCommon.Current.InitAreaColor();
            //色初期化
            InspectionCommon.Current.decodeAreaColorArray = InspectionCommon.Current.InitAreaColor();
            InspectionCommon.Current.InitAreaTypeColor();

            if (pageList != null)
            {
                InspectionEquipmentVM viewModel = (InspectionEquipmentVM)base.DataContext;

                viewModel.PageCount = pageList.Length;

                for (int i = 0; i < pageList.Length; i++)
                {
                    if (i + 1 == page)
                    {

                        PropDict dict = pageList.Get<PropDict>(i);
                        // Page size is converted through ConvertCepToUi with UNIT_TYPE_MM_10 and
                        // format "N", then parsed back with double.Parse for the scaling
                        // arithmetic.
                        String pageWidth = InspectionCommon.Current.ConvertCepToUi((int)dict.Get<uint>("PageSizeWidth"), (uint)UI_UNIT_TYPE.UNIT_TYPE_MM_10, "N");
                        String pageHeight = InspectionCommon.Current.ConvertCepToUi((int)dict.Get<uint>("PageSizeHeight"), (uint)UI_UNIT_TYPE.UNIT_TYPE_MM_10, "N");

                        //比率
                        double ratio = Math.Max((double.Parse(pageWidth) / imgMaxW), (double.Parse(pageHeight) / imgMaxH));

                        areaCanvas.Width = double.Parse(pageWidth) / ratio;
                        areaCanvas.Height = double.Parse(pageHeight) / ratio;

                        PropArray areaList = dict.Get<PropArray>("AreaList");

                        if (areaList != null)
                        {
                            for (int j = 0; j < areaList.Length; j++)
                            {
                                PropDict areaInfo = areaList.Get<PropDict>(j);

                                var areaRectangle = new Rectangle();

                                // The area type string, passed through AreaTypeEToJ, is looked up
                                // in the model's VariableCollection. The resulting index picks the
                                // fill colour and decides whether decode-type margins apply.
                                int index = viewModel._inspectionEquipmentModel.VariableCollection.IndexOf(InspectionCommon.Current.AreaTypeEToJ(areaInfo.Get<String>("AreaType")));
                                double dotMarginrRight = 0;
                                double dotMarginBottom = 0;
                                // Decode-type areas are inset by SHAPE_MARGIN. With both the shape
                                // and rotation flags set, only left and right are inset; with only
                                // the shape flag set, only top and bottom are inset; any other
                                // combination insets all four sides.
                                if (InspectionCommon.Current.IsDecodeType(index))
                                {
                                    //内部形状設定分加味
                                    bool setShapeFlag = InspectionCommon.Current.SetBarCodeFormatType(InspectionCommon.Current.GetAreaCodeFormatIndex(areaInfo.Get<String>("AreaCodeFormat")));
                                    bool rotationFlag = InspectionCommon.Current.SetRotationType(InspectionCommon.Current.GetAreaRotationIndex(areaInfo.Get<uint>("AreaRotation")).ToString());
                                    if (setShapeFlag & rotationFlag)
                                    {
                                        dotMarginrRight = InspectionCommon.Current.SHAPE_MARGIN;
                                    }
                                    else if (setShapeFlag && !rotationFlag)
                                    {
                                        dotMarginBottom = InspectionCommon.Current.SHAPE_MARGIN;
                                    }
                                    else
                                    {
                                        dotMarginrRight = InspectionCommon.Current.SHAPE_MARGIN;
                                        dotMarginBottom = InspectionCommon.Current.SHAPE_MARGIN;
                                    }
                                }
                                // Each margin is subtracted twice from the size and added once to
                                // the position, so the rectangle shrinks evenly around its centre.
                                // Example: width 100, x 40, margin 5 and ratio 2 give width (100 -
                                // 10) / 2 = 45 and left (40 + 5) / 2 = 22.5.
                                areaRectangle.Width = ((double.Parse(InspectionCommon.Current.ConvertCepToUi((int)areaInfo.Get<uint>("AreaWidth"), (uint)UI_UNIT_TYPE.UNIT_TYPE_MM_10, "N")))-(2*dotMarginrRight)) / ratio;
                                areaRectangle.Height = ((double.Parse(InspectionCommon.Current.ConvertCepToUi((int)areaInfo.Get<uint>("AreaHeight"), (uint)UI_UNIT_TYPE.UNIT_TYPE_MM_10, "N")))-(2*dotMarginBottom)) / ratio;
                                areaRectangle.Fill = new SolidColorBrush(InspectionCommon.Current.GetShapeColor(index));
                                System.Windows.Controls.Canvas.SetLeft(areaRectangle, (double.Parse(InspectionCommon.Current.ConvertCepToUi((int)areaInfo.Get<uint>("AreaX"), (uint)UI_UNIT_TYPE.UNIT_TYPE_MM_10, "N"))+dotMarginrRight) / ratio);
                                System.Windows.Controls.Canvas.SetTop(areaRectangle, (double.Parse(InspectionCommon.Current.ConvertCepToUi((int)areaInfo.Get<uint>("AreaY"), (uint)UI_UNIT_TYPE.UNIT_TYPE_MM_10, "N"))+dotMarginBottom) / ratio);
                                areaCanvas.Children.Add(areaRectangle);
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
