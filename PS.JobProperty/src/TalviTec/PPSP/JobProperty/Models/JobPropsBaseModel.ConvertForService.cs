/*
 * Converts the job-property model's screen-side values into the keys and value formats the print
 * service expects, and writes the results into the shared change set `_modifiedDict` before it is
 * sent. ConvertPropertyForServiceSetter first does the simple rewrites: tray and stock-type
 * mapping, profile resets, password encoding, flag inversions and enum splits, each guarded by
 * whether its UI key is already in `_modifiedDict`. It then branches on the imposition type and
 * reports the outcome through its `result` callback. For imposition types 3 and 4, the callback is
 * handed on to SetNupProperties or SetBookletProperties instead of being called directly.
 * SetNupProperties asynchronously fetches the service's imposition defaults, merges the ones that
 * differ, and then works out sheet size, finished size and layout repeat counts from the paper
 * size, finish direction and N-up count.
 */
using System;
using System.Linq;
using System.Resources;
using System.Text;

using TalviTec.PPSP.Framework.Printer;

using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Security;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.DbAccessHelper;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.JobProperty.Models
{
    using TalviTec.PPSP.JobProperty.Messages;
    using COMM_MEDIA_SIZE = TalviTec.PPSP.Services.CommonInfoEnum.COMM_MEDIA_SIZE;

    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        #region PropertyConvert

        /// <summary>サービス設定用にプロパティを変換する</summary>
        /// <param name="result">コールバック</param>
        protected void ConvertPropertyForServiceSetter(Action<bool> result)
        {
            // `int.Parse` throws if DestinationType is not a numeric string. When the destination
            // type is 3 and the registration name was never edited, the current RscRegistName is
            // still put in the change set so that it is always sent for that destination.
            if (int.Parse(this.DestinationType) == 3 && !this._modifiedDict.Contains("RscRegistName"))
            {
                this._modifiedDict.Set<string>("RscRegistName", this.RscRegistName);
            }

            // Both conditions are needed: auto start must be on and its type must be 1. Otherwise
            // the specified date and time are left out of the change set.
            if (this.AutoJobStart && int.Parse(this.AutoJobStartType) == 1)
            {
                // Only the exact MIN_DATETIME sentinel triggers this. Any other value the user
                // chose stays as it already is in the change set.
                if (this.Get<DateTime>("AutoJobStartSpecifiedDayAndTime") == MIN_DATETIME)
                {
                    //指定日付・時刻が最小値の場合はプリンタ機にdefault値を設定してもらう
                    this._modifiedDict.Set<DateTime>("AutoJobStartSpecifiedDayAndTime", this._autoJobStartSpecifiedDayAndTime);
                }
            }

            //SPEC-K1-JOBP-E-090
            if (this._modifiedDict.Contains("ChgPrintPaperSizeName"))
            {
                // This dereferences SelectedPaperSizeItem, so a paper size item must be selected
                // whenever ChgPrintPaperSizeName is in the change set. For a predefined size, the
                // changed-size name is sent as an empty string.
                if (this.SelectedPaperSizeItem.PaperSizeType == DataGridStrings.papersize_type_predefined)
                {
                    this._modifiedDict.Set<string>("ChgPrintPaperSizeName", "");
                }
            }

            //トレイ情報設定
            if (this._modifiedDict.Contains("TrayUI"))
            {
                // UI tray 200 is sent as tray 25, and every other UI value is passed through
                // unchanged. For example, TrayUI 200 gives Tray 25, StockTray 25 and StockType 2.
                // TrayUI 25 gives Tray 25 and StockType 0. TrayUI 3 gives Tray 3 and StockType 1.
                this._modifiedDict.Set<int>("Tray", this.TrayUI == 200 ? 25 : this.TrayUI);
                this._modifiedDict.Set<int>("StockTray", this.TrayUI == 200 ? 25 : this.TrayUI);
                // The switch reads the raw UI value, not the mapped one. This lets 200 and 25 send
                // the same tray number while still producing different stock types.
                switch (this.TrayUI)
                {
                    case 25:
                        this._modifiedDict.Set<int>("StockType", 0);
                        break;
                    case 0:
                    case 200:
                        this._modifiedDict.Set<int>("StockType", 2);
                        break;
                    default:
                        this._modifiedDict.Set<int>("StockType", 1);
                        break;
                }
            }
            // The separator-sheet tray uses the same mapping as the main tray: 200 becomes 25;
            // stock type is 0 for 25, 2 for 0 or 200, and 1 otherwise.
            if (this._modifiedDict.Contains("SeparatorsTrayUI"))
            {
                this._modifiedDict.Set<int>("SeparatorsTray", this.SeparatorsTrayUI == 200 ? 25 : this.SeparatorsTrayUI);
                this._modifiedDict.Set<int>("SeparatorsStockTray", this.SeparatorsTrayUI == 200 ? 25 : this.SeparatorsTrayUI);
                switch (this.SeparatorsTrayUI)
                {
                    case 25:
                        this._modifiedDict.Set<int>("SeparatorsStockType", 0);
                        break;
                    case 0:
                    case 200:
                        this._modifiedDict.Set<int>("SeparatorsStockType", 2);
                        break;
                    default:
                        this._modifiedDict.Set<int>("SeparatorsStockType", 1);
                        break;
                }
            }

            // The front blank-paper tray uses the same 200-to-25 tray mapping and the same
            // three-way stock-type choice, written to its own key set.
            if (this._modifiedDict.Contains("BlankPapersFrontTrayUI"))
            {
                this._modifiedDict.Set<int>("BlankPapersFrontTray", this.BlankPapersFrontTrayUI == 200 ? 25 : this.BlankPapersFrontTrayUI);
                this._modifiedDict.Set<int>("BlankPapersFrontStockTray", this.BlankPapersFrontTrayUI == 200 ? 25 : this.BlankPapersFrontTrayUI);
                switch (this.BlankPapersFrontTrayUI)
                {
                    case 25:
                        this._modifiedDict.Set<int>("BlankPapersFrontStockType", 0);
                        break;
                    case 0:
                    case 200:
                        this._modifiedDict.Set<int>("BlankPapersFrontStockType", 2);
                        break;
                    default:
                        this._modifiedDict.Set<int>("BlankPapersFrontStockType", 1);
                        break;
                }
            }

            // The back blank-paper tray uses the same mapping again. Each tray group is converted
            // only when its own UI key changed, so the groups never overwrite one another.
            if (this._modifiedDict.Contains("BlankPapersBackTrayUI"))
            {
                this._modifiedDict.Set<int>("BlankPapersBackTray", this.BlankPapersBackTrayUI == 200 ? 25 : this.BlankPapersBackTrayUI);
                this._modifiedDict.Set<int>("BlankPapersBackStockTray", this.BlankPapersBackTrayUI == 200 ? 25 : this.BlankPapersBackTrayUI);
                switch (this.BlankPapersBackTrayUI)
                {
                    case 25:
                        this._modifiedDict.Set<int>("BlankPapersBackStockType", 0);
                        break;
                    case 0:
                    case 200:
                        this._modifiedDict.Set<int>("BlankPapersBackStockType", 2);
                        break;
                    default:
                        this._modifiedDict.Set<int>("BlankPapersBackStockType", 1);
                        break;
                }
            }

            // The tray for the first imposition sheet follows the same mapping; its values are
            // only written when Imposition1stTrayUI is in the change set.
            if (this._modifiedDict.Contains("Imposition1stTrayUI"))
            {
                this._modifiedDict.Set<int>("Imposition1stTray", this.Imposition1stTrayUI == 200 ? 25 : this.Imposition1stTrayUI);
                this._modifiedDict.Set<int>("Imposition1stStockTray", this.Imposition1stTrayUI == 200 ? 25 : this.Imposition1stTrayUI);
                switch (this.Imposition1stTrayUI)
                {
                    case 25:
                        this._modifiedDict.Set<int>("Imposition1stStockType", 0);
                        break;
                    case 0:
                    case 200:
                        this._modifiedDict.Set<int>("Imposition1stStockType", 2);
                        break;
                    default:
                        this._modifiedDict.Set<int>("Imposition1stStockType", 1);
                        break;
                }
            }

            // The cover-page tray uses the same mapping. Any new tray group added later must
            // repeat both the 200-to-25 rewrite and the stock-type switch.
            if (this._modifiedDict.Contains("CoverPageTrayUI"))
            {
                this._modifiedDict.Set<int>("CoverPageTray", this.CoverPageTrayUI == 200 ? 25 : this.CoverPageTrayUI);
                this._modifiedDict.Set<int>("CoverPageStockTray", this.CoverPageTrayUI == 200 ? 25 : this.CoverPageTrayUI);
                switch (this.CoverPageTrayUI)
                {
                    case 25:
                        this._modifiedDict.Set<int>("CoverPageStockType", 0);
                        break;
                    case 0:
                    case 200:
                        this._modifiedDict.Set<int>("CoverPageStockType", 2);
                        break;
                    default:
                        this._modifiedDict.Set<int>("CoverPageStockType", 1);
                        break;
                }
            }

            // The work is done only when the standard option is switched on. In that case the
            // profile type is sent as the string "2" with an empty profile name. Switching it off
            // writes nothing here.
            if (this._modifiedDict.Contains("PrinterStandardUI"))
            {
                if (this.PrinterStandardUI)
                {
                    var type = 2;
                    this._modifiedDict.Set<string>("RenderingProfileType", type.ToString());
                    this._modifiedDict.Set<string>("RenderingProfileName", "");
                }
            }

            // Either key triggers the reset, so a change to RenderingProfileToBackSide alone also
            // resets the back-side profile to type "2" whenever the back-side standard option is
            // on.
            if (this._modifiedDict.Contains("PrinterStandardBackSideUI") || this._modifiedDict.Contains("RenderingProfileToBackSide"))
            {
                if (this.PrinterStandardBackSideUI)
                {
                    var type = 2;
                    this._modifiedDict.Set<string>("BackSideRenderingProfileType", type.ToString());
                    this._modifiedDict.Set<string>("BackSideRenderingProfileName", "");
                }
            }

            // "0" sends type 2 (as an int, unlike the rendering profiles above) and an empty name.
            // "1" only clears the name. Any other value leaves both service keys untouched.
            if (this._modifiedDict.Contains("SpotColorCorrectionProfile"))
            {
                if (this.SpotColorCorrectionProfile == "0")
                {
                    var type = 2;
                    this._modifiedDict.Set<int>("SpotColorCorrectionProfileType", type);
                    this._modifiedDict.Set<string>("SpotColorCorrectionProfileName", "");
                }
                else if (this.SpotColorCorrectionProfile == "1")
                {
                    this._modifiedDict.Set<string>("SpotColorCorrectionProfileName", "");
                }
            }

            if (this._modifiedDict.Contains("PunchUI"))
            {
                // The UI value is split on '_'. For example, "1_2" sends Punch "1" and PunchHoles
                // "2"; parts after the second piece are ignored. Without an underscore, PunchHoles
                // comes from the default property dictionary when it has that key, and is
                // otherwise not written.
                var tmp = this.PunchUI.Split('_');
                this._modifiedDict.Set<string>("Punch", tmp[0]);
                if (tmp.Length > 1)
                {
                    this._modifiedDict.Set<string>("PunchHoles", tmp[1]);
                }
                else if (this.DefaultProeprtyDictWrapper.Contains("PunchHoles"))
                {
                    this._modifiedDict.Set<string>("PunchHoles", this.DefaultProeprtyDictWrapper.Get<string>("PunchHoles"));
                }
            }

            // With security print off, the stored password is cleared only when the on/off flag
            // itself was changed, so an unchanged job keeps what it had.
            if (!this.SecurityPrint)
            {
                if (this._modifiedDict.Contains("SecurityPrint"))
                {
                    this._modifiedDict.Set<string>("SecurityPrintPassword", "");
                }
            }
            else
            {
                if (this._modifiedDict.Contains("SecurityPrintPasswordUI"))
                {
                    // Only a non-empty password is passed to BasicEncryption.Encode. An empty
                    // entry is sent as an empty string rather than as an encoded empty value.
                    this._modifiedDict.Set<string>("SecurityPrintPassword", this.SecurityPrintPasswordUI != "" ? BasicEncryption.Encode(this.SecurityPrintPasswordUI) : "");
                }
            }

            //SPEC-K1-JOBP-E-020
            if (!this.AuthJob)
            {
                // Turning authentication off clears the user ID, password and account together,
                // but only when the AuthJob flag is part of this change set.
                if (this._modifiedDict.Contains("AuthJob"))
                {
                    this._modifiedDict.Set<string>("AuthJobUserId", "");
                    this._modifiedDict.Set<string>("AuthJobPassword", "");
                    this._modifiedDict.Set<string>("AuthJobAccount", "");
                }
            }
            else
            {
                // With authentication on, each of the three fields is copied only if its own UI
                // value changed. Editing just the account, for example, leaves the stored user ID
                // and password as they are.
                if (this._modifiedDict.Contains("AuthJobUserIdUI"))
                {
                    this._modifiedDict.Set<string>("AuthJobUserId", this.AuthJobUserIdUI);
                }
                if (this._modifiedDict.Contains("AuthJobPasswordUI"))
                {
                    // The password gets the same treatment as the security print password: encoded
                    // when non-empty, sent as an empty string otherwise.
                    this._modifiedDict.Set<string>("AuthJobPassword", this.AuthJobPasswordUI != "" ? BasicEncryption.Encode(this.AuthJobPasswordUI) : "");
                }
                if (this._modifiedDict.Contains("AuthJobAccountUI"))
                {
                    this._modifiedDict.Set<string>("AuthJobAccount", this.AuthJobAccountUI);
                }
            }
	        
            // The form name entered on screen is forwarded only while variable print mode is on.
            // Otherwise an edited FormNameUI is dropped.
            if (this.VariablePrintMode && this._modifiedDict.Contains("FormNameUI"))
            {
                this._modifiedDict.Set<string>("FormName", this.FormNameUI);
            }

            // Same rule for the imposition form name, tied to ImpositionVariablePrintMode rather
            // than VariablePrintMode.
            if (this.ImpositionVariablePrintMode && this._modifiedDict.Contains("ImpositionFormNameUI"))
            {
                this._modifiedDict.Set<string>("ImpositionFormName", this.ImpositionFormNameUI);
            }

	        //SPEC-K1-JOBP-E-057
            if (this._modifiedDict.Contains("RscPasswordUI"))
            {
                // Unlike the job passwords above, this one is encoded whenever it changed, with no
                // check of an enabling flag.
                this._modifiedDict.Set<string>("RscPassword", this.RscPasswordUI != "" ? BasicEncryption.Encode(this.RscPasswordUI) : "");
            }

            //SPTONERの特定色スポット指定設定
            if (this._modifiedDict.Contains("SpTonerSpecifyColorFrontUI"))
            {
                // SPTONERSPECIFYCOLOR_NOTSPECIFIED works as the UI's "none" entry. It only clears
                // the enable flag and leaves SpTonerColorFront with its previous value.
                if (this.SpTonerSpecifyColorFrontUI == SPTONERSPECIFYCOLOR_NOTSPECIFIED)
                {
                    this._modifiedDict.Set<bool>("SpTonerSpecifyColorFront", false);
                }
                else
                {
                    this._modifiedDict.Set<bool>("SpTonerSpecifyColorFront", true);
                    this._modifiedDict.Set<uint>("SpTonerColorFront", this.SpTonerSpecifyColorFrontUI);
                }
            }
            // The back side follows the same rule, using its own flag and colour keys.
            if (this._modifiedDict.Contains("SpTonerSpecifyColorBackUI"))
            {
                if (this.SpTonerSpecifyColorBackUI == SPTONERSPECIFYCOLOR_NOTSPECIFIED)
                {
                    this._modifiedDict.Set<bool>("SpTonerSpecifyColorBack", false);
                }
                else
                {
                    this._modifiedDict.Set<bool>("SpTonerSpecifyColorBack", true);
                    this._modifiedDict.Set<uint>("SpTonerColorBack", this.SpTonerSpecifyColorBackUI);
                }
            }

            //アウトライン強調設定
            if (this._modifiedDict.Contains("OutlineEmphasisUI"))
            {
                // One UI number carries both the flag and the level: 0 means off, and any other
                // value turns the emphasis on with that number as its level. A level of 0 is never
                // sent.
                if (this.OutlineEmphasisUI == 0)
                {
                    this._modifiedDict.Set<bool>("OutlineEmphasis", false);
                }
                else
                {
                    this._modifiedDict.Set<bool>("OutlineEmphasis", true);
                    this._modifiedDict.Set<int>("OutlineEmphasisLevel", this.OutlineEmphasisUI);
                }
            }

            //「グレーにしない」設定
            if (this._modifiedDict.Contains("ColorImageSettingToTextUI"))
            {
                // The service flag is the inverse of the checkbox, so a checked UI box sends
                // false.
                this._modifiedDict.Set<bool>("ColorImageSettingToText", !this.ColorImageSettingToTextUI);
            }

            if (this._modifiedDict.Contains("IQImageSettingToTextUI"))
            {
                // Also inverted: IQImageSettingToTextUI true sends IQImageSettingToText false.
                this._modifiedDict.Set<bool>("IQImageSettingToText", !this.IQImageSettingToTextUI);
            }

            //グラフィックスの再現性設定
            if (this._modifiedDict.Contains("GraphicsTreatmentUI"))
            {
                // `uint.Parse` throws on an empty, negative or non-numeric string. 0 sends base 0.
                // 1 sends base 1 with mode 0. 2 sends base 1 with mode 1. Any larger value falls
                // back to base 0 and leaves GraphicsTreatmentMode untouched.
                switch (uint.Parse(this.GraphicsTreatmentUI))
                {
                    case 0:
                        this._modifiedDict.Set<uint>("GraphicsTreatmentBase", 0);
                        break;
                    case 1:
                        this._modifiedDict.Set<uint>("GraphicsTreatmentBase", 1);
                        this._modifiedDict.Set<uint>("GraphicsTreatmentMode", 0);
                        break;
                    case 2:
                        this._modifiedDict.Set<uint>("GraphicsTreatmentBase", 1);
                        this._modifiedDict.Set<uint>("GraphicsTreatmentMode", 1);
                        break;
                    default:
                        this._modifiedDict.Set<uint>("GraphicsTreatmentBase", 0);
                        break;
                }
            }

            // The imposition type is parsed on every call, even when it was not edited, because
            // the branches below also react to related keys. Every branch ends by calling `result`
            // once or by passing it to a helper that reports the outcome.
            switch (int.Parse(this.ImpositionTypeUI))
            {
                // With no imposition, only the mode is reset, and only if the type itself was
                // changed.
                case 0:	//なし
                    if (this._modifiedDict.Contains("ImpositionTypeUI"))
                    {
                        this._modifiedDict.Set<string>("ImpositionMode", "0");
                    }
                    result(true);
                    break;

                // For N-up, the exception-page flag is forced off together with mode "1".
                case 1:	//割り付け印刷
                    if (this._modifiedDict.Contains("ImpositionTypeUI"))
                    {
                        this._modifiedDict.Set<bool>("ImpositionExceptionPage", false);
                        this._modifiedDict.Set<string>("ImpositionMode", "1");
                    }
                    result(true);
                    break;

                // Case 2 needs no default lookup, so it writes mode "2" with custom mode "0" and
                // succeeds at once.
                case 2:	//小冊子作成
                    if (this._modifiedDict.Contains("ImpositionTypeUI"))
                    {
                        this._modifiedDict.Set<string>("ImpositionMode", "2");
                        this._modifiedDict.Set<string>("ImpositionCustomMode", "0");
                    }
                    result(true);
                    break;

                case 3:	//小冊子（倍.表紙有りか倍.表紙無し） 
                    if (this._modifiedDict.Contains("ImpositionTypeUI"))
                    {
                        // A newly chosen type 3 writes mode "2" with custom mode "1", then lets
                        // SetNupProperties decide success. Its `res` reaches the caller's callback
                        // unchanged.
                        this._modifiedDict.Set<string>("ImpositionMode", "2");
                        this._modifiedDict.Set<string>("ImpositionCustomMode", "1");
                        this._modifiedDict.Set<bool>("ImpositionExceptionPage", false);
                        this.SetNupProperties(res =>
                        {
                            result(res);
                        });
                    }
                    else
                        if (this._modifiedDict.Contains("NupTypeUI") ||
                            this._modifiedDict.Contains("FinishSheetDirection") ||
                            this._modifiedDict.Contains("NupLayout") ||
                            this._modifiedDict.Contains("FittingUI")
                            )
                        {
                            // When the type is unchanged but the N-up count, direction, layout or
                            // fitting changed, the N-up sizes are recomputed, because
                            // SetNupProperties derives them from all of these.
                            this._modifiedDict.Set<bool>("ImpositionExceptionPage", false);
                            this.SetNupProperties(res =>
                            {
                                result(res);
                            });
                        }
                        else if (this._modifiedDict.Contains("ChgPrintPaperSizeType") ||
                                this._modifiedDict.Contains("ChgPrintPaperSizeName") ||
                                this._modifiedDict.Contains("ChgPrintPaperSizeWidth") ||
                                this._modifiedDict.Contains("ChgPrintPaperSizeLength") ||
                                this._modifiedDict.Contains("DocumentOrientation")
                                )
                        {
                            // A change to the output paper size or document orientation also
                            // invalidates the computed finished sizes, so the same recomputation
                            // runs.
                            this._modifiedDict.Set<bool>("ImpositionExceptionPage", false);
                            this.SetNupProperties(res =>
                            {
                                result(res);
                            });
                        }
                        else
                        {
                            // No relevant key changed, so the earlier service values are kept and
                            // no default lookup is made.
                            result(true);
                        }
                    break;

                case 4:	//2 ページ分割 
                    if (this._modifiedDict.Contains("ImpositionTypeUI"))
                    {
                        // Type 4 shares mode "2" but uses custom mode "2" and the booklet helper
                        // in place of the N-up one.
                        this._modifiedDict.Set<string>("ImpositionMode", "2");
                        this._modifiedDict.Set<string>("ImpositionCustomMode", "2");
                        this._modifiedDict.Set<bool>("ImpositionExceptionPage", false);
                        this.SetBookletProperties(res =>
                        {
                            result(res);
                        });
                    }
                    else
                    if (this._modifiedDict.Contains("BindingUI") ||
                        this._modifiedDict.Contains("FascicleMode") ||
                        this._modifiedDict.Contains("NumberOfFascicle") ||
                        this._modifiedDict.Contains("MarginUI") ||
                        this._modifiedDict.Contains("FittingUI")
                        )
                    {
                        // Binding, fascicle, margin or fitting changes trigger the booklet
                        // recomputation even when the type is unchanged.
                        this._modifiedDict.Set<bool>("ImpositionExceptionPage", false);
                        this.SetBookletProperties(res =>
                        {
                            result(res);
                        });
                    }
                    else if (this._modifiedDict.Contains("ChgPrintPaperSizeType") ||
                            this._modifiedDict.Contains("ChgPrintPaperSizeName") ||
                            this._modifiedDict.Contains("ChgPrintPaperSizeWidth") ||
                            this._modifiedDict.Contains("ChgPrintPaperSizeLength") ||
                            this._modifiedDict.Contains("DocumentOrientation")
                            )
                    {
                        // As in case 3, a paper size or orientation change also triggers the
                        // booklet recomputation.
                        this._modifiedDict.Set<bool>("ImpositionExceptionPage", false);
                        this.SetBookletProperties(res =>
                        {
                            result(res);
                        });
                    }
                    else
                    {
                        // Nothing relevant changed, so the call succeeds without touching the
                        // booklet keys.
                        result(true);
                    }
                    break;
                // Any other imposition number succeeds without writing any imposition key.
                default:
                    result(true);
                    break;
            }
        }

        /// <summary>割り付け用のデフォルトジョブプロパティを取得して、設定する</summary>
        /// <param name="completed">コールバック</param>
        protected virtual void SetNupProperties(Action<bool> completed)
        {
            // NupLayout is captured before the asynchronous call, so the value written back later
            // is the one current when the request started, not when the callback runs.
            var nupPageOrder = this.NupLayout;
            // Everything below runs inside the service callback. A failed result reports false and
            // skips every later write, so the change set keeps only the conversions already made
            // by the caller.
            ServiceLocator.Job.GetImpositionDefaultJobProps((result, dict) =>
            {
                if (result != ServiceResult.Succeeded)
                {
                    Logger.Error("GetImpositionDefaultJobProps failed.");
                    completed(false);
                    return;
                }

                /* パラメータセット */
                if (dict.Length > 0)
                {
                    /* サービス呼び出し成功 */
                    foreach (var kv in dict.item)
                    {
                        // A default is copied only when it differs from the model's current value,
                        // so keys that already match do not enter the change set. Values of types
                        // other than string, double, int, uint or bool are skipped, since `is`
                        // checks the exact boxed type.
                        if (kv.val is string)
                        {
                            if ((string)kv.val != this.Get<string>(kv.key))
                            {
                                this._modifiedDict.Set<string>(kv.key, (string)kv.val);
                            }
                        }
                        else if (kv.val is double)
                        {
                            if ((double)kv.val != this.Get<double>(kv.key))
                            {
                                this._modifiedDict.Set<double>(kv.key, (double)kv.val);
                            }
                        }
                        else if (kv.val is int)
                        {
                            if ((int)kv.val != this.Get<int>(kv.key))
                            {
                                this._modifiedDict.Set<int>(kv.key, (int)kv.val);
                            }
                        }
                        else if (kv.val is uint)
                        {
                            if ((uint)kv.val != this.Get<uint>(kv.key))
                            {
                                this._modifiedDict.Set<uint>(kv.key, (uint)kv.val);
                            }
                        }
                        else if (kv.val is bool)
                        {
                            if ((bool)kv.val != this.Get<bool>(kv.key))
                            {
                                this._modifiedDict.Set<bool>(kv.key, (bool)kv.val);
                            }
                        }
                    }
                }

                // These fixed values are written after the defaults, so they override any default
                // for the same keys.
                this._modifiedDict.Set<string>("BookBind", "4");
                this._modifiedDict.Set<string>("BindOrientation", "0");
                this._modifiedDict.Set<string>("BindTemplate", "0");
                this._modifiedDict.Set<int>("Duplex", 0);
                this._modifiedDict.Set<bool>("EvenRotate", false);

                // `uint.Parse` throws on a non-numeric or negative string. Any value above 1 is
                // rejected with completed(false), and the writes already made above remain in the
                // change set.
                uint FinishSheetDirectionValue = uint.Parse(this.FinishSheetDirectionUI);
                if (FinishSheetDirectionValue > 1)
                {
                    Logger.Error("FinishSheetDirectionUI is out of range.");
                    completed(false);
                    return;
                }
                this._modifiedDict.Set<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection", (CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION)FinishSheetDirectionValue);

                // Written after the defaults so that a service default for NupLayout cannot
                // replace the layout the user chose.
                this._modifiedDict.Set<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout", nupPageOrder);

                //割付・小冊子時は自動両面を行わない
                this._modifiedDict.Set<bool>("ImpositionAutoDuplex", false);
                // The finished form is always sent as the custom width/length size code, and the
                // finished size is computed below rather than chosen by name.
                this._modifiedDict.Set<string>("FinishFixedForm", (int)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_SIZE_CUSTOM_SIZE_WIDTH_LENGTH + "");
                this._modifiedDict.Set<string>("FinishedSizeName", "");

                //用紙サイズ未選択の場合はエラー
                if (this.SelectedPaperSizeItem == null)
                {
                    // The check comes after the fixed writes, so on failure those writes remain in
                    // the change set while completed(false) is reported.
                    Logger.Error("SelectedPaperSizeItem is null");
                    completed(false);
                    return;
                }

                //用紙サイズの幅と高さを代入
                uint PaperSizeWidth = 0;
                uint PaperSizeHeight = 0;

                // When the selected item's size value is the enum's default, the sheet size falls
                // back to the original paper size instead of the changed one.
                if (this.SelectedPaperSizeItem.PaperSizeValue == default(COMM_MEDIA_SIZE))
                {
                    // 初期値として、「変更後の用紙サイズ」ではなく「用紙サイズ」を入れる
                    if (this.OrgPaperSizeType == ((int)COMM_MEDIA_SIZE.COMM_SIZE_CUSTOM_SIZE_WIDTH_LENGTH))
                    {
                        this._modifiedDict.Set<string>("FixedForm", ((int)COMM_MEDIA_SIZE.COMM_SIZE_CUSTOM_SIZE_WIDTH_LENGTH).ToString());
                        PaperSizeWidth = (uint)this.OrgPaperSizeWidth;
                        PaperSizeHeight = (uint)this.OrgPaperSizeLength;
                    }
                    else
                    {
                        var flg = false;
                        // No `break` is used, so if several enabled sizes share OrgPaperSizeType,
                        // the last match decides FixedForm and the dimensions.
                        foreach (var papersize in PaperSizeInfo.Current.EnabledPaperSizes)
                        {
                            if ((int)papersize.PaperSizeValue == this.OrgPaperSizeType)
                            {
                                this._modifiedDict.Set<string>("FixedForm", ((int)papersize.PaperSizeValue).ToString());
                                PaperSizeWidth = papersize.nPaperSizeWidth;
                                PaperSizeHeight = papersize.nPaperSizeHeight;
                                flg = true;
                            }
                        }
                        // If the original type matches no enabled size, it is sent as a custom
                        // size using the original width and length.
                        if (!flg)
                        {
                            this._modifiedDict.Set<string>("FixedForm", ((int)COMM_MEDIA_SIZE.COMM_SIZE_CUSTOM_SIZE_WIDTH_LENGTH).ToString());
                            PaperSizeWidth = (uint)this.OrgPaperSizeWidth;
                            PaperSizeHeight = (uint)this.OrgPaperSizeLength;
                        }
                    }
                    this._modifiedDict.Set<string>("SheetSizeName", "");
                }
                else
                {
                    // The selected item's dimensions are the starting point. The custom branch
                    // below may replace them.
                    PaperSizeWidth = this.SelectedPaperSizeItem.nPaperSizeWidth;
                    PaperSizeHeight = this.SelectedPaperSizeItem.nPaperSizeHeight;

                    if (this.SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.COMM_SIZE_CUSTOM_SIZE_WIDTH_LENGTH)
                    {
                        this._modifiedDict.Set<string>("FixedForm", ((int)COMM_MEDIA_SIZE.COMM_SIZE_CUSTOM_SIZE_WIDTH_LENGTH).ToString());
                        //　SheetSizeNameには、定形もしくは、ユーザー定義用紙の名称を代入（定型名）
                        if (this.SelectedPaperSizeItem.PaperSizeName == EnumUtility.GetString<COMM_MEDIA_SIZE>(COMM_MEDIA_SIZE.COMM_SIZE_CUSTOM_SIZE_WIDTH_LENGTH, null))
                        {
                            this._modifiedDict.Set<string>("SheetSizeName", "");
                            PaperSizeWidth = (uint)this.ChgPrintPaperSizeWidth;
                            PaperSizeHeight = (uint)this.ChgPrintPaperSizeLength;
                        }
                        else
                        {
                            this._modifiedDict.Set<string>("SheetSizeName", this.SelectedPaperSizeItem.PaperSizeName);
                        }
                    }
                    else
                    {
                        // A predefined size sends its own code with no sheet name.
                        this._modifiedDict.Set<string>("FixedForm", ((int)this.SelectedPaperSizeItem.PaperSizeValue).ToString());
                        this._modifiedDict.Set<string>("SheetSizeName", "");
                    }
                }
                //　変更後の用紙サイズ指定あり(指定なしの場合はデフォルトはカスタムサイズ幅高さ指定)
                if (this.ChgPrintPaperSizeName == ((int)COMM_MEDIA_SIZE.COMM_SIZE_CUSTOM_SIZE_WIDTH_LENGTH).ToString() || this.ChgPrintPaperSizeName == "")
                {
                    // With no changed size name, or the custom code as its name, a custom changed
                    // type lets the changed width and length override every dimension chosen
                    // above.
                    if (this.ChgPrintPaperSizeType == ((int)COMM_MEDIA_SIZE.COMM_SIZE_CUSTOM_SIZE_WIDTH_LENGTH))
                    {
                        PaperSizeWidth = (uint)this.ChgPrintPaperSizeWidth;
                        PaperSizeHeight = (uint)this.ChgPrintPaperSizeLength;
                    }
                }

                // The sheet size is written before the swap below, so it keeps its original
                // orientation. Only the finished-size calculation uses the reordered values.
                this._modifiedDict.Set<uint>("SheetSizeHeight", PaperSizeHeight);  //用紙サイズ（高い)
                this._modifiedDict.Set<uint>("SheetSizeWidth", PaperSizeWidth);     //用紙サイズ（幅）
                // After this step, Width holds the short edge and Height the long edge. For
                // example, 297 by 210 becomes Width 210 and Height 297.
                if (PaperSizeWidth > PaperSizeHeight)
                {
                    var tmp = PaperSizeWidth;
                    PaperSizeWidth = PaperSizeHeight;
                    PaperSizeHeight = tmp;
                }

                //SPEC-K1-JOBP-E-050,060
                if (this.FinishSheetDirection == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_SHEET_LANDSCAPE)
                { /*方向=横の時*/
                    // The branch follows the FinishSheetDirection property. In every case
                    // LayoutRepeatX times LayoutRepeatY equals the N-up count, and integer
                    // division truncates. With 210 by 297, "2" gives a finished height of 210 and
                    // width of 148, and "4" gives 148 by 105. Any other NupTypeUI string leaves
                    // the layout and finished-size keys unwritten.
                    switch (this.NupTypeUI)
                    {
                        case "2":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 2);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 1);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_VERTICAL);	
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", PaperSizeWidth);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", PaperSizeHeight / 2);
                            break;
                        case "4":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 2);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 2);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_HORIZONTAL);	
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", PaperSizeHeight / 2);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", PaperSizeWidth / 2);
                            break;
                        case "8":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 4);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 2);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_VERTICAL);	
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", PaperSizeWidth / 2);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", PaperSizeHeight / 4);
                            break;
                        case "16":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 4);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 4);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_HORIZONTAL);	
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", PaperSizeHeight / 4);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", PaperSizeWidth / 4);
                            break;
                        case "32":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 8);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 4);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_VERTICAL);	
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", PaperSizeWidth / 4);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", PaperSizeHeight / 8);
                            break;

                    }
                }
                else if (this.FinishSheetDirection == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_SHEET_PORTRAIT)
                { /* 方向=縦の時 */
                    // Portrait produces the same finished sizes as landscape for each count. Only
                    // the repeat counts swap X and Y (for "8", 2 by 4 instead of 4 by 2) and the
                    // sheet direction flips.
                    switch (this.NupTypeUI)
                    {
                        case "2":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 1);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 2);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_HORIZONTAL);	
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", PaperSizeWidth);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", PaperSizeHeight / 2);
                            break;
                        case "4":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 2);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 2);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_VERTICAL);	
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", PaperSizeHeight / 2);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", PaperSizeWidth / 2);
                           break;
                        case "8":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 2);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 4);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_HORIZONTAL);	
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", PaperSizeWidth / 2);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", PaperSizeHeight / 4);
                           break;
                        case "16":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 4);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 4);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_VERTICAL);	
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", PaperSizeHeight / 4);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", PaperSizeWidth / 4);
                           break;
                        case "32":
                            this._modifiedDict.Set<int>("LayoutRepeatX", 4);
                            this._modifiedDict.Set<int>("LayoutRepeatY", 8);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_HORIZONTAL);	
                            this._modifiedDict.Set<uint>("FinishedSizeHeight", PaperSizeWidth / 4);
                            this._modifiedDict.Set<uint>("FinishedSizeWidth", PaperSizeHeight / 8);
                            break;
                    }
                }

                // Fitting is copied last, after which success is reported. This is the only path
                // that calls completed(true).
                this._modifiedDict.Set<bool>("Fitting", this.FittingUI);
                completed(true);
            });
        }
        #endregion
    }
}
