/*
 * Static helpers for the calibration screens. CheckILSOrPlaten sorts a device's engine type into
 * the ILS or PLATEN category. The measure tool ID, coated paper label and start mode are all
 * derived from that category. Progress codes and color reader results become message key strings;
 * the reader result is passed to a caller's callback together with a success flag. Paper type IDs
 * and custom paper numbers become display names, and the remaining methods build warning text,
 * calibration type names, unassign eligibility, combo box items and condition texts. No state is
 * kept between calls, but several methods read DeviceInfo.Items[0], so they expect at least one
 * registered device.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media.Imaging;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Services;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using static VELDEVAN.Services.UPRTStructuresEnum;
using static VELDEVAN.Services.CommonInfoEnum;
using System.Resources;
using VELDEVAN.ResourceManager.Cms.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.Models
{   
    /// <summary>
    /// Calibration共通クラス
    /// </summary>
    public partial class CalibrationUtils
    {
        #region Error定数
        /// <summary>
        /// SVRキャリブレーションエラーコード
        /// </summary>
        public enum SVRCalibError
        {
            /// <summary> 測定結果ファイルが存在しません。 </summary>
            ERROR_ILS_MEASUREFILE_OPEN = 5100,
            /// <summary> 測定結果ファイルの中身が間違っています。 </summary>
            ERROR_ILS_MEASUREFILE_ILLEGAL = 5101,
            /// <summary> 測定結果ファイルの中のチャートタイプは該当に一致しない。 </summary>
            ERROR_ILS_MEASUREFILE_CHARTTYPE = 5102,
            /// <summary> 測定結果ファイルの中の調整モードは該当に一致しない。 </summary>
            ERROR_ILS_MEASUREFILE_ADJUSTMODE = 5103,
            /// <summary> 測定結果ファイルの中の色は測定結果として提供できない。 </summary>
            ERROR_ILS_MEASUREFILE_COLOR = 5104,
            /// <summary> 測定結果ファイルの中のパッチ数は該当個数と一致しない。 </summary>
            ERROR_ILS_MEASUREFILE_PATCHNUM = 5105,
            /// <summary> 測定結果ファイルの読込みに失敗しました。 </summary>
            ERROR_ILS_MEASUREFILE_READ = 5106,
        }
        #endregion

        #region 測定ツールID情報取得
        /// <summary>
        /// 測定ツールIDを取得する
        /// </summary>
        /// <param name="iotId"></param>
        /// <returns></returns>
        public static string GetMeasureToolID(uint iotId)
        {
            // The starting value equals the ILS and default branches, so only the PLATEN category
            // changes the returned string.
            string result = 152u.ToString();
            // The category depends only on the device's engine type. For example, UPD_ENGINE_IOT_2
            // gives PLATEN and therefore the PLATEN string, while UPD_ENGINE_IS_ISIS gives ILS.
            switch (CheckILSOrPlaten(iotId))
            {
                case CALIB_TYPE.ILS:
                    // ILSモデル
                    result = 152u.ToString();
                    break;
                case CALIB_TYPE.PLATEN:
                    // Platenモデル
                    result = 153u.ToString();
                    break;
                default:
                    // その他
                    result = 152u.ToString();
                    break;
            }
            return result;
        }
        #endregion

        #region Calibration情報取得
        /// <summary>
        /// ILS・プラテン機の判別
        /// </summary>
        /// <param name="iotId"></param>
        /// <returns></returns>
        public static CALIB_TYPE CheckILSOrPlaten(uint iotId)
        {
            // ILS is the fallback category, so an engine type missing from both case groups below
            // is treated as ILS.
            CALIB_TYPE result = CALIB_TYPE.ILS;

            // EngineType is read directly from the lookup result, so iotId is expected to match a
            // device known to DeviceInfo.
            switch (DeviceInfo.FindDeviceById(iotId).EngineType)
            {
                // The IS family of engines maps to the ILS category.
                case UPD_ENGINE.UPD_ENGINE_IS:
                case UPD_ENGINE.UPD_ENGINE_IS_3:
                case UPD_ENGINE.UPD_ENGINE_IS_3_1:
                case UPD_ENGINE.UPD_ENGINE_IS_APEOSC2770:
                case UPD_ENGINE.UPD_ENGINE_IS_ISIS:
                    result = CALIB_TYPE.ILS;
                    break;
                // The IOT family of engines maps to the PLATEN category. These six values are the
                // only way to get PLATEN.
                case UPD_ENGINE.UPD_ENGINE_IOT:
                case UPD_ENGINE.UPD_ENGINE_IOT_2:
                case UPD_ENGINE.UPD_ENGINE_IOT_KANA:
                case UPD_ENGINE.UPD_ENGINE_IOT_SIOP:
                case UPD_ENGINE.UPD_ENGINE_IOT_IOTWO:
                case UPD_ENGINE.UPD_ENGINE_IOT_GIPSY:
                    result = CALIB_TYPE.PLATEN;
                    break;
                default:
                    result = CALIB_TYPE.ILS;
                    break;
            }
            return result;
        }

        /// <summary>
        /// カリブ開始モードの取得
        /// </summary>
        /// <param name="iotId">デバイスID</param>
        /// <param name="coldevType">ユーザー指定モード</param>
        /// <returns></returns>
        public static CALIB_TYPE GetCalibStartMode(uint iotId, uint coldevType = 100)
        {
            // The hardware category is the starting point, and the caller's coldevType must agree
            // with it. Otherwise the result becomes NON.
            CALIB_TYPE result = CheckILSOrPlaten(iotId);

            // Mode 1 is accepted only on an ILS device. Modes 2 and 3 are accepted only on a
            // PLATEN device, where 3 selects ACQS instead of PLATEN.
            if (result == CALIB_TYPE.ILS && coldevType == 1)
            {
                result = CALIB_TYPE.ILS;
            }
            else if (result == CALIB_TYPE.PLATEN && coldevType == 2)
            {
                result = CALIB_TYPE.PLATEN;
            }
            else if  (result == CALIB_TYPE.PLATEN && coldevType == 3)
            {
                result = CALIB_TYPE.ACQS;
            }
            else
            {
                // Any mismatch falls here. The default coldevType of 100 matches no branch, so
                // calling without coldevType always yields NON. An ILS device with coldevType 2
                // also yields NON.
                result = CALIB_TYPE.NON;
            }
            return result;
        }
        #endregion

        #region Coated/Un-Coated取得
        /// <summary>
        /// 用紙種類の取得
        /// </summary>
        /// <param name="iotId"></param>
        /// <returns></returns>
        public static string GetCoatedPaperType(uint iotId)
        {
            // ILS devices get the coated paper label. PLATEN devices, and any other category, get
            // the uncoated label.
            switch (CheckILSOrPlaten(iotId))
            {
                case CALIB_TYPE.ILS:
                    return ComboStrings.PaperKind_Kind_CoatedPaper;
                case CALIB_TYPE.PLATEN:
                    return ComboStrings.PaperKind_Kind_UnCoatedPaper;
                default:
                    return ComboStrings.PaperKind_Kind_UnCoatedPaper;
            }
        }
        #endregion

        #region エラーメッセージ共通メソッド
        /// <summary>
        /// 処理結果に応じた共通エラーメッセージを取得する
        /// </summary>
        /// <param name="progressResult"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static string GetCommonErrorMessage(PROGRESS_RESULT progressResult, string msg)
        {
            // msg is returned unchanged unless progressResult is one of the four codes below. Each
            // of those codes replaces msg with a fixed key-style string and discards the caller's
            // text.
            string message = msg;

            // メッセージ処理
            if (progressResult == PROGRESS_RESULT.UNUSABLE_MSI_FEED)
            {
                // MSIトレイ起動エラー
                message = "calib_ilsBypassTraySelected_error";
            }
            else if (progressResult == PROGRESS_RESULT.NOTSUPPORTED_SP_TONER)
            {
                message = "calib_notSupported_spToner";
            }
            else if (progressResult == PROGRESS_RESULT.NOTINSTALLED_SP_TONER)
            {
                message = "calib_notInstalled_spToner";
            }
            else if (progressResult == PROGRESS_RESULT.INVALID_PAPERCOLOR)
            {
                message = "calib_invalid_paperColor";
            }
            else
            {
                message = msg;
            }

            return message;
        }
        #endregion

        #region ColorReaderReturn値ハンドリング
        /// <summary>
        /// 分光光度計の戻り値メッセージセット処理
        /// </summary>
        /// <param name="value">戻り値</param>
        /// <param name="completed">完了処理</param>
        public static void SetColorReaderReturnMessage(ColorReaderResult value, Action<string, bool> completed)
        {
            // Every case invokes completed exactly once, so the callback must not be null. The
            // bool is true only for Finished, and the string is either a message key or empty. An
            // empty string means the failure is reported without a message.
            switch (value)
            {
                // 下記戻り値は、通知がなく成功が返る
                case ColorReaderResult.Finished:
                    // A finished measurement reports success with no message.
                    completed.Invoke(string.Empty, true);
                    break;
                // 下記戻り値は、そのままMainWindowに戻る
                case ColorReaderResult.Cancel:
                    // Cancel, Interrupted, DeviceRemoved and DeviceNotFound are logged and
                    // reported as failures with an empty message.
                    Logger.Error("The color measurement has canceled.");
                    completed.Invoke(string.Empty, false);
                    break;
                case ColorReaderResult.Interrupted:
                    Logger.Error("Interrupted.");
                    completed.Invoke(string.Empty, false);
                    break;
                case ColorReaderResult.BadUserSetting:
                    Logger.Error("Parameter setting is incorrect.");
                    // A bad user setting reuses the unexpected-error key, the same key used by
                    // UnknownError and the default case.
                    completed.Invoke("eyeOneReturnValue_unexpected_error", false);
                    break;
                case ColorReaderResult.DeviceRemoved:
                    Logger.Error("i1 device has been removed.");
                    completed.Invoke(string.Empty, false);
                    break;
                case ColorReaderResult.DeviceNotFound:
                    Logger.Error("i1 device not found. Or conneting failed.");
                    completed.Invoke(string.Empty, false);
                    break;
                // 下記戻り値は、一時停止画面へ遷移する
                case ColorReaderResult.Failure:
                    // Failure is the only result that passes the failure-specific key.
                    Logger.Error("Failed to Colorimetric.");
                    completed.Invoke("colorReaderReturnValue_failure_error", false);
                    break;
                case ColorReaderResult.RfileWritingF:
                    Logger.Error("Failed to write the result file.");
                    // A result-file write failure is reported with an empty message, like the
                    // cancel group.
                    completed.Invoke(string.Empty, false);
                    break;
                case ColorReaderResult.StartError:
                    Logger.Error("Device Start error.");
                    completed.Invoke("eyeOneReturnValue_start_error", false);
                    break;
                case ColorReaderResult.UnknownError:
                    Logger.Error("Unexpected problems occurred.");
                    completed.Invoke("eyeOneReturnValue_unexpected_error", false);
                    break;
                default:
                    // Unlisted result values still fail and use the unexpected-error key, so the
                    // callback is always invoked even for new enum members.
                    Logger.Error("Should not be reached.");
                    completed.Invoke("eyeOneReturnValue_unexpected_error", false);
                    break;
            }
        }
        #endregion

        #region プラテンツールのデバイスID取得
        /// <summary>
        /// プラテンツールのデバイスIDを取得する
        /// </summary>
        /// <param name="iotId"></param>
        /// <returns></returns>
        public static uint CheckPlatenDeviceId(uint iotId)
        {
            // The default ID is replaced only when the engine type is UPD_ENGINE_IOT_2. Every
            // other engine, ILS ones included, gets the default.
            uint platenDeviceId = 105u;

            if (DeviceInfo.FindDeviceById(iotId).EngineType == UPD_ENGINE.UPD_ENGINE_IOT_2)
            {
                platenDeviceId = 104u;
            }
            else
            {
                platenDeviceId = 105u;
            }
            return platenDeviceId;
        }
        #endregion

        #region プラテンツールの機能チェック
        /// <summary>
        /// プラテンツールがPRPM対応かを判定する
        /// </summary>
        /// <param name="iotId"></param>
        /// <returns></returns>
        public static bool CheckPlatenIsPRPM(uint iotId)
        {
            // The flag is true for every engine except UPD_ENGINE_IOT_2. The method does not first
            // check that the device is a platen model.
            bool platenisprpm = true;

            if (DeviceInfo.FindDeviceById(iotId).EngineType == UPD_ENGINE.UPD_ENGINE_IOT_2)
            {
                platenisprpm = false;
            }
            else
            {
                platenisprpm = true;
            }
            return platenisprpm;
        }
        #endregion
        #region 記録紙種を変換する
        /// <summary>
        /// 設定紙種を名称に変換する
        /// </summary>
        /// <param name="paperTypeId">用紙種類</param>
        /// <param name="paperCoatId">コート</param>
        /// <returns></returns>
        public static string ConvertMediaType(uint paperTypeId, uint paperCoatId, uint paperWeightID)
        {
            // An empty result means no usable name: either a KANA request had no weight or the
            // converter returned an unexpected type. The uint arguments are cast to enums without
            // range checks.
            string mediaTypeSrt = string.Empty;

            COMM_CONV_MEDIA_TYPE ConvUiType = COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_NONE;

            // The engine comes from the first registered device, not from a device ID parameter.
            // KANA, IOT and IOTWO each call GetConvertMediaType with their own engine, and every
            // other engine takes the ConvertMediaTypeInfoToEnum route.
            switch (DeviceInfo.FindDeviceById(DeviceInfo.Items[0].Id).EngineType)
            {
                case UPD_ENGINE.UPD_ENGINE_IOT_KANA:
                    // On KANA a weight is required. With the NONE weight, no conversion is
                    // attempted, the result stays empty and an error is logged.
                    if (paperWeightID == (uint)SPPrintSysExtEnum.CEP_COMMD_MEDIA_WEIGHT.CEP_COMMD_MEDIA_WEIGHT_NONE)
                    {
                        mediaTypeSrt = string.Empty;
                        Logger.Error("Direct value is returned to weight.");
                    }
                    else
                    {
                        // The model starts from the NONE converted type and carries the raw type,
                        // coating and weight. The converter decides the UI media type for the KANA
                        // engine.
                        ConvUiType = MediaTypeInfoConverter.GetConvertMediaType(new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_NONE)
                        {
                            PaperType = (COMM_MEDIA_TYPE)paperTypeId,
                            CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)paperCoatId,
                            Weight = (COMM_MEDIA_WEIGHT)paperWeightID
                        },
                        UPD_ENGINE.UPD_ENGINE_IOT_KANA);
                        // ここから先は以下の値が返る想定のため、それ以外は異常系として処理する
                        switch (ConvUiType)
                        {
                            // Only these listed types are accepted from the KANA conversion and
                            // turned into their enum display strings.
                            case COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_NONE:
                            case COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_PLAIN:
                            case COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_SINGLECOATPAPER:
                            case COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_DOUBLECOATPAPER:
                            case COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_OHP:
                            case COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_THIN:
                            case COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_POST:
                            case COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_CUSTOM_CALIB:
                            case COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_THICK:
                                mediaTypeSrt = EnumUtility.GetString(ConvUiType);
                                break;
                            // The generic CUSTOM result is shown with the calibration-specific
                            // custom label instead of its own enum string.
                            case COMM_CONV_MEDIA_TYPE.CUSTOM:
                                mediaTypeSrt = EnumStrings.COMM_CONV_MEDIA_TYPE_CUSTOM_CALIB;
                                break;
                            default:
                                // Any other converted type counts as unexpected, so the name stays
                                // empty and the value is logged.
                                mediaTypeSrt = string.Empty;
                                Logger.Error("Unrequired paper type is returned. paperTypeUi = {0}", ConvUiType);
                                break;
                        }
                    }
                    break;
                case UPD_ENGINE.UPD_ENGINE_IOT:
                    // IOT accepts whatever the converter returns, without the whitelist used for
                    // KANA. Only CUSTOM is remapped to the calibration custom label.
                    ConvUiType = MediaTypeInfoConverter.GetConvertMediaType(new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_NONE)
                    {
                        PaperType = (COMM_MEDIA_TYPE)paperTypeId,
                        CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)paperCoatId,
                        Weight = (COMM_MEDIA_WEIGHT)paperWeightID
                    },
                    UPD_ENGINE.UPD_ENGINE_IOT);
                    if(ConvUiType == COMM_CONV_MEDIA_TYPE.CUSTOM)
                    {
                        mediaTypeSrt = EnumStrings.COMM_CONV_MEDIA_TYPE_CUSTOM_CALIB;
                    }
                    else
                    {
                        mediaTypeSrt = EnumUtility.GetString(ConvUiType);
                    }
                    break;
                case UPD_ENGINE.UPD_ENGINE_IOT_IOTWO:
                    // IOTWO follows the same rule as IOT: no whitelist, and CUSTOM is remapped to
                    // the calibration custom label.
                    ConvUiType = MediaTypeInfoConverter.GetConvertMediaType(new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_NONE)
                    {
                        PaperType = (COMM_MEDIA_TYPE)paperTypeId,
                        CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)paperCoatId,
                        Weight = (COMM_MEDIA_WEIGHT)paperWeightID
                    },
                    UPD_ENGINE.UPD_ENGINE_IOT_IOTWO);
                    if (ConvUiType == COMM_CONV_MEDIA_TYPE.CUSTOM)
                    {
                        mediaTypeSrt = EnumStrings.COMM_CONV_MEDIA_TYPE_CUSTOM_CALIB;
                    }
                    else
                    {
                        mediaTypeSrt = EnumUtility.GetString(ConvUiType);
                    }
                    break;
                default:
                    // 下位に渡す紙種の値に変換
                    MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(
                            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_NONE)
                            {
                                PaperType = (COMM_MEDIA_TYPE)paperTypeId,
                                Tabbed = COMM_MEDIA_TABBED.COMM_MEDIA_TABBED_NONE,
                                CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)paperCoatId,
                                Preprinted = COMM_MEDIA_PREPRINTED.COMM_MEDIA_PREPRINTED_NONE,
                                Drilled = COMM_MEDIA_DRILLED.DRILLED_NONE
                            },
                            out ConvUiType, UPD_ENGINE.UPD_ENGINE_IOT_2);
                    // This branch has no CUSTOM remapping, so a CUSTOM result uses its plain enum
                    // display string.
                    mediaTypeSrt = EnumUtility.GetString(ConvUiType);
                    break;
            }
            return mediaTypeSrt;
        }
        #endregion
        #region カスタム記録紙名称を変換する
        /// <summary>
        /// カスタム記録紙名称の取得
        /// </summary>
        /// <param name="paperTypeId"> 用紙種類</param>
        /// <returns>カスタム記録紙名称</returns>
        public static string ConvertCustomPaperType(uint paperTypeId, uint paperCoatId)
        {
            // paperTypeId falls into one of three ranges: exactly CUSTOM (unregistered custom
            // paper), below CUSTOM_1 (a standard type shown by its enum string), or CUSTOM_1 and
            // above (a numbered custom paper).
            string customPaperTypeSrt = string.Empty;

            #region 設定に応じて情報を取得する
            // The CUSTOM check comes first, so CUSTOM is handled here whatever its position
            // relative to CUSTOM_1.
            if (paperTypeId == (uint)COMM_CONV_MEDIA_TYPE.CUSTOM)
            {
                // カスタム紙（未登録）
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_ENGINE_IOT_KANA
                    || DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_ENGINE_IOT_IOTWO)
                {
                    // KANA機の場合はCalibration用コンボ専用を適用
                    customPaperTypeSrt = EnumStrings.COMM_CONV_MEDIA_TYPE_CUSTOM_CALIB;
                }
                else
                {
                    customPaperTypeSrt = EnumStrings.COMM_CONV_MEDIA_TYPE_CUSTOM;
                }
            }
            else if (paperTypeId < (uint)COMM_CONV_MEDIA_TYPE.CUSTOM_1)
            {
                // 標準紙種名称
                customPaperTypeSrt = EnumUtility.GetString((COMM_CONV_MEDIA_TYPE)paperTypeId);
            }
            else
            {
                // カスタム紙
                uint id = paperTypeId - (uint)COMM_CONV_MEDIA_TYPE.CUSTOM_1
                    + 1u;
                // KANA and IOTWO devices never use the device's registered custom names. They
                // always show the calibration custom label followed by the number.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_ENGINE_IOT_KANA
                    || DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_ENGINE_IOT_IOTWO)
                {
                    // KANA機の場合はCalibration用コンボ専用を適用
                    customPaperTypeSrt = EnumStrings.COMM_CONV_MEDIA_TYPE_CUSTOM_CALIB + id.ToString();
                }
                else
                {
                    // カスタム紙名称
                    PaperTypeItem paperTypeItem = DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList.ToList()
                        .Find(y => y.Index == id);
                    // The device's custom paper list is searched for the first entry whose Index
                    // equals the number. If none is found, the generic custom label plus the
                    // number is shown instead of a registered name.
                    if (paperTypeItem == null)
                    {
                        // カスタム紙（仮想親導入キー名）
                        customPaperTypeSrt = EnumStrings.COMM_CONV_MEDIA_TYPE_CUSTOM + id.ToString();
                    }
                    else
                    {
                        // カスタム紙（PrintSackから取得した表示名
                        customPaperTypeSrt = paperTypeItem.Name;
                    }
                }
            }
            #endregion
            return customPaperTypeSrt;
        }
        #endregion

        #region カラーマネジメント装置アイコン
        /// <summary>
        /// カラーマネジメント装置アイコン
        /// </summary>
        /// <param name="mesDevice"></param>
        /// <returns></returns>
        public static BitmapImage MesDeviceIcon(string mesDevice)
        {
            // A null or empty mesDevice gets the default icon without parsing. A non-empty value
            // must be a decimal integer, because int.Parse throws on anything else.
            if (!string.IsNullOrEmpty(mesDevice))
            {
                // Measure device IDs map to three icon resources. Unlisted IDs share the same icon
                // as the empty case.
                switch (int.Parse(mesDevice))
                {
                    case (int)SPPrintSysExtEnum.CTM_MEASURE_DEVICE_ID.CTM_MEASURE_DEVICE_ID_IOTProV3:
                    case (int)SPPrintSysExtEnum.CTM_MEASURE_DEVICE_ID.CTM_MEASURE_DEVICE_ID_GIPSYv3:
                        return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_ProTwo"];
                    case (int)SPPrintSysExtEnum.CTM_MEASURE_DEVICE_ID.CTM_MEASURE_DEVICE_ID_IOTTWOv2:
                    case (int)SPPrintSysExtEnum.CTM_MEASURE_DEVICE_ID.CTM_MEASURE_DEVICE_ID_GIPSYVWHEELv2:
                    case (int)SPPrintSysExtEnum.CTM_MEASURE_DEVICE_ID.CTM_MEASURE_DEVICE_ID_GIPSYVWHEELLITEv2:
                        return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_IOTwo"];
                    case (int)SPPrintSysExtEnum.CTM_MEASURE_DEVICE_ID.CTM_MEASURE_DEVICE_ID_ISISv1:
                        return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_ISis"];
                    default:
                        return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_ProTwo"];
                }
            }
            else
            {
                // 既定の測定ツールはIOT-Proとする
                return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_ProTwo"];
            }
        }
        #endregion

        #region Viewmodel～View間の処理共通クラス
        /// <summary>
        /// 測定不可原因を取得する
        /// </summary>
        /// <param name="dict">測定不可原因</param>
        /// <returns>文字列</returns>
        public static StringBuilder GetCalcUIPreCheckMsgStr(PropDict dict, string mesDevice)
        {
            // The "WarnList" entry of dict is read as an array of codes, each cast to uint. The
            // codes are appended in array order as display text.
            PropArray tempData = dict.Get<PropArray>("WarnList");
            IEnumerable<uint> warnlist = tempData.item.Select(x => (uint)x);
            StringBuilder tempMsg = new StringBuilder();

            foreach (uint tempWarn in warnlist)
            {
                // For Other and NotFundMarker, the measure tool name is shown in place of the
                // warning text. mesDevice is parsed only for these codes, so it must then be
                // numeric.
                if (tempWarn == (uint)CalibCalcMismatchType.Other || (uint)CalibCalcMismatchType.NotFundMarker == tempWarn)
                {
                    tempMsg.Append(EnumUtility.GetString((CEP_MEASURETOOL)uint.Parse(mesDevice)));
                }
                else
                {
                    tempMsg.Append(EnumUtility.GetString((CalibCalcMismatchType)tempWarn));
                }

                // A comma is added after every code whose value differs from the array's final
                // element. For distinct codes a, b and c, the text reads a, b and c joined by
                // commas with no trailing comma.
                if (tempWarn != (uint)tempData.item[tempData.Length - 1])
                {
                    tempMsg.Append(ApplicationStrings.punctuation_Comma);
                }
            }

            return tempMsg;
        }

        #region Calibration名称
        /// <summary>
        /// Calibration種類(旧式、先行SPの名称表記)
        /// </summary>
        /// <param name="spTonerColor">SPカラー</param>
        /// <param name="tonerTarget">SP位置(背面／正面)</param>
        /// <returns></returns>
        public static string SetCalibType(uint tonerTarget, uint spTonerColor)
        {
            // The CMYK label is both the starting value and the fallback. Note that the parameter
            // order is target first, then color.
            string ret = ApplicationStrings.calib_type_cmyk;
            string cl = ApplicationStrings.calib_type_slv;

            // A CMYK target or an unknown target returns the CMYK label at once, before the color
            // is considered. SP_FRONT and SP_BACK pick a template to be filled with a color name.
            switch (tonerTarget)
            {
                case (uint)CEP_CALIB_TONERTARGET.CMYK:
                    return ApplicationStrings.calib_type_cmyk;
                case (uint)CEP_CALIB_TONERTARGET.SP_FRONT:
                    ret = ApplicationStrings.calib_type_spToner;
                    break;
                case (uint)CEP_CALIB_TONERTARGET.SP_BACK:
                    ret = ApplicationStrings.calib_type_spToner_back;
                    break;
                default:
                    return ApplicationStrings.calib_type_cmyk;
            }

            // These color mappings match GetCalibSpTonerColor, but an unknown color returns the
            // CMYK label instead of a filled template. CLEAR takes its text from EnumStrings
            // rather than ApplicationStrings.
            switch (spTonerColor)
            {
                case (uint)COMM_SP_TONER_COLOR.SILVER:
                    cl = ApplicationStrings.calib_type_slv;
                    break;
                case (uint)COMM_SP_TONER_COLOR.GOLD:
                    cl = ApplicationStrings.calib_type_gld;
                    break;
                case (uint)COMM_SP_TONER_COLOR.CUSTOM_RED:
                    cl = ApplicationStrings.calib_type_cr;
                    break;
                case (uint)COMM_SP_TONER_COLOR.FLUORO_PINK:
                    cl = ApplicationStrings.calib_type_kp;
                    break;
                case (uint)COMM_SP_TONER_COLOR.CLEAR:
                    cl = EnumStrings.COMM_SP_TONER_COLOR_CLEAR;
                    break;
                case (uint)COMM_SP_TONER_COLOR.WHITE:
                    cl = ApplicationStrings.calib_type_wht;
                    break;
                default:
                    return ApplicationStrings.calib_type_cmyk;
            }
            // The target text is used as a composite format string with the color name as argument
            // 0. For example, SP_BACK with GOLD fills the back template with the gold label.
            return string.Format(ret, cl);
        }

        /// <summary>
        /// Calibrationで登録した色(先行SPのCalib名称表記)
        /// </summary>
        /// <returns></returns>
        public static string GetCalibSpTonerColor(uint spTonerColor)
        {
            // This gives the same color-to-label mapping as the color switch in SetCalibType.
            switch (spTonerColor)
            {
                case (uint)COMM_SP_TONER_COLOR.SILVER:
                    return ApplicationStrings.calib_type_slv;
                case (uint)COMM_SP_TONER_COLOR.GOLD:
                    return ApplicationStrings.calib_type_gld;
                case (uint)COMM_SP_TONER_COLOR.CUSTOM_RED:
                    return ApplicationStrings.calib_type_cr;
                case (uint)COMM_SP_TONER_COLOR.FLUORO_PINK:
                    return ApplicationStrings.calib_type_kp;
                case (uint)COMM_SP_TONER_COLOR.CLEAR:
                    return EnumStrings.COMM_SP_TONER_COLOR_CLEAR;
                case (uint)COMM_SP_TONER_COLOR.WHITE:
                    return ApplicationStrings.calib_type_wht;
            }
            // Unlisted colors fall back to the CMYK label rather than an empty string.
            return ApplicationStrings.calib_type_cmyk;
        }

        /// <summary>
        /// 先行SP位置の取得
        /// </summary>
        /// <param name="tonerTarget"></param>
        /// <returns></returns>
        public static string GetCalibSpTonerTargetName(uint tonerTarget)
        {
            // Every target other than SP_BACK, including CMYK and unknown values, gets the front
            // title.
            switch (tonerTarget)
            {
                case (uint)CEP_CALIB_TONERTARGET.SP_FRONT:
                    return ApplicationStrings.calibCreationSettingView_spTonerFront_title;
                case (uint)CEP_CALIB_TONERTARGET.SP_BACK:
                    return ApplicationStrings.calibCreationSettingView_spTonerBack_title;
            }
            return ApplicationStrings.calibCreationSettingView_spTonerFront_title;
        }
        #endregion

        #region 割当解除
        /// <summary>
        /// 割当解除種類の可能判定
        /// </summary>
        /// <param name="list">割当解除種類フィルター前</param>
        /// <param name="isUnassignCMYK">CMYK～可能判定</param>
        /// <param name="isUnassignBeforeSpToner">SP前～可能判定</param>
        /// <param name="isUnassignBackSpToner">SP後～可能判定</param>
        /// <param name="unassignList">割当解除種類フィルター後</param>
        /// <param name="tonerTargetList">TONER～種類</param>
        public static void GetUnassignEnabled(List<FeederTrayItemModel> list, out bool isUnassignCMYK
            , out bool isUnassignBeforeSpToner, out bool isUnassignBackSpToner
            , out List<FeederTrayItemModel> unassignList, out List<uint> tonerTargetList)
        {
            // All outputs are set before any checks, so a null or empty list returns false flags
            // and empty lists.
            isUnassignCMYK = false;
            isUnassignBeforeSpToner = false;
            isUnassignBackSpToner = false;
            unassignList = new List<FeederTrayItemModel>();
            tonerTargetList = new List<uint>();

            string comb = "";
            // The loop runs only for a list with at least one tray.
            if (list != null && list.Count > 0)
            {
                // 割当解除可能な給紙段のみ抽出
                foreach (FeederTrayItemModel item in list)
                {
                    item.MediaTrayCalibName.ToString();
                    // Trays whose MediaTrayCalibName is empty are skipped entirely, even if their
                    // per-target calibration names are set.
                    comb = item.MediaTrayCalibName;
                    if (!comb.Equals(string.Empty))
                    {
                        // The combined name is split on CRLF. Index 0 is checked for CMYK, 1 for
                        // SP front and 2 for SP back, and a missing line simply fails its length
                        // check.
                        string[] tempSum = comb.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        // A tray qualifies for a target when its own name for that target is
                        // neither empty nor the "none" label, or when the matching split line is
                        // non-empty.
                        if ((!item.CalibName.Equals(string.Empty) && !item.CalibName.Equals(DataGridStrings.resource_Media_Calib_None)) || (tempSum.Length > 0 && !tempSum[0].Equals(string.Empty)))
                        {
                            isUnassignCMYK = true;
                            unassignList.Add(item);
                            // unassignList and tonerTargetList grow together, so equal indices
                            // pair a tray with its target: 0 for CMYK, 1 for SP front, 2 for SP
                            // back. One tray can appear up to three times. For example, with empty
                            // per-target names and "A\r\n\r\nC", a tray is added with targets 0
                            // and 2.
                            tonerTargetList.Add(0);
                        }
                        
                        // && binds tighter than ||, so this test has the same grouping as the CMYK
                        // test above, written without the inner parentheses.
                        if (!item.SpFCalibName.Equals(string.Empty) && !item.SpFCalibName.Equals(DataGridStrings.resource_Media_Calib_None) || (tempSum.Length > 1 && !tempSum[1].Equals(string.Empty)))
                        {
                            // 割当解除(先行SP前) true Append
                            isUnassignBeforeSpToner = true;
                            unassignList.Add(item);
                            tonerTargetList.Add(1);
                        }

                        // The same rule applies for the back position, using the third split line
                        // and SpBCalibName.
                        if (!item.SpBCalibName.Equals(string.Empty) && !item.SpBCalibName.Equals(DataGridStrings.resource_Media_Calib_None) || (tempSum.Length > 2 && !tempSum[2].Equals(string.Empty)))
                        {
                            // 割当解除(先行SP後) true Append
                            isUnassignBackSpToner = true;
                            unassignList.Add(item);
                            tonerTargetList.Add(2);
                        }
                    }
                    
                }
            }
        }
        #endregion

        #endregion
        #region SPトナー位置コンボボックスアイテム作成
        /// <summary>
        /// SPトナー位置コンボボックスアイテム作成
        /// </summary>
        /// <param name="items"></param>
        public static void CreateTargetSpTonerItems(ref ObservableCollection<CalibComboboxItemModel> items)
        {
            // The collection is emptied first, so repeated calls leave exactly two entries: front,
            // then back. Each Value is the target enum's integer written as a string.
            items.Clear();
            var dict = new PropDict();

            // 表コンボ
            dict.Add<string>("Value", ((int)CEP_CALIB_TONERTARGET.SP_FRONT).ToString());
            dict.Add<string>("Name", ApplicationStrings.calibCreationSettingView_spTonerFront_title);
            items.Add(new CalibComboboxItemModel(dict));

            // 裏コンボ
            dict = new PropDict();
            dict.Add<string>("Value", ((int)CEP_CALIB_TONERTARGET.SP_BACK).ToString());
            dict.Add<string>("Name", ApplicationStrings.calibCreationSettingView_spTonerBack_title);
            items.Add(new CalibComboboxItemModel(dict));

        }
        #endregion


        /// <summary>
        /// 定型文言取得
        /// </summary>
        public static string GetCondition(CONDITION_TYPE type)
        {
            string ret = string.Empty;
            // Every condition type chooses between two texts based on whether the first registered
            // device supports back SP toner. The SP variant is used when support is present.
            bool spTonerSupportedBack = DeviceInfo.Items[0].SpTonerSupportedBack;

            switch(type)
            {
                // Calibration保存・割当(第2優先側面) 条件ダイアログ
                case CONDITION_TYPE.CALIB_ILS:
                    if (spTonerSupportedBack)
                        ret = ApplicationStrings.calibSpTonerSaveAssign_conditionILS;
                    else
                        ret = ApplicationStrings.calibSave_conditionILS_specialObjects;
                    break;

                // プロパティコメント 条件ダイアログ
                case CONDITION_TYPE.PROP_COM:
                    if (spTonerSupportedBack)
                        ret = ApplicationStrings.calibration_properties_condition_sp;
                    else
                        ret = ApplicationStrings.calib_properties_condition_specialObjects;
                    break;
                    
                // プロパティスキャン 条件ダイアログ
                case CONDITION_TYPE.PROP_SCAN: 
                    if (spTonerSupportedBack)
                        ret = ApplicationStrings.calibration_properties_condition_sp_scan;
                    else
                        ret = ApplicationStrings.calib_properties_condition_scan_specialObjects;
                    break;

                // ターゲットサンプル取得 条件ダイアログ
                case CONDITION_TYPE.TARGE: 
                    if (spTonerSupportedBack)
                        ret = ApplicationStrings.calibSpTonerTargetSave_condition;
                    else
                        ret = ApplicationStrings.calibTargetSave_condition_specialObjects;
                    break;

                // Calibration保存・カラースキャン 条件ダイアログ
                case CONDITION_TYPE.SCAN: 
                    if (spTonerSupportedBack)
                        ret = ApplicationStrings.calibScanSave_spToner_condition;
                    else
                        ret = ApplicationStrings.calibScanSave_condition_specialObjects;
                    break;

                // Calibration削除・割当解除
                default: 
                    // Delete and unassign, along with any CONDITION_TYPE value without its own
                    // case, use this pair of texts.
                    if (spTonerSupportedBack)
                        ret = ApplicationStrings.calibSpTonerSaveAssign_condition;
                    else
                        ret = ApplicationStrings.calibSave_condition_specialObjects;
                    break;
            }
            return ret;
        }

        #region 文言取得関数
        /// <summary>
        /// 前面背面／先行SP色の表記
        /// </summary>
        public static string GetPositionOrColor(string position, string color)
        {
            // The same back-support flag as in GetCondition decides the wording: the position text
            // when supported, otherwise the color text.
            bool spTonerSupportedBack = DeviceInfo.Items[0].SpTonerSupportedBack;
            if (spTonerSupportedBack)
                return position; //「前面」「背面」
            else
                return color; //「シルバー」「ゴールド」
        }
        #endregion
    }
}
