/*
 * Defines named uint codes for a calibration sequence as enums nested in one class that has no
 * members of its own. Most enums set every value explicitly. Several set a few values and then
 * leave the rest without initializers, so those members take their values from their position and
 * count on from the last explicit one. Values convert to and from uint by cast. No cast checks
 * that the number names a member.
 */
namespace VELDEVAN.Services
{
    /// <summary>
    /// Container for calibration sequence enums. An instance holds no state.
    /// </summary>
    public class CEPCalibSeqStructures
    {
        /// <summary>
        /// Nested enums are reached through the type name, as in
        /// CEPCalibSeqStructures.CEP_CALIB_ILLUM.M0, so constructing an instance is never needed to
        /// use them.
        /// </summary>
        public CEPCalibSeqStructures()
        {
        }

        /// <summary>
        /// Values jump from 5 to 11. No member is 0, so an unset field matches none.
        /// </summary>
        public enum CEP_CALIB_CALIBALGO : uint
        {
            FXSINGLE = 1u,
            FXBALANCE = 2u,
            FX3D = 3u,
            FX4D = 4u,
            FFG7 = 5u,
            FFSINGLE = 11u,
            FFGRAY = 12u,
            /// <summary>
            /// Members from here on have no initializer, so each takes the previous value plus one:
            /// CEP_CALIB_CALIBALGO_1DLUT is 13 and UICALIB_ALGO_MANUAL is 19. Inserting or
            /// reordering a member in this run changes the value of every member after it.
            /// </summary>
            CEP_CALIB_CALIBALGO_1DLUT,
            CEP_CALIB_CALIBALGO_3DLUT,
            CEP_CALIB_CALIBALGO_3D_FWA,
            CEP_CALIB_CALIBALGO_FWA,
            LUT3D1PRO2PRT,
            UICALIB_ALGO_3DI1,
            UICALIB_ALGO_MANUAL,
        }

        /// <summary>
        /// The explicit values run from 1 to 8 with no 0, so default(CEP_CALIB_CALIBMODE) names no
        /// member.
        /// </summary>
        public enum CEP_CALIB_CALIBMODE : uint
        {
            TARGET = 1u,
            SCANADJUST = 2u,
            ILSADJUST = 3u,
            CREATELUT = 4u,
            CREATELUT_FB = 5u,
            UPDATELUT = 6u,
            UPDATELUT_FB = 7u,
            STATUSLUT = 8u,
            /// <summary>
            /// From CALIBMODE_ADJ on, values count up from STATUSLUT's 8. CALIBMODE_ADJ is 9,
            /// CEP_CALIB_CALIBMODE_2nd is 26 and USER_SETUP is 59. Any value kept as a number
            /// depends on this exact order, so adding a member anywhere but the end shifts every
            /// later value.
            /// </summary>
            CALIBMODE_ADJ,
            CALIBMODE_CONF_PRT,
            CALIBMODE_INT_LMT,
            CALIBMODE_ORG,
            CALIBMODE_SCREEN,
            CALIBMODE_UPDATE,
            CALIBMODE_USER_CAL_P2,
            CALIBMODE_USER_CAL_P2_MD,
            CALIBMODE_USER_CAL_P3,
            CALIBMODE_USER_CAL_P3_MD,
            CALIBMODE_USER_CAL_P4,
            CALIB_FWA,
            CALIB_PRFM87_FB_1_FWA,
            CALIB_PRFM87_FB_2_IJ,
            CALIB_PRFM87_FB_3_IJ,
            CALIB_PRFM87_FB_4_IJ,
            CALIB_SCC,
            CEP_CALIB_CALIBMODE_2nd,
            CEP_CALIB_CALIBMODE_ACQS,
            CEP_CALIB_CALIBMODE_ADD,
            CEP_CALIB_CALIBMODE_ADDTOTARGET,
            CEP_CALIB_CALIBMODE_ADJUST,
            CEP_CALIB_CALIBMODE_CONFIRMATION_PRINT,
            CEP_CALIB_CALIBMODE_CONFIRM_PRINT,
            CEP_CALIB_CALIBMODE_CREATE,
            CEP_CALIB_CALIBMODE_CREATENAMEDCOLORLUT,
            CEP_CALIB_CALIBMODE_FWASCAN,
            CEP_CALIB_CALIBMODE_ISM,
            CEP_CALIB_CALIBMODE_NEWCALIB,
            CEP_CALIB_CALIBMODE_NEW_CALIB,
            CEP_CALIB_CALIBMODE_NORMAL_1D,
            CEP_CALIB_CALIBMODE_RECALIB_PATCH,
            CEP_CALIB_CALIBMODE_SCANNING,
            CEP_CALIB_CALIBMODE_UPDATE_CALIB,
            CEP_CALIB_CALIB_ONE,
            CEP_CALIB_COMMAND_CREATE,
            CEP_CALIB_COMMAND_REPRINT,
            CEP_CALIB_COMMAND_UPDATE,
            CEP_CALIB_CONFIRM_PRINT,
            CEP_CALIB_MODE_EACH,
            CEP_CALIB_MODE_REENTRY,
            CEP_CALIB_MODIFY_CALIB,
            CEP_CALIB_NEW_CALIB,
            FEEDBACK_TARGET,
            FULL_MEAS,
            ILS_TARGET,
            PLATEN_USERTARTGE,
            UICALIB_FEEDBACK_LUT1,
            UICALIB_FEEDBACK_LUT3,
            UICALIB_TONER_LOADING_LUT3,
            USER_SETUP,
        }

        /// <summary>
        /// Values start at 1, so 0 or an unset field matches neither chart.
        /// </summary>
        public enum CEP_CALIB_CHARTFORCONFIRM : uint
        {
            CONFIRMCHART = 1u,
            CALIBCHART = 2u,
        }

        /// <summary>
        /// There is no 0 member, so default(CEP_CALIB_COLORMODE) names no colour mode.
        /// </summary>
        public enum CEP_CALIB_COLORMODE : uint
        {
            FXCMYK = 1u,
            FF2 = 2u,
            FF3 = 3u,
        }

        /// <summary>
        /// Only 1 and 2 are named, and 0 matches neither density.
        /// </summary>
        public enum CEP_CALIB_DENSITY : uint
        {
            STATUST = 1u,
            STATUSA = 2u,
        }

        public enum CEP_CALIB_ILLUM : uint
        {
            /// <summary>
            /// NONE is 1, not 0. default(CEP_CALIB_ILLUM) is 0, which names no member.
            /// </summary>
            NONE = 1u,
            M0 = 2u,
            M1 = 3u,
            M2 = 4u,
        }

        /// <summary>
        /// The values are written in hex, so LUTVERSION_0101 is 257 and LUTVERSION_0102 is 258 in
        /// decimal. The digits in each name match its hex literal, not its decimal value.
        /// </summary>
        public enum CEP_CALIB_LUTVERSION : uint
        {
            LUTVERSION_0101 = 0x0101,
            LUTVERSION_0102 = 0x0102,
            /// <summary>
            /// LUTVERSION_CURRENT shares 0x0102 with LUTVERSION_0102, so Enum.ToString on 0x0102
            /// may print either name. Moving CURRENT to another version means giving it that
            /// version's value.
            /// </summary>
            LUTVERSION_CURRENT = 0x0102,
        }

        /// <summary>
        /// These are ordinal codes from 1 to 4, and the number in each name is not the value, so
        /// MESCHARTTYPE_252 is 3. A cast between this enum and CEP_CALIB_MESCHARTTYPE_2 does not
        /// map names. For example, MESCHARTTYPE_252 cast across is 3, which matches no member
        /// there.
        /// </summary>
        public enum CEP_CALIB_MESCHARTTYPE : uint
        {
            MESCHARTTYPE_105 = 0x0001,
            MESCHARTTYPE_100 = 0x0002,
            MESCHARTTYPE_252 = 0x0003,
            MESCHARTTYPE_288 = 0x0004,
        }

        /// <summary>
        /// These values are patch counts named by chart, not chart type codes. The _252 member is
        /// 252, while the _100 member holds 96, and _84 has no counterpart in
        /// CEP_CALIB_MESCHARTTYPE.
        /// </summary>
        public enum CEP_CALIB_MESCHARTTYPE_2 : uint
        {
            CEP_CALIB_MESCHARTPATCHNUM_105 = 105u,
            CEP_CALIB_MESCHARTPATCHNUM_100 = 96u,
            CEP_CALIB_MESCHARTPATCHNUM_252 = 252u,
            CEP_CALIB_MESCHARTPATCHNUM_288 = 288u,
            CEP_CALIB_MESCHARTPATCHNUM_84 = 84u,
        }

        /// <summary>
        /// CMYK is 0, so an unset or default value reads as CMYK rather than as no target.
        /// </summary>
        public enum CEP_CALIB_TONERTARGET : uint
        {
            CMYK = 0x00,
            SP_FRONT = 0x01,
            SP_BACK = 0x02,
        }

        public enum CEP_MEASURETOOL : uint
        {
            /// <summary>
            /// Values fall in three ranges: 1 to 39 for the I1 names, 101 to 105 for PLATEN_, and
            /// 151 to 155 for the rest. NULL (0) means no tool.
            /// </summary>
            NULL = 0u,
            I1PRO = 1u,
            I1PRO_UV = 2u,
            I1PRO_NOUV = 3u,
            I1PRO2 = 4u,
            I1PRO2_M0 = 5u,
            I1PRO2_M1 = 6u,
            I1PRO2_M2 = 7u,
            I1IO = 8u,
            I1IO_UV = 9u,
            I1IO_NOUV = 10u,
            I1IO2 = 11u,
            I1IO2_UV = 12u,
            I1IO2_NOUV = 13u,
            I1IO2_M0 = 14u,
            I1IO2_M1 = 15u,
            I1IO2_M2 = 16u,
            I1ISIS = 17u,
            I1ISIS_M0 = 18u,
            I1ISIS_M2 = 19u,
            I1ISISXL = 20u,
            I1ISISXL_M0 = 21u,
            I1ISISXL_M2 = 22u,
            I1ISIS2 = 23u,
            I1ISIS2_M0 = 24u,
            I1ISIS2_M1 = 25u,
            I1ISIS2_M2 = 26u,
            I1PRO3 = 27u,
            I1PRO3_M0 = 28u,
            I1PRO3_M1 = 29u,
            I1PRO3_M2 = 30u,
            I1PRO_SERIES_M0 = 31u,
            I1PRO_SERIES_M1 = 32u,
            I1PRO_SERIES_M2 = 33u,
            I1IO3_M0 = 34u,
            I1IO3_M1 = 35u,
            I1IO3_M2 = 36u,
            I1IO_SERIES_M0 = 37u,
            I1IO_SERIES_M1 = 38u,
            I1IO_SERIES_M2 = 39u,
            /// <summary>
            /// The values 40 to 100 and 106 to 150 name no member. A uint from one of these gaps
            /// casts to CEP_MEASURETOOL without error, but Enum.IsDefined returns false for it.
            /// </summary>
            PLATEN_INBK = 101u,
            PLATEN_DCLR = 102u,
            PLATEN_SKSM = 103u,
            PLATEN_PRMT = 104u,
            PLATEN_PRPM = 105u,
            ILS_INBK = 151u,
            ILS_EPCH = 152u,
            CSILS_PRMT = 153u,
            ILS30_PRMT = 154u,
            SMG = 155u,
            /// <summary>
            /// BINARSPECTRE and every member after it have no initializer and count on from SMG's
            /// 155. BINARSPECTRE is 156, COLORBROWSER is 182 and ISIS2_IO2_RANGE_2 is 228, so tool
            /// values reach 228. Inserting a member anywhere in this run renumbers all that follow.
            /// </summary>
            BINARSPECTRE,
            BYKCOLORBROWSER,
            BYKCOLORBROWSER_CPG,
            BYKCOLORVIEW,
            BYKCOLORVIEW_CPG,
            CEP_MEASURETOOL_ADVANCED,
            CEP_MEASURETOOL_BuiltInSingleColorimeter,
            CEP_MEASURETOOL_BuiltInSingleColorimeterEx,
            CEP_MEASURETOOL_I1PROENDTYPE1ROUNDIL,
            CEP_MEASURETOOL_I1PROENDTYPE2,
            CEP_MEASURETOOL_I1PROENDTYPE2SQUARE,
            CEP_MEASURETOOL_I1PROENDTYPE3QUARE,
            CEP_MEASURETOOL_I1PROENDTYPE4ROUND,
            CEP_MEASURETOOL_I1PROENDTYPE4SQUARE,
            CEP_MEASURETOOL_I1PROENDTYPE6QUARE,
            CEP_MEASURETOOL_I1PROENDTYPE7ROUNDIL,
            CEP_MEASURETOOL_I1PROENDTYPE8,
            CEP_MEASURETOOL_I1PROENDTYPE8SQUARE,
            CEP_MEASURETOOL_I1PROENDTYPE9,
            CEP_MEASURETOOL_I1PROENDTYPE9ROUND,
            CEP_MEASURETOOL_SPECTROLINOPLUSTYPE3,
            CEP_MEASURETOOL_SingleColorimeter,
            CEP_MEASURETOOL_SingleColorimeterEx,
            CEP_MEASURETOOL_TriColorimeter,
            CEP_MEASURETOOL_TriColorimeterEx,
            CEP_MEASURETOOL_USE47_GP5000_BASIC_LAB_SPCTRLRPHTMTR,
            COLORBROWSER,
            COLORBROWSER2,
            COLORBROWSER2_CPG,
            COLORBROWSER_CPG,
            COLORVIEW,
            CRETEXT,
            FXEYEONE,
            IOSCANSERIES,
            IOSCOLORBROWSER,
            IOSCOLORBROWSER_CPG,
            MEASURETOOL_EYEONE_OBSOLETE,
            MEASURETOOL_EYE_ONE_PRO,
            MEASURETOOL_eye1io,
            MEASURETOOL_eyeone,
            MEASURETOOL_eyeonepro2,
            MEASURETOOL_eyeonepro3,
            MESUREVALUEISISMR_M0,
            MESUREVALUEISISMR_M2,
            MESUREVALUEM0,
            MESUREVALUEM1,
            MESUREVALUEM2,
            MESUREVALUEMR_M0,
            MESUREVALUEMR_M1,
            MESUREVALUEMR_M2,
            MESUREVALUE_M0,
            MESUREVALUE_M1,
            MESUREVALUE_M2,
            SCAN_FWA,
            SCAN_TWOTYPE,
            EYE_ONE_PLUS_IT8,
            EYE_ONE_PLUS_XRITE_ANA,
            EYE_ONE_PLUS_XRITE_VIS,
            EYE_ONE_PLUS_IT8_ANA,
            EYE_ONE_PLUS_IT8_VIS,
            EYE_ONE_PLUS_EFI_ANA,
            EYE_ONE_PLUS_EFI_VIS,
            I1_IO2_I1PRO1,
            I1_IO2_I1PRO2,
            IO2_EFI_FC,
            IO2_GRACOL,
            ISIS_IO2_GRACOL,
            ISIS_IO2_FC,
            ISIS_IO2_CAL,
            ISIS2_IO2_GRACOL_2,
            ISIS2_IO2_FC_2,
            ISIS2_IO2_CAL_2,
            ISIS2_IO2_RANGE_2,
        }

        /// <summary>
        /// UNCOATED is 0, so default(CEP_PAPCOAT) reads as uncoated, not as NOINFO.
        /// </summary>
        public enum CEP_PAPCOAT : uint
        {
            UNCOATED = 0u,
            COATED = 1u,
            MATTE_COATED = 2u,
            CAST_COATED = 3u,
            /// <summary>
            /// NOINFO (255) sits apart from the coating values 0 to 3.
            /// </summary>
            NOINFO = 255u,
        }

        public enum XYZ_CALIB_RESULT_JUDGE : uint
        {
            /// <summary>
            /// FAILURE is 0, so a default or unset value reads as failure.
            /// </summary>
            FAILURE = 0u,
            /// <summary>
            /// Only 0 and 1 are named. Any other uint cast here is neither FAILURE nor PASS, so a
            /// check written as != FAILURE treats it as a pass, while == PASS does not.
            /// </summary>
            PASS = 1u,
        }
    }
}
