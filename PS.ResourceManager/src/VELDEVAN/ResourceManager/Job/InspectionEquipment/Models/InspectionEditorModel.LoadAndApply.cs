/*
 * Loads, resets and saves the inspection template edited in this dialog, and maps between the
 * service's template dictionary and the editor's pages, areas and diagram shapes. Load fills the
 * editor in one of two ways. In job-property mode it fills it asynchronously through
 * GetLcdsInspectionPages; otherwise it passes the "InspectionTemplate" entry of _dict to
 * SetInspectioData. Either way it then stores a GetInspectioData snapshot in ResetInspectioData,
 * which Reset later feeds back into SetInspectioData. Apply validates Name, then
 * UpdateInspectionProfileInfo sends the template to the service. Depending on the result code it
 * reports back, asks the user, or resends with the force flag set.
 */
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Collections.ObjectModel;
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using System.Drawing;
using Telerik.Windows.Controls.Diagrams;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Foundation;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation.Localizability;
using System.Windows.Threading;
using VELDEVAN.ResourceManager.Job.InspectionEquipment;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Views;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    public partial class InspectionEditorModel : PropsDialogModel
    {
        /// <summary>
        /// 読み込み
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Every page and report counter restarts at 1 and OldName is cleared before either
            // load path runs, so nothing from an earlier session leaks into the new one.
            PageNo = 1;
            PageCount = 1;
            ReportNo = 1;
            ReportCount = 1;
            ReportPageNo = 1;
            ReportPageCount = 1;
            OldName = "";
            // Remembered so Reset can put PageNumber back; SetInspectioData reads PageNumber to
            // decide which page it shows.
            OldPageNumber = PageNumber;
            // In job-property mode everything after the fetch runs inside its callback, so
            // completed is invoked only after the fetch calls back.
            if (IsJobProp)
            {                
                // The callback does not look at result; once it runs, the dialog is enabled and
                // success is reported.
                GetLcdsInspectionPages(result =>
                {
                    // The page view size is derived from the current paper width and length
                    // through UiToPixel with the factor 300, the same factor used for every shape
                    // in this file.
                    PageViewWidth = InspectionCommon.Current.UiToPixel(PaperSizeWidth, 300f);
                    PageViewHeight = InspectionCommon.Current.UiToPixel(PaperSizeLength, 300f);
                    FormEnabled = true;
                    IsPageChangeTextEnabled();
                    IsModified = false;
                    // IsDataAcquired is set only on this path, not on the template-dictionary
                    // path.
                    IsDataAcquired = true;
                    completed.Invoke(true);
                    // The reset snapshot is taken after completed has run, so any changes made by
                    // the completion handler are part of the state that Reset restores.
                    ResetInspectioData = GetInspectioData();
                });
            }
            else
            {                
                PageViewWidth = InspectionCommon.Current.UiToPixel(PaperSizeWidth, 300f);
                PageViewHeight = InspectionCommon.Current.UiToPixel(PaperSizeLength, 300f);
                FormEnabled = true;
                // With false, SetInspectioData takes Name and Comment from _dict itself rather
                // than from this template. If the template entry is null, SetInspectioData changes
                // nothing.
                PropDict inspectionTemplate = _dict.Get<PropDict>("InspectionTemplate");
                SetInspectioData(inspectionTemplate, false);
                // PageCount is the number of patterns, one per PageList entry, not the number of
                // printed pages.
                PageCount = PatternList.Count;
                IsPageChangeTextEnabled();
                IsModified = false;
                completed.Invoke(true);
                // As in the other branch, the snapshot is taken only after completed has been
                // invoked.
                ResetInspectioData = GetInspectioData();
            }
        }
        /// <summary>
        /// リセット
        /// </summary>
        public override void Reset()
        {
            // The base reset runs first. PageNumber is restored before SetInspectioData, because
            // that method uses PageNumber - 1 to pick the page it loads into the diagram.
            base.Reset();
            PageNumber = OldPageNumber;
            // With isReset true, Name, Comment and OldName come from the snapshot, the first
            // pattern is selected, and no decode-area margins are applied.
            SetInspectioData(ResetInspectioData,true);
            IsPageChangeTextEnabled();
            // Runs only after SetInspectioData has replaced the pattern and page lists, so it
            // works from the restored data.
            CreateSettingList();
            // Cleared last, after all restoring assignments above have been made.
            IsModified = false;
        }
      
        #region 適用ボタン押下

        /// <summary>
        /// 適用ボタン押下
        /// </summary>
        /// <returns></returns>
        public override void Apply(Action<bool> completed)
        {
            // The model is created only to run the name validation below.
            InspectionEquipmentModel model = new InspectionEquipmentModel();
            
            // If validation of Name fails, completed(false) is reported and the service is never
            // contacted.
            model.ValidateJobResource(Name, result =>
            {
                if (result)
                {
                    // The first attempt always goes out unforced, built from the editor's current
                    // state via GetInspectioData().
                    UpdateInspectionProfileInfo(GetInspectioData(), false, ret =>
                    {                        
                        completed.Invoke(ret);
                    });
                }
                else
                {
                    completed.Invoke(false);
                }
            });           
        }
        #endregion

        /// <summary>
        /// Sends a template dictionary to the service and turns the result into a true/false
        /// completion. On OverWrite and ExistGang it asks the user and, on Yes, calls itself again
        /// with bForce true on the same dictionary. For the error-message cases, completed fires
        /// only when the dialog callback sees the expected button result; for RscLocked it fires at
        /// once.
        /// </summary>
        public void UpdateInspectionProfileInfo(PropDict dict, bool bForce, Action<bool> completed)
        {
            // The flag is written into the caller's dictionary, so a forced retry simply
            // overwrites the false set on the first pass.
            dict.Set("BForce", bForce);
            ServiceLocator.Job.SetInspectionTemplate(dict, res =>
            {
                switch (res)
                {
                    case ResourceResult.OK:
                        // Name then Comment, in that order, are passed to Factory.SetFactoryProps
                        // after a successful save.
                        List<string> datas = new List<string>();
                        datas.Add(Name);
                        datas.Add(Comment);
                        if (IsJobProp)
                        {
                            // In job-property mode the job is also pointed at the saved template.
                            // A new template also gets InspectionSettingMode 1u; an edit changes
                            // only the template name.
                            if (_inspectionMode == InspectionMode.New)
                            {
                                PropDict dict2 = new PropDict();
                                dict2.Add("InspectionSettingTemplate", Name);
                                dict2.Add("InspectionSettingMode", 1u);
                                ServiceLocator.Job.SetJobProps(SystemConfiguration.Current.ClientUniqueID, JobId, MEM_ID_DUMMY, dict2, 0, (JobPropServiceResult result) =>
                                {
                                    // A failed SetJobProps is only logged; the template itself is
                                    // already saved, so the completion still reports true.
                                    if (result != JobPropServiceResult.OK)
                                    {
                                        Logger.Error("SetJobProps failed: JobId={0}", JobId);
                                    }
                                    Factory.SetFactoryProps(null, datas);
                                    completed.Invoke(true);
                                });
                            }
                            else if (_inspectionMode == InspectionMode.Edit)
                            {
                                // Edit mode builds the same request as New mode but without
                                // InspectionSettingMode.
                                PropDict dict2 = new PropDict();                                
                                dict2.Add("InspectionSettingTemplate", Name);
                                ServiceLocator.Job.SetJobProps(SystemConfiguration.Current.ClientUniqueID, JobId, MEM_ID_DUMMY, dict2, 0, (JobPropServiceResult result) =>
                                {
                                    if (result != JobPropServiceResult.OK)
                                    {
                                        Logger.Error("SetJobProps failed: JobId={0}", JobId);
                                    }
                                    Factory.SetFactoryProps(null, datas);
                                    completed.Invoke(true);
                                });                            
                            }
                        }
                        else
                        {
                            // Outside job-property mode there is no job to update, so only the
                            // factory properties are refreshed.
                            Factory.SetFactoryProps(null, datas);
                            completed.Invoke(true);
                        }
                        break;
                    // OverWrite asks for confirmation with message code 12. On Yes, OldName is
                    // added to the dictionary and the save is retried forced; on any other answer
                    // the save reports false.
                    case ResourceResult.OverWrite:
                        AsyncMessage.ShowWarningMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                dict.Set("OldName", OldName);
                                // The nested call handles its own result codes. Its OK path
                                // already calls SetFactoryProps with the name data, and after
                                // success this handler calls SetFactoryProps(null, null) again,
                                // after completed has fired.
                                UpdateInspectionProfileInfo(dict, true, (bool updateRet) =>
                                {
                                    completed.Invoke(updateRet);
                                    if (updateRet)
                                    {
                                        Factory.SetFactoryProps(null, null);
                                    }
                                });
                            }
                            else
                            {
                                completed.Invoke(false);
                            }
                        }, 12, "jobRes_ResourceList_Already", Name);
                        break;
                    // Same confirm-and-force flow as OverWrite, differing only in the message key
                    // shown.
                    case ResourceResult.ExistGang:
                        AsyncMessage.ShowWarningMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                dict.Set("OldName", OldName);
                                UpdateInspectionProfileInfo(dict, true, (bool updateRet) =>
                                {
                                    completed.Invoke(updateRet);
                                    if (updateRet)
                                    {
                                        Factory.SetFactoryProps(null, null);
                                    }
                                });
                            }
                            else
                            {
                                completed.Invoke(false);
                            }
                        }, 12, "jobRes_ResourceList_RscUsing_Force_Edit", Name);
                        break;
                    // A process-type mismatch cannot be forced. The failure is reported only once
                    // the error dialog returns OK.
                    case ResourceResult.DiffProcessType:
                        AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                completed.Invoke(false);
                            }

                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", Name);
                        break;
                    // The locked message is shown with OldName rather than Name, and
                    // completed(false) fires immediately without waiting for the dialog.
                    case ResourceResult.RscLocked:
                        Logger.Error("InspectionEditor edit failed by Other from {0}", Name);
                        AsyncMessage.ShowWarningMessageOK(null, "jobRes_ResourceList_Locked_Edit_Error", OldName);
                        completed.Invoke(false);
                        break;

                    // Logged with the same text as the locked case, but completed(false) waits for
                    // the user to press OK on the maximum-entries message.
                    case ResourceResult.RscExist:
                        Logger.Error("InspectionEditor edit failed by Other from {0}", Name);
                        AsyncMessage.ShowWarningMessageOK(delegate (object sender, AsyncMessageNotifyEventArgs e)
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                completed.Invoke(false);
                            }
                        }, "jobRes_ResourceList_MaxEntry_Add_Error", Name);
                        break;

                    // Disk-full is reported only after the user acknowledges it with OK.
                    case ResourceResult.DiskFull:
                        AsyncMessage.ShowWarningMessageOK(delegate (object sender, AsyncMessageNotifyEventArgs e)
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                completed.Invoke(false);
                            }

                        }, "jobRes_ResourceList_DiskFull_Add_Error", Name);
                        break;
                    // Any other result picks the add-error message for New mode and the edit-error
                    // message otherwise. The log and completed(false) run in the dialog callback
                    // whatever button was pressed.
                    default:
                        if (_inspectionMode == InspectionMode.New)
                        {
                            AsyncMessage.ShowErrorMessage(delegate (object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("Profile inspection failed by Other from {0}", Name);
                                completed.Invoke(false);
                            }, "jobRes_ResourceList_Add_Error", Name);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(delegate (object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("Profile inspection failed by Other from {0}", Name);
                                completed.Invoke(false);
                            }, "jobRes_ResourceList_Edit_Error", Name);
                        }
                        break;
                }
            });
        }

        /// <summary>
        /// Loads a template dictionary into the editor: pattern list, per-page models with diagram
        /// shapes and area rows, and then the page selected by PageNumber into the live diagram. A
        /// null template leaves everything untouched, including settingListFlg.
        /// </summary>
        public void SetInspectioData(PropDict inspectionTemplate,bool isReset)
        {


            if (inspectionTemplate != null)
            {
                // Held false while the lists are rebuilt and set back to true once the template
                // has been processed.
                settingListFlg = false;
                if (isReset)
                {
                    Name = inspectionTemplate.Get<string>("Name");
                    Comment = inspectionTemplate.Get<string>("Comment");
                    OldName = inspectionTemplate.Get<string>("OldName");
                }
                else
                {
                    Name = _dict.Get<string>("Name");
                    Comment = _dict.Get<string>("Comment");
                    // OldName starts as the name the template had when the dialog opened.
                    // GetInspectioData sends it alongside Name, so a rename carries both names to
                    // the service.
                    OldName = Name;
                }
                // Repeat is always read; ApplyPerReport is read only when present, so a template
                // without that key keeps the current setting.
                InspectionRepeat = inspectionTemplate.Get<bool>("Repeat");
                if (inspectionTemplate.Contains("ApplyPerReport"))
                {
                    InspectionApplyPerReport = inspectionTemplate.Get<bool>("ApplyPerReport");
                }

         

                // Without a PageList the patterns, pages and diagram are left as they were; only
                // the flag and AreaNum below are updated.
                PropArray pageList = inspectionTemplate.Get<PropArray>("PageList");
                if (pageList != null)
                {
                    ObservableCollection<PatternDataItemModel> list = new ObservableCollection<PatternDataItemModel>();
                    List<InspectionPatternModel> inspectionPages = new List<InspectionPatternModel>();
                    // Each PageList entry yields two objects. A pattern item carries its name, its
                    // page range and its position i; an InspectionPatternModel carries paper,
                    // layout and areas.
                    for (int i = 0; i < pageList.Length; i++)
                    {
                        PropDict patternIn = pageList.Get<PropDict>(i);
                        PropDict pageDict = new PropDict();
                        pageDict.Add("PatternName", patternIn.Get<string>("PatternName"));
                        pageDict.Add("PatternValue", patternIn.Get<string>("PageRange"));
                        pageDict.Add("PatternIndex", i);
                        PatternDataItemModel model = new PatternDataItemModel(pageDict);
                        list.Add(model);

                       

                        PropDict pageModelDict = new PropDict();
                        // The paper size is matched by name. If no name matches and PageSizeType
                        // is 20, the entry named like SIZE_CUSTOM is used; otherwise it may stay
                        // null.
                        PaperSizeItemModel taget = PaperSizeCollection.FirstOrDefault(x => x.PaperSizeName == patternIn.Get<string>("PageSizeName"));
                        if (taget == null && patternIn.Get<uint>("PageSizeType") == 20)
                        {
                            foreach (var paperItem in PaperSizeCollection)
                            {
                                if (paperItem.PaperSizeName == EnumUtility.GetString(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM))
                                {
                                    taget = paperItem;
                                    break;
                                }
                            }
                        }
                        pageModelDict.Add("SelectedOutputPaperSize", taget);
                        // 用紙の方向
                        if (patternIn.Get<uint>("PageSizeDirection") == 0)
                        {
                            pageModelDict.Add("PaperSizeWidth", double.Parse(InspectionCommon.Current.ConvertCepToUi((int)patternIn.Get<uint>("PageSizeWidth"), 2)));
                            pageModelDict.Add("PaperSizeLength", double.Parse(InspectionCommon.Current.ConvertCepToUi((int)patternIn.Get<uint>("PageSizeHeight"), 2)));

                        }
                        else
                        {
                            pageModelDict.Add("PaperSizeWidth", double.Parse(InspectionCommon.Current.ConvertCepToUi((int)patternIn.Get<uint>("PageSizeHeight"), 2)));
                            pageModelDict.Add("PaperSizeLength", double.Parse(InspectionCommon.Current.ConvertCepToUi((int)patternIn.Get<uint>("PageSizeWidth"), 2)));
                        }
                        

                        InspectionPatternModel page = new InspectionPatternModel(pageModelDict);
                        // Combined with the swap above, the view size always follows the stored
                        // values. With stored width A and height B, direction 1 gives
                        // PaperSizeWidth B and Length A, and the view width comes from Length, so
                        // it is again pixel(A).
                        if (patternIn.Get<uint>("PageSizeDirection") == 0)
                        {
                            page.PageViewWidth = InspectionCommon.Current.UiToPixel(pageModelDict.Get<double>("PaperSizeWidth"), 300f);
                            page.PageViewHeight = InspectionCommon.Current.UiToPixel(pageModelDict.Get<double>("PaperSizeLength"), 300f);
                        }
                        else
                        {
                            page.PageViewWidth = InspectionCommon.Current.UiToPixel(pageModelDict.Get<double>("PaperSizeLength"), 300f);
                            page.PageViewHeight = InspectionCommon.Current.UiToPixel(pageModelDict.Get<double>("PaperSizeWidth"), 300f);
                        }
                        page.PageRange = patternIn.Get<string>("PageRange");
                        // PageId is the entry's position in PageList, and Layout is the raw stored
                        // direction.
                        page.PageId = (uint)i;
                        page.Layout = (int)patternIn.Get<uint>("PageSizeDirection");
                        page.InspectionLevelName = patternIn.Get<string>("PageLevelSettingName");

                        // The shape and area lists are created only when the entry has an
                        // AreaList; shapes are added to the diagram further down only if
                        // InspectionShapeList is not null.
                        PropArray areaList = patternIn.Get<PropArray>("AreaList");
                        if (areaList != null)
                        {
                            page.InspectionShapeList = new List<RadDiagramShape>();
                            page.InspectionAreaList = new ObservableCollection<InspectionAreaModel>();
                            // エリア情報をセット
                            for (int j = 0; j < areaList.Length; j++)
                            {
                                PropDict area = areaList.Get<PropDict>(j);
                                string areaName = area.Get<string>("AreaName");
                                // areaType is the position of the converted area-type name in
                                // VariableCollection. It drives the colour, the decode checks and
                                // the VariableInspection value.
                                int areaType = VariableCollection.IndexOf(InspectionCommon.Current.AreaTypeEToJ(area.Get<string>("AreaType")));
                                double widthMargin1px = 0;
                                double heightMargin1px = 0;
                                // Margins are applied only to decode-type areas and only when not
                                // resetting, so data coming from the reset snapshot is used as
                                // stored.
                                if (InspectionCommon.Current.IsDecodeType(areaType) && !isReset)
                                {
                                    bool barFormatFlg = InspectionCommon.Current.SetBarCodeFormatType(InspectionCommon.Current.GetAreaCodeFormatIndex(area.Get<string>("AreaCodeFormat")));
                                    bool rotationFlg = InspectionCommon.Current.SetRotationType(InspectionCommon.Current.GetAreaRotationIndex(area.Get<uint>("AreaRotation")).ToString());
                                    
                                    // Both flags set adds the margin on the width side only. A
                                    // format flag without the rotation flag adds it on the height
                                    // side only. Every other combination adds it on both sides.
                                    if (barFormatFlg && rotationFlg)
                                    {
                                        widthMargin1px = InspectionCommon.Current.SHAPE_MARGIN;
                                    }
                                    else if (barFormatFlg && !rotationFlg)
                                    {
                                        heightMargin1px = InspectionCommon.Current.SHAPE_MARGIN;
                                    }
                                    else
                                    {
                                        widthMargin1px = InspectionCommon.Current.SHAPE_MARGIN;
                                        heightMargin1px = InspectionCommon.Current.SHAPE_MARGIN;
                                    }
                                }
                                // A margin moves the origin inward by m and shrinks the size by
                                // 2m. For example, x 10 and width 50 with m = 0.1 give x 10.1 and
                                // width 49.8.
                                double x = double.Parse(InspectionCommon.Current.ConvertCepToUi((int)area.Get<uint>("AreaX"), 2)) + widthMargin1px;
                                double y = double.Parse(InspectionCommon.Current.ConvertCepToUi((int)area.Get<uint>("AreaY"), 2)) + heightMargin1px;
                                double width = double.Parse(InspectionCommon.Current.ConvertCepToUi((int)area.Get<uint>("AreaWidth"), 2)) - widthMargin1px * 2;
                                double height = double.Parse(InspectionCommon.Current.ConvertCepToUi((int)area.Get<uint>("AreaHeight"), 2)) - heightMargin1px * 2;
                                // Shapes are coloured by area type, positioned in pixels with
                                // factor 300, and made non-editable in the diagram.
                                RadDiagramShape shape = new RadDiagramShape()
                                {
                                    Background = new SolidColorBrush()
                                    {
                                        Color = InspectionCommon.Current.GetShapeColor(areaType)
                                    },
                                    Width = InspectionCommon.Current.UiToPixel(width, 300f),
                                    Height = InspectionCommon.Current.UiToPixel(height, 300f),
                                    X = InspectionCommon.Current.UiToPixel(x, 300f),
                                    Y = InspectionCommon.Current.UiToPixel(y, 300f),
                                    IsEditable = false
                                };
                                // These stay empty for non-decode areas, so those tooltips and
                                // area rows carry no code settings.
                                string inspectMethodStr = "";
                                string codeFormatStr = "";
                                string rotationStr = "";
                                string tooltipCreationStr = "";
                                // Tooltip作成
                                if (InspectionCommon.Current.IsDecodeType(areaType))
                                {
                                    // The code settings are turned into index strings, and those
                                    // same strings are stored in the area row below.
                                    inspectMethodStr = InspectionCommon.Current.GetAreaCodeInspectionMethodIndex(area.Get<string>("AreaCodeInspectionMethod")).ToString();
                                    codeFormatStr = InspectionCommon.Current.GetAreaCodeFormatIndex(area.Get<string>("AreaCodeFormat")).ToString();
                                    rotationStr = InspectionCommon.Current.GetAreaRotationIndex(area.Get<uint>("AreaRotation")).ToString();
                                    tooltipCreationStr = InspectionCommon.Current.AreaTooltipCreation(areaName, areaType, shape.X, shape.Y, shape.Width, shape.Height,
                                        inspectMethodStr, codeFormatStr, rotationStr);
                                }
                                else
                                {
                                    tooltipCreationStr = InspectionCommon.Current.AreaTooltipCreation(areaName, areaType, shape.X, shape.Y, shape.Width, shape.Height, "", "", "");
                                }
                                // The label depends on the shape's pixel width and the current
                                // zoom. When the shape is added to the diagram, Content is cast to
                                // VELDEVAN.Controls.TextBlock.
                                shape.Content = InspectionCommon.Current.SetShapeText(shape.Width, areaName, Diagram.Zoom);
                                ToolTipService.SetToolTip(shape, tooltipCreationStr);
                                shape.VerticalContentAlignment = VerticalAlignment.Top;
                                shape.HorizontalContentAlignment = HorizontalAlignment.Left;

                                // 図形リストに追加
                                page.InspectionShapeList.Add(shape);
                                // エリアの一覧に追加
                                PropDict areaDict = new PropDict();
                                areaDict.Add("Name", areaName);
                                // Area coordinates are converted back from the shape's pixel
                                // values, so they reflect the margin adjustment and pixel
                                // conversion rather than the raw stored numbers.
                                double CurrentX = InspectionCommon.Current.PixelToUi(shape.X, 300f);
                                double CurrentY = InspectionCommon.Current.PixelToUi(shape.Y, 300f);
                                double CurrentW = InspectionCommon.Current.PixelToUi(shape.Width, 300f);
                                double CurrentH = InspectionCommon.Current.PixelToUi(shape.Height, 300f);
                                // Only the display strings are rounded to 2 places; the numeric
                                // coordinate and size entries keep the unrounded values.
                                areaDict.Add("XYString", string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.xyCoordinate_data,
                                    InspectionCommon.Current.PixelToUiRound(CurrentX, 2), InspectionCommon.Current.PixelToUiRound(CurrentY, 2)));
                                areaDict.Add("XCoordinate", CurrentX);
                                areaDict.Add("YCoordinate", CurrentY);
                                areaDict.Add("WHString", string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.rectangleWH_data,
                                    InspectionCommon.Current.PixelToUiRound(CurrentW, 2), InspectionCommon.Current.PixelToUiRound(CurrentH, 2)));

                                areaDict.Add("CustomWidth", CurrentW);
                                areaDict.Add("CustomHeight", CurrentH);
                                // VariableInspection holds the collection index, while AreaType
                                // holds the converted type name.
                                areaDict.Add("VariableInspection", areaType);
                                areaDict.Add("AreaType", InspectionCommon.Current.AreaTypeEToJ(area.Get<string>("AreaType")));
                                if (InspectionCommon.Current.IsDecodeType(areaType))
                                {
                                    areaDict.Add("CodeInspectionMethod", inspectMethodStr);
                                    areaDict.Add("CodeFormat", codeFormatStr);
                                    areaDict.Add("Rotation", rotationStr);
                                }
                                // 検査エリア
                                InspectionAreaModel areaModel = new InspectionAreaModel(areaDict);
                                // Order is 1-based, following the order of AreaList.
                                areaModel.Order = (uint)(j + 1);
                                page.InspectionAreaList.Add(areaModel);
                            }
                        }
                        inspectionPages.Add(page);
                    }
                    // Both properties receive the same collection instance, not copies.
                    PatternList = list;
                    OrgPatternList = list;
                    // PageList must hold at least one entry here, and more than
                    // _patternSelectedIndex entries when not resetting, because the indexer throws
                    // otherwise.
                    if (isReset)
                    {
                        PatternSelectedItem = PatternList[0];

                    }
                    else
                    {
                        PatternSelectedItem = PatternList[_patternSelectedIndex];
                    }
                    InspectionPages = inspectionPages;
                    // A positive PageNumber loads page PageNumber - 1 into the editor and the
                    // diagram, so it must not exceed the number of pages. Zero or less only clears
                    // the diagram.
                    if (PageNumber > 0)
                    {
                        if (isReset)
                        {
                            // On reset, the selected pattern's range is split on commas. If PageNo
                            // is one of the pieces exactly, that pattern's page is shown. For
                            // example, range "1,3,5", PageNo 3 and pattern index 2 give PageNumber
                            // 3. A piece such as "1-4" does not match 3.
                            var includedPage = PatternList.ToList().Where(o => o.PatternIndex == PatternSelectedIndex).Select(m => m.PatternValue).FirstOrDefault();
                            var targetIndex = PatternList.ToList().Where(o => o.PatternIndex == PatternSelectedIndex).Select(m => m.PatternIndex).FirstOrDefault();
                            var array = includedPage?.Split(new[] { ",", }, StringSplitOptions.None);
                            if (array != null)
                            {
                                if (array.Contains(PageNo.ToString()))
                                {
                                    PageNumber = targetIndex + 1;
                                }
                            }

                            // A zoom stored for PageNo is restored only when it differs from the
                            // current Magnification. The last character is dropped before parsing,
                            // so "150%" gives DiagramZoom 1.5; an unparsable value gives 0.
                            if (PageZoomInfoDict != null && PageZoomInfoDict.ContainsKey(this.PageNo)) {
                                string getMagnification = "";
                                double dzoom = 0;
                                this.PageZoomInfoDict.TryGetValue(this.PageNo, out getMagnification);
                                if (!Magnification.Equals(getMagnification))
                                {
                                    PageViewWidth = InspectionPages[PageNumber - 1].PageViewWidth;
                                    PageViewHeight = InspectionPages[PageNumber - 1].PageViewHeight;

                                    double.TryParse(getMagnification.Substring(0, getMagnification.Length - 1), out dzoom);
                                    DiagramZoom = dzoom / 100;
                                    Magnification = getMagnification;
                                }
                            }
                        }
                        // The chosen page's paper, layout, level, areas, shapes and view size
                        // become the editor's current values.
                        SelectedOutputPaperSize = InspectionPages[PageNumber - 1].SelectedOutputPaperSize;
                        Layout = InspectionPages[PageNumber - 1].Layout;
                        InspectionLevelName = InspectionPages[PageNumber - 1].InspectionLevelName;
                     
                        InspectionAreaList = InspectionPages[PageNumber - 1].InspectionAreaList;
                        InspectionShapeList = InspectionPages[PageNumber - 1].InspectionShapeList;
                        PaperSizeLength = InspectionPages[PageNumber - 1].PaperSizeLength;
                        PaperSizeWidth = InspectionPages[PageNumber - 1].PaperSizeWidth;

                        PageViewWidth = InspectionPages[PageNumber - 1].PageViewWidth;
                        PageViewHeight = InspectionPages[PageNumber - 1].PageViewHeight;
                        // The *Old values record the page's settings as loaded, as the baseline
                        // for later changes.
                        SelectedOutputPaperSizeOld = SelectedOutputPaperSize;
                        PaperSizeLengthOld = PaperSizeLength;
                        PaperSizeWidthOld = PaperSizeWidth;
                        LayoutOld = Layout;
                        // Held false while the diagram items are removed and added, and set back
                        // to true afterwards.
                        InspectionCommon.Current.DataListChangeFlg = false;
                        // InspectionShapeを全削除
                        for (int i = Diagram.Items.Count - 1; i >= 0; i--)
                        {
                            // Walking backwards keeps RemoveAt from shifting items not yet
                            // visited. Only enabled shapes are removed, disabled ones stay, and
                            // every item is assumed to be a RadDiagramShape.
                            if (((RadDiagramShape)Diagram.Items[i]).IsEnabled)
                            {
                                Diagram.Items.RemoveAt(i);
                            }

                        }
                        if (InspectionShapeList != null)
                        {
                            // InspectionShapeの追加
                            foreach (var item in InspectionShapeList)
                            {
                                // The font is 11 divided by the zoom, so at zoom 0.5 it is 22, and
                                // the label's height is kept equal to the font size.
                                Diagram.AddShape(item);
                                VELDEVAN.Controls.TextBlock content = (VELDEVAN.Controls.TextBlock)item.Content;
                                content.FontSize = 11 / Diagram.Zoom;
                                content.Height = content.FontSize;
                            }
                        }
                        InspectionCommon.Current.DataListChangeFlg = true;
                    }
                    else
                    {
                        SelectedOutputPaperSizeOld = SelectedOutputPaperSize;
                        PaperSizeLengthOld = PaperSizeLength;
                        PaperSizeWidthOld = PaperSizeWidth;
                        LayoutOld = Layout;
                        InspectionCommon.Current.DataListChangeFlg = false;
                        // Same backward removal of enabled shapes as above; with no page to show,
                        // the diagram keeps only its disabled items.
                        for (int i = Diagram.Items.Count - 1; i >= 0; i--)
                        {
                            if (((RadDiagramShape)Diagram.Items[i]).IsEnabled)
                            {
                                Diagram.Items.RemoveAt(i);
                            }
                        }
                        InspectionCommon.Current.DataListChangeFlg = true;
                    }

                }
                settingListFlg = true;
                // AreaNum counts every diagram item, including the disabled ones that are kept.
                // After a reset it is one less than the item count; otherwise it equals it.
                AreaNum = Diagram.Items.Count;
                if (isReset)
                {
                    AreaNum = Diagram.Items.Count - 1;

                }
                else
                {
                    AreaNum = Diagram.Items.Count;
                }
            }
        }

        /// <summary>
        /// Builds the dictionary for the service with Type 22 and Version 1u. It uses the keys
        /// SetInspectioData reads (Name, Comment, OldName, Repeat, ApplyPerReport, PageList), so
        /// Reset can feed the snapshot straight back. The page list comes from PageListUIToService,
        /// with isUpdateInfo passed through.
        /// </summary>
        public PropDict GetInspectioData(bool isUpdateInfo = false)
        {
            PropDict pageDict = new PropDict();
            int type = 22;
            pageDict.Set("ClientID", SystemConfiguration.Current.ClientUniqueID);
            pageDict.Set("RecSetName", ResourceSet);
            pageDict.Set("Name", Name);
            pageDict.Set("OldName", OldName);
            pageDict.Set("Comment", Comment);
            pageDict.Set("Type", type);
            pageDict.Set("Repeat", InspectionRepeat);
            pageDict.Set("ApplyPerReport", InspectionApplyPerReport);
            pageDict.Set("Version", 1u);
            pageDict.Set("PageList", PageListUIToService(isUpdateInfo));
            return pageDict;
        }
    }
}
