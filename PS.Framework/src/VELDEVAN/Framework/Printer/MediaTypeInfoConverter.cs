/*
 * Translates between a single printer-facing media type code and a media attribute model (paper
 * type, coating, tab side, drilling, preprint, weight), and back. The engine reported by
 * DeviceInfo.Items[0] chooses one of five static attribute tables, each shared by every call.
 * GetMediaTypeInfo and GetMediaTypeInfoList look rows up by code, and GetConvertMediaType finds
 * the code for a set of attributes. ConvertEnumToMediaTypeInfo and ConvertMediaTypeInfoToEnum use
 * fixed switch rules with no table, and the reverse direction takes the engine as a parameter.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Printer.Models;
using static VELDEVAN.Services.CommonInfoEnum;
using static VELDEVAN.Services.UPRTStructuresEnum;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.Framework.Printer
{
    public partial class MediaTypeInfoConverter
    {
        /// <summary>
        /// Rows for UPD_ENGINE_SHOENI_TANDEM; the reverse lookup also matches FeedAssist on these
        /// rows.
        /// </summary>
        private static MediaTypeInfoItemModel[] convertTableForSTAN;
        /// <summary>
        /// Rows for UPD_ENGINE_HERAKLES_I, matched on the six shared attributes including exact
        /// Weight.
        /// </summary>
        private static MediaTypeInfoItemModel[] convertTableForPRSM;
        /// <summary>
        /// Rows for UPD_ENGINE_HERAKLES_II, matched the same way as the HERAKLES_I rows.
        /// </summary>
        private static MediaTypeInfoItemModel[] convertTableForGRIF;
        /// <summary>
        /// Rows for UPD_ENGINE_SHOENI_SINGLE; the reverse lookup also matches UseDevice on these
        /// rows.
        /// </summary>
        private static MediaTypeInfoItemModel[] convertTableForSHOB;
        /// <summary>
        /// Rows shared by NEBULASTREAM_II and NEBULASTREAM_III; a row lists permitted weights in
        /// WeightRange rather than one exact Weight.
        /// </summary>
        private static MediaTypeInfoItemModel[] convertTableForNEBU;

        /// <summary>
        /// Returns the first table row whose PaperTypeUI equals the given code, or null when no row
        /// matches or the engine is not one of the five listed families. Row order in the table
        /// decides which row wins when several rows share a code.
        /// </summary>
        public static MediaTypeInfoItemModel GetMediaTypeInfo(COMM_CONV_MEDIA_TYPE paperType)
        {
            // The engine is read from the first device entry on every call, so the table used
            // follows whatever engine that entry reports at the time.
            switch (DeviceInfo.Items[0].EngineType) 
            {
                case UPD_ENGINE.UPD_ENGINE_SHOENI_TANDEM:
                    return convertTableForSTAN.Where(x => x.PaperTypeUI == paperType).FirstOrDefault();
                case UPD_ENGINE.UPD_ENGINE_HERAKLES_I:
                    return convertTableForPRSM.Where(x => x.PaperTypeUI == paperType).FirstOrDefault();
                case UPD_ENGINE.UPD_ENGINE_HERAKLES_II:
                    return convertTableForGRIF.Where(x => x.PaperTypeUI == paperType).FirstOrDefault();
                case UPD_ENGINE.UPD_ENGINE_SHOENI_SINGLE:
                    return convertTableForSHOB.Where(x => x.PaperTypeUI == paperType).FirstOrDefault();
                case UPD_ENGINE.UPD_ENGINE_NEBULASTREAM_II:                    
                case UPD_ENGINE.UPD_ENGINE_NEBULASTREAM_III:
                    // Both NebulaStream engines read the same table, so one code gives the same
                    // row for either model.
                    var result = convertTableForNEBU.Where(x => x.PaperTypeUI == paperType).FirstOrDefault();
                    if (result != null)
                    {
                        // The row comes straight from the shared table, so this write changes that
                        // row's Weight for every later reader. For example, a WeightRange of [3,
                        // 4] leaves Weight at 3. An empty range leaves Weight as it was.
                        if (result.WeightRange.Length > 0) result.Weight = result.WeightRange[0];
                    }
                    return result;
                // Engines outside the five families, including UPD_ENGINE_SHOENI, get null here
                // rather than an exception.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns every row carrying the code, for engines whose tables may hold several rows per
        /// code. SHOENI_TANDEM and SHOENI_SINGLE fall to the default and give null, not an empty
        /// list, so callers must tell null apart from "no rows".
        /// </summary>
        public static List<MediaTypeInfoItemModel> GetMediaTypeInfoList(COMM_CONV_MEDIA_TYPE paperType)
        {
            switch (DeviceInfo.Items[0].EngineType)
            {
                case UPD_ENGINE.UPD_ENGINE_HERAKLES_I:
                    return convertTableForPRSM.Where(x => x.PaperTypeUI == paperType).ToList();
                case UPD_ENGINE.UPD_ENGINE_HERAKLES_II:
                    return convertTableForGRIF.Where(x => x.PaperTypeUI == paperType).ToList();
                case UPD_ENGINE.UPD_ENGINE_NEBULASTREAM_II:
                case UPD_ENGINE.UPD_ENGINE_NEBULASTREAM_III:
                    // Unlike GetMediaTypeInfo, this path leaves each row's Weight untouched.
                    return convertTableForNEBU.Where(x => x.PaperTypeUI == paperType).ToList();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Finds the code whose table row matches the given attributes. The default engine value
        /// (UPD_ENGINE)97 stands for "no engine supplied", and then the device's own engine is
        /// used; any other value, including one that names no known engine, is used as given.
        /// </summary>
        public static COMM_CONV_MEDIA_TYPE GetConvertMediaType(MediaTypeInfoItemModel mediaInfo, UPD_ENGINE engine = (UPD_ENGINE)97)
        {
            var engineType = engine;
            // Only the exact default value triggers the lookup from DeviceInfo, so an explicit
            // engine skips the device read entirely.
            if (engineType == (UPD_ENGINE)97)
            {
                engineType = DeviceInfo.Items[0].EngineType;
            }
            switch (engineType)
            {
                case UPD_ENGINE.UPD_ENGINE_SHOENI_TANDEM:
                    // Tandem rows must also agree on FeedAssist, so two attribute sets that differ
                    // only in feed assist can map to different codes.
                    var result = convertTableForSTAN.Where(x => x.PaperType == mediaInfo.PaperType &&
                                                               x.CoatingMaterial == mediaInfo.CoatingMaterial &&
                                                               x.Tabbed == mediaInfo.Tabbed &&
                                                               x.Drilled == mediaInfo.Drilled &&
                                                               x.Preprinted == mediaInfo.Preprinted &&
                                                               x.Weight == mediaInfo.Weight &&
                                                               x.FeedAssist == mediaInfo.FeedAssist).FirstOrDefault();
                    if (result != null) return result.PaperTypeUI;
                    break;

                case UPD_ENGINE.UPD_ENGINE_HERAKLES_I:
                    // HERAKLES rows require an exact Weight match. A weight not listed for these
                    // attributes finds no row and falls through to the fallback after the switch.
                    var result_prsm = convertTableForPRSM.Where(x => x.PaperType == mediaInfo.PaperType &&
                                                               x.CoatingMaterial == mediaInfo.CoatingMaterial &&
                                                               x.Tabbed == mediaInfo.Tabbed &&
                                                               x.Drilled == mediaInfo.Drilled &&
                                                               x.Preprinted == mediaInfo.Preprinted &&
                                                               x.Weight == mediaInfo.Weight).FirstOrDefault();
                    if (result_prsm != null) return result_prsm.PaperTypeUI;
                    break;

                case UPD_ENGINE.UPD_ENGINE_HERAKLES_II:
                    var result_grif = convertTableForGRIF.Where(x => x.PaperType == mediaInfo.PaperType &&
                                                               x.CoatingMaterial == mediaInfo.CoatingMaterial &&
                                                               x.Tabbed == mediaInfo.Tabbed &&
                                                               x.Drilled == mediaInfo.Drilled &&
                                                               x.Preprinted == mediaInfo.Preprinted &&
                                                               x.Weight == mediaInfo.Weight).FirstOrDefault();
                    if (result_grif != null) return result_grif.PaperTypeUI;
                    break;

                case UPD_ENGINE.UPD_ENGINE_SHOENI_SINGLE:
                    // Single-engine rows add UseDevice to the six shared attributes.
                    var result_shob = convertTableForSHOB.Where(x => x.PaperType == mediaInfo.PaperType &&
                                                               x.CoatingMaterial == mediaInfo.CoatingMaterial &&
                                                               x.Tabbed == mediaInfo.Tabbed &&
                                                               x.Drilled == mediaInfo.Drilled &&
                                                               x.Preprinted == mediaInfo.Preprinted &&
                                                               x.Weight == mediaInfo.Weight &&
                                                               x.UseDevice == mediaInfo.UseDevice).FirstOrDefault();
                    if (result_shob != null) return result_shob.PaperTypeUI;
                    break;

                case UPD_ENGINE.UPD_ENGINE_NEBULASTREAM_II:
                case UPD_ENGINE.UPD_ENGINE_NEBULASTREAM_III:
                    // NebulaStream rows accept any weight contained in WeightRange. For example, a
                    // Weight of 4 matches a row whose range is [3, 4], while a Weight of 5 falls
                    // through.
                    var result_nebu = convertTableForNEBU.Where(x => x.PaperType == mediaInfo.PaperType &&
                                                               x.CoatingMaterial == mediaInfo.CoatingMaterial &&
                                                               x.Tabbed == mediaInfo.Tabbed &&
                                                               x.Drilled == mediaInfo.Drilled &&
                                                               x.Preprinted == mediaInfo.Preprinted &&
                                                               x.WeightRange.Contains(mediaInfo.Weight)).FirstOrDefault();
                    if (result_nebu != null) return result_nebu.PaperTypeUI;
                    break;

            }
            // Reached when no row matched or the engine is not listed. SPECIAL3 paper still maps
            // directly, whatever its other attributes are.
            if(mediaInfo.PaperType == COMM_MEDIA_TYPE.SPECIAL3)
            {
                return COMM_CONV_MEDIA_TYPE.SPECIAL3;
            }
            // This fixed value is returned for every other unmatched attribute set, so callers can
            // compare against it to detect "no code found".
            return (COMM_CONV_MEDIA_TYPE)65535;
        }

        /// <summary>
        /// Builds an attribute model from a code without consulting any table or engine. It starts
        /// from a model constructed with UNSET_PAPER_TYPE and sets only the attributes that the
        /// code encodes, so every other field keeps its constructor value. It always returns true,
        /// even for unknown codes.
        /// </summary>
        public static bool ConvertEnumToMediaTypeInfo(COMM_CONV_MEDIA_TYPE paperType, out MediaTypeInfoItemModel itemModel)
        {
            itemModel = new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.UNSET_PAPER_TYPE);
            switch (paperType)
            {
                // The nine plain paper codes, from COARSE through SPECIAL3, set only PaperType to
                // the same-named value.
                case COMM_CONV_MEDIA_TYPE.COARSE:
                    itemModel.PaperType = COMM_MEDIA_TYPE.COARSE;
                    break;
                case COMM_CONV_MEDIA_TYPE.SUPER_SMOOTH:
                    itemModel.PaperType = COMM_MEDIA_TYPE.SUPER_SMOOTH;
                    break;
                case COMM_CONV_MEDIA_TYPE.THICK:
                    itemModel.PaperType = COMM_MEDIA_TYPE.THICK;
                    break;
                case COMM_CONV_MEDIA_TYPE.THINNED:
                    itemModel.PaperType = COMM_MEDIA_TYPE.THINNED;
                    break;
                case COMM_CONV_MEDIA_TYPE.CLOTH:
                    itemModel.PaperType = COMM_MEDIA_TYPE.CLOTH;
                    break;
                case COMM_CONV_MEDIA_TYPE.SMALL_SIZED:
                    itemModel.PaperType = COMM_MEDIA_TYPE.SMALL_SIZED;
                    break;
                case COMM_CONV_MEDIA_TYPE.SPECIAL1:
                    itemModel.PaperType = COMM_MEDIA_TYPE.SPECIAL1;
                    break;
                case COMM_CONV_MEDIA_TYPE.SPECIAL2:
                    itemModel.PaperType = COMM_MEDIA_TYPE.SPECIAL2;
                    break;
                case COMM_CONV_MEDIA_TYPE.SPECIAL3:
                    itemModel.PaperType = COMM_MEDIA_TYPE.SPECIAL3;
                    break;
                // The tab codes without the _COARSE suffix set only the tab side and leave
                // PaperType unset. The _COARSE variants also set PaperType to CLOTH.
                case COMM_CONV_MEDIA_TYPE.COARSE_TAB:
                    itemModel.Tabbed = COMM_MEDIA_TABBED.TOP_TABBED;
                    break;
                case COMM_CONV_MEDIA_TYPE.COARSE_TAB_COARSE:
                    itemModel.PaperType = COMM_MEDIA_TYPE.CLOTH;
                    itemModel.Tabbed = COMM_MEDIA_TABBED.TOP_TABBED;
                    break;
                case COMM_CONV_MEDIA_TYPE.COARSE_TAB_LEFT:
                    itemModel.Tabbed = COMM_MEDIA_TABBED.LEFT_TABBED;
                    break;
                case COMM_CONV_MEDIA_TYPE.COARSE_TAB_LEFT_COARSE:
                    itemModel.PaperType = COMM_MEDIA_TYPE.CLOTH;
                    itemModel.Tabbed = COMM_MEDIA_TABBED.LEFT_TABBED;
                    break;
                case COMM_CONV_MEDIA_TYPE.COARSE_TAB_RIGHT:
                    itemModel.Tabbed = COMM_MEDIA_TABBED.RIGHT_TABBED;
                    break;
                case COMM_CONV_MEDIA_TYPE.COARSE_TAB_RIGHT_COARSE:
                    itemModel.PaperType = COMM_MEDIA_TYPE.CLOTH;
                    itemModel.Tabbed = COMM_MEDIA_TABBED.RIGHT_TABBED;
                    break;
                case COMM_CONV_MEDIA_TYPE.PREPRINTED:
                    itemModel.Preprinted = COMM_MEDIA_PREPRINTED.PREPRINTED;
                    break;
                case COMM_CONV_MEDIA_TYPE.COATED:
                    itemModel.CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.COATED;
                    break;
                // Combination codes set both attributes, which ConvertMediaTypeInfoToEnum turns
                // back into the combined code on UPD_ENGINE_SHOENI.
                case COMM_CONV_MEDIA_TYPE.COATED_PREPRINTED:
                    itemModel.CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.COATED;
                    itemModel.Preprinted = COMM_MEDIA_PREPRINTED.PREPRINTED;
                    break;
                case COMM_CONV_MEDIA_TYPE.THREE_HOLES_PUNCH:
                    itemModel.Drilled = COMM_MEDIA_DRILLED.THREE_HOLES;
                    break;
                // COARSE_tab_desu gives the same attributes as COARSE_TAB, and COARSE_tab gives
                // the same attributes as COARSE_TAB_COARSE. The reverse mapping chooses between
                // each pair by engine.
                case COMM_CONV_MEDIA_TYPE.COARSE_tab_desu:
                    itemModel.Tabbed = COMM_MEDIA_TABBED.TOP_TABBED;
                    break;
                case COMM_CONV_MEDIA_TYPE.COARSE_tab:
                    itemModel.PaperType = COMM_MEDIA_TYPE.CLOTH;
                    itemModel.Tabbed = COMM_MEDIA_TABBED.TOP_TABBED;
                    break;
                case COMM_CONV_MEDIA_TYPE.EVA_PET:
                    itemModel.CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.EVA_PET;
                    break;
                case COMM_CONV_MEDIA_TYPE.PVC:
                    itemModel.CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.PVC;
                    break;
                // UNSET_PAPER_TYPE and STANDARD both leave the constructed model unchanged, so
                // they cannot be told apart once converted.
                case COMM_CONV_MEDIA_TYPE.UNSET_PAPER_TYPE:
                    break;
                case COMM_CONV_MEDIA_TYPE.STANDARD:
                    break;
                default:
                    // Unknown codes are only logged; the model is still returned unchanged and the
                    // result is still true.
                    Logger.Info("unknown paper type.");
                    break;
            }
            return true;
        }

        /// <summary>
        /// Reverses ConvertEnumToMediaTypeInfo using fixed rules and the engine passed in, not the
        /// one in DeviceInfo. The engine is compared only with UPD_ENGINE_SHOENI, so the tandem and
        /// single variants take the non-SHOENI branches. The method always returns true; attribute
        /// sets that fit no rule leave paperType as UNSET_PAPER_TYPE.
        /// </summary>
        public static bool ConvertMediaTypeInfoToEnum(MediaTypeInfoItemModel itemModel, out COMM_CONV_MEDIA_TYPE paperType, UPD_ENGINE engineType)
        {
            paperType = COMM_CONV_MEDIA_TYPE.UNSET_PAPER_TYPE;
            // Only paper types listed below change the result; any other PaperType keeps
            // UNSET_PAPER_TYPE.
            switch (itemModel.PaperType)
            {
                case COMM_MEDIA_TYPE.UNSET_PAPER_TYPE:
                    // With no paper type set, attributes are checked in a fixed priority: top tab,
                    // left tab, right tab, three-hole drilling, EVA_PET, PVC, COATED, and finally
                    // plain. A model that is both top-tabbed and drilled therefore yields a tab
                    // code, and the drilling is dropped.
                    if (itemModel.Tabbed == COMM_MEDIA_TABBED.TOP_TABBED)
                    {
                        // Top tab is the one case here where non-SHOENI engines still get a code:
                        // COARSE_tab_desu on SHOENI and COARSE_TAB otherwise.
                        if ((engineType == UPD_ENGINE.UPD_ENGINE_SHOENI))
                        {
                            paperType = COMM_CONV_MEDIA_TYPE.COARSE_tab_desu;
                        }
                        else
                        {
                            paperType = COMM_CONV_MEDIA_TYPE.COARSE_TAB;
                        }
                    }
                    else if (itemModel.Tabbed == COMM_MEDIA_TABBED.LEFT_TABBED)
                        paperType = COMM_CONV_MEDIA_TYPE.COARSE_TAB_LEFT;
                    else if (itemModel.Tabbed == COMM_MEDIA_TABBED.RIGHT_TABBED)
                        paperType = COMM_CONV_MEDIA_TYPE.COARSE_TAB_RIGHT;
                    else if (itemModel.Drilled == COMM_MEDIA_DRILLED.THREE_HOLES)
                    {
                        // From drilling onward, each code in this branch is given only on
                        // UPD_ENGINE_SHOENI, and other engines get UNSET_PAPER_TYPE.
                        if ((engineType == UPD_ENGINE.UPD_ENGINE_SHOENI))
                        {
                            paperType = COMM_CONV_MEDIA_TYPE.THREE_HOLES_PUNCH;
                        }
                        else
                        {
                            paperType = COMM_CONV_MEDIA_TYPE.UNSET_PAPER_TYPE;
                        }
                    }
                    else if (itemModel.CoatingMaterial == COMM_MEDIA_COATING_MATERIAL.EVA_PET)
                    {
                        if ((engineType == UPD_ENGINE.UPD_ENGINE_SHOENI))
                        {
                            paperType = COMM_CONV_MEDIA_TYPE.EVA_PET;
                        }
                        else
                        {
                            paperType = COMM_CONV_MEDIA_TYPE.UNSET_PAPER_TYPE;
                        }
                    }
                    else if (itemModel.CoatingMaterial == COMM_MEDIA_COATING_MATERIAL.PVC)
                    {
                        if ((engineType == UPD_ENGINE.UPD_ENGINE_SHOENI))
                        {
                            paperType = COMM_CONV_MEDIA_TYPE.PVC;
                        }
                        else
                        {
                            paperType = COMM_CONV_MEDIA_TYPE.UNSET_PAPER_TYPE;
                        }
                    }
                    else if (itemModel.CoatingMaterial == COMM_MEDIA_COATING_MATERIAL.COATED)
                    {
                        // Coated media choose by preprint state. A Preprinted value other than
                        // NONE or PREPRINTED matches neither test and leaves UNSET_PAPER_TYPE.
                        if (itemModel.Preprinted == COMM_MEDIA_PREPRINTED.NONE)
                        {
                            if ((engineType == UPD_ENGINE.UPD_ENGINE_SHOENI))
                            {
                                paperType = COMM_CONV_MEDIA_TYPE.COATED;
                            }
                            else
                            {
                                paperType = COMM_CONV_MEDIA_TYPE.UNSET_PAPER_TYPE;
                            }
                        }
                        else if (itemModel.Preprinted == COMM_MEDIA_PREPRINTED.PREPRINTED)
                        {
                            if ((engineType == UPD_ENGINE.UPD_ENGINE_SHOENI))
                            {
                                paperType = COMM_CONV_MEDIA_TYPE.COATED_PREPRINTED;
                            }
                            else
                            {
                                paperType = COMM_CONV_MEDIA_TYPE.UNSET_PAPER_TYPE;
                            }
                        }
                    }
                    else 
                    {
                        // Plain media with no tab, drilling or coating give STANDARD or PREPRINTED
                        // on SHOENI. For example, a model built from STANDARD comes back as
                        // STANDARD only when the engine is UPD_ENGINE_SHOENI.
                        if (itemModel.Preprinted == COMM_MEDIA_PREPRINTED.NONE)
                        {
                            if ((engineType == UPD_ENGINE.UPD_ENGINE_SHOENI))
                            {
                                paperType = COMM_CONV_MEDIA_TYPE.STANDARD;
                            }
                            else
                            {
                                paperType = COMM_CONV_MEDIA_TYPE.UNSET_PAPER_TYPE;
                            }
                        }
                        else if (itemModel.Preprinted == COMM_MEDIA_PREPRINTED.PREPRINTED)
                        {
                            if ((engineType == UPD_ENGINE.UPD_ENGINE_SHOENI))
                            {
                                paperType = COMM_CONV_MEDIA_TYPE.PREPRINTED;
                            }
                            else
                            {
                                paperType = COMM_CONV_MEDIA_TYPE.UNSET_PAPER_TYPE;
                            }
                        }
                    }
                    break;
                // These paper types map one-to-one, whatever their tab, drilling or coating fields
                // hold.
                case COMM_MEDIA_TYPE.COARSE:
                    paperType = COMM_CONV_MEDIA_TYPE.COARSE;
                    break;
                case COMM_MEDIA_TYPE.SUPER_SMOOTH:
                    paperType = COMM_CONV_MEDIA_TYPE.SUPER_SMOOTH;
                    break;
                case COMM_MEDIA_TYPE.THICK:
                    paperType = COMM_CONV_MEDIA_TYPE.THICK;
                    break;
                case COMM_MEDIA_TYPE.THINNED:
                    paperType = COMM_CONV_MEDIA_TYPE.THINNED;
                    break;
                // CLOTH combines with the tab side. A top tab gives COARSE_tab on SHOENI and
                // COARSE_TAB_COARSE elsewhere, and a Tabbed value outside the four tested ones
                // leaves UNSET_PAPER_TYPE.
                case COMM_MEDIA_TYPE.CLOTH:
                    if (itemModel.Tabbed == COMM_MEDIA_TABBED.TOP_TABBED)
                    {
                        if ((engineType == UPD_ENGINE.UPD_ENGINE_SHOENI))
                        {
                            paperType = COMM_CONV_MEDIA_TYPE.COARSE_tab;
                        }
                        else
                        {
                            paperType = COMM_CONV_MEDIA_TYPE.COARSE_TAB_COARSE;
                        }
                    }
                    else if (itemModel.Tabbed == COMM_MEDIA_TABBED.LEFT_TABBED)
                        paperType = COMM_CONV_MEDIA_TYPE.COARSE_TAB_LEFT_COARSE;
                    else if (itemModel.Tabbed == COMM_MEDIA_TABBED.RIGHT_TABBED)
                        paperType = COMM_CONV_MEDIA_TYPE.COARSE_TAB_RIGHT_COARSE;
                    else if (itemModel.Tabbed == COMM_MEDIA_TABBED.NONE)
                        paperType = COMM_CONV_MEDIA_TYPE.CLOTH;
                    break;
                // As with the earlier plain types, SMALL_SIZED and the SPECIAL types ignore every
                // other attribute.
                case COMM_MEDIA_TYPE.SMALL_SIZED:
                    paperType = COMM_CONV_MEDIA_TYPE.SMALL_SIZED;
                    break;
                case COMM_MEDIA_TYPE.SPECIAL1:
                    paperType = COMM_CONV_MEDIA_TYPE.SPECIAL1;
                    break;
                case COMM_MEDIA_TYPE.SPECIAL2:
                    paperType = COMM_CONV_MEDIA_TYPE.SPECIAL2;
                    break;
                case COMM_MEDIA_TYPE.SPECIAL3:
                    paperType = COMM_CONV_MEDIA_TYPE.SPECIAL3;
                    break;
            }
            // The result is always true, so callers must check paperType for UNSET_PAPER_TYPE to
            // see whether a code was found.
            return true;
        }
    }
}
