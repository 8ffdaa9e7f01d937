/*
 * Turns the user's N-up or booklet choices into pending job-property changes, and builds the
 * per-user list of "my settings" view entries. The two instance methods each ask the job service
 * for imposition defaults. In the callback they copy into _modifiedDict only the defaults that
 * differ from the model's current values, then overwrite binding, sheet-size and finished-size
 * keys worked out from the selected paper and the UI values. They report through completed, and
 * every error path calls completed(false) and returns. The static methods refill the shared
 * ViewContents, ViewTitles and ViewContentsReadOnly collections from a comma-separated key list,
 * adding each key through AddViewContents once normally and once read-only. DefaultSettings,
 * stored by InitializeMySettings, is the fallback list the other two read.
 */
#region using
using System;
using System.Collections.ObjectModel;
using System.Windows;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Services;
using static VELDEVAN.Services.CommonInfoEnum;
using VELDEVAN.JobProperty.MySettings.Models;
using static VELDEVAN.Foundation.SystemState;
using VELDEVAN.PrintService;
using Telerik.Windows.Controls.GridView;
#endregion

namespace VELDEVAN.JobProperty.Models
{
	/// <summary>
	/// JobPropsModelの土台クラス
	/// </summary>
	public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
	{
        #region Method
        /// <summary>
        /// ページの並び順を変更したら面付テーブルを更新
        /// </summary>
        protected virtual void SetNupProperties(Action<bool> completed)
        {
            // The page order is read before the asynchronous request, so the callback writes the
            // value that held when the method was called, not whatever NupLayout holds when the
            // service answers.
            var nupPageOrder = this.NupLayout;
            // Everything below runs inside the service callback, so completed is the only way the
            // caller learns the outcome; no value is returned from this method itself.
            ServiceLocator.Job.GetImpositionDefaultJobProps((result, dict) =>
            {
                // On a failed service call nothing is written to _modifiedDict, so the caller can
                // treat false as "no changes staged".
                if (result != ServiceResult.OK)
                {
                    Logger.Error("GetImpositionDefaultJobProps failed.");
                    completed(false);
                    return;
                }

                // Merges the service defaults: a key enters _modifiedDict only when its default
                // differs from the model's current value from Get<T>. Values of any type other
                // than string, double, int, uint or bool are skipped without notice.
                if (dict.Length > 0)
                {
                    foreach (PropKeyValue prop in dict.item)
                    {
                        if (prop.val is string)
                        {
                            if ((string)prop.val != this.Get<string>(prop.key))
                            {
                                this._modifiedDict.Set<string>(prop.key, (string)prop.val);
                            }
                        }
                        else if (prop.val is double)
                        {
                            if ((double)prop.val != this.Get<double>(prop.key))
                            {
                                this._modifiedDict.Set<double>(prop.key, (double)prop.val);
                            }
                        }
                        else if (prop.val is int)
                        {
                            if ((int)prop.val != this.Get<int>(prop.key))
                            {
                                this._modifiedDict.Set<int>(prop.key, (int)prop.val);
                            }
                        }
                        else if (prop.val is uint)
                        {
                            if ((uint)prop.val != this.Get<uint>(prop.key))
                            {
                                this._modifiedDict.Set<uint>(prop.key, (uint)prop.val);
                            }
                        }
                        else if (prop.val is bool)
                        {
                            if ((bool)prop.val != this.Get<bool>(prop.key))
                            {
                                this._modifiedDict.Set<bool>(prop.key, (bool)prop.val);
                            }
                        }
                    }
                }

                // These fixed N-up values are written after the merge, so they replace any default
                // the service returned for the same keys.
                this._modifiedDict.Set<string>("BookBind", "4");
                this._modifiedDict.Set<string>("BindOrientation", "0");
                this._modifiedDict.Set<string>("BindTemplate", "0");
                this._modifiedDict.Set<int>("Duplex", 0);
                this._modifiedDict.Set<bool>("EvenRotate", false);

                uint finishDirUI = 0;
                // FinishSheetDirectionUI holds a numeric string. Any value above
                // COMM_FINISH_LANDSCAPE ends the call with false, but the keys already set above
                // stay in _modifiedDict.
                finishDirUI = uint.Parse(this.FinishSheetDirectionUI);
                if (finishDirUI > (uint)COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_LANDSCAPE)
                {
                    Logger.Error("FinishSheetDirectionUI is out of range.");
                    completed(false);
                    return;
                }
                this._modifiedDict.Set<COMM_FINISH_SHEET_DIRECTION>(
                    "FinishSheetDirection", (COMM_FINISH_SHEET_DIRECTION)finishDirUI);

                // Uses the page order captured before the request rather than re-reading
                // NupLayout.
                this._modifiedDict.Set<COMM_N_UP_LAYOUT>("NupLayout", nupPageOrder);
                this._modifiedDict.Set<bool>("ImpositionAutoDuplex", false);
                // The finished size is always sent as a custom form with no name, because its
                // width and height are computed from the sheet size further down.
                this._modifiedDict.Set<string>("FinishFixedForm", ((uint)COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM).ToString());  //固定 = 20
                this._modifiedDict.Set<string>("FinishedSizeName", "");

                // Checked only after many keys are staged, so a false result here still leaves
                // those earlier entries in _modifiedDict.
                if (this.SelectedPaperSizeItem == null)
                {
                    Logger.Error("SelectedPaperSizeItem is null");
                    completed(false);
                    return;
                }

                // srcWidth and srcLength collect the sheet dimensions from one of several sources
                // below; the last assignment wins.
                uint srcWidth = 0;
                uint srcLength = 0;
                // An indefinite selection means the sheet size comes from the document's original
                // paper size rather than from the selected list item.
                if (this.SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_INDEFINITE)
                {
                    // An original custom size is passed on as the custom form with the original
                    // width and length as they stand.
                    if (this.OrgPaperSizeType == (int)COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM)
                    {
                        this._modifiedDict.Set<string>("FixedForm", ((uint)COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM).ToString());
                        srcWidth = (uint)this.OrgPaperSizeWidth;
                        srcLength = (uint)this.OrgPaperSizeLength;
                    }
                    else
                    {
                        bool pagesizeCheck = false;
                        // Looks for the original paper type among the enabled sizes. The loop has
                        // no break, so if several entries match, the last one sets FixedForm and
                        // the dimensions.
                        foreach (PaperSizeItemModel paperSize in PaperSizeInfo.Current.EnabledPaperSizes)
                        {
                            if ((int)paperSize.PaperSizeValue == this.OrgPaperSizeType)
                            {
                                this._modifiedDict.Set<string>("FixedForm", ((uint)paperSize.PaperSizeValue).ToString());
                                srcWidth = paperSize.nPaperSizeWidth;
                                srcLength = paperSize.nPaperSizeHeight;
                                pagesizeCheck = true;
                            }

                        }
                        // No enabled size matched the original type, so it falls back to the
                        // custom form with the original dimensions.
                        if (!pagesizeCheck)
                        {
                            this._modifiedDict.Set<string>("FixedForm", ((uint)COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM).ToString());
                            srcWidth = (uint)this.OrgPaperSizeWidth;
                            srcLength = (uint)this.OrgPaperSizeLength;
                        }
                    }
                    // In the indefinite case the sheet is never named.
                    this._modifiedDict.Set<string>("SheetSizeName", "");
                }
                else
                {
                    // The selected item's dimensions are the default; the custom branch below may
                    // replace them.
                    srcWidth = this.SelectedPaperSizeItem.nPaperSizeWidth;
                    srcLength = this.SelectedPaperSizeItem.nPaperSizeHeight;

                    if (this.SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM)
                    {
                        this._modifiedDict.Set<string>("FixedForm", ((uint)COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM).ToString());
                        // The generic custom entry, whose name equals the custom enum's display
                        // string, takes the changed print size dimensions and no name. A named
                        // custom entry keeps its own dimensions and sends its name as
                        // SheetSizeName.
                        if (this.SelectedPaperSizeItem.PaperSizeName == EnumUtility.GetString(COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM))
                        {
                            this._modifiedDict.Set<string>("SheetSizeName", "");
                            srcWidth = (uint)this.ChgPrintPaperSizeWidth;
                            srcLength = (uint)this.ChgPrintPaperSizeLength;
                        }
                        else
                        {
                            this._modifiedDict.Set<string>("SheetSizeName", this.SelectedPaperSizeItem.PaperSizeName);
                        }
                    }
                    else
                    {
                        // A standard size is identified by its enum value alone, so SheetSizeName
                        // is cleared.
                        this._modifiedDict.Set<string>("FixedForm", ((uint)this.SelectedPaperSizeItem.PaperSizeValue).ToString());
                        this._modifiedDict.Set<string>("SheetSizeName", "");
                    }
                }

                // This override runs after all the branches above. When the changed print size
                // name is empty or the custom code string, and its type is custom, the changed
                // print width and length replace whatever was chosen before.
                if (this.ChgPrintPaperSizeName == ((uint)COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM).ToString() ||
                    this.ChgPrintPaperSizeName == "")
                {
                    if (this.ChgPrintPaperSizeType == (int)COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM)
                    {
                        srcWidth = (uint)ChgPrintPaperSizeWidth;
                        srcLength = (uint)ChgPrintPaperSizeLength;
                    }
                }
                // The sheet size is written before the swap below, so these keys keep the
                // orientation as chosen. The swap affects only the finished-size maths.
                this._modifiedDict.Set<uint>("SheetSizeHeight", srcLength);
                this._modifiedDict.Set<uint>("SheetSizeWidth", srcWidth);
                // After this swap srcWidth is the short edge and srcLength the long edge. For
                // example, 420 by 297 becomes srcWidth 297 and srcLength 420.
                if (srcWidth > srcLength)
                {
                    uint change = srcWidth;
                    srcWidth = srcLength;
                    srcLength = change;
                }

                // For portrait finishing, LayoutRepeatX times LayoutRepeatY always equals the page
                // count. Each finished side is one sheet edge divided by the repeat along it,
                // using integer division. For example, with short edge 297 and long edge 420, "4"
                // gives height 420/2 = 210 and width 297/2 = 148, the half being dropped.
                if (this.FinishSheetDirection == COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_PORTRAIT)   //縦送り
                {
                    // A NupTypeUI other than "2", "4", "8", "16" or "32" sets no layout, direction
                    // or finished-size keys at all. The same is true when FinishSheetDirection is
                    // neither portrait nor landscape.
                    switch (this.NupTypeUI)
                    {
                        // Two-up: the whole short edge becomes the finished height and half the
                        // long edge the width. With 297 by 420 that gives height 297 and width
                        // 210.
                        case "2":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 2);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 1);
                            this._modifiedDict.Set<COMM_SHEET_DIRECTION>("SheetDirection", COMM_SHEET_DIRECTION.COMM_SHEET_PORTRAIT);
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", srcWidth);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", srcLength / 2);
                            break;
                        case "4":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 2);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 2);
                            this._modifiedDict.Set<COMM_SHEET_DIRECTION>("SheetDirection", COMM_SHEET_DIRECTION.COMM_SHEET_LANDSCAPE);
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", srcLength / 2);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", srcWidth / 2);
                            break;
                        case "8":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 4);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 2);
                            this._modifiedDict.Set<COMM_SHEET_DIRECTION>("SheetDirection", COMM_SHEET_DIRECTION.COMM_SHEET_PORTRAIT);
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", srcWidth / 2);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", srcLength / 4);
                            break;
                        case "16":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 4);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 4);
                            this._modifiedDict.Set<COMM_SHEET_DIRECTION>("SheetDirection", COMM_SHEET_DIRECTION.COMM_SHEET_LANDSCAPE);
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", srcLength / 4);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", srcWidth / 4);
                            break;
                        case "32":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 8);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 4);
                            this._modifiedDict.Set<COMM_SHEET_DIRECTION>("SheetDirection", COMM_SHEET_DIRECTION.COMM_SHEET_PORTRAIT);
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", srcWidth / 4);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", srcLength / 8);
                            break;
                    }
                }

                else if (this.FinishSheetDirection == COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_LANDSCAPE)
                {
                    // In the landscape table, X and Y are swapped for "2", "8" and "32", and
                    // SheetDirection is flipped for every count. The finished-size formulas are
                    // the same as in the portrait table, so only the placement changes, not the
                    // page size.
                    switch (this.NupTypeUI)
                    {
                        case "2":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 1);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 2);
                            this._modifiedDict.Set<COMM_SHEET_DIRECTION>("SheetDirection", COMM_SHEET_DIRECTION.COMM_SHEET_LANDSCAPE);
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", srcWidth);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", srcLength / 2);
                            break;
                        case "4":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 2);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 2);
                            this._modifiedDict.Set<COMM_SHEET_DIRECTION>("SheetDirection", COMM_SHEET_DIRECTION.COMM_SHEET_PORTRAIT);
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", srcLength / 2);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", srcWidth / 2);
                            break;
                        case "8":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 2);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 4);
                            this._modifiedDict.Set<COMM_SHEET_DIRECTION>("SheetDirection", COMM_SHEET_DIRECTION.COMM_SHEET_LANDSCAPE);
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", srcWidth / 2);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", srcLength / 4);
                            break;
                        case "16":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 4);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 4);
                            this._modifiedDict.Set<COMM_SHEET_DIRECTION>("SheetDirection", COMM_SHEET_DIRECTION.COMM_SHEET_PORTRAIT);
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", srcLength / 4);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", srcWidth / 4);
                            break;
                        case "32":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 4);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 8);
                            this._modifiedDict.Set<COMM_SHEET_DIRECTION>("SheetDirection", COMM_SHEET_DIRECTION.COMM_SHEET_LANDSCAPE);
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", srcWidth / 4);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", srcLength / 8);
                            break;
                    }
                }
                // Fitting is taken from the UI value at callback time. It is written on every
                // successful path, including an unrecognised N-up count.
                this._modifiedDict.Set<bool>("Fitting", this.FittingUI);

                completed(true);
            });
        }

        /// <summary>
        /// ブックレットのプロパティセット
        /// </summary>
        protected virtual void SetBookletProperties(Action<bool> completed)
        {
            // The fascicle and cover settings are captured before the asynchronous request, so the
            // callback writes the values from call time. MarginUI and BindingUI are read later,
            // inside the callback.
            var fasicleMode = this.FascicleMode;
            var numberOfFascicle = this.NumberOfFascicle;
            var fascicleOffset = this.FascicleOffset;

            var bookletCoverPrintMode = this.BookletCoverPrintMode;
            var frontBookletCoverPrintTarget = this.FrontBookletCoverPrintTarget;
            var backBookletCoverPrintTarget = this.BackBookletCoverPrintTarget;

            // The default merge below works the same way as in SetNupProperties: only values that
            // differ from the current model are staged, and only for the five handled types.
            ServiceLocator.Job.GetImpositionDefaultJobProps((result, dict) =>
            {
                if (result != ServiceResult.OK)
                {
                    Logger.Error("GetImpositionDefaultJobProps failed.");
                    completed(false);
                    return;
                }

                if (dict.Length > 0)
                {
                    foreach (PropKeyValue prop in dict.item)
                    {
                        if (prop.val is string)
                        {
                            if ((string)prop.val != this.Get<string>(prop.key))
                            {
                                this._modifiedDict.Set<string>(prop.key, (string)prop.val);
                            }
                        }
                        else if (prop.val is double)
                        {
                            if ((double)prop.val != this.Get<double>(prop.key))
                            {
                                this._modifiedDict.Set<double>(prop.key, (double)prop.val);
                            }
                        }
                        else if (prop.val is int)
                        {
                            if ((int)prop.val != this.Get<int>(prop.key))
                            {
                                this._modifiedDict.Set<int>(prop.key, (int)prop.val);
                            }
                        }
                        else if (prop.val is uint)
                        {
                            if ((uint)prop.val != this.Get<uint>(prop.key))
                            {
                                this._modifiedDict.Set<uint>(prop.key, (uint)prop.val);
                            }
                        }
                        else if (prop.val is bool)
                        {
                            if ((bool)prop.val != this.Get<bool>(prop.key))
                            {
                                this._modifiedDict.Set<bool>(prop.key, (bool)prop.val);
                            }
                        }
                    }
                }

                // The booklet values are written after the merge, so they override any service
                // defaults for these keys. The binding orientation comes from the UI instead of
                // being fixed.
                this._modifiedDict.Set<string>("BookBind", "1");
                this._modifiedDict.Set<string>("BindOrientation", this.BindingUI);
                this._modifiedDict.Set<string>("BindTemplate", "0");
                this._modifiedDict.Set<int>("Duplex", 0);
                this._modifiedDict.Set<bool>("EvenRotate", false);

                this._modifiedDict.Set<COMM_FASICLE_MODE>("FascicleMode", fasicleMode);
                this._modifiedDict.Set<int>("NumberOfFascicle", numberOfFascicle);
                this._modifiedDict.Set<bool>("FascicleOffset", fascicleOffset);
                this._modifiedDict.Set<uint>("BookletCoverPrintMode", bookletCoverPrintMode);
                this._modifiedDict.Set<uint>("FrontBookletCoverPrintTarget", frontBookletCoverPrintTarget);
                this._modifiedDict.Set<uint>("BackBookletCoverPrintTarget", backBookletCoverPrintTarget);
                // The back margin is read from MarginUI when the callback runs, not when the
                // method was called.
                this._modifiedDict.Set<int>("BackMargin", this.MarginUI);

                this._modifiedDict.Set<string>("FinishFixedForm", ((uint)COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM).ToString());  //固定 = 20
                this._modifiedDict.Set<string>("FinishedSizeName", "");

                // As in SetNupProperties, this check comes after the booklet keys are already
                // staged, which remain if false is returned.
                if (this.SelectedPaperSizeItem == null)
                {
                    Logger.Error("SelectedPaperSizeItem is null");
                    completed(false);
                    return;
                }

                uint srcWidth = 0;
                uint srcLength = 0;
                // The sheet size is resolved the same way as in SetNupProperties: indefinite
                // selections use the original paper size, the generic custom entry uses the
                // changed print size, and standard sizes use the item itself.
                if (this.SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_INDEFINITE)
                {
                    if (this.OrgPaperSizeType == (int)COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM)
                    {
                        this._modifiedDict.Set<string>("FixedForm", ((uint)COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM).ToString());
                        srcWidth = (uint)this.OrgPaperSizeWidth;
                        srcLength = (uint)this.OrgPaperSizeLength;
                    }
                    else
                    {
                        bool pagesizeCheck = false;
                        // With no break, the last enabled size that matches the original type
                        // determines FixedForm and the dimensions.
                        foreach (PaperSizeItemModel paperSize in PaperSizeInfo.Current.EnabledPaperSizes)
                        {
                            if ((int)paperSize.PaperSizeValue == this.OrgPaperSizeType)
                            {
                                this._modifiedDict.Set<string>("FixedForm", ((uint)paperSize.PaperSizeValue).ToString());
                                srcWidth = paperSize.nPaperSizeWidth;
                                srcLength = paperSize.nPaperSizeHeight;
                                pagesizeCheck = true;
                            }

                        }
                        if (!pagesizeCheck)
                        {
                            this._modifiedDict.Set<string>("FixedForm", ((uint)COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM).ToString());
                            srcWidth = (uint)this.OrgPaperSizeWidth;
                            srcLength = (uint)this.OrgPaperSizeLength;
                        }
                    }
                    this._modifiedDict.Set<string>("SheetSizeName", "");
                }
                else
                {
                    srcWidth = this.SelectedPaperSizeItem.nPaperSizeWidth;
                    srcLength = this.SelectedPaperSizeItem.nPaperSizeHeight;

                    if (this.SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM)
                    {
                        this._modifiedDict.Set<string>("FixedForm", ((uint)COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM).ToString());
                        // Only the generic custom entry switches to the changed print dimensions.
                        // A named custom entry sends its name and keeps its own size.
                        if (this.SelectedPaperSizeItem.PaperSizeName == EnumUtility.GetString(COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM))
                        {
                            this._modifiedDict.Set<string>("SheetSizeName", "");
                            srcWidth = (uint)this.ChgPrintPaperSizeWidth;
                            srcLength = (uint)this.ChgPrintPaperSizeLength;
                        }
                        else
                        {
                            this._modifiedDict.Set<string>("SheetSizeName", this.SelectedPaperSizeItem.PaperSizeName);
                        }
                    }
                    else
                    {
                        this._modifiedDict.Set<string>("FixedForm", ((uint)this.SelectedPaperSizeItem.PaperSizeValue).ToString());
                        this._modifiedDict.Set<string>("SheetSizeName", "");
                    }
                }

                // The changed print custom size overrides every earlier choice when its name is
                // empty or the custom code string and its type is custom.
                if (this.ChgPrintPaperSizeName == ((uint)COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM).ToString() ||
                    this.ChgPrintPaperSizeName == "")
                {
                    if (this.ChgPrintPaperSizeType == (int)COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM)
                    {
                        srcWidth = (uint)ChgPrintPaperSizeWidth;
                        srcLength = (uint)ChgPrintPaperSizeLength;
                    }
                }
                // There is no edge swap here. Sheet and finish directions are always staged as
                // portrait, and only RotationAngle below reflects a landscape finish.
                this._modifiedDict.Set<uint>("SheetSizeHeight", srcLength);
                this._modifiedDict.Set<uint>("SheetSizeWidth", srcWidth);
                this._modifiedDict.Set<COMM_SHEET_DIRECTION>("SheetDirection", COMM_SHEET_DIRECTION.COMM_SHEET_PORTRAIT);
                this._modifiedDict.Set<COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection", COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_PORTRAIT);

                // The booklet page is always half the longer edge by the shorter edge. For
                // example, 297 wide by 420 long gives height 297 and width 210; 420 by 297 takes
                // the else branch and gives the same 297 and 210. Equal sides, such as 300 by 300,
                // use the else branch and give height 300 and width 150.
                if (srcLength > srcWidth)
                {
                    this._modifiedDict.Set<uint>("FinishedSizeHeight", srcWidth);
                    this._modifiedDict.Set<uint>("FinishedSizeWidth", srcLength / 2);
                    // This angle is always overwritten by the finish-direction check below,
                    // whichever way it goes.
                    this._modifiedDict.Set<COMM_ROTATE>("RotationAngle", COMM_ROTATE.COMM_ROTATE_0);
                }
                else
                {
                    this._modifiedDict.Set<uint>("FinishedSizeHeight", srcLength);
                    this._modifiedDict.Set<uint>("FinishedSizeWidth", srcWidth / 2);
                }

                uint finishDirUI = 0;
                // Values above COMM_FINISH_LANDSCAPE end the call with false after the sizes are
                // already staged. A landscape finish is expressed only as a 90-degree rotation,
                // because FinishSheetDirection stays portrait.
                finishDirUI = uint.Parse(this.FinishSheetDirectionUI);
                if (finishDirUI > (uint)COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_LANDSCAPE)
                {
                    Logger.Error("FinishSheetDirectionUI is out of range.");
                    completed(false);
                    return;
                }
                if (finishDirUI == (uint)COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_LANDSCAPE)
                {
                    this._modifiedDict.Set<COMM_ROTATE>("RotationAngle", COMM_ROTATE.COMM_ROTATE_90);
                }
                else
                {
                    this._modifiedDict.Set<COMM_ROTATE>("RotationAngle", COMM_ROTATE.COMM_ROTATE_0);
                }

                // Fitting comes from the UI, then success is reported; there is no path that
                // reaches here without the paper item check passing.
                this._modifiedDict.Set<bool>("Fitting", this.FittingUI);

                completed(true);
            });
        }


        #endregion Method
        #region Static Method
        /// <summary>
        /// Rebuilds the three shared view collections from scratch and fills them synchronously. It
        /// uses the product's saved MySettings list unless that equals DEFAULT_VALUE, in which case
        /// it uses DefaultSettings.
        /// </summary>
        public static void SetMySettings()
        {
            ViewContents = new ObservableCollection<FrameworkElement>();
            ViewTitles = new ObservableCollection<PropertyListItem>();
            ViewContentsReadOnly = new ObservableCollection<FrameworkElement>();

            if (AppSettings.Product.MySettings != DEFAULT_VALUE)
            {
                // Split on a non-null string always returns at least one element, so the length
                // check always passes. An empty list yields one empty key that is still passed to
                // AddViewContents.
                string[] contents = AppSettings.Product.MySettings.Split(',');

                if (contents.Length > 0)
                {
                    foreach (var key in contents)
                    {
                        // Each key is added twice: once to the normal view and once, with the
                        // second argument true, to the read-only view.
                        AddViewContents(key);
                        AddViewContents(key, true);
                    }
                }

            }
            else
            {
                // DefaultSettings holds whatever InitializeMySettings last stored, so the fallback
                // reflects the service defaults only after that has run.
                string[] contents = DefaultSettings.Split(',');

                if (contents.Length > 0)
                {
                    foreach (var key in contents)
                    {
                        AddViewContents(key);
                        AddViewContents(key, true);
                    }

                }
            }
        }

        /// <summary>
        /// マイセッティングの初期化
        /// </summary>
        /// <param name="completed"></param>
        public static void InitializeMySettings(Action<bool> completed)
        {
            // Fetches the default my-settings list from the job service. A failed call leaves
            // DefaultSettings unchanged and reports false.
            ServiceLocator.Job.GetDefaultMySettings((res, props) =>
            {
                if (res != ServiceResult.OK)
                {
                    Logger.Error("InitializeMySettings faild.");
                    completed(false);
                    return;
                }

                // A reply without a "MySettings" key still reports success and keeps the previous
                // DefaultSettings.
                if (props.Contains("MySettings"))
                {
                    DefaultSettings = props.Get<string>("MySettings");
                }

                completed(true);
            });
        }

        /// <summary>
        /// Synchronous overload for a PropDict the caller already has. It applies the same rule:
        /// DefaultSettings changes only when the key is present.
        /// </summary>
        public static void InitializeMySettings(PropDict props)
        {
            if (props.Contains("MySettings"))
            {
                DefaultSettings = props.Get<string>("MySettings");
            }
        }

        /// <summary>
        /// ユーザのマイセッティングの取得
        /// </summary>
        public static void SetMySettingsEachUser()
        {
            // Without a logged-on user name the method returns before touching the view
            // collections, so any earlier contents remain.
            if (string.IsNullOrEmpty(LogonState.CurrentUserName))
            {
                return;
            }

            // The collections are replaced before the asynchronous request, so they stay empty
            // until the callback fills them.
            ViewTitles = new ObservableCollection<PropertyListItem>();
            ViewContents = new ObservableCollection<FrameworkElement>();
            ViewContentsReadOnly = new ObservableCollection<FrameworkElement>();

            var dict = new PropDict();
            // The user record is looked up by the current logon level and user name.
            dict.Set<uint>("LogonLevel", (uint)LogonState.CurrentLevel);
            dict.Set<string>("LogonUser", LogonState.CurrentUserName);

            ServiceLocator.General.GetUserInfo(dict, (retDict, res) =>
            {
                // DefaultSettings, read when the callback runs, is used whenever the request fails
                // or the reply lacks "MySettingsInfo" or its "MySettings" entry.
                var defaultMySettings = DefaultSettings;

                if (res == ServiceResult.OK)
                {
                    if (retDict.Contains("MySettingsInfo"))
                    {
                        var info = retDict.Get<PropDict>("MySettingsInfo");
                        if (info.Contains("MySettings"))
                        {
                            defaultMySettings = info.Get<string>("MySettings");
                            // The substring test also matches "OutputDeliveryMode", which contains
                            // "OutputDelivery". Such a list enters the rewrite but comes out
                            // unchanged, because the loop below compares whole entries.
                            if (defaultMySettings.Contains("ReverseOrderFinishing") || defaultMySettings.Contains("OutputDelivery"))
                            {
                                // Only the first device in DeviceInfo.Items decides whether the
                                // rewrite applies.
                                if (DeviceInfo.Items[0].IsCutSheet)
                                {
                                    string[] recSettings = defaultMySettings.Split(',');

                                    defaultMySettings = string.Empty;
                                    bool isFirst = true;
                                    // The first "ReverseOrderFinishing" or "OutputDelivery" entry
                                    // becomes "OutputDeliveryMode" and later ones are dropped;
                                    // other entries keep their order. For example,
                                    // "Copies,ReverseOrderFinishing,Color,OutputDelivery" becomes
                                    // "Copies,OutputDeliveryMode,Color".
                                    foreach (var recSetting in recSettings)
                                    {
                                        var newSetting = recSetting;
                                        if (recSetting == "ReverseOrderFinishing" || recSetting == "OutputDelivery")
                                        {
                                            if (!isFirst)
                                            {
                                                continue;
                                            }
                                            newSetting = "OutputDeliveryMode";
                                            isFirst = false;
                                        }
                                        // A comma is added only once the rebuilt list has content,
                                        // so the result has no leading separator.
                                        if (!string.IsNullOrEmpty(defaultMySettings))
                                        {
                                            defaultMySettings += ",";
                                        }
                                        defaultMySettings += newSetting;
                                    }

                                    // The rewritten list is saved back to the user's record. The
                                    // reply is ignored, so the view below uses the rewritten list
                                    // whether or not the save succeeds.
                                    var setDict = new PropDict();

                                    setDict.Add<uint>("LogonLevel", (uint)LogonState.CurrentLevel);
                                    setDict.Add<string>("LogonUser", LogonState.CurrentUserName);
                                    setDict.Set<string>("MySettings", defaultMySettings);

                                    ServiceLocator.General.SetUserInfo(setDict, (dict2, res2) =>
                                    {
                                    });
                                }
                            }
                        }
                    }
                }

                // The resulting list, rewritten or fallback, is split and each key added in normal
                // and read-only form, the same as in SetMySettings.
                string[] contents = defaultMySettings.Split(',');

                if (contents.Length > 0)
                {
                    foreach (var key in contents)
                    {
                        AddViewContents(key);
                        AddViewContents(key, true);
                    }

                }
            });
        }


        #endregion
    }
}
