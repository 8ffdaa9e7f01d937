/*
 * Converts the values edited on the job property screen into the keys the print service expects,
 * and writes them into _modifiedDict. ConvertPropertyForServiceSetter works through each setting
 * group in turn. Most groups act only when their UI key is already present in _modifiedDict, so
 * settings that were not touched stay as they are. The imposition switch runs last and passes the
 * outcome to ConvertSetterResult, in some cases only after SetNupProperties or
 * SetBookletProperties call back. For print favorites, ConvertSetterResult stores a snapshot built
 * by SetFavoriteDict from _originalDict and _modifiedDict before reporting, so every key write
 * must finish before it runs.
 */
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Windows;
using VELDEVAN.Foundation.Security;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Printer.Models;

using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// ジョブプロパティモデルの基本クラスです。
    /// ジョブ履歴・スキャンプロパティ画面を除く、ジョブプロパティの実装ではこのクラスを継承します。
    /// </summary>
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
    {
        #region convert property method
        /// <summary>
        /// 画面の設定値をサービスへ渡す設定値に変換する。
        /// 選択された用紙サイズがPredefined用紙サイズの場合にPaperSizeNameをクリアする。
        /// </summary>
        /// <param name="result">変換結果</param>
        protected void ConvertPropertyForServiceSetter(Action<bool> result)
        {
            //省電源機能（待機定着）
            if (int.Parse(DestinationType) == (int)JobAcctPropTypeEnum.AutoPowerOffMakePubJobAccount)
            {
                // DestinationType must hold a numeric string, because int.Parse above throws
                // otherwise and no result is ever reported. RscRegistName is added only when
                // absent, so a value that an edit already put in is not replaced by the current
                // property.
                if (!_modifiedDict.Contains("RscRegistName"))
                {
                    _modifiedDict.Set<string>("RscRegistName", RscRegistName);
                }
            }

            //ジョブ開始の指定日時
            if ((AutoJobStart) &&
                (int.Parse(AutoJobStartType) == (int)JobAutoStartTypeEnum.DateTimeSpecify) &&
                (Get<DateTime>("AutoJobStartSpecifiedDayAndTime") == MIN_DATETIME))
            {
                // This applies only to the date-time auto start. When the value read through Get
                // is still MIN_DATETIME, the value held in _autoJobStartSpecifiedDayAndTime is
                // written instead, so the service receives that date rather than MIN_DATETIME.
                _modifiedDict.Set<DateTime>("AutoJobStartSpecifiedDayAndTime", _autoJobStartSpecifiedDayAndTime);
            }

            // 選択された用紙サイズがPredefined用紙サイズの場合に設定用紙名をクリアする。
            if ((_modifiedDict.Contains("ChgPrintPaperSizeName")) && 
                (SelectedPaperSizeItem.PaperSizeType == DataGridStrings.papersize_type_predefined))
            {
                // This acts only after the paper size name was edited, and SelectedPaperSizeItem
                // must then be non-null. A predefined size is sent with an empty name, so the
                // service does not receive a leftover custom name.
                _modifiedDict.Set<string>("ChgPrintPaperSizeName", string.Empty);
            }
            //給紙方法
            if (_modifiedDict.Contains("TrayUI"))
            {
                // The UI value 200 is sent as 25 in both Tray and MediaTray, and every other value
                // passes through unchanged, e.g. 3 stays 3.
                _modifiedDict.Set<int>("Tray", ((TrayUI == 200) ? 25 : TrayUI));
                _modifiedDict.Set<int>("MediaTray", ((TrayUI == 200) ? 25 : TrayUI));
                // MediaType is chosen from the UI value, not the mapped one: 25 gives 0, 0 or 200
                // gives 2, and anything else gives 1. So 200 and 25 share the tray number 25 but
                // differ in MediaType (2 versus 0).
                switch (TrayUI)
                {
                    case 25:
                        _modifiedDict.Set<int>("MediaType", 0);
                        break;
                    case 0:
                    case 200:
                        _modifiedDict.Set<int>("MediaType", 2);
                        break;
                    default:
                        _modifiedDict.Set<int>("MediaType", 1);
                        break;
                }
            }

            //セパレーター給紙方式
            if (_modifiedDict.Contains("SeparatorsTrayUI"))
            {
                // This uses the same mapping as the main tray: 200 becomes 25 in SeparatorsTray
                // and SeparatorsMediaTray, and SeparatorsMediaType is 0 for 25, 2 for 0 or 200,
                // and 1 otherwise.
                _modifiedDict.Set<int>("SeparatorsTray", ((SeparatorsTrayUI == 200) ? 25 : SeparatorsTrayUI));
                _modifiedDict.Set<int>("SeparatorsMediaTray", ((SeparatorsTrayUI == 200) ? 25 : SeparatorsTrayUI));
                switch (SeparatorsTrayUI)
                {
                    case 25:
                        _modifiedDict.Set<int>("SeparatorsMediaType", 0);
                        break;
                    case 0:
                    case 200:
                        _modifiedDict.Set<int>("SeparatorsMediaType", 2);
                        break;
                    default:
                        _modifiedDict.Set<int>("SeparatorsMediaType", 1);
                        break;
                }
            }
            //増し刷り給紙方式
            if (_modifiedDict.Contains("BlankPapersFrontTrayUI"))
            {
                // This is the same tray mapping for the front blank papers: 200 is written as 25,
                // and the media type follows the unmapped UI value.
                _modifiedDict.Set<int>("BlankPapersFrontTray", ((BlankPapersFrontTrayUI == 200) ? 25 : BlankPapersFrontTrayUI));
                _modifiedDict.Set<int>("BlankPapersFrontMediaTray", ((BlankPapersFrontTrayUI == 200) ? 25 : BlankPapersFrontTrayUI));
                switch (BlankPapersFrontTrayUI)
                {
                    case 25:
                        _modifiedDict.Set<int>("BlankPapersFrontMediaType", 0);
                        break;
                    case 0:
                    case 200:
                        _modifiedDict.Set<int>("BlankPapersFrontMediaType", 2);
                        break;
                    default:
                        _modifiedDict.Set<int>("BlankPapersFrontMediaType", 1);
                        break;
                }
            }

            //増し刷り給紙方式(裏表紙)
            if (_modifiedDict.Contains("BlankPapersBackTrayUI"))
            {
                // This is the same tray mapping for the back blank papers, written only when their
                // UI key was edited.
                _modifiedDict.Set<int>("BlankPapersBackTray", ((BlankPapersBackTrayUI == 200) ? 25 : BlankPapersBackTrayUI));
                _modifiedDict.Set<int>("BlankPapersBackMediaTray", ((BlankPapersBackTrayUI == 200) ? 25 : BlankPapersBackTrayUI));
                switch (BlankPapersBackTrayUI)
                {
                    case 25:
                        _modifiedDict.Set<int>("BlankPapersBackMediaType", 0);
                        break;
                    case 0:
                    case 200:
                        _modifiedDict.Set<int>("BlankPapersBackMediaType", 2);
                        break;
                    default:
                        _modifiedDict.Set<int>("BlankPapersBackMediaType", 1);
                        break;
                }
            }

            //面付け（本文）給紙方法
            if (_modifiedDict.Contains("Imposition1stTrayUI"))
            {
                // This is the same tray mapping for the first imposition tray, so 200 becomes tray
                // 25 with media type 2.
                _modifiedDict.Set<int>("Imposition1stTray", ((Imposition1stTrayUI == 200) ? 25 : Imposition1stTrayUI));
                _modifiedDict.Set<int>("Imposition1stMediaTray", ((Imposition1stTrayUI == 200) ? 25 : Imposition1stTrayUI));
                switch (Imposition1stTrayUI)
                {
                    case 25:
                        _modifiedDict.Set<int>("Imposition1stMediaType", 0);
                        break;
                    case 0:
                    case 200:
                        _modifiedDict.Set<int>("Imposition1stMediaType", 2);
                        break;
                    default:
                        _modifiedDict.Set<int>("Imposition1stMediaType", 1);
                        break;
                }
            }

            //カバーページ給紙方法
            if (_modifiedDict.Contains("CoverPageTrayUI"))
            {
                // This is the same tray mapping for the cover page tray, so 25 gives media type 0
                // and a value such as 4 gives 1.
                _modifiedDict.Set<int>("CoverPageTray", ((CoverPageTrayUI == 200) ? 25 : CoverPageTrayUI));
                _modifiedDict.Set<int>("CoverPageMediaTray", ((CoverPageTrayUI == 200) ? 25 : CoverPageTrayUI));
                switch (CoverPageTrayUI)
                {
                    case 25:
                        _modifiedDict.Set<int>("CoverPageMediaType", 0);
                        break;
                    case 0:
                    case 200:
                        _modifiedDict.Set<int>("CoverPageMediaType", 2);
                        break;
                    default:
                        _modifiedDict.Set<int>("CoverPageMediaType", 1);
                        break;
                }
            }

            //レンダリングプロファイル種類
            if (_modifiedDict.Contains("PrinterStandardUI"))
            {
                // The profile type and name are overwritten only when printer standard is switched
                // on. Switching it off leaves whatever profile keys the edit produced.
                if (PrinterStandardUI)
                {
                    _modifiedDict.Set<string>("RenderingProfileType", ((int)ColorPreferenceModeEnum.RenderingProfile_ByColor).ToString());
                    _modifiedDict.Set<string>("RenderingProfileName", string.Empty);
                }
            }

            // This is also re-evaluated when RenderingProfileToBackSide changes. Whenever printer
            // standard back side is on after either edit, the back side is reset to the by-color
            // type with an empty name.
            if (_modifiedDict.Contains("PrinterStandardBackSideUI") ||
                _modifiedDict.Contains("RenderingProfileToBackSide"))
            {
                if (PrinterStandardBackSideUI)
                {
                    _modifiedDict.Set<string>("BackSideRenderingProfileType", ((int)ColorPreferenceModeEnum.RenderingProfile_ByColor).ToString());
                    _modifiedDict.Set<string>("BackSideRenderingProfileName", string.Empty);
                }
            }

            //スポット色補正
            if (_modifiedDict.Contains("SpotColorCorrectionProfile"))
            {
                // DoNotPerformSimulation sets the type to RIP correction and clears the name.
                // SimulateByProfile clears only the name and keeps the existing type. Any other
                // value leaves both keys untouched. The comparison uses the enum's integer value
                // as a string.
                if (SpotColorCorrectionProfile == ((int)SpotColorCorrectionEnum.DoNotPerformSimulation).ToString())
                {
                    _modifiedDict.Set<int>("SpotColorCorrectionProfileType", (int)COMM_RENDERING_PROFILE_TYPE.COMM_RENDERING_PROFILE_TYPE_RIP_CORRECT);
                    _modifiedDict.Set<string>("SpotColorCorrectionProfileName", string.Empty);
                }
                else if (SpotColorCorrectionProfile == ((int)SpotColorCorrectionEnum.SimulateByProfile).ToString())
                {
                    _modifiedDict.Set<string>("SpotColorCorrectionProfileName", string.Empty);
                }
            }

            // ステープル
            if (_modifiedDict.Contains("StapleModeUI"))
            {
                // StapleModeUI packs mode and mechanism around an underscore. A value like X_Y
                // sends StapleMode X and StapleMechanism Y, parts after a second underscore are
                // ignored, and a value with no underscore sends the whole string as the mode.
                var staple = StapleModeUI.Split(new[] { '_' });
                _modifiedDict.Set<string>("StapleMode", staple[0]);

                // ステープル方式
                if (staple.Length > 1)
                {
                    _modifiedDict.Set<string>("StapleMechanism", staple[1]);
                }
                else if (DefaultProeprtyDictWrapper.Contains("StapleMechanism"))
                {
                    // With no mechanism part, the mechanism falls back to the default dictionary's
                    // value. If the defaults have none either, StapleMechanism is not written
                    // here.
                    _modifiedDict.Set<string>("StapleMechanism", DefaultProeprtyDictWrapper.Get<string>("StapleMechanism"));
                }
            }

            // パンチ
            if (_modifiedDict.Contains("PunchUI"))
            {
                // Punch is split the same way as staple: the first part is sent as Punch and an
                // optional second part becomes PunchHoles.
                var punch = PunchUI.Split(new[] { '_' });
                _modifiedDict.Set<string>("Punch", punch[0]);

                // パンチホール
                if (punch.Length > 1)
                {
                    _modifiedDict.Set<string>("PunchHoles", punch[1]);
                }
                else if (DefaultProeprtyDictWrapper.Contains("PunchHoles"))
                {
                    // Without a second part, PunchHoles is taken from the defaults when present
                    // and is otherwise left unwritten.
                    _modifiedDict.Set<string>("PunchHoles", DefaultProeprtyDictWrapper.Get<string>("PunchHoles"));
                }
            }

            // Turning secure print off clears the stored password, but only when the SecurePrint
            // flag itself was edited. When it is on, an edited password is stored in the form
            // returned by BasicEncryption.Encode, while an empty entry is stored as an empty
            // string without encoding.
            if (!SecurePrint)
            {
                if (_modifiedDict.Contains("SecurePrint"))
                {
                    _modifiedDict.Set<string>("SecurePrintPassword", "");
                }
            }
            else
            {
                if (_modifiedDict.Contains("SecurePrintPasswordUI"))
                {
                    _modifiedDict.Set<string>("SecurePrintPassword", ((SecurePrintPasswordUI != "") ? 
                        BasicEncryption.Encode(SecurePrintPasswordUI) : ""));
                }
            }

            
            #region ユーザー認証
            // This follows the same pattern as secure print. Disabling AuthJob clears user ID,
            // password and account together, but only if AuthJob was edited. When it is enabled,
            // each of the three is copied only if its own UI key was edited, and the password goes
            // through BasicEncryption.Encode unless it is empty.
            if (!AuthJob)
            {
                if (_modifiedDict.Contains("AuthJob"))
                {
                    _modifiedDict.Set<string>("AuthJobUserId", string.Empty);
                    _modifiedDict.Set<string>("AuthJobPassword", string.Empty);
                    _modifiedDict.Set<string>("AuthJobAccount", string.Empty);
                }
            }
            else
            {
                if (_modifiedDict.Contains("AuthJobUserIdUI"))
                {
                    _modifiedDict.Set<string>("AuthJobUserId", AuthJobUserIdUI);
                }

                if (_modifiedDict.Contains("AuthJobPasswordUI"))
                {
                    _modifiedDict.Set<string>("AuthJobPassword", ((AuthJobPasswordUI != "") ? 
                        BasicEncryption.Encode(AuthJobPasswordUI) : ""));
                }

                if (_modifiedDict.Contains("AuthJobAccountUI"))
                {
                    _modifiedDict.Set<string>("AuthJobAccount", AuthJobAccountUI);
                }
            }

            // Each form name is copied only while the matching variable print mode is on, so an
            // edited form name is not sent while that mode is off.
            if (VariablePrintMode && _modifiedDict.Contains("FormNameUI"))
            {
                _modifiedDict.Set<string>("FormName", FormNameUI);
            }
            if (ImpositionVariablePrintMode && _modifiedDict.Contains("ImpositionFormNameUI"))
            {
                _modifiedDict.Set<string>("ImpositionFormName", ImpositionFormNameUI);
            }

            // RscPassword follows the same rule as the other passwords: it is encoded when
            // non-empty and sent as an empty string otherwise. No mode flag gates it.
            if (_modifiedDict.Contains("RscPasswordUI"))
            {
                _modifiedDict.Set<string>("RscPassword", ((RscPasswordUI != "") ? BasicEncryption.Encode(RscPasswordUI) : ""));
            }
            #endregion


            #region スポットトナー着色
            // SPTONERSPECIFYCOLOR_NOTSPECIFIED acts as the off value: it sets only the flag to
            // false and leaves SpTonerColorFront unchanged. Any other value turns the flag on and
            // sends the UI value as the color.
            if (_modifiedDict.Contains("SpTonerSpecifyColorFrontUI"))
            {
                if (SpTonerSpecifyColorFrontUI == SPTONERSPECIFYCOLOR_NOTSPECIFIED)
                {
                    _modifiedDict.Set<bool>("SpTonerSpecifyColorFront", false);
                }
                else
                {
                    _modifiedDict.Set<bool>("SpTonerSpecifyColorFront", true);
                    _modifiedDict.Set<uint>("SpTonerColorFront", SpTonerSpecifyColorFrontUI);
                }
            }

            // The back side uses the same rule as the front, with its own flag and color keys.
            if (_modifiedDict.Contains("SpTonerSpecifyColorBackUI"))
            {
                if (SpTonerSpecifyColorBackUI == SPTONERSPECIFYCOLOR_NOTSPECIFIED)
                {
                    _modifiedDict.Set<bool>("SpTonerSpecifyColorBack", false);
                }
                else
                {
                    _modifiedDict.Set<bool>("SpTonerSpecifyColorBack", true);
                    _modifiedDict.Set<uint>("SpTonerColorBack", SpTonerSpecifyColorBackUI);
                }
            }
            #endregion

            #region 仕上がり
            // OutlineEmphasisUI combines the switch and the level. 0 turns emphasis off without
            // touching the level, and a nonzero value such as 3 sends OutlineEmphasis true with
            // OutlineEmphasisLevel 3.
            if (_modifiedDict.Contains("OutlineEmphasisUI"))
            {
                if (OutlineEmphasisUI == 0)
                {
                    _modifiedDict.Set<bool>("OutlineEmphasis", false);
                }
                else
                {
                    _modifiedDict.Set<bool>("OutlineEmphasis", true);
                    _modifiedDict.Set<int>("OutlineEmphasisLevel", OutlineEmphasisUI);
                }
            }

            // The service flags are the negation of the UI values, so a true UI value sends false.
            if (_modifiedDict.Contains("ColorImageSettingToTextUI"))
            {
                _modifiedDict.Set<bool>("ColorImageSettingToText", !ColorImageSettingToTextUI);
            }

            if (_modifiedDict.Contains("IQImageSettingToTextUI"))
            {
                _modifiedDict.Set<bool>("IQImageSettingToText", !IQImageSettingToTextUI);
            }  

            // GraphicsTreatmentUI must parse as an unsigned number, or uint.Parse throws. Not
            // specified and any unknown value give base 0 with no mode written. The two fine rule
            // options give base 1 and differ only in GraphicsTreatmentMode.
            if (_modifiedDict.Contains("GraphicsTreatmentUI"))
            {
                //グラフィック処理
                switch (uint.Parse(GraphicsTreatmentUI))
                {
                    case (int)GraphicsTreatmentEnum.DoNotSpecify:
                        _modifiedDict.Set<uint>("GraphicsTreatmentBase", 0);
                        break;
                    case (int)GraphicsTreatmentEnum.KeepFineRuleColor:
                        _modifiedDict.Set<uint>("GraphicsTreatmentBase", 1);
                        _modifiedDict.Set<uint>("GraphicsTreatmentMode", (uint)COMM_GRAPH_MODE.COMM_GRAPH_MODE_USER_EMPHASIS);
                        break;
                    case (int)GraphicsTreatmentEnum.EnhanceFineRuleColor:
                        _modifiedDict.Set<uint>("GraphicsTreatmentBase", 1);
                        _modifiedDict.Set<uint>("GraphicsTreatmentMode", (uint)COMM_GRAPH_MODE.COMM_GRAPH_MODE_BEST_SELECT);
                        break;
                    default:
                        _modifiedDict.Set<uint>("GraphicsTreatmentBase", 0);
                        break;
                }
            }
            #endregion

            #region 面付け
            // Changing any one of the four repeat or gang-up counts writes all four current
            // values, so the service receives them as a complete set.
            if (_modifiedDict.Contains("LayoutRepeatY") || _modifiedDict.Contains("LayoutRepeatX") || 
                _modifiedDict.Contains("ImpositionGangUpY") || _modifiedDict.Contains("ImpositionGangUpX"))
            {
                // レイアウト繰り返しのY,X,ギャングアップY,Xがセットされている場合に保存
                _modifiedDict.Set<int>("LayoutRepeatY", LayoutRepeatY);
                _modifiedDict.Set<int>("LayoutRepeatX", LayoutRepeatX);
                _modifiedDict.Set<int>("ImpositionGangUpY", ImpositionGangUpY);
                _modifiedDict.Set<int>("ImpositionGangUpX", ImpositionGangUpX);
            }

            // This switch runs on every call, whether or not the imposition type was edited, and
            // it is where the result is reported. Each case calls ConvertSetterResult either
            // directly or through a SetNupProperties or SetBookletProperties callback.
            // ImpositionTypeUI must be a numeric string. A value outside the listed cases reports
            // true with no imposition keys written.
            switch (int.Parse(ImpositionTypeUI))
            {
                // なし
                case (int)ImpositionTypeEnum.None:
                    if (_modifiedDict.Contains("ImpositionTypeUI"))
                    {
                        _modifiedDict.Set<string>("ImpositionMode", ((int)COMM_IMPOSITION_MODE.COMM_IMPOSITION_MODE_NONE).ToString());
                    }
                    ConvertSetterResult(true, result);
                    break;
                // 種類
                case (int)ImpositionTypeEnum.Kind:
                    // Kind picks the FIMP mode or the kind mode from IsFIMP.
                    // ImpositionExceptionPage is reset to false only when the type itself was
                    // changed.
                    if (_modifiedDict.Contains("ImpositionTypeUI"))
                    {
                        //ページ範囲を保存
                        _modifiedDict.Set<bool>("ImpositionExceptionPage", false);

                        if (IsFIMP)
                        {
                            // COMM_IMPOSITION（面付け）
                            _modifiedDict.Set<string>("ImpositionMode", ((int)COMM_IMPOSITION_MODE.COMM_IMPOSITION_MODE_FIMP).ToString());
                        }
                        else
                        {
                            _modifiedDict.Set<string>("ImpositionMode", ((int)COMM_IMPOSITION_MODE.COMM_IMPOSITION_MODE_KIND).ToString());
                        }
                    }
                    ConvertSetterResult(true, result);
                    break;
                // レイアウト繰り返し
                case (int)ImpositionTypeEnum.Repeat:
                    // Repeat writes only the mode and custom mode and does not reset
                    // ImpositionExceptionPage. Its counts come from the repeat block above.
                    if (_modifiedDict.Contains("ImpositionTypeUI"))
                    {
                        _modifiedDict.Set<string>("ImpositionMode", ((int)COMM_IMPOSITION_MODE.COMM_IMPOSITION_MODE_CUSTOM).ToString());
                        _modifiedDict.Set<string>("ImpositionCustomMode", ((int)COMM_IMPOSITION_CUSTOM_MODE.COMM_IMPOSITION_CUSTOM_MODE_REPEAT).ToString());
                    }
                    ConvertSetterResult(true, result);
                    break;
                //ページ集約
                case (int)ImpositionTypeEnum.NUP:
                    if (_modifiedDict.Contains("ImpositionTypeUI"))
                    {
                        _modifiedDict.Set<string>("ImpositionMode", ((int)COMM_IMPOSITION_MODE.COMM_IMPOSITION_MODE_CUSTOM).ToString());
                        _modifiedDict.Set<string>("ImpositionCustomMode", ((int)COMM_IMPOSITION_CUSTOM_MODE.COMM_IMPOSITION_CUSTOM_MODE_NUP).ToString());
                    }

                    // The N-up properties are recomputed, and the result is awaited, when the
                    // type, the N-up layout inputs, or the output paper size or orientation
                    // changed. Each of these paths also resets ImpositionExceptionPage. When none
                    // of them changed, true is reported immediately.
                    if (_modifiedDict.Contains("ImpositionTypeUI"))
                    {
                        //ページ範囲を保存
                        _modifiedDict.Set<bool>("ImpositionExceptionPage", false);

                        SetNupProperties(res => 
                        {
                            // The value passed back by SetNupProperties becomes the result, so a
                            // false from it reaches the caller as false.
                            ConvertSetterResult(res, result);
                        });
                    }
                    else if (_modifiedDict.Contains("NupTypeUI") ||
                        _modifiedDict.Contains("FinishSheetDirection") || _modifiedDict.Contains("NupLayout") || 
                        _modifiedDict.Contains("FittingUI"))
                    {
                        //ページ範囲を保存
                        _modifiedDict.Set<bool>("ImpositionExceptionPage", false);

                        SetNupProperties(res =>
                        {
                            ConvertSetterResult(res, result);
                        });
                    }
                    else if(_modifiedDict.Contains("ChgPrintPaperSizeType") ||
                        _modifiedDict.Contains("ChgPrintPaperSizeName") ||
                        _modifiedDict.Contains("ChgPrintPaperSizeWidth") ||
                        _modifiedDict.Contains("ChgPrintPaperSizeLength") ||
                        _modifiedDict.Contains("DocumentOrientation"))
                    {
                        //ページ範囲を保存
                        _modifiedDict.Set<bool>("ImpositionExceptionPage", false);

                        SetNupProperties(res =>
                        {
                            ConvertSetterResult(res, result);
                        });
                    }
                    else
                    {
                        ConvertSetterResult(true, result);
                    }
                    break;
                // 冊子
                case (int)ImpositionTypeEnum.Booklet:
                    // Booklet works like N-up but uses SetBookletProperties. It also recomputes on
                    // binding, fascicle, margin or fitting changes, and on output paper size or
                    // orientation changes.
                    if (_modifiedDict.Contains("ImpositionTypeUI"))
                    {
                        _modifiedDict.Set<string>("ImpositionMode", ((int)COMM_IMPOSITION_MODE.COMM_IMPOSITION_MODE_CUSTOM).ToString());
                        _modifiedDict.Set<string>("ImpositionCustomMode", ((int)COMM_IMPOSITION_CUSTOM_MODE.COMM_IMPOSITION_CUSTOM_MODE_BOOKLET).ToString());

                        //ページ範囲を保存
                        _modifiedDict.Set<bool>("ImpositionExceptionPage", false);

                        SetBookletProperties(res =>
                        {
                            ConvertSetterResult(res, result);
                        });
                    }
                    // マージン
                    else if (_modifiedDict.Contains("BindingUI") || _modifiedDict.Contains("FascicleMode")
                        || _modifiedDict.Contains("NumberOfFascicle") || _modifiedDict.Contains("FascicleOffset")
                        || _modifiedDict.Contains("MarginUI") || _modifiedDict.Contains("FittingUI"))
                    {
                        //ページ範囲を保存
                        _modifiedDict.Set<bool>("ImpositionExceptionPage", false);

                        SetBookletProperties(res =>
                        {
                            ConvertSetterResult(res, result);
                        });
                    }
                    else if (_modifiedDict.Contains("ChgPrintPaperSizeType") ||
                        _modifiedDict.Contains("ChgPrintPaperSizeName") ||
                        _modifiedDict.Contains("ChgPrintPaperSizeWidth") ||
                        _modifiedDict.Contains("ChgPrintPaperSizeLength") ||
                        _modifiedDict.Contains("DocumentOrientation"))
                    {
                        //ページ範囲を保存
                        _modifiedDict.Set<bool>("ImpositionExceptionPage", false);

                        SetBookletProperties(res =>
                        {
                            ConvertSetterResult(res, result);
                        });
                    }
                    else
                    {
                        ConvertSetterResult(true, result);
                    }
                    break;
                default:
                    ConvertSetterResult(true, result);
                    break;
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// The snapshot is built only for print and first print favorites and is stored in
        /// _modifiedDict under FavoriteDict; ret is reported in every case. Building it here, after
        /// the switch above, means it includes every key the conversion wrote.
        /// </summary>
        private void ConvertSetterResult(bool ret, Action<bool> result)
        {
            if (this.FavoriteType == JobTemplateType.Print_Favorite ||
                this.FavoriteType == JobTemplateType.FirstPrint_Favorite)
            {
                //お気に入りの場合は保存用の辞書を作成する
                _modifiedDict.Set<PropDict>("FavoriteDict", SetFavoriteDict());
            }
            result(ret);
        }
        private PropDict SetFavoriteDict()
        {
            // The snapshot starts empty. The original values are merged first, then the edited
            // values, and IsEdit is added after both.
            PropDict propDict = new PropDict();
            //保存データの設定
            propDict.Merge(_originalDict);
            propDict.Merge(_modifiedDict);
            propDict.Set<bool>("IsEdit", IsEdit);

            // お気に入りのヘッダー情報を辞書へ設定
            propDict.Set<string>("FileVer", "3");
            propDict.Set<string>("IotVer", "9");
            propDict.Set<string>("CharCode", "0");  // UNICODEのみ
            propDict.Set<string>("Comment", "");
            // The header fields are set after the merge, so they replace any same-named entries
            // carried over from the two dictionaries.
            propDict.Set<string>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID.ToString());
            propDict.Set<string>("FavoriteName", FavoriteName);
            propDict.Set<int>("FavoriteType", (int)FavoriteType);
            // OVERWRITE is set to false in every snapshot. IotId comes from the first entry of
            // DeviceInfo.Items, so that list must not be empty when a favorite is converted.
            propDict.Set<bool>(OVERWRITE, false);

            // RLSと合わせる為IotId設定を追加
            propDict.Set<string>("IotId", DeviceInfo.Items[0].Id.ToString());

            
            return propDict;
        }
    }
}
