/*
 * Turns job properties loaded from the service into the values the editing UI works with.
 * ConvertPropertyFromServiceGetter reads the raw properties and writes derived keys into
 * _originalDict, mostly ones ending in "UI" or "UIEx". Along the way it rewrites some raw values
 * for MultiSelection, FIMP and template cases, picks the starting paper size, fills _selectedTags
 * and sets RipMode defaults in DefaultPropertyDict. The steps run in a fixed order, and later
 * steps can overwrite keys set by earlier ones, as with ImpositionTypeUI. The callback receives
 * true only if every step finishes, because a parse failure throws before it is reached.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Interactivity;
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Foundation.Security;
using VELDEVAN.Framework.Job.Models;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel {

        #region Methods

        #region PropertiesForServiceConvert To-From

        /// <summary>
        /// The result callback is called once, with true, after the last step. It is never called
        /// with false: if int.Parse throws partway through, for example on a non-numeric Punch or
        /// ImpositionMode, the exception propagates and the callback is not called at all.
        /// </summary>
        protected void ConvertPropertyFromServiceGetter(Action<bool> result) {
                if (OptionKind == PrintOptionKind.MultiSelection)
                {
                    // In multi-edit mode the name gets the localized multi-edit suffix, so the
                    // shared settings are shown with a marked name.
                    _originalDict.Set("Name", Name + JobPropertyStrings.JobProp_MultiEdit_NameExstraString);
                }

                // For MultiSelection, a DestinationType of "3" is replaced by "2" in the stored
                // dictionary.
                if (OptionKind == PrintOptionKind.MultiSelection && DestinationType == "3")
                {
                    _originalDict.Set("DestinationType", "2");
                }

                // A resource registration name is derived from Name only when the option kind is
                // not Driver, DropUtility or Template, both keys exist and the stored
                // RscRegistName is null or empty, so an existing value is never overwritten.
                if (OptionKind != PrintOptionKind.Driver &&
                    OptionKind != PrintOptionKind.DropUtility &&
                    OptionKind != PrintOptionKind.Template &&
                    Contains(nameof(Name)) && Contains(nameof(RscRegistName))
                    && string.IsNullOrEmpty(_originalDict.Get<string>(nameof(RscRegistName)))
                )
                {
                    _originalDict.Set(nameof(RscRegistName), TrimmedAsRscName(Name));
                }

                // The default start time for an automatic job start is ten minutes after the
                // current time; a call at 14:00 yields 14:10.
                _autoJobStartSpecifiedDayAndTime = DateTime.Now.AddMinutes(10);

                // Picks the paper size item. A non-empty ChgPrintPaperSizeName is matched by item
                // name. Otherwise a custom size type is matched by the item named after the custom
                // enum, and any other type by the item's numeric PaperSizeValue. The first match
                // sets both the default and the selected item.
                bool result1 = false;
                foreach (PaperSizeItemModel item in _paperSizeCollection) {
                    // Only the empty string selects the type-based branches, so a null name is
                    // compared against item names like any other value.
                    if (ChgPrintPaperSizeName != "") {
                        if (item.PaperSizeName == ChgPrintPaperSizeName) {
                            _defaultdPaperSizeItem = item;
                            _selectedPaperSizeItem = item;
                            result1 = true;
                            break;
                        }
                    }
                    else {
                        if (ChgPrintPaperSizeType == (int)VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM) {
                            
                            if (item.PaperSizeName == EnumUtility.GetString(
                                VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM)) {
                                _defaultdPaperSizeItem = item;
                                _selectedPaperSizeItem = item;
                                result1 = true;
                                break;
                            }
                        }
                        else {
                            if ((int)item.PaperSizeValue == ChgPrintPaperSizeType) {
                                _defaultdPaperSizeItem = item;
                                _selectedPaperSizeItem = item;
                                result1 = true;
                                break;
                            }
                        }
                    }
                }
                // When nothing matched, the first item named after the custom size becomes both
                // default and selected. If there is no such item either, both fields keep their
                // previous values.
                if (!result1) {
                    foreach (PaperSizeItemModel item in _paperSizeCollection) {
                        if (item.PaperSizeName == EnumUtility.GetString(
                            VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM)) {
                            _defaultdPaperSizeItem = item;
                            _selectedPaperSizeItem = item;
                            break;
                        }
                    }
                }

                Logger.Info("_selectedPaperSizeItem selected.");


                // Satin media in the 1st tray is a special case. Driver and DropUtility keep the
                // 1st tray value as it is, while every other kind shows the 1st-tray no-stack
                // value; any other media or tray is shown unchanged.
                if (OptionKind == PrintOptionKind.Driver || OptionKind == PrintOptionKind.DropUtility)
                {
                    _originalDict.Set("TrayUI", MediaType == (int)COMM_MEDIA_TYPE.COM_MEDIA_PT_SATIN && Tray == (int)COMM_MEDIA_SOURCE.COM_MEDIA_SRC_1ST_TRAY ? (int)COMM_MEDIA_SOURCE.COM_MEDIA_SRC_1ST_TRAY : Tray);
                }
                else
                {
                    _originalDict.Set("TrayUI", MediaType == (int)COMM_MEDIA_TYPE.COM_MEDIA_PT_SATIN && Tray == (int)COMM_MEDIA_SOURCE.COM_MEDIA_SRC_1ST_TRAY ? (int)COMM_MEDIA_SOURCE.COM_MEDIA_SRC_1ST_TRAY_NO_STACK : Tray);
                }


                // TrayUIEx uses the composite key "tray<TAB>media name" when TrayList has an entry
                // with that SourceTypeEx, otherwise the tray number alone; tray 2 with media "A"
                // becomes "2\tA" if listed, else "2".
                if (TrayList.FirstOrDefault(item => item.SourceTypeEx == TrayUI + "\t" + MediaName) != null)
                    _originalDict.Set("TrayUIEx", TrayUI + "\t" + MediaName);
                else 
                    _originalDict.Set("TrayUIEx", TrayUI.ToString());

                // Separators, both blank-paper trays, the imposition first tray and the cover tray
                // follow the same pattern. For these, satin media in the 1st tray always maps to
                // the no-stack value, whatever the option kind. Their Ex keys are looked up in
                // their own lists (InsertTrayList, FirstPageTrayList, CoverPageJobTrayList).
                _originalDict.Set("SeparatorsTrayUI", SeparatorsMediaType == (int)COMM_MEDIA_TYPE.COM_MEDIA_PT_SATIN && SeparatorsTray == (int)COMM_MEDIA_SOURCE.COM_MEDIA_SRC_1ST_TRAY ? (int)COMM_MEDIA_SOURCE.COM_MEDIA_SRC_1ST_TRAY_NO_STACK : SeparatorsTray);

                if (InsertTrayList.FirstOrDefault(item => item.SourceTypeEx == SeparatorsTrayUI + "\t" + SeparatorsMediaName) != null)
                    _originalDict.Set("SeparatorsTrayUIEx", SeparatorsTrayUI + "\t" + SeparatorsMediaName);
                else
                    _originalDict.Set("SeparatorsTrayUIEx", SeparatorsTrayUI.ToString());


                _originalDict.Set("BlankPapersFrontTrayUI", BlankPapersFrontMediaType == (int)COMM_MEDIA_TYPE.COM_MEDIA_PT_SATIN && BlankPapersFrontTray == (int)COMM_MEDIA_SOURCE.COM_MEDIA_SRC_1ST_TRAY ? (int)COMM_MEDIA_SOURCE.COM_MEDIA_SRC_1ST_TRAY_NO_STACK : BlankPapersFrontTray);

                if (InsertTrayList.FirstOrDefault(item => item.SourceTypeEx == BlankPapersFrontTrayUI + "\t" + BlankPapersFrontMediaName) != null)
                    _originalDict.Set("BlankPapersFrontTrayUIEx", BlankPapersFrontTrayUI + "\t" + BlankPapersFrontMediaName);
                else
                    _originalDict.Set("BlankPapersFrontTrayUIEx", BlankPapersFrontTrayUI.ToString());


                _originalDict.Set("BlankPapersBackTrayUI", BlankPapersBackMediaType == (int)COMM_MEDIA_TYPE.COM_MEDIA_PT_SATIN && BlankPapersBackTray == (int)COMM_MEDIA_SOURCE.COM_MEDIA_SRC_1ST_TRAY ? (int)COMM_MEDIA_SOURCE.COM_MEDIA_SRC_1ST_TRAY_NO_STACK : BlankPapersBackTray);

                if (InsertTrayList.FirstOrDefault(item => item.SourceTypeEx == BlankPapersBackTrayUI + "\t" + BlankPapersBackMediaName) != null)
                    _originalDict.Set("BlankPapersBackTrayUIEx", BlankPapersBackTrayUI + "\t" + BlankPapersBackMediaName);
                else
                    _originalDict.Set("BlankPapersBackTrayUIEx", BlankPapersBackTrayUI.ToString());

                _originalDict.Set("Imposition1stTrayUI", Imposition1stMediaType == (int)COMM_MEDIA_TYPE.COM_MEDIA_PT_SATIN && Imposition1stTray == (int)COMM_MEDIA_SOURCE.COM_MEDIA_SRC_1ST_TRAY ? (int)COMM_MEDIA_SOURCE.COM_MEDIA_SRC_1ST_TRAY_NO_STACK : Imposition1stTray);

                if (FirstPageTrayList.FirstOrDefault(item => item.SourceTypeEx == Imposition1stTrayUI + "\t" + Imposition1stMediaName) != null)
                    _originalDict.Set("Imposition1stTrayUIEx", Imposition1stTrayUI + "\t" + Imposition1stMediaName);
                else
                    _originalDict.Set("Imposition1stTrayUIEx", Imposition1stTrayUI.ToString());

                _originalDict.Set("CoverPageTrayUI", CoverPageMediaType == (int)COMM_MEDIA_TYPE.COM_MEDIA_PT_SATIN && CoverPageTray == (int)COMM_MEDIA_SOURCE.COM_MEDIA_SRC_1ST_TRAY ? (int)COMM_MEDIA_SOURCE.COM_MEDIA_SRC_1ST_TRAY_NO_STACK : CoverPageTray);

                if (CoverPageJobTrayList.FirstOrDefault(item => item.SourceTypeEx == CoverPageTrayUI + "\t" + CoverPageMediaName) != null)
                    _originalDict.Set("CoverPageTrayUIEx", CoverPageTrayUI + "\t" + CoverPageMediaName);
                else
                    _originalDict.Set("CoverPageTrayUIEx", CoverPageTrayUI.ToString());

                // These flags are true only when the stored profile type string equals the numeric
                // PrinterStandard value as text.
                _originalDict.Set("PrinterStandardUI", RenderingProfileType == ((int)PrinterStandardType.PrinterStandard).ToString());
                _originalDict.Set("PrinterStandardBackSideUI", BackSideRenderingProfileType == ((int)PrinterStandardType.PrinterStandard).ToString());

                // With the angle staple mechanism, the UI value joins mode and mechanism with an
                // underscore, giving "mode_mechanism"; any other mechanism shows the mode alone.
                if (StapleMechanism == ((int)COMM_STAPLE_TYPE.COM_STAPLE_ANGLE).ToString()) 
                {
                    _originalDict.Set("StapleModeUI", StapleMode + "_" + StapleMechanism);
                }
                else
                {
                    _originalDict.Set("StapleModeUI", StapleMode);
                }

                //PunchUi
                if (int.Parse(Punch) == (int)COMM_PUNCH_MODE.COM_PUNCH_MODE_NONE || int.Parse(Punch) == (int)VELDEVAN.Services.CommonInfoEnum.COMM_PUNCH_MODE.COM_PUNCH_MODE2_4_31_64INCH)
                {
                    // The "none" mode and the one listed 4/31/64-inch mode are shown as the raw
                    // punch value. Every other mode gets the hole count appended, so Punch "3"
                    // with PunchHoles "2" becomes "3_2".
                    _originalDict.Set("PunchUI", Punch);
                }
                else
                {
                    _originalDict.Set("PunchUI", Punch + "_" + PunchHoles);
                }

                // Stored passwords are decoded with BasicEncryption for display. An empty stored
                // value stays empty, and Decode is not called on it.
                _originalDict.Set("SecurePrintPasswordUI", SecurePrintPassword != "" ? BasicEncryption.Decode(SecurePrintPassword) : "");
                _originalDict.Set("AuthJobUserIdUI", AuthJobUserId);
                _originalDict.Set("AuthJobPasswordUI", AuthJobPassword != "" ? BasicEncryption.Decode(AuthJobPassword) : "");
                _originalDict.Set("AuthJobAccountUI", AuthJobAccount);
                _originalDict.Set("FormNameUI", FormName);
                _originalDict.Set("ImpositionFormNameUI", ImpositionFormName);
                _originalDict.Set("RscPasswordUI", RscPassword != "" ? BasicEncryption.Decode(RscPassword) : "");


                // Tags are a comma-separated list. Each part is added to _selectedTags only if
                // TagList has a tag with exactly that name. Parts are not trimmed, so " b" does
                // not match "b", and _selectedTags is neither cleared nor de-duplicated here.
                if (Tags != null && Tags != "")
                {
                    string[] tags = Tags.Split(',');
                    foreach (var part in tags)
                    {
                        if (TagList.Count(x => x.TagName.Equals(part)) != 0)
                        {
                            _selectedTags.Add(part);
                        }
                    }
                }


                // For MultiSelection, pagination mode "2" is reset to "0", both for imposition and
                // for normal pagination.
                if (OptionKind == PrintOptionKind.MultiSelection && ImpositionPaginationMode == "2")
                {
                    _originalDict.Set("ImpositionPaginationMode", "0");
                }

                if (OptionKind == PrintOptionKind.MultiSelection && PaginationMode == "2")
                {
                    _originalDict.Set("PaginationMode", "0");
                }

                //ImpositionTypeUI
                int imposition = int.Parse(ImpositionMode);
                // In the custom imposition mode, the custom sub-mode is mapped to the matching
                // ImpositionModeEnum value (StackCollate, StaggerBin or ChapterCollate). Any other
                // sub-mode leaves imposition at the custom mode value itself.
                if (int.Parse(ImpositionMode) == (int)ImpositionModeEnum.ImpositionCustomMode)
                {
                    switch (int.Parse(ImpositionCustomMode))
                    {
                        case (int)ImpositionCustomEnum.StackCollate:
                            imposition = (int)ImpositionModeEnum.StackCollate;
                            break;
                        case (int)ImpositionCustomEnum.StaggerBin:
                            imposition = (int)ImpositionModeEnum.StaggerBin;
                            break;
                        case (int)ImpositionCustomEnum.ChapterCollate:
                            imposition = (int)ImpositionModeEnum.ChapterCollate;
                            break;
                    }
                }
                _originalDict.Set("ImpositionTypeUI", imposition.ToString());
                // Joint-job imposition is on for any non-zero imposition type, and the same value
                // is kept as the default for later comparison.
                JointJobImposition = imposition != 0;
                defaultJointJobImposition = JointJobImposition;

                // MultiSelection with StackCollate resets the mode, custom mode and UI type to
                // "0". JointJobImposition, computed just above, is not recalculated afterwards.
                if (OptionKind == PrintOptionKind.MultiSelection && imposition == (int)ImpositionModeEnum.StackCollate)
                {
                    _originalDict.Set("ImpositionMode", "0");
                    _originalDict.Set("ImpositionCustomMode", "0");
                    _originalDict.Set("ImpositionTypeUI", "0");
                }

                // For FIMP, the imposition keys and MemoPositionBasis get FIMP defaults through
                // SetDefaultFIMPProperty, with "1" for the mode keys and the current
                // ImpositionTemplate for the template. Templates also have the three imposition
                // properties assigned directly.
                if (IsFIMP)
                {
                    var defaultValue = "1";
                    SetDefaultFIMPProperty("ImpositionTypeUI", defaultValue);
                    SetDefaultFIMPProperty("ImpositionMode", defaultValue);
                    SetDefaultFIMPProperty("ImpositionCustomMode", defaultValue);
                    SetDefaultFIMPProperty("ImpositionTemplate", ImpositionTemplate);
                    if (OptionKind == PrintOptionKind.Template)
                    {
                        ImpositionTypeUI = defaultValue;
                        ImpositionMode = defaultValue;
                        ImpositionCustomMode = defaultValue;
                    }
                    SetDefaultFIMPProperty("MemoPositionBasis", "1");
                }

                // BindingUI starts as Off and becomes Booklet only for BookBind "1",
                // BindOrientation "1", BindTemplate "0", simplex and no even rotation.
                _originalDict.Set("BindingUI", ((int)AutoLayoutTemplateEnum.Off).ToString());
                if (BookBind == "1" && BindOrientation == "1" && BindTemplate == "0" && Duplex == (int)COMM_DUPLEX_MODE.COM_SIMPLEX && !EvenRotate)
                {
                    _originalDict.Set("BindingUI", ((int)AutoLayoutTemplateEnum.Booklet).ToString());
                }
                // NupTypeUI defaults to "2" and is refined only for BookBind "4", BindOrientation
                // "0", BindTemplate "0", simplex and no even rotation. The repeat grid picks the
                // count, so 4x2 or 2x4 gives "8"; grids not listed, such as 3x1, keep "2".
                _originalDict.Set("NupTypeUI", "2");
                if (BookBind == "4" && BindOrientation == "0" && BindTemplate == "0" && Duplex == (int)COMM_DUPLEX_MODE.COM_SIMPLEX && !EvenRotate)
                {
                    if ((LayoutRepeatX == 2 && LayoutRepeatY == 1) || (LayoutRepeatX == 1 && LayoutRepeatY == 2))
                    {
                        _originalDict.Set("NupTypeUI", "2");
                    }
                    else if ((LayoutRepeatX == 2 && LayoutRepeatY == 2) || (LayoutRepeatX == 2 && LayoutRepeatY == 2))
                    {
                        _originalDict.Set("NupTypeUI", "4");
                    }
                    else if ((LayoutRepeatX == 4 && LayoutRepeatY == 2) || (LayoutRepeatX == 2 && LayoutRepeatY == 4))
                    {
                        _originalDict.Set("NupTypeUI", "8");
                    }
                    else if ((LayoutRepeatX == 4 && LayoutRepeatY == 4) || (LayoutRepeatX == 4 && LayoutRepeatY == 4))
                    {
                        _originalDict.Set("NupTypeUI", "16");
                    }
                    else if ((LayoutRepeatX == 8 && LayoutRepeatY == 4) || (LayoutRepeatX == 4 && LayoutRepeatY == 8))
                    {
                        _originalDict.Set("NupTypeUI", "32");
                    }                    
                }

                var backMargin = BackMargin;
                // A back margin inside MARGINUI_SIZE_MIN..MARGINUI_SIZE_MAX, bounds included, is
                // copied to MarginUI. Anything outside that range shows as 0.
                if (backMargin >= MARGINUI_SIZE_MIN && backMargin <= MARGINUI_SIZE_MAX)
                {
                    _originalDict.Set("MarginUI", backMargin);
                }
                else
                {
                    _originalDict.Set("MarginUI", 0);
                }




                // On a 1c configuration the colour mode is forced to black and white, whatever was
                // stored.
                if (SystemConfiguration.Current.Is1cConfig)
                {
                    _originalDict.Set("ColorMode", ((int)COMM_COLOR_MODE.COM_COLOR_MODE_BW).ToString());
                }

                _originalDict.Set("FittingUI", Fitting);

                // When the special toner colour is not specified, the UI shows the not-specified
                // constant instead of the stored colour; front and back are handled separately.
                _originalDict.Set("SpTonerSpecifyColorFrontUI", !SpTonerSpecifyColorFront ? SPTONERSPECIFYCOLOR_NOTSPECIFIED : SpTonerColorFront);
                _originalDict.Set("SpTonerSpecifyColorBackUI", !SpTonerSpecifyColorBack ? SPTONERSPECIFYCOLOR_NOTSPECIFIED : SpTonerColorBack);

                // The emphasis level is shown only while outline emphasis is on, otherwise 0.
                if (OutlineEmphasis)
                {
                    _originalDict.Set("OutlineEmphasisUI", OutlineEmphasisLevel);
                }
                else
                {
                    _originalDict.Set("OutlineEmphasisUI", 0);
                }

                // These two UI flags are stored inverted relative to their properties, so a true
                // property shows as false.
                _originalDict.Set("ColorImageSettingToTextUI", !ColorImageSettingToText);
                _originalDict.Set("IQImageSettingToTextUI", !IQImageSettingToText);


                // A base of 0 always shows AntiAliasing. Otherwise the mode decides: 0 shows
                // Normal and any non-zero value shows Detail.
                if (GraphicsTreatmentBase == 0U)
                {
                    _originalDict.Set("GraphicsTreatmentUI", ((uint)GraphicsTreatmentType.AntiAliasing).ToString());
                }
                else
                {
                    if (GraphicsTreatmentMode == 0U)
                    {
                        _originalDict.Set("GraphicsTreatmentUI", ((uint)GraphicsTreatmentType.Normal).ToString());
                    }
                    else
                    {
                        _originalDict.Set("GraphicsTreatmentUI", ((uint)GraphicsTreatmentType.Detail).ToString());
                    }
                }



                // An inspection level present but null or empty becomes "Normal". A missing key
                // stays missing.
                if (_originalDict.Contains(nameof(InspectionLevelSetting)) 
                    && string.IsNullOrEmpty(_originalDict.Get<string>(nameof(InspectionLevelSetting))))
                {
                    _originalDict.Set(nameof(InspectionLevelSetting), "Normal");
                }


                // RipMode defaults apply only when the kind is not Driver or DropUtility and
                // DefaultPropertyDict exists and already holds RipMode.
                if (OptionKind != PrintOptionKind.Driver && OptionKind != PrintOptionKind.DropUtility)
                {
                    if (DefaultPropertyDict != null && DefaultPropertyDict.Contains(nameof(RipMode)))
                    {
                        // FMTSJOBSETTING favorites default to the print RIP type, and new jobs
                        // (not IsEdit) also store it in _originalDict. An empty NupBorderPrint
                        // becomes "1", and the output sheet range becomes mode "0" with range
                        // "1-3".
                        if (FavoriteType == JobTemplateType.FMTSJOBSETTING)
                        {
                            DefaultPropertyDict.Set(nameof(RipMode), ((int)FileRipType.FileRipPrint).ToString());
                            if (!IsEdit)
                            {
                                _originalDict.Set<string>(nameof(RipMode), ((int)FileRipType.FileRipPrint).ToString());
                            }
                            if (_originalDict.Contains(nameof(NupBorderPrint)) && _originalDict.Get<string>(nameof(NupBorderPrint)).Equals(String.Empty))
                            {
                                _originalDict.Set(nameof(NupBorderPrint), "1");
                            }
                            _originalDict.Set(nameof(OutputSheetRangeMode), "0");
                            _originalDict.Set(nameof(OutputSheetRange), "1-3");
                        }
                        else if (FavoriteType == JobTemplateType.PDFJOBSETTING)
                        {
                            // PDFJOBSETTING favorites default to the no-print RIP type, with the
                            // same "0" / "1-3" sheet range; every other favorite type only gets
                            // the no-print default.
                            DefaultPropertyDict.Set(nameof(RipMode), ((int)FileRipType.FileRipNoPrint).ToString());
                            _originalDict.Set(nameof(OutputSheetRangeMode), "0");
                            _originalDict.Set(nameof(OutputSheetRange), "1-3");
                        }
                        else
                        {
                            DefaultPropertyDict.Set(nameof(RipMode), ((int)FileRipType.FileRipNoPrint).ToString());
                        }
                    }
                }

                // Reached only after every step above has run, so callers can treat true as "all
                // UI values derived".
                result(true);
            }


#endregion


#endregion

    }
}
