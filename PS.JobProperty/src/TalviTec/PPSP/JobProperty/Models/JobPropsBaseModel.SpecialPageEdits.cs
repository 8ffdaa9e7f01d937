/*
 * Keeps the special-page list (exception pages, insert sheets, front and back covers, repeat
 * entries) in step with the flat front- and back-cover properties and with the
 * InsertsAndExceptions and repeat flags, and turns the list into a PropArray.
 * UpdateSpecialPagesCollection builds cover items from the cover properties. AddFrontCoverPage and
 * AddBackCoverPage copy an item back into those properties and then append or replace its list
 * entry, so both directions share one tray and stock-type mapping. The add and remove paths
 * refresh InsertsAndExceptions, write an "ExceptionPage" entry to _modifiedDict only when none
 * exists yet, and raise a change for SpecialPageItems. The rest decides Modified for each option
 * kind, and whether a unit or its pre-icon can be edited, from unit rules loaded once into
 * _unitRoot and from BuildJobImposition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.Models.Session;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;

namespace TalviTec.PPSP.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        /// <summary>
        /// Rebuilds the cover entries from the FrontCover and BackCover properties. When
        /// InsertsAndExceptions is off, the list is emptied first and covers are appended fresh.
        /// When it is on, exception and insert entries stay, and each enabled cover replaces its
        /// existing entry, so the list must already hold one. Any exception is logged at debug
        /// level and swallowed, so every step after the failure, including the final notification,
        /// is skipped.
        /// </summary>
        public void UpdateSpecialPagesCollection()
        {
            try
            {
                // Clear all existing special pages list.
                bool clearFlag = false;
                if (!InsertsAndExceptions)
                {
                    // Clear existing special pages list when special pages was disabled.
                    if (null != _specialPageItems)
                    {
                        _specialPageItems.Clear();
                    }
                    // clearFlag becomes isNew in the cover calls below: after a clear there is no
                    // cover entry to replace, so the covers are appended.
                    clearFlag = true;
                }

                int frontCoverTray = this.FrontCoverTray;
                // Tray 25 with stock type 2 is carried as tray 200 in the item. AddFrontCoverPage
                // turns 200 back into tray 25 with stock type 2, while a plain 25 maps to stock
                // type 0, so the stock type survives the round trip. Example: tray 25, type 2
                // gives TrayUI 200, which gives FrontCoverTray 25 and FrontCoverStockType 2.
                if (FrontCoverTray == 25)
                {
                    if (FrontCoverStockType == 2)
                    {
                        frontCoverTray = 200;
                    }
                }
                // Only when AddFrontCover is set; otherwise a front cover entry kept in the list
                // is left as it is.
                if (this.AddFrontCover)
                {
                    // Every stock field is copied from the FrontCover properties, so
                    // AddFrontCoverPage writes the same values back, apart from the tray mapping.
                    var frontCoverStockPageItem = new SpecialPagesItemModel(new PropDict());
                    frontCoverStockPageItem.SpecialPageType = SpecialPageTypeEnum.TYPE_FRONTCOVER;
                    frontCoverStockPageItem.CoverSide = PrintFrontCoverSide;
                    frontCoverStockPageItem.TrayUI = frontCoverTray;
                    frontCoverStockPageItem.StockName = FrontCoverStockName;
                    frontCoverStockPageItem.StockPaperSizeType = FrontCoverStockPaperSizeType;
                    frontCoverStockPageItem.StockPaperSizeName = FrontCoverStockPaperSizeName;
                    frontCoverStockPageItem.StockPaperSizeWidth = FrontCoverStockPaperSizeWidth;
                    frontCoverStockPageItem.StockPaperSizeLength = FrontCoverStockPaperSizeLength;
                    frontCoverStockPageItem.StockPaperColor = FrontCoverStockPaperColor;
                    frontCoverStockPageItem.StockCustomPaperColor = FrontCoverStockCustomPaperColor;
                    frontCoverStockPageItem.StockPaperType = FrontCoverStockPaperType;
                    frontCoverStockPageItem.StockCustomPaperType = FrontCoverStockCustomPaperType;
                    frontCoverStockPageItem.StockCustomPaperNumber = FrontCoverStockCustomPaperNumber;
                    frontCoverStockPageItem.StockWeight = FrontCoverStockWeight;
                    frontCoverStockPageItem.StockWeightValue = FrontCoverStockWeightValue;
                    frontCoverStockPageItem.StockPreprinted = FrontCoverStockPreprinted;
                    frontCoverStockPageItem.StockDrilled = FrontCoverStockDrilled;
                    frontCoverStockPageItem.StockTabbed = FrontCoverStockTabbed;
                    frontCoverStockPageItem.StockCoatingMaterial = FrontCoverStockCoatingMaterial;
                    frontCoverStockPageItem.StockSequence = FrontCoverStockSequence;
                    frontCoverStockPageItem.StockGlossFine = FrontCoverStockGlossFine;
                    frontCoverStockPageItem.StockFeedAssist = FrontCoverStockFeedAssist;

                    // Runs after every field is copied, so it sees the finished values.
                    frontCoverStockPageItem.FormatAsFrontCoverItem();
                    // isNew false finds the first front cover entry, removes it and appends this
                    // one, which moves the cover to the end of the list.
                    AddFrontCoverPage(frontCoverStockPageItem, clearFlag);
                }

                int backCoverTray = this.BackCoverTray;
                // Same tray 25 with stock type 2 to 200 mapping as for the front cover.
                if (BackCoverTray == 25)
                {
                    if (BackCoverStockType == 2)
                    {
                        backCoverTray = 200;
                    }
                }
                if (this.AddBackCover)
                {
                    var backCoverStockPageItem = new SpecialPagesItemModel(new PropDict());
                    backCoverStockPageItem.SpecialPageType = SpecialPageTypeEnum.TYPE_BACKCOVER;
                    backCoverStockPageItem.CoverSide = PrintBackCoverSide;
                    backCoverStockPageItem.TrayUI = backCoverTray;
                    backCoverStockPageItem.StockName = BackCoverStockName;
                    backCoverStockPageItem.StockPaperSizeType = BackCoverStockPaperSizeType;
                    backCoverStockPageItem.StockPaperSizeName = BackCoverStockPaperSizeName;
                    backCoverStockPageItem.StockPaperSizeWidth = BackCoverStockPaperSizeWidth;
                    backCoverStockPageItem.StockPaperSizeLength = BackCoverStockPaperSizeLength;
                    backCoverStockPageItem.StockPaperColor = BackCoverStockPaperColor;
                    backCoverStockPageItem.StockCustomPaperColor = BackCoverStockCustomPaperColor;
                    backCoverStockPageItem.StockPaperType = BackCoverStockPaperType;
                    backCoverStockPageItem.StockCustomPaperType = BackCoverStockCustomPaperType;
                    backCoverStockPageItem.StockCustomPaperNumber = BackCoverStockCustomPaperNumber;
                    backCoverStockPageItem.StockWeight = BackCoverStockWeight;
                    backCoverStockPageItem.StockWeightValue = BackCoverStockWeightValue;
                    backCoverStockPageItem.StockPreprinted = BackCoverStockPreprinted;
                    backCoverStockPageItem.StockDrilled = BackCoverStockDrilled;
                    backCoverStockPageItem.StockTabbed = BackCoverStockTabbed;
                    backCoverStockPageItem.StockCoatingMaterial = BackCoverStockCoatingMaterial;
                    backCoverStockPageItem.StockSequence = BackCoverStockSequence;
                    backCoverStockPageItem.StockGlossFine = BackCoverStockGlossFine;
                    backCoverStockPageItem.StockFeedAssist = BackCoverStockFeedAssist;

                    // Runs after every field is copied, as for the front cover.
                    backCoverStockPageItem.FormatAsBackCoverItem();
                    // With clearFlag false, the existing back cover entry is replaced.
                    AddBackCoverPage(backCoverStockPageItem, clearFlag);
                }

                // Raised even when no cover is enabled, so a list cleared above is reported as
                // changed too.
                OnPropertyChanged("SpecialPageItems");
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged; the caller gets no exception and the list may be
                // left partly rebuilt.
                Logger.Debug(ex.StackTrace);
            }
        }

        /// <summary>
        /// Converts each exception and insert entry, in list order, to a PropDict in the returned
        /// array. Cover entries add nothing, and the method ends by recording in _modifiedDict
        /// whether anything was written.
        /// </summary>
        protected PropArray CreateSpecialPagesPropArray()
        {
            var propSpecialPagesArray = new PropArray();

            foreach (SpecialPagesItemModel itemModel in SpecialPageItems)
            {
                // TYPE_REPEAT and any type not listed match no case and add nothing.
                switch (itemModel.SpecialPageType)
                {
                    case SpecialPageTypeEnum.TYPE_EXCEPTIONS:
                        {
                            var propDict = new PropDict();
                            propDict.Add("PageRangeMode", itemModel.ExceptionsPageRangeMode);
                            propDict.Add("SpecialPageType", (int)itemModel.SpecialPageType);
                            propDict.Add("PageRange", string.IsNullOrEmpty(itemModel.ExceptionsPageRange) ? "" : itemModel.ExceptionsPageRange);
                            // ExceptionsBothSidedPrint, ExceptionsColorMode and
                            // ExceptionsImageShift are held as text and must parse as integers;
                            // int.Parse throws on null or non-numeric text, and this method does
                            // not catch it.
                            propDict.Add("DuplexMode", int.Parse(itemModel.ExceptionsBothSidedPrint));
                            propDict.Add("ColorMode", int.Parse(itemModel.ExceptionsColorMode));
                            propDict.Add("PrintPosition", int.Parse(itemModel.ExceptionsImageShift));
                            propDict.Add("PrintPositionFrontWidth", itemModel.ExceptionsSide1ShiftX);
                            propDict.Add("PrintPositionFrontLength", itemModel.ExceptionsSide1ShiftY);
                            propDict.Add("PrintPositionBackWidth", itemModel.ExceptionsSide2ShiftX);
                            propDict.Add("PrintPositionBackLength", itemModel.ExceptionsSide2ShiftY);
                            propDict.Add("PrintPositionFrontWidthMag", itemModel.PrintPositionFrontWidthMag);
                            propDict.Add("PrintPositionFrontLengthMag", itemModel.PrintPositionFrontLengthMag);
                            propDict.Add("PrintPositionBackWidthMag", itemModel.PrintPositionBackWidthMag);
                            propDict.Add("PrintPositionBackLengthMag", itemModel.PrintPositionBackLengthMag);
                            // Tray 200 is written out as 25; the StockType key below keeps the
                            // difference.
                            propDict.Add("Tray", itemModel.TrayUI == 200 ? 25 : itemModel.TrayUI);
                            propDict.Add("StockTray", itemModel.TrayUI == 200 ? 25 : itemModel.TrayUI);
                            // Example: TrayUI 25 gives Tray 25 and StockType 0; TrayUI 200 gives
                            // Tray 25 and StockType 2; TrayUI 0 gives Tray 0 and StockType 2;
                            // TrayUI 4 gives Tray 4 and StockType 1.
                            switch (itemModel.TrayUI)
                            {
                                case 25:
                                    propDict.Add("StockType", 0);
                                    break;
                                case 0:
                                case 200:
                                    propDict.Add("StockType", 2);
                                    break;
                                default://1
                                    propDict.Add("StockType", 1);
                                    break;
                            }
                            // Null strings are written as empty strings here and below, so these
                            // keys never hold null.
                            propDict.Add("StockName", (itemModel.StockName == null) ? "" : itemModel.StockName);
                            propDict.Add("StockPaperSizeType", itemModel.StockPaperSizeType);
                            propDict.Add("StockPaperSizeName", (itemModel.StockPaperSizeName == null) ? "" : itemModel.StockPaperSizeName);
                            propDict.Add("StockPaperSizeWidth", itemModel.StockPaperSizeWidth);
                            propDict.Add("StockPaperSizeLength", itemModel.StockPaperSizeLength);
                            propDict.Add("StockPaperColor", itemModel.StockPaperColor);
                            propDict.Add("StockCustomPaperColor", (itemModel.StockCustomPaperColor == null) ? "" : itemModel.StockCustomPaperColor);
                            propDict.Add("StockPaperType", itemModel.StockPaperType);
                            propDict.Add("StockCustomPaperType", (itemModel.StockCustomPaperType == null) ? "" : itemModel.StockCustomPaperType);
                            propDict.Add("StockCustomPaperNumber", itemModel.StockCustomPaperNumber);
                            propDict.Add("StockWeight", itemModel.StockWeight);
                            propDict.Add("StockWeightValue", itemModel.StockWeightValue);
                            propDict.Add("StockPreprinted", itemModel.StockPreprinted);
                            propDict.Add("StockDrilled", itemModel.StockDrilled);
                            propDict.Add("StockTabbed", itemModel.StockTabbed);
                            propDict.Add("StockCoatingMaterial", itemModel.StockCoatingMaterial);
                            propDict.Add("StockSequence", itemModel.StockSequence);
                            propDict.Add("StockGlossFine", itemModel.StockGlossFine);
                            propDict.Add("StockFeedAssist", itemModel.StockFeedAssist);

                            propSpecialPagesArray.Add(propDict);
                            break;
                        }
                    case SpecialPageTypeEnum.TYPE_INSERTS:
                        {
                            var propDict = new PropDict();
                            propDict.Add("SpecialPageType", (int)itemModel.SpecialPageType);
                            // InsertsPosition is text as well and must parse as an integer.
                            propDict.Add("InsertSheetPositionMode", int.Parse(itemModel.InsertsPosition));
                            propDict.Add("InsertPosition", itemModel.InsertsPage);
                            propDict.Add("NumberOfSheet", itemModel.InsertsQuantity);
                            // Same tray and stock type mapping as for exception pages.
                            propDict.Add("Tray", itemModel.TrayUI == 200 ? 25 : itemModel.TrayUI);
                            propDict.Add("StockTray", itemModel.TrayUI == 200 ? 25 : itemModel.TrayUI);
                            switch (itemModel.TrayUI)
                            {
                                case 25:
                                    propDict.Add("StockType", 0);
                                    break;
                                case 0:
                                case 200:
                                    propDict.Add("StockType", 2);
                                    break;
                                default://1
                                    propDict.Add("StockType", 1);
                                    break;
                            }
                            propDict.Add("StockName", (itemModel.StockName == null) ? "" : itemModel.StockName);
                            propDict.Add("StockPaperSizeType", itemModel.StockPaperSizeType);
                            propDict.Add("StockPaperSizeName", (itemModel.StockPaperSizeName == null) ? "" : itemModel.StockPaperSizeName);
                            propDict.Add("StockPaperSizeWidth", itemModel.StockPaperSizeWidth);
                            propDict.Add("StockPaperSizeLength", itemModel.StockPaperSizeLength);
                            propDict.Add("StockPaperColor", itemModel.StockPaperColor);
                            propDict.Add("StockCustomPaperColor", (itemModel.StockCustomPaperColor == null) ? "" : itemModel.StockCustomPaperColor);
                            propDict.Add("StockPaperType", itemModel.StockPaperType);
                            propDict.Add("StockCustomPaperType", (itemModel.StockCustomPaperType == null) ? "" : itemModel.StockCustomPaperType);
                            propDict.Add("StockCustomPaperNumber", itemModel.StockCustomPaperNumber);
                            propDict.Add("StockWeight", itemModel.StockWeight);
                            propDict.Add("StockWeightValue", itemModel.StockWeightValue);
                            propDict.Add("StockPreprinted", itemModel.StockPreprinted);
                            propDict.Add("StockDrilled", itemModel.StockDrilled);
                            propDict.Add("StockTabbed", itemModel.StockTabbed);
                            propDict.Add("StockCoatingMaterial", itemModel.StockCoatingMaterial);
                            propDict.Add("StockSequence", itemModel.StockSequence);
                            propDict.Add("StockGlossFine", itemModel.StockGlossFine);
                            propDict.Add("StockFeedAssist", itemModel.StockFeedAssist);

                            propSpecialPagesArray.Add(propDict);
                            break;
                        }
                    // Cover data lives in the FrontCover and BackCover properties, which
                    // AddFrontCoverPage and AddBackCoverPage fill, so covers add no entry here.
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

            // Unlike the add and remove methods, this always overwrites ExceptionPage: it is true
            // only if at least one exception or insert entry was written. A list holding only
            // covers gives false.
            _modifiedDict.Set<bool>("ExceptionPage", propSpecialPagesArray.Length > 0);

            return propSpecialPagesArray;
        }

        /// <summary>
        /// Empties the list and turns off covers, inserts and exceptions, and the repeat settings.
        /// The null cover calls only clear AddFrontCover and AddBackCover; the cover properties
        /// keep their last values.
        /// </summary>
        public void DeleteAllSpecialPagesList()
        {
            if (null != _specialPageItems)
            {
                _specialPageItems.Clear();
            }
            AddFrontCoverPage(null, true);
            AddBackCoverPage(null, true);

            this.InsertsAndExceptions = false;
            RepeatExceptionPage = false;
            // 1 is the reset value used by every repeat removal in this file.
            RepeatExceptionPageNum = 1;

            OnPropertyChanged("SpecialPageItems");
            // IsSpecialPageSettings is notified only here; the other removal paths raise just
            // SpecialPageItems.
            OnPropertyChanged("IsSpecialPageSettings");
        }

        /// <summary>
        /// Removes every entry of one type directly from SpecialPageItems, bypassing
        /// RemoveSpecialPage and its per-item checks, then resets the matching flags once.
        /// </summary>
        public void RemoveSpecifiedTypeSpecialPages(SpecialPageTypeEnum type)
        {
            // Walking backwards keeps the unvisited indices valid while items are removed; a
            // forward loop would skip the item after each removal.
            for (var i = SpecialPageItems.Count - 1; i >= 0; i--)
            {
                if (SpecialPageItems[i].SpecialPageType == type)
                {
                    SpecialPageItems.Remove(SpecialPageItems[i]);
                }
            }
            if (type == SpecialPageTypeEnum.TYPE_FRONTCOVER)
            {
                // Null only clears AddFrontCover; the entries are already gone.
                AddFrontCoverPage(null, true);
            }
            else if (type == SpecialPageTypeEnum.TYPE_BACKCOVER)
            {
                AddBackCoverPage(null, true);
            }
            else if (type == SpecialPageTypeEnum.TYPE_REPEAT)
            {
                RepeatExceptionPage = false;
                RepeatExceptionPageNum = 1;
            }
            else
            {
                // Any other type, including exceptions or inserts alone, switches
                // InsertsAndExceptions off, even if entries of the other of those two types
                // remain.
                this.InsertsAndExceptions = false;
            }

            OnPropertyChanged("SpecialPageItems");
        }

        /// <summary>
        /// Copies a cover item into the FrontCover properties, then appends it or replaces the
        /// existing front cover entry. A null item only turns AddFrontCover off and leaves the list
        /// and the other properties unchanged.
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
            // TrayUI 200 is stored as tray 25, and the switch below gives it stock type 2.
            FrontCoverTray = (coverData.TrayUI == 200) ? 25 : coverData.TrayUI;
            FrontCoverStockTray = (coverData.TrayUI == 200) ? 25 : coverData.TrayUI;
            // Stock type mapping: 25 gives 0, 0 or 200 gives 2, and any other tray gives 1.
            switch (coverData.TrayUI)
            {
                case 25:
                    FrontCoverStockType = 0;
                    break;
                case 0:
                case 200:
                    FrontCoverStockType = 2;
                    break;
                default:// 1
                    FrontCoverStockType = 1;
                    break;
            }
            // Null strings are stored as empty strings.
            FrontCoverStockName = (coverData.StockName == null) ? "" : coverData.StockName;
            FrontCoverStockPaperSizeType = coverData.StockPaperSizeType;
            FrontCoverStockPaperSizeName = (coverData.StockPaperSizeName == null) ? "" : coverData.StockPaperSizeName;
            FrontCoverStockPaperSizeWidth = coverData.StockPaperSizeWidth;
            FrontCoverStockPaperSizeLength = coverData.StockPaperSizeLength;
            FrontCoverStockPaperColor = coverData.StockPaperColor;
            FrontCoverStockCustomPaperColor = (coverData.StockCustomPaperColor == null) ? "" : coverData.StockCustomPaperColor;
            FrontCoverStockPaperType = coverData.StockPaperType;
            FrontCoverStockCustomPaperType = (coverData.StockCustomPaperType == null) ? "" : coverData.StockCustomPaperType;
            FrontCoverStockCustomPaperNumber = coverData.StockCustomPaperNumber;
            FrontCoverStockWeight = coverData.StockWeight;
            FrontCoverStockWeightValue = coverData.StockWeightValue;
            FrontCoverStockPreprinted = coverData.StockPreprinted;
            FrontCoverStockDrilled = coverData.StockDrilled;
            FrontCoverStockTabbed = coverData.StockTabbed;
            FrontCoverStockCoatingMaterial = coverData.StockCoatingMaterial;
            FrontCoverStockSequence = coverData.StockSequence;
            FrontCoverStockGlossFine = coverData.StockGlossFine;
            FrontCoverStockFeedAssist = coverData.StockFeedAssist;
            if (isNew)
            {
                AddSpecialPage(coverData);
            }
            else
            {
                // First needs a front cover entry in the list; with none it throws
                // InvalidOperationException to the caller. Removal goes through
                // RemoveSpecialPageAt so that its flag checks run, and the new cover is appended
                // at the end rather than at the old index.
                var frontCoverStockPageItem = SpecialPageItems.First(item => item.SpecialPageType == SpecialPageTypeEnum.TYPE_FRONTCOVER);
                int index = SpecialPageItems.IndexOf(frontCoverStockPageItem);
                RemoveSpecialPageAt(index);
                AddSpecialPage(coverData);
            }
        }

        /// <summary>
        /// Mirror of AddFrontCoverPage for the BackCover properties and the back cover entry, with
        /// the same null, tray and replacement rules.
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
            // Same 200 to 25 tray mapping and stock type switch as for the front cover.
            BackCoverTray = (coverData.TrayUI == 200) ? 25 : coverData.TrayUI;
            BackCoverStockTray = (coverData.TrayUI == 200) ? 25 : coverData.TrayUI;
            switch (coverData.TrayUI)
            {
                case 25:
                    BackCoverStockType = 0;
                    break;
                case 0:
                case 200:
                    BackCoverStockType = 2;
                    break;
                default:// 1
                    BackCoverStockType = 1;
                    break;
            }
            // Null strings are stored as empty strings.
            BackCoverStockName = (coverData.StockName == null) ? "" : coverData.StockName;
            BackCoverStockPaperSizeType = coverData.StockPaperSizeType;
            BackCoverStockPaperSizeName = (coverData.StockPaperSizeName == null) ? "" : coverData.StockPaperSizeName;
            BackCoverStockPaperSizeWidth = coverData.StockPaperSizeWidth;
            BackCoverStockPaperSizeLength = coverData.StockPaperSizeLength;
            BackCoverStockPaperColor = coverData.StockPaperColor;
            BackCoverStockCustomPaperColor = (coverData.StockCustomPaperColor == null) ? "" : coverData.StockCustomPaperColor;
            BackCoverStockPaperType = coverData.StockPaperType;
            BackCoverStockCustomPaperType = (coverData.StockCustomPaperType == null) ? "" : coverData.StockCustomPaperType;
            BackCoverStockCustomPaperNumber = coverData.StockCustomPaperNumber;
            BackCoverStockWeight = coverData.StockWeight;
            BackCoverStockWeightValue = coverData.StockWeightValue;
            BackCoverStockPreprinted = coverData.StockPreprinted;
            BackCoverStockDrilled = coverData.StockDrilled;
            BackCoverStockTabbed = coverData.StockTabbed;
            BackCoverStockCoatingMaterial = coverData.StockCoatingMaterial;
            BackCoverStockSequence = coverData.StockSequence;
            BackCoverStockGlossFine = coverData.StockGlossFine;
            BackCoverStockFeedAssist = coverData.StockFeedAssist;
            if (isNew)
            {
                AddSpecialPage(coverData);
            }
            else
            {
                // Replacement removes the existing back cover entry, wherever it is in the list,
                // and appends the new one.
                var backCoverStockPageItem = SpecialPageItems.First(item => item.SpecialPageType == SpecialPageTypeEnum.TYPE_BACKCOVER);
                // First throws InvalidOperationException when the list holds no back cover entry.
                int index = SpecialPageItems.IndexOf(backCoverStockPageItem);
                RemoveSpecialPageAt(index);
                AddSpecialPage(coverData);
            }
        }

        /// <summary>
        /// Removes the entry at index and keeps the flags in step: an exception entry, or type 0,
        /// calls ExceptionPageModified, and a repeat entry resets the repeat settings. The index
        /// must lie inside the list, or the indexer and RemoveAt throw.
        /// </summary>
        public void RemoveSpecialPageAt(int index)
        {
            if (null != SpecialPageItems && null != SpecialPageItems[index])
            {
                if (SpecialPageItems[index].SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS
                    || SpecialPageItems[index].SpecialPageType == 0 /*compatibility*/)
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
            // InsertsAndExceptions is switched off once no exceptions or inserts entry remains.
            // Covers, repeat entries and type 0 entries alone do not keep it on, since only the
            // two named types are checked.
            if (null == SpecialPageItems.FirstOrDefault(item => item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS
                                                            || item.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS))
            {
                this.InsertsAndExceptions = false;
            }

            // ExceptionPage is written only while the key is absent, so the first change records
            // the state and later ones leave it as it is. Only CreateSpecialPagesPropArray
            // overwrites it.
            if (!_modifiedDict.Contains("ExceptionPage"))
            {
                _modifiedDict.Set<bool>("ExceptionPage", this.InsertsAndExceptions);
            }

            OnPropertyChanged("SpecialPageItems");
        }

        /// <summary>
        /// Appends an item. Only exception entries, or type 0, affect InsertsAndExceptions: the
        /// first one turns it on, and later ones call ExceptionPageModified instead. Inserts,
        /// covers and repeat entries are added without touching the flag. The item must not be
        /// null, because its type is read after adding.
        /// </summary>
        public void AddSpecialPage(SpecialPagesItemModel item)
        {
            SpecialPageItems.Add(item);
            if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS
                || item.SpecialPageType == 0 /*compatibility*/)
            {
                if (!this.InsertsAndExceptions)
                {
                    this.InsertsAndExceptions = true;
                }
                else
                {
                    ExceptionPageModified();
                }
            }

            if (!_modifiedDict.Contains("ExceptionPage"))
            {
                // Same write-once rule for ExceptionPage as in RemoveSpecialPageAt.
                _modifiedDict.Set<bool>("ExceptionPage", this.InsertsAndExceptions);
            }

            OnPropertyChanged("SpecialPageItems");
        }

        /// <summary>
        /// Same rules as AddSpecialPage, but places the item at index, which must lie between 0 and
        /// Count, and then selects it.
        /// </summary>
        public void InsertSpecialPage(int index, SpecialPagesItemModel item)
        {
            SpecialPageItems.Insert(index, item);
            if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS
                || item.SpecialPageType == 0 /*compatibility*/)
            {
                if (!this.InsertsAndExceptions)
                {
                    this.InsertsAndExceptions = true;
                }
                else
                {
                    ExceptionPageModified();
                }
            }

            if (!_modifiedDict.Contains("ExceptionPage"))
            {
                _modifiedDict.Set<bool>("ExceptionPage", this.InsertsAndExceptions);
            }

            OnPropertyChanged("SpecialPageItems");
            // Set after the notification, so the item is already in the list when it becomes
            // SelectedItem.
            SelectedItem = item;
        }

        /// <summary>
        /// Removes by reference rather than by index; a null item skips the type checks below.
        /// </summary>
        public void RemoveSpecialPage(SpecialPagesItemModel item)
        {
            if (null != item)
            {
                if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS
                    || item.SpecialPageType == 0 /*compatibility*/)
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
            // Same rule as in RemoveSpecialPageAt: the flag drops once no exceptions or inserts
            // entry remains.
            if (null == SpecialPageItems.FirstOrDefault(i => i.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS
                                                          || i.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS))
            {
                this.InsertsAndExceptions = false;
            }

            if (!_modifiedDict.Contains("ExceptionPage"))
            {
                _modifiedDict.Set<bool>("ExceptionPage", this.InsertsAndExceptions);
            }

            OnPropertyChanged("SpecialPageItems");
        }

        /// <summary>
        /// Exception-page changes call this to write the SpecialPagesModified key. The stored text
        /// is constant, so only the write itself can signal a change.
        /// </summary>
        public void ExceptionPageModified()
        {
            Set<string>("SpecialPagesModified", "dummy");
        }

        #region About Modified

        /// <summary>
        /// The result depends on OptionKind; every kind not named below uses base.Modified alone.
        /// </summary>
        public override bool Modified
        {
            get
            {
                if (OptionKind == PrintOptionKind.Template || OptionKind == PrintOptionKind.BuildJob)
                {
                    // Template and BuildJob also count overwrite entries: true if the base state
                    // is modified or _overwriteModifiedDict holds any entry.
                    return base.Modified || _overwriteModifiedDict.Length > 0;
                }
                if (OptionKind == PrintOptionKind.MultiSelection)
                {
                    // MultiSelection ignores base.Modified and depends only on whether
                    // _multiEditDict holds any entry.
                    return _multiEditDict.Length > 0;
                }
                return base.Modified;
            }
        }

        #endregion

        /// <summary>
        /// Decides whether a unit can be edited, from the Unit elements of the
        /// JobPropertyUnitConstituents settings and from OptionKind. Member jobs, and member
        /// entries of a multi-selection, follow the first block, and build jobs follow the second.
        /// Any other kind, a key with no matching unit, or an unlisted BuildJobType gives true.
        /// </summary>
        private bool UnitEnabledGet(string key)
        {
            if (OptionKind == PrintOptionKind.MemberJob ||
                (OptionKind == PrintOptionKind.MultiSelection && MemberId != 0))
            {
                // _unitRoot is loaded on first use and then cached; PreIconEnabledGet and
                // SetBuildJobImposition share the same cache.
                if (_unitRoot == null)
                {
                    var reader = new ItemsReader();
                    _unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                }

                foreach (var node in _unitRoot.Elements("Unit"))
                {
                    if (node.Attribute("Name").Value == key)
                    {
                        var type = node.Attribute("BuildJobType").Value;
                        // For a member, units owned by the parent or fixed are locked.
                        if (type == "Parent" || type == "Fixed" || type == "FixedWithParent")
                        {
                            return false;
                        }
                        if (type == "Select" || type == "AlwaysSelect" || type == "FixedWithSelect")
                        {
                            // Only the first Item is consulted, because the loop returns on it.
                            // The unit is editable unless the original settings mark its main key
                            // as overwritten. Example: Get returns true for Mainkey + OVERWRITE,
                            // so the result is false.
                            foreach (var item in node.Elements("Item"))
                            {
                                var mainKey = item.Attribute("Mainkey").Value;
                                try
                                {
                                    return !_originalDict.Get<bool>(mainKey + OVERWRITE);
                                }
                                catch (Exception ex)
                                {
                                    // A failed lookup is logged and ends the Item loop; the search
                                    // goes on with the remaining Unit elements and ends at true if
                                    // none of them decides.
                                    Logger.Error(ex.Message);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // The member block above cannot lead here, since its option kinds differ from
            // BuildJob.
            if (OptionKind == PrintOptionKind.BuildJob)
            {
                if (_unitRoot == null)
                {
                    var reader = new ItemsReader();
                    _unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                }

                foreach (var node in _unitRoot.Elements("Unit"))
                {
                    var mainKey = node.Attribute("Name").Value;
                    if (mainKey == key)
                    {
                        // Build job rules: Parent gives true; Select or AlwaysSelect gives the
                        // pre-icon state; Fixed or Children gives false; FixedWithParent gives
                        // true only without imposition; FixedWithSelect gives false with
                        // imposition and otherwise the pre-icon state.
                        var type = node.Attribute("BuildJobType").Value;
                        if (type == "Parent")
                        {
                            return true;
                        }
                        if (type == "Select" || type == "AlwaysSelect")
                        {
                            return PreIconGet(mainKey + PREICON);
                        }
                        if (type == "Fixed" || type == "Children")
                        {
                            return false;
                        }
                        if (type == "FixedWithParent")
                        {
                            return !BuildJobImposition;
                        }
                        if (type == "FixedWithSelect")
                        {
                            if (BuildJobImposition)
                            {
                                return false;
                            }
                            return PreIconGet(mainKey + PREICON);
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Decides whether the pre-icon of a unit can be changed. In a build job only
        /// FixedWithSelect units are restricted, and they are enabled only while BuildJobImposition
        /// is off; other units fall through to true. MemberJob is not checked here, unlike in
        /// UnitEnabledGet, so it always gets true.
        /// </summary>
        private bool PreIconEnabledGet(string key)
        {
            if (OptionKind == PrintOptionKind.BuildJob)
            {
                if (_unitRoot == null)
                {
                    var reader = new ItemsReader();
                    _unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                }

                foreach (var node in _unitRoot.Elements("Unit"))
                {
                    var mainKey = node.Attribute("Name").Value;
                    if (mainKey == key && node.Attribute("BuildJobType").Value == "FixedWithSelect")
                    {
                        return !BuildJobImposition;
                    }
                }
            }

            // Member entries of a multi-selection follow the same rules as the first block of
            // UnitEnabledGet, including use of only the first Item and the fallback to true after
            // a logged failure.
            if (OptionKind == PrintOptionKind.MultiSelection && MemberId != 0)
            {
                if (_unitRoot == null)
                {
                    var reader = new ItemsReader();
                    _unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                }

                foreach (var node in _unitRoot.Elements("Unit"))
                {
                    if (node.Attribute("Name").Value == key)
                    {
                        var type = node.Attribute("BuildJobType").Value;
                        if (type == "Parent" || type == "Fixed" || type == "FixedWithParent")
                        {
                            return false;
                        }
                        if (type == "Select" || type == "AlwaysSelect" || type == "FixedWithSelect")
                        {
                            foreach (var item in node.Elements("Item"))
                            {
                                var mainKey = item.Attribute("Mainkey").Value;
                                try
                                {
                                    return !_originalDict.Get<bool>(mainKey + OVERWRITE);
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error(ex.Message);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Read by UnitEnabledGet and PreIconEnabledGet for FixedWithParent and FixedWithSelect
        /// units. SetBuildJobImposition also updates or re-announces the dependent pre-icons;
        /// assigning the property directly does not.
        /// </summary>
        public bool BuildJobImposition { get; set; }

        /// <summary>
        /// Stores the imposition flag, then walks every Unit element: with imposition, select-type
        /// pre-icons are forced on; without it they only raise change notifications.
        /// </summary>
        protected void SetBuildJobImposition(bool useImposition)
        {
            // Stored first, so the getters in this file that read BuildJobImposition already see
            // the new value when the notifications below are raised.
            BuildJobImposition = useImposition;

            if (_unitRoot == null)
            {
                var reader = new ItemsReader();
                _unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            foreach (var node in _unitRoot.Elements("Unit"))
            {
                try
                {
                    var mainKey = node.Attribute("Name").Value;
                    var type = node.Attribute("BuildJobType").Value;
                    if (type == "Select" || type == "AlwaysSelect" || type == "FixedWithSelect")
                    {
                        // With imposition every Select, AlwaysSelect and FixedWithSelect pre-icon
                        // is set to true. Without it, their values are kept and only a change
                        // notification is raised.
                        if (useImposition)
                        {
                            PreIconSet(mainKey + PREICON, true);
                        }
                        else
                        {
                            OnPreIconPropertyChanged(mainKey + PREICON);
                        }
                    }
                    else if (type == "FixedWithParent")
                    {
                        // FixedWithParent units get no value, only a notification; their enabled
                        // state depends on BuildJobImposition.
                        OnPreIconPropertyChanged(mainKey + PREICON);
                    }
                }
                catch (Exception ex)
                {
                    // A failing unit is logged and skipped, and the loop goes on with the next
                    // one.
                    Logger.Error(ex.Message);
                }
            }
        }
    }
}
