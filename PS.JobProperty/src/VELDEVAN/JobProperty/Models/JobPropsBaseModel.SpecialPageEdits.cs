/*
 * Keeps the job's list of special pages (exceptions, inserts, front and back covers and repeat
 * entries) and works out, per settings unit, whether its controls and pre-icons are enabled for
 * templates, joint jobs, member jobs and multi-selection. Edits go through AddSpecialPage,
 * InsertSpecialPage and the Remove methods, which keep InsertsAndExceptions, the repeat settings
 * and the "ExceptionPage" entry of _modifiedDict in step with the list and raise SpecialPageItems
 * notifications. Cover entries are also copied into the FrontCover and BackCover properties.
 * CreateSpecialPagesPropArray later turns exception and insert entries into PropDicts. The
 * enablement methods read unit rules from the JobPropertyUnitConstituents settings, loaded once
 * into the shared _unitRoot, and combine them with OptionKind, JointJobImposition and the
 * overwrite dictionaries.
 */
using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Foundation;
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VELDEVAN.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
    {
        #region インサート・例外ページ
        /// <summary>
        /// Builds one PropDict per exception or insert entry, in list order. Front and back cover
        /// entries add nothing here, because AddFrontCoverPage and AddBackCoverPage copy their
        /// settings into separate properties. Entry types not named in the switch, such as repeat,
        /// add nothing either.
        /// </summary>
        protected PropArray CreateSpecialPagesPropArray()
        {
            var array = new PropArray();
            foreach (var item in SpecialPageItems)
            {
                switch (item.SpecialPageType)
                {
                    case SpecialPageTypeEnum.TYPE_EXCEPTIONS:
                        {
                            var exceptionPage = new PropDict();

                            exceptionPage.Add("PageRangeMode", item.ExceptionsPageRangeMode);
                            exceptionPage.Add("SpecialPageType", (int)item.SpecialPageType);
                            // A null or empty range is sent as an empty string.
                            exceptionPage.Add("PageRange", String.IsNullOrEmpty(item.ExceptionsPageRange) ? "" : item.ExceptionsPageRange);
                            // These three settings are held as strings and parsed here. A
                            // non-numeric value throws FormatException, which aborts the whole
                            // array.
                            exceptionPage.Add("DuplexMode", int.Parse(item.ExceptionsBothSidedPrint));
                            exceptionPage.Add("ColorMode", int.Parse(item.ExceptionsColorMode));
                            exceptionPage.Add("PrintPosition", int.Parse(item.ExceptionsImageShift));
                            exceptionPage.Add("PrintPositionFrontWidth", item.ExceptionsSide1ShiftX);
                            exceptionPage.Add("PrintPositionFrontLength", item.ExceptionsSide1ShiftY);
                            exceptionPage.Add("PrintPositionBackWidth", item.ExceptionsSide2ShiftX);
                            exceptionPage.Add("PrintPositionBackLength", item.ExceptionsSide2ShiftY);
                            exceptionPage.Add("PrintPositionFrontWidthMag", item.PrintPositionFrontWidthMag);
                            exceptionPage.Add("PrintPositionFrontLengthMag", item.PrintPositionFrontLengthMag);
                            exceptionPage.Add("PrintPositionBackWidthMag", item.PrintPositionBackWidthMag);
                            exceptionPage.Add("PrintPositionBackLengthMag", item.PrintPositionBackLengthMag);

                            // A tray value of 200 is sent as 25 for both Tray and MediaTray, and
                            // every other value passes through unchanged. Example: TrayUI 200
                            // gives Tray 25, and TrayUI 3 gives Tray 3.
                            exceptionPage.Add("Tray", (item.TrayUI == 200 ? 25 : item.TrayUI));
                            exceptionPage.Add("MediaTray", (item.TrayUI == 200 ? 25 : item.TrayUI));
                            // The media type switches on the unmapped TrayUI, so 200 takes the
                            // same branch as 0, not the branch for 25, even though its Tray is
                            // written as 25. Example: TrayUI 200 gives Tray 25 with
                            // COMM_MEDIATYPE, TrayUI 25 gives Tray 25 with
                            // COMM_MEDIATYPE_PRINTERMEDIA, and TrayUI 5 gives COMM_PPCMEDIA.
                            switch (item.TrayUI)
                            {
                                case 25:
                                    exceptionPage.Add("MediaType", (int)(Models.MediaType.COMM_MEDIATYPE_PRINTERMEDIA));
                                    break;
                                case 0:// トレイ設定に「自動給紙」を追加
                                case 200:
                                    exceptionPage.Add("MediaType", (int)(Models.MediaType.COMM_MEDIATYPE));
                                    break;
                                default:
                                    exceptionPage.Add("MediaType", (int)Models.MediaType.COMM_PPCMEDIA);
                                    break;
                            }
                            // Null text fields become empty strings, so no key in the dictionary
                            // holds null.
                            exceptionPage.Add("MediaName", item.MediaName == null ? "" : item.MediaName);
                            exceptionPage.Add("MediaPaperSizeType", item.MediaPaperSizeType);
                            exceptionPage.Add("MediaPaperSizeName", item.MediaPaperSizeName == null ? "" : item.MediaPaperSizeName);
                            exceptionPage.Add("MediaPaperSizeWidth", item.MediaPaperSizeWidth);
                            exceptionPage.Add("MediaPaperSizeLength", item.MediaPaperSizeLength);
                            exceptionPage.Add("MediaPaperColor", item.MediaPaperColor);
                            exceptionPage.Add("MediaCustomPaperColor", item.MediaCustomPaperColor == null ? "" : item.MediaCustomPaperColor);
                            exceptionPage.Add("MediaPaperType", item.MediaPaperType);
                            exceptionPage.Add("MediaCustomPaperType", item.MediaCustomPaperType == null ? "" : item.MediaCustomPaperType);
                            exceptionPage.Add("MediaCustomPaperNumber", item.MediaCustomPaperNumber);
                            exceptionPage.Add("MediaWeight", item.MediaWeight);
                            exceptionPage.Add("MediaWeightValue", item.MediaWeightValue);
                            exceptionPage.Add("MediaPreprinted", item.MediaPreprinted);
                            exceptionPage.Add("MediaDrilled", item.MediaDrilled);
                            exceptionPage.Add("MediaTabbed", item.MediaTabbed);
                            exceptionPage.Add("MediaCoatingMaterial", item.MediaCoatingMaterial);
                            exceptionPage.Add("MediaSequence", item.MediaSequence);
                            exceptionPage.Add("MediaGlossFine", item.MediaGlossFine);
                            exceptionPage.Add("MediaFeedAssist", item.MediaFeedAssist);
                            exceptionPage.Add("MediaUseDevice", item.MediaUseDevice);
                            array.Add(exceptionPage);

                            break;
                        }
                    case SpecialPageTypeEnum.TYPE_INSERTS:
                        {
                            // Inserts carry a position mode, a page and a sheet count in place of
                            // the range, duplex, color and shift keys. Tray and media keys are
                            // built exactly as for exceptions.
                            var exceptionPage = new PropDict();

                            exceptionPage.Add("SpecialPageType", (int)item.SpecialPageType);
                            // InsertsPosition is a string parsed to int, and a non-numeric value
                            // throws.
                            exceptionPage.Add("InsertSheetPositionMode", int.Parse(item.InsertsPosition));
                            exceptionPage.Add("InsertPosition", item.InsertsPage);

                            exceptionPage.Add("NumberOfSheet", item.InsertsQuantity);
                            exceptionPage.Add("Tray", (item.TrayUI == 200 ? 25 : item.TrayUI));
                            exceptionPage.Add("MediaTray", (item.TrayUI == 200 ? 25 : item.TrayUI));
                            switch (item.TrayUI)
                            {
                                case 25:
                                    exceptionPage.Add("MediaType", (int)(Models.MediaType.COMM_MEDIATYPE_PRINTERMEDIA));
                                    break;
                                case 0:// トレイ設定に「自動給紙」を追加
                                case 200:
                                    exceptionPage.Add("MediaType", (int)(Models.MediaType.COMM_MEDIATYPE));
                                    break;
                                default:
                                    exceptionPage.Add("MediaType", (int)Models.MediaType.COMM_PPCMEDIA);
                                    break;
                            }
                            exceptionPage.Add("MediaName", item.MediaName == null ? "" : item.MediaName);
                            exceptionPage.Add("MediaPaperSizeType", item.MediaPaperSizeType);
                            exceptionPage.Add("MediaPaperSizeName", item.MediaPaperSizeName == null ? "" : item.MediaPaperSizeName);
                            exceptionPage.Add("MediaPaperSizeWidth", item.MediaPaperSizeWidth);
                            exceptionPage.Add("MediaPaperSizeLength", item.MediaPaperSizeLength);
                            exceptionPage.Add("MediaPaperColor", item.MediaPaperColor);
                            exceptionPage.Add("MediaCustomPaperColor", item.MediaCustomPaperColor == null ? "" : item.MediaCustomPaperColor);
                            exceptionPage.Add("MediaPaperType", item.MediaPaperType);
                            exceptionPage.Add("MediaCustomPaperType", item.MediaCustomPaperType == null ? "" : item.MediaCustomPaperType);
                            exceptionPage.Add("MediaCustomPaperNumber", item.MediaCustomPaperNumber);
                            exceptionPage.Add("MediaWeight", item.MediaWeight);
                            exceptionPage.Add("MediaWeightValue", item.MediaWeightValue);
                            exceptionPage.Add("MediaPreprinted", item.MediaPreprinted);
                            exceptionPage.Add("MediaDrilled", item.MediaDrilled);
                            exceptionPage.Add("MediaTabbed", item.MediaTabbed);
                            exceptionPage.Add("MediaCoatingMaterial", item.MediaCoatingMaterial);
                            exceptionPage.Add("MediaSequence", item.MediaSequence);
                            exceptionPage.Add("MediaGlossFine", item.MediaGlossFine);
                            exceptionPage.Add("MediaFeedAssist", item.MediaFeedAssist);
                            exceptionPage.Add("MediaUseDevice", item.MediaUseDevice);
                            array.Add(exceptionPage);

                            break;
                        }
                    case SpecialPageTypeEnum.TYPE_FRONTCOVER:
                        {
                            break;
                        }
                    case SpecialPageTypeEnum.TYPE_BACKCOVER:
                        {
                            break;
                        }
                }
            }
            // The ExceptionPage entry is overwritten on every call and is true when at least one
            // exception or insert was written. The edit methods below set it only when it is
            // absent.
            _modifiedDict.Set("ExceptionPage", array.Length > 0);
            return array;
        }
        /// <summary>
        /// Clears every special page and turns off covers, inserts/exceptions and repeat, with
        /// RepeatExceptionPageNum reset to 1. The list is cleared through the backing field, so
        /// ExceptionPageModified is not called and _modifiedDict is not updated.
        /// </summary>
        public void DeleteAllSpecialPagesList()
        {
            if (_specialPageItems != null)
                _specialPageItems.Clear();
            // Passed null, the cover methods only clear AddFrontCover and AddBackCover. The
            // FrontCover and BackCover media properties keep their previous values.
            AddFrontCoverPage(null);
            AddBackCoverPage(null);
            InsertsAndExceptions = false;
            RepeatExceptionPage = false;
            RepeatExceptionPageNum = 1;

            // IsSpecialPageSettings is raised here as well, which none of the single-entry methods
            // do.
            OnPropertyChanged("SpecialPageItems");
            OnPropertyChanged("IsSpecialPageSettings");
        }
        /// <summary>
        /// Removes every entry of one type, then resets the flag that type controls.
        /// </summary>
        public void RemoveSpecifiedTypeSpecialPages(SpecialPageTypeEnum type)
        {
            // Walks from the end so that removing an entry does not shift the indices still to be
            // visited. Example: with types [E, I, E] and E removed, index 2 goes, then 1 stays,
            // then 0 goes, leaving [I].
            for (var index = SpecialPageItems.Count - 1; index >= 0; index--)
            {
                if (SpecialPageItems[index].SpecialPageType == type)
                {
                    // Removes straight from the list, so ExceptionPageModified and the
                    // _modifiedDict update in RemoveSpecialPageAt do not run.
                    SpecialPageItems.Remove(SpecialPageItems[index]);
                }
            }

            if (type == SpecialPageTypeEnum.TYPE_FRONTCOVER)
            {
                AddFrontCoverPage(null);
            }
            else
                if (type == SpecialPageTypeEnum.TYPE_BACKCOVER)
            {
                AddBackCoverPage(null);
            }
            else
                if (type == SpecialPageTypeEnum.TYPE_REPEAT)
            {
                RepeatExceptionPage = false;
                RepeatExceptionPageNum = 1;
            }
            else
            {
                // Any type other than the two covers and repeat clears InsertsAndExceptions. This
                // happens even when entries of the other kind, exceptions or inserts, are still in
                // the list.
                InsertsAndExceptions = false;
            }
            OnPropertyChanged("SpecialPageItems");
        }

        /// <summary>
        /// Copies a cover entry's settings into the FrontCover properties and puts the entry in the
        /// list. When isNew is true the entry is appended, and when it is false the existing front
        /// cover entry is replaced. Null only turns the front cover off and leaves the list
        /// untouched.
        /// </summary>
        public void AddFrontCoverPage(SpecialPagesItemModel coverData, bool isNew = true)
        {
            if (coverData == null)
            {
                AddFrontCover = false;
                return;
            }

            AddFrontCover = true;
            PrintFrontCoverSide = coverData.CoverSide;
            // Uses the same tray mapping as CreateSpecialPagesPropArray: 200 is stored as 25,
            // while the media type below still switches on the unmapped TrayUI.
            FrontCoverTray = (coverData.TrayUI == 200 ? 25 : coverData.TrayUI);
            FrontCoverMediaTray = (coverData.TrayUI == 200 ? 25 : coverData.TrayUI);
            switch (coverData.TrayUI)
            {
                case 25:
                    FrontCoverMediaType = (int)(Models.MediaType.COMM_MEDIATYPE_PRINTERMEDIA);
                    break;
                case 0:// トレイ設定に「自動給紙」を追加
                case 200:
                    FrontCoverMediaType = (int)(Models.MediaType.COMM_MEDIATYPE);
                    break;
                default:
                    FrontCoverMediaType = (int)Models.MediaType.COMM_PPCMEDIA;
                    break;
            }
            FrontCoverMediaName = (coverData.MediaName == null ? "" : coverData.MediaName);
            FrontCoverMediaPaperSizeType = coverData.MediaPaperSizeType;
            FrontCoverMediaPaperSizeName = (coverData.MediaPaperSizeName == null ? "" : coverData.MediaPaperSizeName);
            FrontCoverMediaPaperSizeWidth = coverData.MediaPaperSizeWidth;
            FrontCoverMediaPaperSizeLength = coverData.MediaPaperSizeLength;
            FrontCoverMediaPaperColor = coverData.MediaPaperColor;
            FrontCoverMediaCustomPaperColor = (coverData.MediaCustomPaperColor == null ? "" : coverData.MediaCustomPaperColor);
            FrontCoverMediaPaperType = coverData.MediaPaperType;
            FrontCoverMediaCustomPaperType = (coverData.MediaCustomPaperType == null ? "" : coverData.MediaCustomPaperType);
            FrontCoverMediaCustomPaperNumber = coverData.MediaCustomPaperNumber;
            FrontCoverMediaWeight = coverData.MediaWeight;
            FrontCoverMediaWeightValue = coverData.MediaWeightValue;
            FrontCoverMediaPreprinted = coverData.MediaPreprinted;
            FrontCoverMediaDrilled = coverData.MediaDrilled;
            FrontCoverMediaTabbed = coverData.MediaTabbed;
            FrontCoverMediaCoatingMaterial = coverData.MediaCoatingMaterial;
            FrontCoverMediaSequence = coverData.MediaSequence;
            FrontCoverMediaGlossFine = coverData.MediaGlossFine;
            FrontCoverMediaFeedAssist = coverData.MediaFeedAssist;
            FrontCoverMediaUseDevice = coverData.MediaUseDevice;
            if (isNew)
            {
                // For a cover type, AddSpecialPage appends the entry without touching
                // InsertsAndExceptions.
                AddSpecialPage(coverData);
            }
            else
            {
                // When isNew is false, a front cover entry must already be in the list, or First
                // throws. The replacement takes the old position in the list.
                var idxData = SpecialPageItems.First(item => item.SpecialPageType == SpecialPageTypeEnum.TYPE_FRONTCOVER);
                var idx = SpecialPageItems.IndexOf(idxData);
                // RemoveSpecialPageAt raises its own notification and may set ExceptionPage.
                // Insert is then called on the list directly, so SelectedItem does not change as
                // it would through InsertSpecialPage, and the notification is raised again below.
                RemoveSpecialPageAt(idx);
                SpecialPageItems.Insert(idx, coverData);
                OnPropertyChanged("SpecialPageItems");
            }
        }

        /// <summary>
        /// The back cover counterpart of AddFrontCoverPage. Unlike the front cover, a replacement
        /// is moved to the end of the list instead of taking the old position.
        /// </summary>
        public void AddBackCoverPage(SpecialPagesItemModel coverData, bool isNew = true)
        {
            if (coverData == null)
            {
                AddBackCover = false;
                return;
            }

            AddBackCover = true;
            PrintBackCoverSide = coverData.CoverSide;
            // 200 is stored as 25, and the media type switches on the unmapped TrayUI.
            BackCoverTray = (coverData.TrayUI == 200 ? 25 : coverData.TrayUI);
            BackCoverMediaTray = (coverData.TrayUI == 200 ? 25 : coverData.TrayUI);
            switch (coverData.TrayUI)
            {
                case 25:
                    BackCoverMediaType = (int)(Models.MediaType.COMM_MEDIATYPE_PRINTERMEDIA);
                    break;
                case 0:// トレイ設定に「自動給紙」を追加
                case 200:
                    BackCoverMediaType = (int)(Models.MediaType.COMM_MEDIATYPE);
                    break;
                default:
                    BackCoverMediaType = (int)Models.MediaType.COMM_PPCMEDIA;
                    break;
            }
            BackCoverMediaName = (coverData.MediaName == null ? "" : coverData.MediaName);
            BackCoverMediaPaperSizeType = coverData.MediaPaperSizeType;
            BackCoverMediaPaperSizeName = (coverData.MediaPaperSizeName == null ? "" : coverData.MediaPaperSizeName);
            BackCoverMediaPaperSizeWidth = coverData.MediaPaperSizeWidth;
            BackCoverMediaPaperSizeLength = coverData.MediaPaperSizeLength;
            BackCoverMediaPaperColor = coverData.MediaPaperColor;
            BackCoverMediaCustomPaperColor = (coverData.MediaCustomPaperColor == null ? "" : coverData.MediaCustomPaperColor);
            BackCoverMediaPaperType = coverData.MediaPaperType;
            BackCoverMediaCustomPaperType = (coverData.MediaCustomPaperType == null ? "" : coverData.MediaCustomPaperType);
            BackCoverMediaCustomPaperNumber = coverData.MediaCustomPaperNumber;
            BackCoverMediaWeight = coverData.MediaWeight;
            BackCoverMediaWeightValue = coverData.MediaWeightValue;
            BackCoverMediaPreprinted = coverData.MediaPreprinted;
            BackCoverMediaDrilled = coverData.MediaDrilled;
            BackCoverMediaTabbed = coverData.MediaTabbed;
            BackCoverMediaCoatingMaterial = coverData.MediaCoatingMaterial;
            BackCoverMediaSequence = coverData.MediaSequence;
            BackCoverMediaGlossFine = coverData.MediaGlossFine;
            BackCoverMediaFeedAssist = coverData.MediaFeedAssist;
            BackCoverMediaUseDevice = coverData.MediaUseDevice;

            if (isNew)
            {
                AddSpecialPage(coverData);
            }
            else
            {
                // When isNew is false, a back cover entry must already be in the list, or First
                // throws. That entry is removed and the replacement is appended.
                var idxData = SpecialPageItems.First(item => item.SpecialPageType == SpecialPageTypeEnum.TYPE_BACKCOVER);
                RemoveSpecialPageAt(SpecialPageItems.IndexOf(idxData));
                AddSpecialPage(coverData);
            }
        }
        /// <summary>
        /// Removes the entry at index and keeps the flags in step. An index outside the list throws
        /// ArgumentOutOfRangeException at the first indexer access, before anything changes.
        /// </summary>
        public void RemoveSpecialPageAt(int index)
        {
            if (SpecialPageItems != null && SpecialPageItems[index] != null)
            {
                // Removing an exception or insert records a change first, and removing a repeat
                // entry resets the repeat settings. Covers are only taken out of the list, and
                // their AddFrontCover or AddBackCover flag is left as it is.
                if (SpecialPageItems[index].SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS ||
                    SpecialPageItems[index].SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS)
                {
                    ExceptionPageModified();
                }
                else if (SpecialPageItems[index].SpecialPageType == SpecialPageTypeEnum.TYPE_REPEAT)
                {
                    RepeatExceptionPage = false;
                    RepeatExceptionPageNum = 1;
                }
            }
            SpecialPageItems.RemoveAt(index);

            // When no exception or insert entry is left after removal, InsertsAndExceptions is
            // turned off. Example: removing E from [E, FrontCover] leaves none, so the flag goes
            // false. Removing E from [E, I] leaves the flag on.
            if (SpecialPageItems.FirstOrDefault(item => item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS || item.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS) == null)
            {
                InsertsAndExceptions = false;
            }

            // ExceptionPage is set only when absent, so the first value recorded stays until
            // CreateSpecialPagesPropArray overwrites it.
            if (!_modifiedDict.Contains("ExceptionPage"))
            {
                _modifiedDict.Set("ExceptionPage", InsertsAndExceptions);
            }
            OnPropertyChanged("SpecialPageItems");
        }

        /// <summary>
        /// Appends an entry. The first exception or insert turns InsertsAndExceptions on. Later
        /// ones find the flag already on and call ExceptionPageModified instead, so the change is
        /// still recorded.
        /// </summary>
        public void AddSpecialPage(SpecialPagesItemModel item)
        {
            SpecialPageItems.Add(item);
            if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS ||
                item.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS)
            {
                if (!InsertsAndExceptions)
                    InsertsAndExceptions = true;
                else
                    ExceptionPageModified();
            }

            // Cover and repeat entries reach this step too and record the current
            // InsertsAndExceptions value when the key is absent.
            if (!_modifiedDict.Contains("ExceptionPage"))
            {
                _modifiedDict.Set("ExceptionPage", InsertsAndExceptions);
            }
            OnPropertyChanged("SpecialPageItems");
        }
        /// <summary>
        /// Works like AddSpecialPage at a chosen position, then selects the new entry. The index
        /// must be between 0 and Count, or Insert throws before any flag changes.
        /// </summary>
        public void InsertSpecialPage(int index, SpecialPagesItemModel item)
        {
            SpecialPageItems.Insert(index, item);
            if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS ||
                item.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS)
            {
                if (!InsertsAndExceptions)
                    InsertsAndExceptions = true;
                else
                    ExceptionPageModified();
            }

            if (!_modifiedDict.Contains("ExceptionPage"))
            {
                _modifiedDict.Set("ExceptionPage", InsertsAndExceptions);
            }
            OnPropertyChanged("SpecialPageItems");

            // The selection is set after the notification, so the list already holds the item when
            // SelectedItem changes.
            SelectedItem = item;
        }

        /// <summary>
        /// Removes by reference. A null item skips the flag handling but still goes through Remove,
        /// the recount and the notification.
        /// </summary>
        public void RemoveSpecialPage(SpecialPagesItemModel item)
        {
            if (item != null)
            {
                if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS ||
                    item.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS)
                {
                    ExceptionPageModified();
                }
                else if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_REPEAT)
                {
                    RepeatExceptionPage = false;
                    RepeatExceptionPageNum = 1;
                }
            }
            SpecialPageItems.Remove(item);

            // Uses the same recount as RemoveSpecialPageAt: with no exception or insert left,
            // InsertsAndExceptions is turned off.
            if (SpecialPageItems.FirstOrDefault(i => i.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS || i.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS) == null)
            {
                InsertsAndExceptions = false;
            }

            if (!_modifiedDict.Contains("ExceptionPage"))
            {
                _modifiedDict.Set("ExceptionPage", InsertsAndExceptions);
            }
            OnPropertyChanged("SpecialPageItems");
        }

        /// <summary>
        /// Records a special-page change by writing the SpecialPagesModified key through Set. It is
        /// called whenever exceptions or inserts change while InsertsAndExceptions keeps its value.
        /// </summary>
        public void ExceptionPageModified()
        {
            Set("SpecialPagesModified", "dummy");
        }
        #endregion

        /// <summary>
        /// Templates and joint jobs count as modified when the base model says so or any overwrite
        /// value was changed. Multi-selection looks only at _multiEditDict and ignores
        /// base.Modified. Every other kind uses the base result.
        /// </summary>
        public override bool Modified
        {
            get
            {
                if (OptionKind == PrintOptionKind.Template || OptionKind == PrintOptionKind.JointJob)
                {
                    return base.Modified || _overwriteModifiedDict.Length > 0;
                }
                else
                if (OptionKind == PrintOptionKind.MultiSelection)
                {
                    return _multiEditDict.Length > 0;
                }
                else
                {
                    return base.Modified;
                }
            }
        }

        /// <summary>
        /// 未使用の値に対する有効判定
        /// </summary>
        private bool UnitEnabledGet(string key)
        {
            // Runs two checks by OptionKind: member jobs and multi-selection members (MemberId not
            // 0) first, then joint jobs. Other kinds, units that are not found and JointJobType
            // values not listed all fall through to true.
            if (OptionKind == PrintOptionKind.MemberJob || (OptionKind == PrintOptionKind.MultiSelection && MemberId != 0))
            {
                // _unitRoot is loaded once and shared with the other methods in this file, so
                // whichever runs first loads it.
                if (_unitRoot == null)
                {
                    var settingsReader = new ItemsReader();
                    _unitRoot = settingsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                }
                // The scan goes on past a matching unit whose type is not listed, so a later unit
                // with the same Name can still decide the result.
                foreach (var unitElement in _unitRoot.Elements(XName.Get("Unit")))
                {
                    if (unitElement.Attribute(XName.Get("Name")).Value == key)
                    {
                        var jointJobType = unitElement.Attribute(XName.Get("JointJobType")).Value;
                        // For members, units whose type is Parent, Fixed or FixedWithParent are
                        // disabled.
                        if (jointJobType == "Parent" || jointJobType == "Fixed" || jointJobType == "FixedWithParent")
                        {
                            return false;
                        }
                        else if (jointJobType == "Select" || jointJobType == "AlwaysSelect" || jointJobType == "FixedWithSelect")
                        {
                            // Only the first Item is read. Either it returns at once, or a failed
                            // read is logged and the loop breaks, leaving the scan to continue
                            // with later units. Example: the first Item's Mainkey is K and
                            // _originalDict holds true for K followed by OVERWRITE, so the result
                            // is false.
                            foreach (var itemElement in unitElement.Elements(XName.Get("Item")))
                            {
                                var itemValue = itemElement.Attribute(XName.Get("Mainkey")).Value;
                                try
                                {
                                    return !_originalDict.Get<bool>(itemValue + OVERWRITE);
                                }
                                catch (Exception e)
                                {
                                    Logger.Error(e.Message);
                                }
                                break;
                            }
                        }
                    }
                }
            }
            // OptionKind holds one value, so this branch never runs after the member branch above
            // has matched.
            if (OptionKind == PrintOptionKind.JointJob)
            {
                if (_unitRoot == null)
                {
                    var settingsReader = new ItemsReader();
                    _unitRoot = settingsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                }
                foreach (var unitElement in _unitRoot.Elements(XName.Get("Unit")))
                {
                    var pkey = unitElement.Attribute(XName.Get("Name")).Value;
                    if (pkey == key)
                    {
                        var jointJobType = unitElement.Attribute(XName.Get("JointJobType")).Value;
                        // Parent units are enabled, Select and AlwaysSelect follow the pre-icon
                        // flag, Fixed and Children are disabled, and FixedWithParent is enabled
                        // only without imposition. Example for FixedWithSelect: with
                        // JointJobImposition true the result is false, and with it false the
                        // result is PreIconGet for the Name followed by PREICON.
                        if (jointJobType == "Parent")
                        {
                            return true;
                        }
                        else if (jointJobType == "Select" || jointJobType == "AlwaysSelect")
                        {
                            return PreIconGet(pkey + PREICON);
                        }
                        else if (jointJobType == "Fixed" || jointJobType == "Children")
                        {
                            return false;
                        }
                        else if (jointJobType == "FixedWithParent")
                        {
                            return !JointJobImposition;
                        }
                        else if (jointJobType == "FixedWithSelect")
                        {
                            if (JointJobImposition)
                            {
                                return false;
                            }
                            return PreIconGet(pkey + PREICON);
                        }
                    }
                }            
            }
            return true;
        }

        /// <summary>
        /// Decides whether a unit's pre-icon control is enabled. For joint jobs, only
        /// FixedWithSelect units are restricted, and they are enabled only without imposition.
        /// Multi-selection members follow the member rule of UnitEnabledGet. Everything else
        /// returns true.
        /// </summary>
        private bool PreIconEnabledGet(string key)
        {
            if (OptionKind == PrintOptionKind.JointJob)
            {
                if (_unitRoot == null)
                {
                    var settingsReader = new ItemsReader();
                    _unitRoot = settingsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                }
                foreach (var unitElement in _unitRoot.Elements(XName.Get("Unit")))
                {
                    var pkey = unitElement.Attribute(XName.Get("Name")).Value;
                    // A matching unit of any other type does not return, so the scan goes on and a
                    // joint job ends at true.
                    if (pkey == key && unitElement.Attribute(XName.Get("JointJobType")).Value == "FixedWithSelect")
                    {
                        return !JointJobImposition;
                    }
                }
            }
            if (OptionKind == PrintOptionKind.MultiSelection && MemberId != 0 )
            {
                if (_unitRoot == null)
                {
                    var settingsReader = new ItemsReader();
                    _unitRoot = settingsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                }
                foreach (var unitElement in _unitRoot.Elements(XName.Get("Unit")))
                {
                    if (unitElement.Attribute(XName.Get("Name")).Value == key)
                    {
                        var jointJobType = unitElement.Attribute(XName.Get("JointJobType")).Value;
                        if (jointJobType == "Parent" || jointJobType == "Fixed" || jointJobType == "FixedWithParent")
                        {
                            return false;
                        }
                        else if (jointJobType == "Select" || jointJobType == "AlwaysSelect" || jointJobType == "FixedWithSelect")
                        {
                            foreach (var itemElement in unitElement.Elements(XName.Get("Item")))
                            {
                                var itemValue = itemElement.Attribute(XName.Get("Mainkey")).Value;
                                try
                                {
                                    return !_originalDict.Get<bool>(itemValue + OVERWRITE);
                                }
                                catch (Exception e)
                                {
                                    Logger.Error(e.Message);
                                }
                                break;
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// UnitEnabledGet and PreIconEnabledGet read this value. SetJointJobImposition sets it and
        /// refreshes the pre-icons along with it.
        /// </summary>
        public bool JointJobImposition { get; set; }

        /// <summary>
        /// Sets the imposition flag, then updates or notifies the pre-icon of every unit whose
        /// state depends on it.
        /// </summary>
        protected void SetJointJobImposition(bool useImposition)
        {
            // Set first so that handlers of the notifications below read the new value.
            JointJobImposition = useImposition;
            if (_unitRoot == null)
            {
                var settingsReader = new ItemsReader();
                _unitRoot = settingsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }
            foreach (var unitElement in _unitRoot.Elements(XName.Get("Unit")))
            {
                // A Unit missing its Name or JointJobType attribute throws inside the try, is
                // logged and skipped, and the loop goes on.
                try
                {
                    var pkey = unitElement.Attribute(XName.Get("Name")).Value;
                    var jointJobType = unitElement.Attribute(XName.Get("JointJobType")).Value;
                    if (jointJobType == "Select" || jointJobType == "AlwaysSelect" || jointJobType == "FixedWithSelect")
                    {
                        // With imposition on, Select, AlwaysSelect and FixedWithSelect units have
                        // their pre-icon forced to true through PreIconSet. Turning imposition off
                        // does not reset those values and only raises the pre-icon change
                        // notification.
                        if (useImposition)
                        {
                            PreIconSet(pkey + PREICON, true);
                        }
                        else
                        {
                            OnPreIconPropertyChanged(pkey + PREICON);
                        }
                    }
                    else if (jointJobType == "FixedWithParent")
                    {
                        // FixedWithParent units keep their value and are only notified, since
                        // UnitEnabledGet ties their enabled state to JointJobImposition.
                        OnPreIconPropertyChanged(pkey + PREICON);
                    }
                }
                catch (Exception e)
                {
                    Logger.Error(e.Message);
                }
            }
        }

        /// <summary>
        /// The key is expected to be a unit Name followed by "PreIconType". Templates made from an
        /// LCDS job, scheduled templates and hot-folder templates return 0, other templates
        /// return 1, and multi-editing returns 2.
        /// </summary>
        private int PreIconTypeGet(string key)
        {
            // For joint jobs, IsFIMP gives Use_Common for every key. Otherwise the matching unit
            // decides: Select, AlwaysSelect and FixedWithSelect give Use_Optional, and other
            // types, keys with no match and all other option kinds give Use_Common.
            switch (OptionKind)
            {
                case PrintOptionKind.Template:
                    if (DataType == CommonInfoEnum.COMM_INPUT_FILE.LCDS || FavoriteType == JobTemplateType.Scheduled || FavoriteType == JobTemplateType.HotFolder)
                    {
                        return 0;
                    }
                    return 1;
            case PrintOptionKind.MultiSelection:
                return 2;
            case PrintOptionKind.JointJob:
                if (IsFIMP)
                {
                    return (int)PreIconTypes.Use_Common;
                }
                if (_unitRoot == null)
                {
                    var settingsReader = new ItemsReader();
                    _unitRoot = settingsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                }
                foreach (var unitElement in _unitRoot.Elements(XName.Get("Unit")))
                {
                    // The key is compared with the unit Name followed by the literal PreIconType.
                    // Example: a unit named Foo matches the key FooPreIconType.
                    if (unitElement.Attribute(XName.Get("Name")).Value + "PreIconType" == key)
                    {
                        var jointJobType = unitElement.Attribute(XName.Get("JointJobType")).Value;
                        if (jointJobType == "Select" || jointJobType == "AlwaysSelect" || jointJobType == "FixedWithSelect")
                        {
                            return (int)PreIconTypes.Use_Optional;
                        }
                        else
                        {
                            return (int)PreIconTypes.Use_Common;
                        }
                    }
                }
                return (int)PreIconTypes.Use_Common;
            default:
                return (int)PreIconTypes.Use_Common;
            }
        }
        /// <summary>
        /// Reads a unit's pre-icon flag. For multi-selection, the result is true only when the key
        /// is present and true in _multiEditDict. For templates, joint jobs and member jobs, a
        /// pending value in _overwriteModifiedDict wins, then _overwriteOriginalDict is used, and a
        /// key missing from both gives false. Other kinds give false.
        /// </summary>
        private bool PreIconGet(string key)
        {
            if (OptionKind == PrintOptionKind.MultiSelection)
            {
                return _multiEditDict.Contains(key) && _multiEditDict.Get<bool>(key);
            }
            else
            {
                bool option;
                if (OptionKind == PrintOptionKind.Template || OptionKind == PrintOptionKind.JointJob || OptionKind ==  PrintOptionKind.MemberJob)
                {
                    if (_overwriteModifiedDict.Contains(key))
                    {
                        return _overwriteModifiedDict.Get<bool>(key);
                    }
                    else if (_overwriteOriginalDict.Contains(key))
                    {
                        // A stored value that cannot be read as bool is logged and treated as
                        // false.
                        try
                        {
                            option = _overwriteOriginalDict.Get<bool>(key);
                        }
                        catch (Exception e)
                        {
                            Logger.Error(e.Message);
                            option = false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
                return option;
            }
        }
    }
}
