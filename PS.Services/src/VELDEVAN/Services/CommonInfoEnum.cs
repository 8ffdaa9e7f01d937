/*
 * Declares the numeric codes for job, media, finishing, color, imposition and device settings as
 * nested enums inside one holder class, with no methods, fields or state. Many settings appear in
 * more than one enum under different numbering, for example orientation, position, raster type,
 * media size, media type and toner color. A value therefore moves between such enums correctly
 * only by matching member names. Several enums go on with implicit members after explicit ones,
 * and these count on from whatever member is declared just before them, which in places lands on
 * codes already named above. Blocks headed for the job property screens either alias existing
 * codes or add new ones.
 */
namespace VELDEVAN.Services
{
    /// <summary>
    /// Holder for the nested setting-code enums; it has no members of its own. Every enum here is
    /// backed by uint except COMM_PAGE_SEQUENCE, which is int so that it can hold -1. The numbers
    /// are what the components exchange, so renumbering an existing member changes what a stored or
    /// sent code means. Give new members values no member uses yet. C# accepts a cast of any number
    /// to these types without a check, so a received code may match no member; Enum.IsDefined tells
    /// whether it does.
    /// </summary>
    public class CommonInfoEnum
    {
        /// <summary>
        /// Bit numbering runs down from the top of the low byte: BIT_0 is 0x80 and BIT_7 is 0x01,
        /// the reverse of shift order (BIT_n is 0x80 &gt;&gt; n). Masks are built with OR, e.g.
        /// BIT_0 | BIT_7 = 0x81, and BIT_ALL is the OR of all eight. The type has no [Flags]
        /// attribute, so ToString on a mix such as 0x81 prints the number.
        /// </summary>
        public enum COMM_ABORTMASK_BIT : uint
        {
            /// <summary>
            /// To test whether a received mask holds a given bit, AND the two. For mask 0x81, mask
            /// &amp; (uint)BIT_7 is 0x01, not zero, so BIT_7 is set. For the same mask, BIT_3 gives
            /// 0x81 &amp; 0x10 = 0, so BIT_3 is clear.
            /// </summary>
            BIT_0                   = 0x00000080u,
            BIT_1                   = 0x00000040u,
            BIT_2                   = 0x00000020u,
            BIT_3                   = 0x00000010u,
            BIT_4                   = 0x00000008u,
            BIT_5                   = 0x00000004u,
            BIT_6                   = 0x00000002u,
            BIT_7                   = 0x00000001u,
            /// <summary>
            /// BIT_NONE is the empty mask and also the value of a zeroed field. ANDing it with any
            /// bit member gives 0, so a bit test against it never succeeds.
            /// </summary>
            BIT_NONE                = 0x00000000u,
            /// <summary>
            /// BIT_ALL covers only the low byte. A mask such as 0x100 sets a bit that no member
            /// holds, so it matches no name and no bit test against these members.
            /// </summary>
            BIT_ALL                 = 0x000000FFu,
        };

        /// <summary>
        /// The value is the version number minus 3, e.g. VERSION_5 = 2. It is not the version
        /// number itself.
        /// </summary>
        public enum COMM_APPE_VERSION : uint
        {
            /// <summary>
            /// A zeroed field reads as VERSION_3, the lowest listed version, and any code above 2
            /// matches no member.
            /// </summary>
            VERSION_3               = 0x00000000u,
            VERSION_4               = 0x00000001u,
            VERSION_5               = 0x00000002u,
        };

        /// <summary>
        /// Four positions coded 0 to 3 in declaration order, with FIRST at 0, so a zeroed field
        /// selects FIRST. LAST_SAVE_ONE (2) lies between SECOND and LAST, so an ordered test such
        /// as value &gt;= SECOND also takes in LAST_SAVE_ONE and LAST.
        /// </summary>
        public enum COMM_AUTOINSERT_POS : uint
        {
            FIRST                   = 0x00000000u,
            SECOND                  = 0x00000001u,
            LAST_SAVE_ONE           = 0x00000002u,
            LAST                    = 0x00000003u
        };

        /// <summary>
        /// NONE is 0, so a zeroed field selects NONE. COMM_AUTO_JOB_START uses the same values for
        /// the same names.
        /// </summary>
        public enum COMM_AUTO_JOB_DELETE : uint
        {
            /// <summary>
            /// The codes run 0 to 3 without gaps, so value &lt;= ELAPSED_TIME is a full range
            /// check. A cast from the matching COMM_AUTO_JOB_START member keeps the same name for
            /// each of the four codes.
            /// </summary>
            NONE                    = 0x00000000u, 
            DAY_AND_TIME            = 0x00000001u, 
            DAY_OF_WEEK             = 0x00000002u, 
            ELAPSED_TIME            = 0x00000003u, 
        };

        /// <summary>
        /// SET is 0, so a zeroed field selects SET. ERROR is 2 both here and in
        /// COMM_AUTO_JOB_DELETE_JOB. A cast to that type turns SET (0) into ALL and PRINT (1) into
        /// PRINTED, so only ERROR keeps its name across the cast.
        /// </summary>
        public enum COMM_AUTO_JOB_DELETE_FROM : uint
        {
            SET                     = 0x00000000u,
            PRINT                   = 0x00000001u,
            ERROR                   = 0x00000002u, 
        };

        /// <summary>
        /// ALL is 0, so a zeroed field selects ALL.
        /// </summary>
        public enum COMM_AUTO_JOB_DELETE_JOB : uint
        {
            ALL                     = 0x00000000u,
            /// <summary>
            /// PRINTED and ERROR are separate codes, not bits. No member stands for both at once,
            /// and 0 to 2 is the whole range, so PRINTED | ERROR gives 3, which matches nothing.
            /// </summary>
            PRINTED                 = 0x00000001u,
            ERROR                   = 0x00000002u, 
        };

        /// <summary>
        /// Same numbering as COMM_AUTO_JOB_DELETE, with NONE at 0, so a zeroed field means NONE in
        /// both. The two stay separate types, so assigning one to the other needs an explicit cast,
        /// which keeps the name for each of the four codes.
        /// </summary>
        public enum COMM_AUTO_JOB_START : uint
        {
            NONE                    = 0x00000000u,
            DAY_AND_TIME            = 0x00000001u,
            DAY_OF_WEEK             = 0x00000002u,
            ELAPSED_TIME            = 0x00000003u,
        };

        /// <summary>
        /// LEVEL_n is n - 1, so LEVEL_1 is 0 and LEVEL_5 is 4. COMM_INSPECTION_LEVEL and
        /// COMM_SKIN_IMPROVEMENT_LEVEL use the same layout.
        /// </summary>
        public enum COMM_BACKLIGHT_CORRECTION_LEVEL : uint
        {
            /// <summary>
            /// A zeroed field reads as LEVEL_1, and any code above 4 matches no member. A stored 3
            /// is LEVEL_4. COMM_INSPECTION_LEVEL and COMM_SKIN_IMPROVEMENT_LEVEL share the layout,
            /// so a cast among the three keeps the level name.
            /// </summary>
            LEVEL_1                 = 0x00000000u,
            LEVEL_2                 = 0x00000001u,
            LEVEL_3                 = 0x00000002u,
            LEVEL_4                 = 0x00000003u,
            LEVEL_5                 = 0x00000004u,
        };

        /// <summary>
        /// A two-state switch with OFF at 0 and ON at 1, so a zeroed field reads as OFF. Any other
        /// number cast to this type is neither member, and Enum.IsDefined returns false for it.
        /// </summary>
        public enum COMM_BACKLIGHT_CORRECTION_MODE : uint
        {
            OFF                     = 0x00000000u, 
            ON                      = 0x00000001u,
        };

        /// <summary>
        /// Corner order differs from the other position enums. TOP_RIGHT is 0 and TOP_LEFT is 1
        /// here, while COMM_FORM_POSITION has TOP_LEFT 1 and TOP_RIGHT 2 after CENTER 0. Map them
        /// by name.
        /// </summary>
        public enum COMM_BARCODE_CUTMARK_ORIGIN : uint
        {
            TOP_RIGHT               = 0x00000000u,
            TOP_LEFT                = 0x00000001u,
            BOTTOM_RIGHT            = 0x00000002u,
            BOTTOM_LEFT             = 0x00000003u,
            /// <summary>
            /// The four long names take implicit values 4 to 7 in declaration order: ORIGIN_BL 4,
            /// ORIGIN_BR 5, ORIGIN_TL 6 and ORIGIN_TR 7. They are codes of their own, not aliases,
            /// so ORIGIN_BL (4) and BOTTOM_LEFT (3) are different values. Adding a member before
            /// them shifts all four.
            /// </summary>
            COMM_BARCODECUTMARK_ORIGIN_BL,
            COMM_BARCODECUTMARK_ORIGIN_BR,
            COMM_BARCODECUTMARK_ORIGIN_TL,
            COMM_BARCODECUTMARK_ORIGIN_TR
        };
        /// <summary>
        /// The first four codes, 0 to 3, are explicit, and the seven long names after CUTMARK count
        /// on from it: _B 4, _BC 5, _C 6, COMM_BARCODE_CUTMARK_NOT_PRINT 7,
        /// COMM_BARCODE_CUTMARK_PRINT 8, COMM_BARCODE_PRINT 9 and COMM_CUTMARK_PRINT 10. None of
        /// them repeats a short code, so NONE (0) and NOT_PRINT (7) are separate values, and a test
        /// against one misses the other. A member added after CUTMARK renumbers all seven.
        /// </summary>
        public enum COMM_BARCODE_CUTMARK_PRINT : uint
        {
            NONE                    = 0x00000000u,
            BARCODE                 = 0x00000001u,
            BARCODE_CUTMARK         = 0x00000002u,
            CUTMARK                 = 0x00000003u,
            COMM_BARCODECUTMARKPRINT_B,
            COMM_BARCODECUTMARKPRINT_BC,
            COMM_BARCODECUTMARKPRINT_C,
            COMM_BARCODE_CUTMARK_NOT_PRINT,
            COMM_BARCODE_CUTMARK_PRINT,
            COMM_BARCODE_PRINT,
            COMM_CUTMARK_PRINT
        };
        /// <summary>
        /// BOTH is 0, so a zeroed field selects BOTH, not FRONT. COMM_CHART_PRINT_SIDE and
        /// COMM_TOMBO_MARK_PRINT_SIDE use the same layout, 0 for BOTH and 1 for FRONT, so a cast
        /// among the three keeps the name.
        /// </summary>
        public enum COMM_BARCODE_CUTMARK_PRINT_SIDE : uint
        {
            BOTH                    = 0x00000000u,
            FRONT                   = 0x00000001u
        };

        /// <summary>
        /// SETTING_n equals n, from 1 to 12, and SETTING_OFF is 0.
        /// </summary>
        public enum COMM_BFA_SETTING : uint
        {
            /// <summary>
            /// Because SETTING_n equals n, a number from 1 to 12 converts by cast alone, and
            /// (uint)SETTING_7 is 7. A received 13 or more matches no member, so check it against
            /// SETTING_12 before casting.
            /// </summary>
            SETTING_OFF             = 0x00000000u,
            SETTING_1               = 0x00000001u,
            SETTING_2               = 0x00000002u,
            SETTING_3               = 0x00000003u,
            SETTING_4               = 0x00000004u,
            SETTING_5               = 0x00000005u,
            SETTING_6               = 0x00000006u,
            SETTING_7               = 0x00000007u,
            SETTING_8               = 0x00000008u,
            SETTING_9               = 0x00000009u,
            SETTING_10              = 0x0000000Au,
            SETTING_11              = 0x0000000Bu,
            SETTING_12              = 0x0000000Cu
         };

        /// <summary>
        /// OFF is 0xFF, not 0. Zero is SADDLE_STITCHING, so a zeroed field or
        /// default(COMM_BINDING_METHOD) selects saddle stitching, not OFF. 9 to 0xFE are not
        /// members.
        /// </summary>
        public enum COMM_BINDING_METHOD : uint
        {
            SADDLE_STITCHING        = 0x00000000u,
            SIDE_STITCHING          = 0x00000001u,
            REPEAT                  = 0x00000002u,
            SPECIAL_BINDING         = 0x00000003u,
            NUP                     = 0x00000004u,
            CUT_STACK               = 0x00000005u,
            CUSTOM_LAYOUT           = 0x00000006u,
            CATALOGUE               = 0x00000007u,
            NORMAL_LAYOUT           = 0x00000008u,
            /// <summary>
            /// OFF sits at 0xFF after a gap, so the range check for a real method is value &lt;=
            /// NORMAL_LAYOUT (8). A test such as value &lt; OFF would also accept the non-member
            /// codes 9 to 0xFE.
            /// </summary>
            OFF                     = 0x000000FFu
         };
        /// <summary>
        /// Besides OFF and ON it has DOCUMENT (2), so it does not fit a boolean.
        /// </summary>
        public enum COMM_BLACK_POINT_COMPENSATION : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u, 
            /// <summary>
            /// DOCUMENT is the only code above ON, so a test value != OFF accepts both ON and
            /// DOCUMENT. DOCUMENT is 1 in COMM_BLENDING_COLOR_SPACE_MODE, so the name does not
            /// carry its value across the two types.
            /// </summary>
            DOCUMENT                = 0x00000002u, 
        };

        /// <summary>
        /// DESTINATION_PROFILE is 0, so a zeroed field selects it rather than DOCUMENT (1). Only 0
        /// and 1 are members.
        /// </summary>
        public enum COMM_BLENDING_COLOR_SPACE_MODE : uint
        {
            DESTINATION_PROFILE     = 0x00000000u,
            DOCUMENT                = 0x00000001u
        };
        /// <summary>
        /// The names here are mixed-case, unlike most enums in this holder, and Enum.Parse without
        /// ignoreCase needs the exact spelling, for example "OnAlways". Off is 0, so a zeroed field
        /// selects Off, and the four codes run 0 to 3 without gaps.
        /// </summary>
        public enum COMM_BLOCKING_MEASURE_MODE : uint
        {
            Off                  = 0x00000000u,
            OnAlways            = 0x00000001u,
            OnSpecificPaper            = 0x00000002u,
            Printer            = 0x00000003u
        };

        /// <summary>
        /// NONE is 0 and TARGET is 1. A zeroed field means NONE, and no other number is a member.
        /// </summary>
        public enum COMM_BOOKLET_COVER_PRINT_MODE : uint
        {
            NONE                    = 0x00000000u,
            TARGET                  = 0x00000001u,
        };

        /// <summary>
        /// AUTO is 0, so a zeroed field selects AUTO. SURFACEONLY (1) and BACKONLY (2) are separate
        /// codes rather than bits; their OR, 3, matches no member.
        /// </summary>
        public enum COMM_BOOKLET_FACE : uint
        {
            AUTO                    = 0x00000000u,
            SURFACEONLY             = 0x00000001u,
            BACKONLY                = 0x00000002u,
        };

        /// <summary>
        /// The value is the step plus 5: BRIGHTNESS_MINUS_5 = 0, BRIGHTNESS_0 = 5,
        /// BRIGHTNESS_PLUS_5 = 10. Subtract 5 to get the signed step; the unsigned type cannot hold
        /// a negative step.
        /// </summary>
        public enum COMM_BRIGHTNESS : uint
        {
            BRIGHTNESS_MINUS_5      = 0x00000000u,
            BRIGHTNESS_MINUS_4      = 0x00000001u,
            BRIGHTNESS_MINUS_3      = 0x00000002u,
            BRIGHTNESS_MINUS_2      = 0x00000003u,
            BRIGHTNESS_MINUS_1      = 0x00000004u,
            /// <summary>
            /// BRIGHTNESS_0 (5) sits in the middle of the range 0 to 10, yet a zeroed field reads
            /// as BRIGHTNESS_MINUS_5, the lowest step. Worked example: a step of -2 is stored as -2
            /// + 5 = 3, which is BRIGHTNESS_MINUS_2.
            /// </summary>
            BRIGHTNESS_0            = 0x00000005u,
            BRIGHTNESS_PLUS_1       = 0x00000006u,
            BRIGHTNESS_PLUS_2       = 0x00000007u,
            BRIGHTNESS_PLUS_3       = 0x00000008u,
            BRIGHTNESS_PLUS_4       = 0x00000009u,
            BRIGHTNESS_PLUS_5       = 0x0000000Au,
        };

        /// <summary>
        /// AUTO is 0, so a zeroed field selects AUTO. The codes run 0 to 3 without gaps, so value
        /// &lt;= FEEDBACK is a full range check.
        /// </summary>
        public enum COMM_CALIB_TYPE : uint
        {
            AUTO                    = 0x00000000u,
            STANDARD                = 0x00000001u,
            FILE                    = 0x00000002u,
            FEEDBACK                = 0x00000003u,
        };

        /// <summary>
        /// STANDARD is 0, so a zeroed field selects it, with IMAGE_QUALITY at 1 and SPEED at 2.
        /// COMM_PRINT_MODE also has STANDARD at 0 but uses other names for 1 and 2, so a mapping by
        /// name between the two finds no match past STANDARD.
        /// </summary>
        public enum COMM_CF_PRINTER_MODE : uint
        {
            STANDARD                = 0x00000000u,
            IMAGE_QUALITY           = 0x00000001u,
            SPEED                   = 0x00000002u,
        };

        /// <summary>
        /// FTN_DETECT_AND_COLOR_REGISTRATION (3) is its own code, not the OR of FTN_DETECT (0) and
        /// COLOR_REGISTRATION (2), which gives 2. Members do not combine as bits.
        /// </summary>
        public enum COMM_CHART : uint 
        {
            FTN_DETECT              = 0x00000000u,
            UNEVENNESS_CORRECTION   = 0x00000001u,
            COLOR_REGISTRATION      = 0x00000002u,
            FTN_DETECT_AND_COLOR_REGISTRATION 
                                    = 0x00000003u,
            FTN_PARAM               = 0x00000004u,
            MODULE_POSITION         = 0x00000005u,
            BAR_RANK_VOLTAGE        = 0x00000006u,
            BAR_RANK_WAVEFORM       = 0x00000007u,
            MODULE_RANK_VOLTAGE     = 0x00000008u,
            MODULE_RANK_WAVEFORM    = 0x00000009u,
            COLOR_REGISTRATION_SMALL_COV = 0x0000000Au,
            COLOR_REGISTRATION_LARGE_COV = 0x0000000Bu,
            COLOR_REGISTRATION_ACTIVE    = 0x0000000Cu,
            COLOR_REGISTRATION_SENSOR    = 0x0000000Du,
            /// <summary>
            /// INSPECTION_LEVEL_SAMPLE (0x0E) and MANUAL_FTN_DETECT (0x0F) end the type. The codes
            /// run without gaps from 0, so value &lt;= MANUAL_FTN_DETECT is a full range check.
            /// </summary>
            INSPECTION_LEVEL_SAMPLE = 0x0000000Eu,
            MANUAL_FTN_DETECT       = 0x0000000Fu,
        };

        /// <summary>
        /// Only 0 (BOTH) and 1 (FRONT) are members; there is no back-only member, and a zeroed
        /// field selects BOTH.
        /// </summary>
        public enum COMM_CHART_PRINT_SIDE : uint 
        {
            BOTH                    = 0x00000000u,
            FRONT                   = 0x00000001u,
        };

        /// <summary>
        /// OFF is 0, so a zeroed field reads as OFF. TEMPLATE (1) and FULL_PAGE (2) are separate
        /// codes, and a test value != OFF accepts both.
        /// </summary>
        public enum COMM_INSPECTION_SETTING_MODE : uint
        {
            OFF                     = 0x00000000u,
            TEMPLATE                = 0x00000001u,
            FULL_PAGE               = 0x00000002u,
        };
        /// <summary>
        /// Two codes, OFF at 0 and PURGE at 1. PURGE is 1 here and in COMM_INSPECTION_PURGE_ACTION,
        /// while 0 is OFF here and NONE there, so a cast between the two keeps PURGE and turns OFF
        /// into NONE.
        /// </summary>
        public enum COMM_INSPECTION_REPORT_PAGE_MODE : uint
        {
            OFF                     = 0x00000000u,
            PURGE                   = 0x00000001u,
        };             
        /// <summary>
        /// NONE is 0, so a zeroed field reads as NONE; PURGE (1) is the only other code.
        /// </summary>
        public enum COMM_INSPECTION_PURGE_ACTION : uint
        {
            NONE                    = 0x00000000u,
            PURGE                   = 0x00000001u,
        };

        /// <summary>
        /// 6 to 9 are not members; FIXED_RIP_PAGE continues at 0x0A.
        /// </summary>
        public enum COMM_CMD_TYPE : uint
        {
            /// <summary>
            /// REPORT_PAGE is 0, so a zeroed command field reads as REPORT_PAGE. A switch over this
            /// type should use the member names, because a number from 6 to 9 cast in matches none
            /// of them and falls to the default branch.
            /// </summary>
            REPORT_PAGE             = 0x00000000u,
            START_LOJ               = 0x00000001u,
            COMPLETE_LOJ            = 0x00000002u,
            FIXED_BUFFER            = 0x00000003u,
            LOJ_READY               = 0x00000004u,
            LOJ_ALLOWED             = 0x00000005u,
            /// <summary>
            /// FIXED_RIP_PAGE to RECV_OPE_CANCEL_JOB run 0x0A to 0x10 without gaps.
            /// REQ_GUARANTEE_PAGE (0x0D) is one below RSP_GUARANTEE_PAGE (0x0E), but LAST_MARK_INFO
            /// (0x0C) and FWD_LAST_MARK_INFO (0x0F) are three apart, so no fixed offset ties a name
            /// to its FWD_ form.
            /// </summary>
            FIXED_RIP_PAGE          = 0x0000000Au,
            RIP_END_PURGE           = 0x0000000Bu,
            LAST_MARK_INFO          = 0x0000000Cu,
            REQ_GUARANTEE_PAGE      = 0x0000000Du,
            RSP_GUARANTEE_PAGE      = 0x0000000Eu,
            FWD_LAST_MARK_INFO      = 0x0000000Fu,
            RECV_OPE_CANCEL_JOB     = 0x00000010u
        };

        /// <summary>
        /// BEP is 0 and RIP is 1 here. COMM_RASTER_TYPE has RIP 0 and BEP 1, and
        /// COMM_RASTER_TYPE_MODE has RIP 1 and BEP 2. A cast between these types swaps or shifts
        /// the meaning, so map them by name.
        /// </summary>
        public enum COMM_CMYK_COLOR_CORRECTION_SYSTEM : uint
        {
            BEP                     = 0x00000000u,
            /// <summary>
            /// Worked cast: (COMM_RASTER_TYPE)COMM_CMYK_COLOR_CORRECTION_SYSTEM.RIP gives 1, which
            /// is BEP there. A cast of the same value to COMM_RASTER_TYPE_MODE gives 1, which is
            /// RIP there.
            /// </summary>
            RIP                     = 0x00000001u
        };

        /// <summary>
        /// MIXED_COLORS is 0, so a zeroed field selects it. DISABLE is the last code (2) here but
        /// the first (0) in COMM_CMYK_K_PRESERVATION_MODE, so a DISABLE value does not survive a
        /// cast between the two.
        /// </summary>
        public enum COMM_CMYK_K100_REST : uint
        {
            MIXED_COLORS            = 0x00000000u,
            PURE_COLOR              = 0x00000001u,
            DISABLE                 = 0x00000002u
        };

        /// <summary>
        /// DISABLE is 0, so a zeroed field reads as DISABLE. COLOR_REPRODUCTION (1) and TONE_SCALE
        /// (2) are the other two codes, and value != DISABLE accepts both.
        /// </summary>
        public enum COMM_CMYK_K_PRESERVATION_MODE : uint
        {
            DISABLE                 = 0x00000000u,
            COLOR_REPRODUCTION      = 0x00000001u,
            TONE_SCALE              = 0x00000002u
        };

        /// <summary>
        /// NOCONV is 0, so a zeroed field reads as NOCONV. STANDARD is 2 here, while
        /// COMM_RGB_REPRODUCTION has STANDARD at 0 and COMM_CALIB_TYPE at 1, so the word STANDARD
        /// has no fixed code across these enums.
        /// </summary>
        public enum COMM_CMYK_REPRODUCTION : uint
        {
            NOCONV                  = 0x00000000u,
            COLORPROOF              = 0x00000001u,
            STANDARD                = 0x00000002u,
            DENSITY                 = 0x00000003u,
            NETPERCENT              = 0x00000004u
        };

        /// <summary>
        /// INIT is 0, so a zeroed field reads as INIT. The six codes run 0 to 5 in declaration
        /// order without gaps, so value &lt;= IOT_LOG is a full range check.
        /// </summary>
        public enum COMM_COLLECT_LOG_STATUS : uint
        {
            INIT                    = 0x00000000u,
            CSSV                    = 0x00000001u,
            COPY_MAPTABLE           = 0x00000002u,
            BACKUP                  = 0x00000003u,
            FINALIZE                = 0x00000004u,
            IOT_LOG                 = 0x00000005u
        };

        /// <summary>
        /// DEVICE_LINK is 0 here, while CMYK_PROFILE_TYPE near the end of the holder has
        /// DEVICELINK_PROFILE at 1. The two device-link codes differ, so convert between the types
        /// by name.
        /// </summary>
        public enum COMM_COLOR_CORRECTION_PROFILE_TYPE : uint
        {
            DEVICE_LINK             = 0x00000000u,
            PROFILE                 = 0x00000001u
        };

        /// <summary>
        /// 4 and 6 to 0x13 are not members, and MODE_SAME_AS_JOB is 0x14 = 20. MODE_GRAY is 0, so a
        /// zeroed field selects it.
        /// </summary>
        public enum COMM_COLOR_MODE : uint
        {
            MODE_GRAY               = 0x00000000u,
            MODE_COLOR              = 0x00000001u,
            MODE_6COLOR             = 0x00000002u,
            MODE_FULLCOLOR2         = 0x00000003u,
            MODE_SAME_AS_FRONT      = 0x00000005u,
            MODE_SAME_AS_JOB        = 0x00000014u,
            AUTO                    = 0x00000015u,
            /// <summary>
            /// MONOCHROME2 is 0x16, and the two members after it count on: COLOR is 0x17 and
            /// COMM_COLOR_MODE_BLACK_WHITE is 0x18. COLOR (0x17) and MODE_COLOR (1) are different
            /// codes, as are MODE_GRAY (0) and BLACK_WHITE (0x18).
            /// </summary>
            COMM_COLOR_MODE_MONOCHROME2
                                    = 0x00000016u,
            /// <summary>
            /// A member inserted between MONOCHROME2 and COLOR renumbers COLOR and
            /// COMM_COLOR_MODE_BLACK_WHITE. The alias that follows moves with them, since it copies
            /// the latter's value.
            /// </summary>
            COLOR,
            COMM_COLOR_MODE_BLACK_WHITE,
            // Members the job property screens name (PS.JobProperty).
            COM_COLOR_MODE_BW = COMM_COLOR_MODE_BLACK_WHITE,
        };

        /// <summary>
        /// RGB is 0, so a zeroed field reads as RGB. There are only two codes, so a value of 2 or
        /// more is not a member.
        /// </summary>
        public enum COMM_COLOR_SPACE : uint
        {
            RGB                     = 0x00000000u,
            CMYK                    = 0x00000001u
        };

        /// <summary>
        /// ALL (6) is a code of its own, not a mask of the others. K to S2 share 0 to 5 with
        /// COMM_TONER_ARG K to SP2, but ALL cast to COMM_TONER_ARG reads as K2.
        /// </summary>
        public enum COMM_COLOR_TYPE : uint
        {
            K                       = 0x00000000u,
            C                       = 0x00000001u,
            M                       = 0x00000002u,
            Y                       = 0x00000003u,
            S1                      = 0x00000004u,
            S2                      = 0x00000005u,
            ALL                     = 0x00000006u,
            TONE                    = 0x00000007u,
            TRC                     = 0x00000008u,
            SP3                     = 0x00000009u,
            Orange                  = 0x0000000Au,
            Violet                  = 0x0000000Bu,
            /// <summary>
            /// MAX is 0x0C = 12, but it is not the last member: the 32 names declared after it
            /// count on from 13 (BLU) to 44 (YELLOWTYPE). A check value &lt; MAX keeps only codes 0
            /// to 11 and leaves out all of those.
            /// </summary>
            MAX                     = 0x0000000Cu,
            /// <summary>
            /// Implicit values in order: BLU 13, Blue 14, Brown 15, COMM_COLOR_HP 16,
            /// COMM_COLOR_NO1 17 and COMM_COLOR_NO2 18. The three COMM_COLOR_TYPE_CMYK_ names
            /// follow at 19 to 21, then COMM_COLTYPE_K_WITH_ALPHA at 22.
            /// </summary>
            BLU,
            Blue,
            Brown,
            COMM_COLOR_HP,
            COMM_COLOR_NO1,
            COMM_COLOR_NO2,
            COMM_COLOR_TYPE_CMYK_BLUE,
            COMM_COLOR_TYPE_CMYK_GLOSS,
            COMM_COLOR_TYPE_CMYK_WHITE,
            COMM_COLTYPE_K_WITH_ALPHA,
            /// <summary>
            /// The count goes on: CYANTYPE 23, GRE 24, KTYPE 25, LIGHTBLACK 26, LIGHTMAGENTA 27,
            /// MAGENTATYPE 28, MaxDensity 29, NONETYPE 30, ORANGE 31, OUTTYPE 32, Pink 33, Primary
            /// 34, Purple 35, RED 36 and SPOT_COLOR 37. The four TYPE_COLOR_TRUE_ names take 38 to
            /// 41, then W 42, WHITEDENSITYTYPE 43 and YELLOWTYPE 44.
            /// </summary>
            CYANTYPE,
            GRE,
            KTYPE,
            LIGHTBLACK,
            LIGHTMAGENTA,
            MAGENTATYPE,
            MaxDensity,
            NONETYPE,
            /// <summary>
            /// ORANGE (31) differs from Orange (0x0A) only in case, and they are separate codes, so
            /// only a case-sensitive parse tells them apart.
            /// </summary>
            ORANGE,
            OUTTYPE,
            Pink,
            Primary,
            Purple,
            RED,
            SPOT_COLOR,
            TYPE_COLOR_TRUE_BLACK,
            TYPE_COLOR_TRUE_CYAN,
            TYPE_COLOR_TRUE_MAGENTA,
            TYPE_COLOR_TRUE_YELLOW,
            W,
            WHITEDENSITYTYPE,
            YELLOWTYPE
        };

        /// <summary>
        /// OFF is 0 and ON is 1, so a zeroed field reads as OFF, and no other value is a member.
        /// </summary>
        public enum COMM_COMPOSE_APP_DIVIDED_IMAGE : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u
        };

        /// <summary>
        /// The value is the step plus 3: MINUS_3 = 0, NORMAL = 3, PLUS_3 = 6. COMM_CONTRAST_2,
        /// COMM_VIVIDNESS and COMM_SP_TONER_DENSITY_LEVEL use the same layout.
        /// </summary>
        public enum COMM_CONTRAST : uint
        {
            MINUS_3                 = 0x00000000u,
            MINUS_2                 = 0x00000001u,
            MINUS_1                 = 0x00000002u,
            /// <summary>
            /// Worked example: a step of +2 is stored as 2 + 3 = 5 (PLUS_2), and a stored 1 reads
            /// as 1 - 3 = -2 (MINUS_2). A zeroed field is MINUS_3, not NORMAL.
            /// </summary>
            NORMAL                  = 0x00000003u,
            PLUS_1                  = 0x00000004u,
            PLUS_2                  = 0x00000005u,
            PLUS_3                  = 0x00000006u
        };

        /// <summary>
        /// Same seven codes as COMM_CONTRAST under COMM_TEXTURE_ names, so COMM_TEXTURE_NORMAL is 3
        /// and a zeroed field is COMM_TEXTURE_MINUS_3. Because the values match step for step, a
        /// cast from COMM_CONTRAST gives the member with the same step, so PLUS_1 (4) becomes
        /// COMM_TEXTURE_PLUS_1.
        /// </summary>
        public enum COMM_CONTRAST_2 : uint
        {
            COMM_TEXTURE_MINUS_3    = 0x00000000u,
            COMM_TEXTURE_MINUS_2    = 0x00000001u,
            COMM_TEXTURE_MINUS_1    = 0x00000002u,
            COMM_TEXTURE_NORMAL     = 0x00000003u,
            COMM_TEXTURE_PLUS_1     = 0x00000004u,
            COMM_TEXTURE_PLUS_2     = 0x00000005u,
            COMM_TEXTURE_PLUS_3     = 0x00000006u
        };

        /// <summary>
        /// Members 0 to 9 share names and values with COMM_MEDIA_TYPE. From 0x0A on the two differ
        /// (ENVELOPE is 0x19 here and 0x0C there), so convert by name, not by cast. No member uses
        /// 0x87 to 0xC7. CUSTOM_n is 0xC8 + n, e.g. CUSTOM_1 = 0xC9 and CUSTOM_100 = 0x12C = 300.
        /// From CUSTOM_56 (0x100) on, values no longer fit in one byte.
        /// </summary>
        public enum COMM_CONV_MEDIA_TYPE : uint
        {
            STATIONERY_HIGH         = 0x00000000u,
            STATIONERY_RECYCLED     = 0x00000001u,
            MONOCHROME_TRANSPARENCY_PLAIN
                                    = 0x00000002u,
            LABELS                  = 0x00000003u,
            TACK_FILM               = 0x00000004u,
            EMBOSS                  = 0x00000005u,
            FILM                    = 0x00000006u,
            POST_CARD               = 0x00000007u,
            TRANSFER_PAPER          = 0x00000008u,
            CUSTOM                  = 0x00000009u,
            /// <summary>
            /// From INDEX_STATIONERY_HIGH (0x0A) the codes count up by one to MEDIA_COAT_PAGED_TAB
            /// (0x93). The next code after that is OTHER at 0xC8.
            /// </summary>
            INDEX_STATIONERY_HIGH   = 0x0000000Au,
            INDEX_EMBOSS            = 0x0000000Bu,
            FULL_CUT_STATIONERY_HIGH
                                    = 0x0000000Cu,
            FULL_CUT_EMBOSS         = 0x0000000Du,
            SEQUENCED_STATIONERY_HIGH
                                    = 0x0000000Eu,
            SEQUENCED_EMBOSS        = 0x0000000Fu,
            UNCOATED                = 0x00000010u,
            UNCOATED_BACK           = 0x00000011u,
            COATED                  = 0x00000012u,
            COATED_BACK             = 0x00000013u,
            DRILLED                 = 0x00000014u,
            INDEX                   = 0x00000015u,
            INDEXEMBOSS             = 0x00000016u,
            CAST_COATED             = 0x00000017u,
            MATTE_COATED            = 0x00000018u,
            ENVELOPE                = 0x00000019u,
            FULL_CUT_RECYCLED       = 0x0000001Au,
            SEQUENCED_RECYCLED      = 0x0000001Bu,
            INDEX_RECYCLED          = 0x0000001Cu,
            /// <summary>
            /// The numbers inside these names are not derived from the codes, which simply count up
            /// by one: PLAIN_64_81 is 0x1D, BOND_82_105 is 0x1E and RECYCLED_64_105 is 0x1F.
            /// </summary>
            PLAIN_64_81             = 0x0000001Du,
            BOND_82_105             = 0x0000001Eu,
            RECYCLED_64_105         = 0x0000001Fu,
            PLAIN_RELOAD_64_105     = 0x00000020u,
            PUNCHED_64_105          = 0x00000021u,
            LIGHTWEIGHT_52_63       = 0x00000022u,
            HEAVYWEIGHT_106_216     = 0x00000023u,
            EXTRA_HEAVYWEIGHT_217_253
                                    = 0x00000024u,
            EXTRA_HEAVYWEIGHT_PLUS_254_300
                                    = 0x00000025u,
            EXTRA_HEAVYWEIGHT_PLUS2_301_350
                                    = 0x00000026u,
            GLOSS_64_105            = 0x00000027u,
            HEAVYWEIGHT_GLOSS_217_253
                                    = 0x00000028u,
            EXTRA_HEAVYWEIGHT_GLOSS_254_300
                                    = 0x00000029u,
            EXTRA_HEAVYWEIGHT_GLOSS_PLUS_301_350
                                    = 0x0000002Au,
            LABELS_106_216          = 0x0000002Bu,
            HEAVYWEIGHT_LABELS_217_253
                                    = 0x0000002Cu,
            TAB_MEDIA_106_216       = 0x0000002Du,
            HW_TAB_MEDIA_217_253    = 0x0000002Eu,
            PRE_PRINTED_64_105      = 0x0000002Fu,
            LIGHTWEIGHT_PRE_PRINTED_52_63
                                    = 0x00000030u,
            HEAVYWEIGHT_PRE_PRINTED_106_216
                                    = 0x00000031u,
            EXTRA_HEAVYWEIGHT_PRE_PRINTED_217_253
                                    = 0x00000032u,
            EXTRA_HEAVYWEIGHT_PLUS_PRE_PRINTED_254_300
                                    = 0x00000033u,
            EXTRA_HEAVYWEIGHT_PLUS2_PRE_PRINTED_301_350
                                    = 0x00000034u,
            PLAIN_S1_64_81          = 0x00000035u,
            BOND_S1_82_105          = 0x00000036u,
            RECYCLED_S1_64_105      = 0x00000037u,
            PLAIN_RELOAD_S1_64_105  = 0x00000038u,
            HEAVYWEIGHT_S1_106_216  = 0x00000039u,
            EXTRA_HEAVYWEIGHT_S1_217_253
                                    = 0x0000003Au,
            EXTRA_HEAVYWEIGHT_PLUS_S1_254_300
                                    = 0x0000003Bu,
            EXTRA_HEAVYWEIGHT_PLUS2_S1_301_350
                                    = 0x0000003Cu,
            GLOSS_A_106_135         = 0x0000003Du,
            GLOSS_B_136_216         = 0x0000003Eu,
            PRE_PRINTED_S1_64_105   = 0x0000003Fu,
            HEAVYWEIGHT_PRE_PRINTED_S1_106_216
                                    = 0x00000040u,
            X_HW_PRE_PRINTED_SP1_217_253
                                    = 0x00000041u,
            X_HW_PLUS_PRE_PRINTED_SP1_254_300
                                    = 0x00000042u,
            X_HW_PLUS2_PRE_PRINTED_SP1_301_350
                                    = 0x00000043u,
            METALLIC                = 0x00000044u,
            STATIONERY_HIGH_BACK    = 0x00000045u,
            /// <summary>
            /// HEAVYWEIGHT_n is 0x45 + n for n from 1 to 4, and HEAVYWEIGHT_n_BACK is 0x49 + n; for
            /// example, HEAVYWEIGHT_3 is 0x48 and HEAVYWEIGHT_3_BACK is 0x4C. The DRILLED_ and
            /// INDEX_ forms go on at 0x4D + n and 0x51 + n.
            /// </summary>
            HEAVYWEIGHT_1           = 0x00000046u,
            HEAVYWEIGHT_2           = 0x00000047u,
            HEAVYWEIGHT_3           = 0x00000048u,
            HEAVYWEIGHT_4           = 0x00000049u,
            HEAVYWEIGHT_1_BACK      = 0x0000004Au,
            HEAVYWEIGHT_2_BACK      = 0x0000004Bu,
            HEAVYWEIGHT_3_BACK      = 0x0000004Cu,
            HEAVYWEIGHT_4_BACK      = 0x0000004Du,
            DRILLED_HEAVYWEIGHT_1   = 0x0000004Eu,
            DRILLED_HEAVYWEIGHT_2   = 0x0000004Fu,
            DRILLED_HEAVYWEIGHT_3   = 0x00000050u,
            DRILLED_HEAVYWEIGHT_4   = 0x00000051u,
            INDEX_HEAVYWEIGHT_1     = 0x00000052u,
            INDEX_HEAVYWEIGHT_2     = 0x00000053u,
            INDEX_HEAVYWEIGHT_3     = 0x00000054u,
            INDEX_HEAVYWEIGHT_4     = 0x00000055u,
            /// <summary>
            /// COATED_n is 0x55 + n and COATED_n_BACK is 0x58 + n for n from 1 to 3, so COATED_2 is
            /// 0x57 and COATED_2_BACK is 0x5A. LABELS_n follows as 0x5B + n.
            /// </summary>
            COATED_1                = 0x00000056u,
            COATED_2                = 0x00000057u,
            COATED_3                = 0x00000058u,
            COATED_1_BACK           = 0x00000059u,
            COATED_2_BACK           = 0x0000005Au,
            COATED_3_BACK           = 0x0000005Bu,
            LABELS_1                = 0x0000005Cu,
            LABELS_2                = 0x0000005Du,
            LABELS_3                = 0x0000005Eu,
            LETTERHEAD              = 0x0000005Fu,
            PRE_PRINTED             = 0x00000060u,
            SPECIFIC_OTHER          = 0x00000061u,
            ROUGH                   = 0x00000062u,
            BOND                    = 0x00000063u,
            LIGHTWEIGHT             = 0x00000064u,
            BOND_A                  = 0x00000065u,
            BOND_B                  = 0x00000066u,
            /// <summary>
            /// The lettered HEAVYWEIGHT_ and COATED_ codes from 0x67 to 0x84 follow no arithmetic
            /// rule. HEAVYWEIGHT_1 has _A, _B, _C and _S, while HEAVYWEIGHT_2 has only _A and _S,
            /// so look each code up by name.
            /// </summary>
            HEAVYWEIGHT_1_A         = 0x00000067u,
            HEAVYWEIGHT_1_B         = 0x00000068u,
            HEAVYWEIGHT_1_C         = 0x00000069u,
            HEAVYWEIGHT_1_S         = 0x0000006Au,
            HEAVYWEIGHT_2_A         = 0x0000006Bu,
            HEAVYWEIGHT_2_S         = 0x0000006Cu,
            HEAVYWEIGHT_3_A         = 0x0000006Du,
            HEAVYWEIGHT_3_B         = 0x0000006Eu,
            HEAVYWEIGHT_3_S         = 0x0000006Fu,
            HEAVYWEIGHT_1_BACK_A    = 0x00000070u,
            HEAVYWEIGHT_1_BACK_B    = 0x00000071u,
            HEAVYWEIGHT_1_BACK_C    = 0x00000072u,
            HEAVYWEIGHT_1_BACK_S    = 0x00000073u,
            HEAVYWEIGHT_2_BACK_A    = 0x00000074u,
            HEAVYWEIGHT_2_BACK_S    = 0x00000075u,
            HEAVYWEIGHT_3_BACK_A    = 0x00000076u,
            HEAVYWEIGHT_3_BACK_B    = 0x00000077u,
            HEAVYWEIGHT_3_BACK_S    = 0x00000078u,
            COATED_1_A              = 0x00000079u,
            COATED_1_B              = 0x0000007Au,
            COATED_1_C              = 0x0000007Bu,
            COATED_2_A              = 0x0000007Cu,
            COATED_3_A              = 0x0000007Du,
            COATED_3_B              = 0x0000007Eu,
            COATED_1_BACK_A         = 0x0000007Fu,
            COATED_1_BACK_B         = 0x00000080u,
            COATED_1_BACK_C         = 0x00000081u,
            COATED_2_BACK_A         = 0x00000082u,
            COATED_3_BACK_A         = 0x00000083u,
            COATED_3_BACK_B         = 0x00000084u,
            TAB_PAPER               = 0x00000085u,
            TAB_EMBOSS              = 0x00000086u,
            /// <summary>
            /// TYPE_PLAIN (0x87) through MEDIA_COAT_PAGED_TAB (0x93) still fit in one byte and sit
            /// below OTHER (0xC8). TYPE_PLAIN, COMM_CONV_PLAIN (0x8C) and MEDIA_PLAIN (0x8E) are
            /// three separate codes.
            /// </summary>
            TYPE_PLAIN              = 0x00000087u,
            TYPE_CARD               = 0x00000088u,
            TYPE_PLAIN_COATED       = 0x00000089u,
            TYPE_RECYCLED           = 0x0000008Au,
            TYPE_LABEL_FILM         = 0x0000008Bu,
            COMM_CONV_PLAIN         = 0x0000008Cu,
            /// <summary>
            /// COMM_CONV_MEDIA_TYPE_NONE is 0x8D, not 0, so a zeroed field reads as STATIONERY_HIGH
            /// rather than this member.
            /// </summary>
            COMM_CONV_MEDIA_TYPE_NONE
                                    = 0x0000008Du,
            MEDIA_PLAIN             = 0x0000008Eu,
            MEDIA_DIG_COAT_PAGED_TAB
                                    = 0x0000008Fu,
            MEDIA_CUT_PAGED_TAB     = 0x00000090u,
            MEDIA_UNKNOWN           = 0x00000091u,
            MEDIA_PAGED_TAB         = 0x00000092u,
            MEDIA_COAT_PAGED_TAB    = 0x00000093u,
            /// <summary>
            /// OTHER (0xC8) is the base of the CUSTOM_n rule, so CUSTOM_n - OTHER = n. For example,
            /// CUSTOM_37 (0xED) minus 0xC8 gives 0x25 = 37.
            /// </summary>
            OTHER                   = 0x000000C8u,
            CUSTOM_1                = 0x000000C9u,
            CUSTOM_2                = 0x000000CAu,
            CUSTOM_3                = 0x000000CBu,
            CUSTOM_4                = 0x000000CCu,
            CUSTOM_5                = 0x000000CDu,
            CUSTOM_6                = 0x000000CEu,
            CUSTOM_7                = 0x000000CFu,
            CUSTOM_8                = 0x000000D0u,
            CUSTOM_9                = 0x000000D1u,
            CUSTOM_10               = 0x000000D2u,
            CUSTOM_11               = 0x000000D3u,
            CUSTOM_12               = 0x000000D4u,
            CUSTOM_13               = 0x000000D5u,
            CUSTOM_14               = 0x000000D6u,
            CUSTOM_15               = 0x000000D7u,
            CUSTOM_16               = 0x000000D8u,
            CUSTOM_17               = 0x000000D9u,
            CUSTOM_18               = 0x000000DAu,
            CUSTOM_19               = 0x000000DBu,
            CUSTOM_20               = 0x000000DCu,
            CUSTOM_21               = 0x000000DDu,
            CUSTOM_22               = 0x000000DEu,
            CUSTOM_23               = 0x000000DFu,
            CUSTOM_24               = 0x000000E0u,
            CUSTOM_25               = 0x000000E1u,
            CUSTOM_26               = 0x000000E2u,
            CUSTOM_27               = 0x000000E3u,
            CUSTOM_28               = 0x000000E4u,
            CUSTOM_29               = 0x000000E5u,
            CUSTOM_30               = 0x000000E6u,
            CUSTOM_31               = 0x000000E7u,
            CUSTOM_32               = 0x000000E8u,
            CUSTOM_33               = 0x000000E9u,
            CUSTOM_34               = 0x000000EAu,
            CUSTOM_35               = 0x000000EBu,
            CUSTOM_36               = 0x000000ECu,
            CUSTOM_37               = 0x000000EDu,
            CUSTOM_38               = 0x000000EEu,
            CUSTOM_39               = 0x000000EFu,
            CUSTOM_40               = 0x000000F0u,
            CUSTOM_41               = 0x000000F1u,
            CUSTOM_42               = 0x000000F2u,
            CUSTOM_43               = 0x000000F3u,
            CUSTOM_44               = 0x000000F4u,
            CUSTOM_45               = 0x000000F5u,
            CUSTOM_46               = 0x000000F6u,
            CUSTOM_47               = 0x000000F7u,
            CUSTOM_48               = 0x000000F8u,
            CUSTOM_49               = 0x000000F9u,
            CUSTOM_50               = 0x000000FAu,
            CUSTOM_51               = 0x000000FBu,
            CUSTOM_52               = 0x000000FCu,
            CUSTOM_53               = 0x000000FDu,
            CUSTOM_54               = 0x000000FEu,
            CUSTOM_55               = 0x000000FFu,
            CUSTOM_56               = 0x00000100u,
            CUSTOM_57               = 0x00000101u,
            CUSTOM_58               = 0x00000102u,
            CUSTOM_59               = 0x00000103u,
            CUSTOM_60               = 0x00000104u,
            CUSTOM_61               = 0x00000105u,
            CUSTOM_62               = 0x00000106u,
            CUSTOM_63               = 0x00000107u,
            CUSTOM_64               = 0x00000108u,
            CUSTOM_65               = 0x00000109u,
            CUSTOM_66               = 0x0000010Au,
            CUSTOM_67               = 0x0000010Bu,
            CUSTOM_68               = 0x0000010Cu,
            CUSTOM_69               = 0x0000010Du,
            CUSTOM_70               = 0x0000010Eu,
            CUSTOM_71               = 0x0000010Fu,
            CUSTOM_72               = 0x00000110u,
            CUSTOM_73               = 0x00000111u,
            CUSTOM_74               = 0x00000112u,
            CUSTOM_75               = 0x00000113u,
            CUSTOM_76               = 0x00000114u,
            CUSTOM_77               = 0x00000115u,
            CUSTOM_78               = 0x00000116u,
            CUSTOM_79               = 0x00000117u,
            CUSTOM_80               = 0x00000118u,
            CUSTOM_81               = 0x00000119u,
            CUSTOM_82               = 0x0000011Au,
            CUSTOM_83               = 0x0000011Bu,
            CUSTOM_84               = 0x0000011Cu,
            CUSTOM_85               = 0x0000011Du,
            CUSTOM_86               = 0x0000011Eu,
            CUSTOM_87               = 0x0000011Fu,
            CUSTOM_88               = 0x00000120u,
            CUSTOM_89               = 0x00000121u,
            CUSTOM_90               = 0x00000122u,
            CUSTOM_91               = 0x00000123u,
            CUSTOM_92               = 0x00000124u,
            CUSTOM_93               = 0x00000125u,
            CUSTOM_94               = 0x00000126u,
            CUSTOM_95               = 0x00000127u,
            CUSTOM_96               = 0x00000128u,
            CUSTOM_97               = 0x00000129u,
            CUSTOM_98               = 0x0000012Au,
            CUSTOM_99               = 0x0000012Bu,
            CUSTOM_100              = 0x0000012Cu,
            /// <summary>
            /// MAX shares 0x12C with CUSTOM_100, so it is an inclusive upper bound, and a range
            /// check must use &lt;= MAX. Because two names share this value, Enum.ToString may
            /// return either one.
            /// </summary>
            MAX                     = 0x0000012Cu,
            /// <summary>
            /// INVALID is far above MAX, and no CUSTOM_n reaches it. Like everything from CUSTOM_56
            /// on, it does not fit in one byte.
            /// </summary>
            INVALID                 = 0x0000FFFFu,
            /// <summary>
            /// The block from here to UNSET_PAPER_TYPE uses the decimal values 65545 to 65568
            /// (0x10009 to 0x10020), above INVALID (0xFFFF). Its declaration order does not follow
            /// the values: CT_NOTYPE (65568) comes first and SPECIAL3 (65545) near the end. None of
            /// these values fits in 16 bits.
            /// </summary>
            CT_NOTYPE = 65568,
            CLOTH = 65551,
            COARSE = 65547,
            COARSE_TAB = 65555,
            COARSE_TAB_COARSE = 65556,
            COARSE_TAB_LEFT = 65557,
            COARSE_TAB_LEFT_COARSE = 65558,
            COARSE_TAB_RIGHT = 65559,
            COARSE_TAB_RIGHT_COARSE = 65560,
            /// <summary>
            /// COARSE_tab (65564) and COARSE_tab_desu (65563) differ only in case from the
            /// COARSE_TAB form and are separate codes from COARSE_TAB (65555). A case-insensitive
            /// parse of "COARSE_TAB" matches two members.
            /// </summary>
            COARSE_tab = 65564,
            COARSE_tab_desu = 65563,
            COATED_PREPRINTED = 65561,
            EVA_PET = 65565,
            /// <summary>
            /// PREPRINTED is an alias of PRE_PRINTED (0x60), not a code in the 65545 block, so 0x60
            /// prints under either name.
            /// </summary>
            PREPRINTED = PRE_PRINTED,
            PVC = 65566,
            SMALL_SIZED = 65552,
            SPECIAL1 = 65553,
            SPECIAL2 = 65554,
            SPECIAL3 = 65545,
            STANDARD = 65567,
            SUPER_SMOOTH = 65548,
            THICK = 65549,
            THINNED = 65550,
            THREE_HOLES_PUNCH = 65562,
            UNSET_PAPER_TYPE = 65546,
            /// <summary>
            /// The implicit run starts one past UNSET_PAPER_TYPE, the member declared just before
            /// it, so COATED_CHFS is 65547 and each later name adds one. The first 22 of them,
            /// COATED_CHFS (65547) to IVS2 (65568), share their values with COARSE to CT_NOTYPE in
            /// the explicit block. Each such pair is one code, and Enum.ToString may return either
            /// name.
            /// </summary>
            COMM_CONV_MEDIA_TYPE_COATED_CHFS,
            COMM_CONV_MEDIA_TYPE_COATED_LETTERHEAD,
            COMM_CONV_MEDIA_TYPE_COATED_LOGO1,
            COMM_CONV_MEDIA_TYPE_COATED_LOGO2,
            COMM_CONV_MEDIA_TYPE_COATED_OLABEL,
            COMM_CONV_MEDIA_TYPE_COATED_OLABEL2,
            COMM_CONV_MEDIA_TYPE_COATED_PB_BACKING_SHEET,
            COMM_CONV_MEDIA_TYPE_COATED_SPECIAL1,
            COMM_CONV_MEDIA_TYPE_COATED_SPECIAL2,
            COMM_CONV_MEDIA_TYPE_COATED_STANDARD1,
            COMM_CONV_MEDIA_TYPE_CORRUGATED,
            COMM_CONV_MEDIA_TYPE_CUSTOM_CALIB,
            COMM_CONV_MEDIA_TYPE_DOUBLECOATPAPER,
            COMM_CONV_MEDIA_TYPE_FULL_CUT,
            COMM_CONV_MEDIA_TYPE_FULL_CUT_CORRUGATED,
            COMM_CONV_MEDIA_TYPE_HIGH_QUALITY,
            COMM_CONV_MEDIA_TYPE_HIGH_QUALITY_COATED,
            COMM_CONV_MEDIA_TYPE_INDEX_CORRUGATED,
            COMM_CONV_MEDIA_TYPE_INDEX_CORRUGATED1,
            COMM_CONV_MEDIA_TYPE_INDEX_CORRUGATED2,
            COMM_CONV_MEDIA_TYPE_IVS1,
            COMM_CONV_MEDIA_TYPE_IVS2,
            /// <summary>
            /// From IVS3 (65569) on, the implicit values no longer meet the explicit block. The run
            /// ends with WATER_MARK at 65604, one below Bond_Customer (65605).
            /// </summary>
            COMM_CONV_MEDIA_TYPE_IVS3,
            COMM_CONV_MEDIA_TYPE_IVS4,
            COMM_CONV_MEDIA_TYPE_LABEL,
            COMM_CONV_MEDIA_TYPE_LABEL1,
            COMM_CONV_MEDIA_TYPE_LABEL2,
            COMM_CONV_MEDIA_TYPE_LOGO1,
            COMM_CONV_MEDIA_TYPE_LOGO2,
            COMM_CONV_MEDIA_TYPE_MECA1,
            COMM_CONV_MEDIA_TYPE_MECA2,
            COMM_CONV_MEDIA_TYPE_METALLIC_PAPER,
            COMM_CONV_MEDIA_TYPE_OHP,
            COMM_CONV_MEDIA_TYPE_OHP_FILM,
            COMM_CONV_MEDIA_TYPE_OLABEL,
            COMM_CONV_MEDIA_TYPE_OLABEL1,
            COMM_CONV_MEDIA_TYPE_OLABEL2,
            COMM_CONV_MEDIA_TYPE_PB_BACKING_SHEET,
            COMM_CONV_MEDIA_TYPE_PERFORATED_PREPRINT,
            /// <summary>
            /// COMM_CONV_MEDIA_TYPE_PLAIN takes 65586 by count, while Plain further down is 65617.
            /// These are two more codes separate from TYPE_PLAIN and MEDIA_PLAIN above.
            /// </summary>
            COMM_CONV_MEDIA_TYPE_PLAIN,
            COMM_CONV_MEDIA_TYPE_POST,
            COMM_CONV_MEDIA_TYPE_PRODUCED_RECYCLED,
            COMM_CONV_MEDIA_TYPE_RECYCLED,
            COMM_CONV_MEDIA_TYPE_RECYCLED_OFFICE,
            COMM_CONV_MEDIA_TYPE_RECYCLED_OFFICE_COATED,
            COMM_CONV_MEDIA_TYPE_SEQUENCED,
            COMM_CONV_MEDIA_TYPE_SEQUENCED_CORRUGATED,
            COMM_CONV_MEDIA_TYPE_SINGLECOATPAPER,
            COMM_CONV_MEDIA_TYPE_SPECIAL1,
            COMM_CONV_MEDIA_TYPE_SPECIAL2,
            COMM_CONV_MEDIA_TYPE_STANDARD1,
            COMM_CONV_MEDIA_TYPE_SVS1,
            COMM_CONV_MEDIA_TYPE_SVS2,
            COMM_CONV_MEDIA_TYPE_SVS3,
            COMM_CONV_MEDIA_TYPE_SVS4,
            COMM_CONV_MEDIA_TYPE_THICK,
            COMM_CONV_MEDIA_TYPE_THIN,
            COMM_CONV_MEDIA_TYPE_WATER_MARK,
            // Members the job property screens name (PS.JobProperty).
            Bond_Customer = 65605,
            /// <summary>
            /// The explicit block from Bond_Customer (65605) to e_CONV_USER_CUSTOM_PAPER_TYPE_START
            /// (65626) continues the count after WATER_MARK without a gap.
            /// </summary>
            Bond_Superheavyweight = 65606,
            Bond_Superheavyweight_Single = 65607,
            Book = 65608,
            /// <summary>
            /// COMM_CONV_CUSTOM_MAX (65609) is an ordinary value in this block. It bounds none of
            /// the CUSTOM_n codes, which stop at 0x12C = 300.
            /// </summary>
            COMM_CONV_CUSTOM_MAX = 65609,
            Glossy_L_Plus = 65610,
            Glossy_Roll = 65611,
            Glossy_Wristband = 65612,
            Humid = 65613,
            Matte = 65614,
            Matte_Roll = 65615,
            Photobook_NoGloss = 65616,
            Plain = 65617,
            Planning = 65618,
            SBL_G_Direct = 65619,
            SBL_SG_Direct = 65620,
            Semigloss = 65621,
            Soluble = 65622,
            ZearoSolvent_Glossy = 65623,
            /// <summary>
            /// e_CONV_CUSTOM_1 (65624) and CUSTOM_1 (0xC9) are separate codes, so a lookup by
            /// either name gives a different number.
            /// </summary>
            e_CONV_CUSTOM_1 = 65624,
            e_CONV_UNSPECIFIED = 65625,
            e_CONV_USER_CUSTOM_PAPER_TYPE_START = 65626,
            /// <summary>
            /// NORMAL takes the implicit value 65627, one past e_CONV_USER_CUSTOM_PAPER_TYPE_START,
            /// and is the largest code in this type. It lies far above MAX (0x12C), so a test value
            /// &lt;= MAX excludes it along with the whole block from 65545 up.
            /// </summary>
            NORMAL
        };

        /// <summary>
        /// ON is an alias of FIRST_SHEET (both 1), not a separate state. A value of 1 reads as
        /// either name, and Enum.ToString may return either.
        /// </summary>
        public enum COMM_COPY_MARK : uint
        {
            OFF                     = 0x00000000u,
            FIRST_SHEET             = 0x00000001u,
            ALL_SHEET               = 0x00000002u,
            /// <summary>
            /// PDL (3) is a separate code. The non-zero codes 1 to 3 are choices, not bits, so
            /// FIRST_SHEET | ALL_SHEET gives 3, which reads as PDL.
            /// </summary>
            PDL                     = 0x00000003u,
            ON                      = 0x00000001u
        };

        /// <summary>
        /// MARK_n equals n for n from 0 to 3, so a number converts by cast. A zeroed field is
        /// MARK_0, and 4 or more matches no member.
        /// </summary>
        public enum COMM_COPY_MARK_2 : uint
        {
            MARK_0                  = 0x00000000u,
            MARK_1                  = 0x00000001u,
            MARK_2                  = 0x00000002u,
            MARK_3                  = 0x00000003u
        };

        /// <summary>
        /// CHANGE_1_2 (3) is its own code, not CHANGE_1 | CHANGE_2, which gives 0 | 1 = 1.
        /// </summary>
        public enum COMM_COPY_MARK_CHANGE : uint
        {
            /// <summary>
            /// CHANGE_n is n - 1 for n from 1 to 3, so CHANGE_3 is 2, and a zeroed field reads as
            /// CHANGE_1.
            /// </summary>
            CHANGE_1                = 0x00000000u,
            CHANGE_2                = 0x00000001u,
            CHANGE_3                = 0x00000002u,
            CHANGE_1_2              = 0x00000003u
        };

        /// <summary>
        /// No member has value 0, so default(COMM_COPY_MARK_NUM) and a zeroed field match no name.
        /// NUM_n equals n, and AUTO is 0xFF.
        /// </summary>
        public enum COMM_COPY_MARK_NUM : uint
        {
            NUM_1                   = 0x00000001u,
            NUM_2                   = 0x00000002u,
            /// <summary>
            /// Between NUM_2 (2) and AUTO (0xFF) every value is a non-member, so a count above 2
            /// cast in matches nothing.
            /// </summary>
            AUTO                    = 0x000000FFu
        };

        /// <summary>
        /// OFF and JOB share 0, so the value alone does not say which is meant, and Enum.ToString
        /// may return either name.
        /// </summary>
        public enum COMM_COPY_MARK_SWITCH : uint
        {
            JOB                     = 0x00000000u,
            /// <summary>
            /// COPY (1) and REPORT (2) are distinct. REPORT is 1 in COMM_COPY_MARK_UNIT, so a
            /// REPORT value cast from that type reads here as COPY.
            /// </summary>
            COPY                    = 0x00000001u,
            OFF                     = 0x00000000u,
            REPORT                  = 0x00000002u
        };

        /// <summary>
        /// JOB is 0 here and in COMM_COPY_MARK_SWITCH, so a zeroed field reads as JOB in both.
        /// </summary>
        public enum COMM_COPY_MARK_UNIT : uint
        {
            JOB                     = 0x00000000u,
            REPORT                  = 0x00000001u
        };

        /// <summary>
        /// OFF is 0, so a zeroed field reads as OFF; STANDARD (1) and JOB_HEAD (2) are the other
        /// two codes.
        /// </summary>
        public enum COMM_COVER_PAGE_TYPE : uint
        {
            OFF                     = 0x00000000u,
            STANDARD                = 0x00000001u,
            JOB_HEAD                = 0x00000002u
        };

        /// <summary>
        /// The values are indexes, not version numbers: VERSION_3020 is 0 and VERSION_3021 is 1.
        /// </summary>
        public enum COMM_CPSI_VERSION : uint
        {
            VERSION_3020            = 0x00000000u,
            /// <summary>
            /// A zeroed field reads as VERSION_3020, and any code above 1 matches no member.
            /// </summary>
            VERSION_3021            = 0x00000001u
        };

        /// <summary>
        /// Numbering starts at 1. Zero is not a member, so a zeroed field matches no crease mode.
        /// </summary>
        public enum COMM_CREASE_MODE : uint
        {
            /// <summary>
            /// MODE_SADDLE_FOLD to MODE_CUSTOM run 1 to 0x0B without gaps, so 1 &lt;= value &lt;=
            /// 0x0B is a full range check. The 3-, 4- and 5-line accordion codes are 8, 9 and 0x0A,
            /// the line count plus 5.
            /// </summary>
            MODE_SADDLE_FOLD        = 0x00000001u,
            MODE_Z_FOLD_RIGHT_BIND  = 0x00000002u,
            MODE_Z_FOLD_LEFT_BIND   = 0x00000003u,
            MODE_C_TRI_FOLD         = 0x00000004u,
            MODE_Z_TRI_FOLD         = 0x00000005u,
            MODE_DOUBLE_GATE_FOLD   = 0x00000006u,
            MODE_PARALLEL_FOLD      = 0x00000007u,
            MODE_3_LINE_ACCORDION_FOLD
                                    = 0x00000008u,
            MODE_4_LINE_ACCORDION_FOLD
                                    = 0x00000009u,
            MODE_5_LINE_ACCORDION_FOLD
                                    = 0x0000000Au,
            MODE_CUSTOM             = 0x0000000Bu
        };

        /// <summary>
        /// INSIDE is 0, so a zeroed field reads as INSIDE; OUTSIDE is 1.
        /// </summary>
        public enum COMM_CREASE_OUTPUT_DIR : uint
        {
            INSIDE                  = 0x00000000u,
            OUTSIDE                 = 0x00000001u
        };

        /// <summary>
        /// AUTO is 0, and the five levels from LOW to HIGH rise from 1 to 5. Ordered comparisons
        /// work among the levels but must leave out AUTO, which is the lowest value.
        /// </summary>
        public enum COMM_CREASE_PRESS_LEVEL : uint
        {
            AUTO                    = 0x00000000u,
            LOW                     = 0x00000001u,
            LOW_MID                 = 0x00000002u,
            MID                     = 0x00000003u,
            HIGH_MID                = 0x00000004u,
            HIGH                    = 0x00000005u
        };

        /// <summary>
        /// TYPE_n is n - 1 for n from 1 to 3. TYPE1_TYPE2 (3) is its own code, not TYPE_1 | TYPE_2,
        /// which gives 0 | 1 = 1.
        /// </summary>
        public enum COMM_CROP_REGI_MARK_TYPE : uint
        {
            TYPE_1                  = 0x00000000u,
            TYPE_2                  = 0x00000001u,
            TYPE_3                  = 0x00000002u,
            TYPE1_TYPE2             = 0x00000003u,
            /// <summary>
            /// COMM_CROP_REGI_MARK_TYPE_NONE takes the implicit value 4, one past TYPE1_TYPE2, so a
            /// zeroed field is TYPE_1, not this member.
            /// </summary>
            COMM_CROP_REGI_MARK_TYPE_NONE
        };

        /// <summary>
        /// DEEP is 0, so a zeroed field selects DEEP, not NORMAL (1).
        /// </summary>
        public enum COMM_DENSITY : uint
        {
            DEEP                    = 0x00000000u,
            NORMAL                  = 0x00000001u,
            LIGHT                   = 0x00000002u,
            /// <summary>
            /// MAX170 (3) and MAX85 (4) come after LIGHT, so an ordered test such as value &gt;
            /// NORMAL takes them in along with LIGHT. The numbers in their names are not their
            /// codes.
            /// </summary>
            MAX170                  = 0x00000003u,
            MAX85                   = 0x00000004u
        };

        /// <summary>
        /// INPUT is 0, so a zeroed field reads as INPUT, and the six codes run 0 to 5 without gaps.
        /// RIP is 1 here, as in COMM_CMYK_COLOR_CORRECTION_SYSTEM and COMM_RASTER_TYPE_MODE, but 0
        /// in COMM_RASTER_TYPE.
        /// </summary>
        public enum COMM_DESTINATION_TYPE : uint
        {
            INPUT                   = 0x00000000u,
            RIP                     = 0x00000001u,
            PRINT                   = 0x00000002u,
            REGIST_RESOURCE         = 0x00000003u,
            PROOF_PRINT             = 0x00000004u,
            PREFLIGHT               = 0x00000005u
        };

        /// <summary>
        /// AUTO holds 0 here, so PORTRAIT is 1 and LANDSCAPE is 2. In COMM_SHEET_DIRECTION and
        /// COMM_FINISH_SHEET_DIRECTION PORTRAIT is 0, so values do not carry over by cast.
        /// </summary>
        public enum COMM_DOCUMENT_ORIENTATION : uint
        {
            AUTO                    = 0x00000000u,
            /// <summary>
            /// Worked cast: (COMM_SHEET_DIRECTION)COMM_DOCUMENT_ORIENTATION.PORTRAIT gives 1, which
            /// is LANDSCAPE there, and LANDSCAPE (2) gives SAME_DIRECTION.
            /// </summary>
            PORTRAIT                = 0x00000001u,
            LANDSCAPE               = 0x00000002u
        };

        /// <summary>
        /// The value is the step plus 2: MINUS_2 = 0, NORMAL = 2, PLUS_2 = 4.
        /// </summary>
        public enum COMM_DOT_GAIN_LEVEL : uint
        {
            MINUS_2                 = 0x00000000u,
            MINUS_1                 = 0x00000001u,
            /// <summary>
            /// Worked example: a step of -1 is stored as -1 + 2 = 1 (MINUS_1). A zeroed field is
            /// MINUS_2, not NORMAL, and codes above 4 match no member.
            /// </summary>
            NORMAL                  = 0x00000002u,
            PLUS_1                  = 0x00000003u,
            PLUS_2                  = 0x00000004u
        };

        /// <summary>
        /// DUPLEX_JOBSAME is 0xC8 (200), far from the others, and 5 to 0xC7 are not members.
        /// JOBSAME has a different code in different enums: 0xC8 here, in COMM_OUTPUTTYPE and in
        /// COMM_PRINT_POSITION, but 0x0F in COMM_PUNCH_2 and 0x27 in COMM_STAPLE_2.
        /// </summary>
        public enum COMM_DUPLEX : uint
        {
            DUPLEX_NO               = 0x00000000u,
            DUPLEX_LONG_EDGE_BINDING
                                    = 0x00000001u,
            DUPLEX_SHORT_EDGE_BINDING
                                    = 0x00000002u,
            DUPLEX_2SIDES           = 0x00000003u,
            DUPLEX_HEAD_TO_TOE      = 0x00000004u,
            COMM_DUPLEX_TWO_SIDED_FACING_UP
                                    = 0x00000005u,
            DUPLEX_JOBSAME          = 0x000000C8u
        };

        public enum COMM_EBCDIC_CODE : uint
        {
            IBM                     = 0x00000000u,
            ZZZZZ                   = 0x00000001u
        };

        /// <summary>
        /// Numbering starts at 1 with NORMAL = 2, and zero is not a member. COMM_EDGE_DENSITY_2
        /// numbers from 0 instead, so values do not carry between them by cast.
        /// </summary>
        public enum COMM_EDGE_DENSITY : uint
        {
            WEAK                    = 0x00000001u,
            NORMAL                  = 0x00000002u,
            STRONG                  = 0x00000003u
        };

        public enum COMM_EDGE_DENSITY_2 : uint
        {
            DENSITY_0               = 0x00000000u,
            DENSITY_1               = 0x00000001u,
            DENSITY_2               = 0x00000002u,
            DENSITY_3               = 0x00000003u,
            DENSITY_4               = 0x00000004u,
            DENSITY_5               = 0x00000005u
        };

        public enum COMM_FACE : uint
        {
            FRONT                   = 0x00000000u,
            BACK                    = 0x00000001u,
            SECOND
        };

        public enum COMM_FACE_2 : uint
        {
            UP                      = 0x00000000u,
            DOWN                    = 0x00000001u,
            PDL                     = 0x00000002u
        };

        /// <summary>
        /// Numbering starts at 1, so NONE is 1, not 0, and zero is not a member.
        /// </summary>
        public enum COMM_FASICLE_MODE : uint
        {
            NONE                    = 0x00000001u,
            MANUAL                  = 0x00000002u,
            AUTO                    = 0x00000003u,
            COMM_FASICLE_SUBSET     = 0x00000004u,
            SHEETS                  = 0x00000005u,
            COMM_NO_SUBSETPAGE
        };

        public enum COMM_FEEDER_CLUSTER : uint
        {
            NONE                    = 0x00000000u,
            MAIN                    = 0x00000001u,
            AUX                     = 0x00000002u,
            AUTO                    = 0x00000003u,
            SUB                     = 0x00000004u,
            EXTND                   = 0x00000005u,
            EXTND2                  = 0x00000006u,
            EXTND3                  = 0x00000007u,
            SAUTO                   = 0x00000008u,
            MSI                     = 0x00000009u,
            BULK                    = 0x0000000Au
        };

        public enum COMM_FFCMS_SHARPNESS : uint
        {
            OFF                     = 0x00000000u,
            WEEK                    = 0x00000001u,
            NORMAL                  = 0x00000002u,
            STRONG                  = 0x00000003u
        };

        public enum COMM_FILTER_CONTROL_INDEX_PAGE : uint
        {
            COUNT                   = 0x00000000u,
            NUM                     = 0x00000001u,
            COMM_FILTER_CONTROL_INDEX_PREVFILE_LAST_PAGE
                                    = 0x00000002u
        };

        public enum COMM_FINISH_BOX : uint
        {
            TYPE_MEDIA_CROP         = 0x00000000u,
            TYPE_TRIM               = 0x00000001u
        };

        public enum COMM_FINISH_ROTATE : uint
        {
            UP                      = 0x00000000u,
            RIGHT                   = 0x00000001u
        };

        public enum COMM_FINISH_SHEET_DIRECTION : uint
        {
            PORTRAIT                = 0x00000000u,
            LANDSCAPE               = 0x00000001u,
            // Members the job property screens name (PS.JobProperty).
            COMM_FINISH_LANDSCAPE = LANDSCAPE,
            COMM_FINISH_PORTRAIT = PORTRAIT,
        };

        /// <summary>
        /// 2 and 3 are not members; REDUCE_ONLY is 4.
        /// </summary>
        public enum COMM_FITTEN_TO_PAPER : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u,
            REDUCE_ONLY             = 0x00000004u,
            PRINTABLE_AREA          = 0x00000005u,
            CUSTOM                  = 0x00000006u
        };

        /// <summary>
        /// NONE is 3, not 0. Zero is FIT_TO_FINISHED_PAGE, so a zeroed field selects it.
        /// </summary>
        public enum COMM_FITTING : uint
        {
            FIT_TO_FINISHED_PAGE    = 0x00000000u,
            FIT_TO_BLEED_PAGE       = 0x00000001u,
            FIT_TO_VIRTUAL_PAGE     = 0x00000002u,
            NONE                    = 0x00000003u,
            FIT_TO_CUSTOM           = 0x00000004u,
            COMM_FITTING_BY_UI
        };

        /// <summary>
        /// The values are 0, 1 and 3; 2 is not a member. AFTER_EACH_PAGE_CHANGED (3) has bit 0x1
        /// set, so a bit test for AFTER_EACH_PAGE also matches it; compare with == instead.
        /// COMM_PUNCH and COMM_STAPLE use the same 0, 1, 3 layout.
        /// </summary>
        public enum COMM_FOLD : uint
        {
            DONOT                   = 0x00000000u,
            AFTER_EACH_PAGE         = 0x00000001u,
            AFTER_EACH_PAGE_CHANGED = 0x00000003u
        };

        /// <summary>
        /// 9 and 0x0A are not members. BIFOLD (0x0B) is a code of its own, separate from
        /// BIFOLD_INSIDE and BIFOLD_OUTSIDE.
        /// </summary>
        public enum COMM_FOLD_2 : uint
        {
            NONE                    = 0x00000000u,
            BIFOLD_INSIDE           = 0x00000001u,
            BIFOLD_OUTSIDE          = 0x00000002u,
            C_TRIFOLD_INSIDE        = 0x00000003u,
            C_TRIFOLD_OUTSIDE       = 0x00000004u,
            Z_TRIFOLD_INSIDE        = 0x00000005u,
            Z_TRIFOLD_OUTSIDE       = 0x00000006u,
            ZFOLD_RIGHT_BIND        = 0x00000007u,
            ZFOLD_LEFT_BIND         = 0x00000008u,
            BIFOLD                  = 0x0000000Bu,
            MIX_SIZE_ZFOLD          = 0x0000000Cu,
            PDL                     = 0x0000000Du
        };

        public enum COMM_FOLD_DIRECTION : uint
        {
            MOUNTAION               = 0x00000000u,
            VALLEY                  = 0x00000001u
        };

        public enum COMM_FORM_JOB_MAPPING : uint
        {
            FORM_ALL_TO_JOB_ALL     = 0x00000000u,
            JOB_ALL_TO_FORM_ODD     = 0x00000001u,
            JOB_ALL_TO_FORM_EVEN    = 0x00000002u,
            FORM_ALL_TO_JOB_ODD     = 0x00000003u,
            FORM_ALL_TO_JOB_EVEN    = 0x00000004u,
            CUSTOM                  = 0x00000005u,
            EVEN,
            JOB_EVEN,
            JOB_ODD,
            ODD
        };

        /// <summary>
        /// Same values as COMM_LAYOUT_ORIENTATION and COMM_WATERMARK_POSITION for the same places:
        /// center 0, top left 1, top right 2, bottom left 3, bottom right 4.
        /// </summary>
        public enum COMM_FORM_POSITION : uint
        {
            CENTER                  = 0x00000000u,
            TOP_LEFT                = 0x00000001u,
            TOP_RIGHT               = 0x00000002u,
            BOTTOM_LEFT             = 0x00000003u,
            BOTTOM_RIGHT            = 0x00000004u
        };

        /// <summary>
        /// Every _SEF code here is odd, and its _LEF partner is the next even value, e.g. A4_SEF 5
        /// and A4_LEF 6, TA3_SEF 0x85 and TA3_LEF 0x86. CUSTOM (0x51) has no partner. Runs such as
        /// 0x1B to 0x1E and 0x71 to 0x78 are not members. This numbering differs from
        /// COMM_MEDIA_SIZE (A3_SEF is 3 here and 1 there), so convert between the two by name.
        /// </summary>
        public enum COMM_GLB_MEDIA_SIZE : uint
        {
            NONE                    = 0x00000000u,
            AN_SEF                  = 0x00000001u,
            AN_LEF                  = 0x00000002u,
            A3_SEF                  = 0x00000003u,
            A3_LEF                  = 0x00000004u,
            A4_SEF                  = 0x00000005u,
            A4_LEF                  = 0x00000006u,
            B4_SEF                  = 0x00000007u,
            B4_LEF                  = 0x00000008u,
            A5_SEF                  = 0x00000009u,
            A5_LEF                  = 0x0000000Au,
            B5_SEF                  = 0x0000000Bu,
            B5_LEF                  = 0x0000000Cu,
            A6_SEF                  = 0x0000000Du,
            A6_LEF                  = 0x0000000Eu,
            B6_SEF                  = 0x0000000Fu,
            B6_LEF                  = 0x00000010u,
            ISOB5_SEF               = 0x00000011u,
            ISOB5_LEF               = 0x00000012u,
            ISOB6_SEF               = 0x00000013u,
            ISOB6_LEF               = 0x00000014u,
            SP_SEF                  = 0x00000015u,
            SP_LEF                  = 0x00000016u,
            I1219_SEF               = 0x00000017u,
            I1219_LEF               = 0x00000018u,
            I1115_SEF               = 0x00000019u,
            I1115_LEF               = 0x0000001Au,
            SRA3_SEF                = 0x0000001Fu,
            SRA3_LEF                = 0x00000020u,
            I1218_SEF               = 0x00000021u,
            I1218_LEF               = 0x00000022u,
            LD_SEF                  = 0x00000023u,
            LD_LEF                  = 0x00000024u,
            LG_SEF                  = 0x00000025u,
            LG_LEF                  = 0x00000026u,
            GL_SEF                  = 0x00000027u,
            GL_LEF                  = 0x00000028u,
            I85124_SEF              = 0x00000029u,
            I85124_LEF              = 0x0000002Au,
            LT_SEF                  = 0x0000002Bu,
            LT_LEF                  = 0x0000002Cu,
            I810_SEF                = 0x0000002Du,
            I810_LEF                = 0x0000002Eu,
            ST_SEF                  = 0x0000002Fu,
            ST_LEF                  = 0x00000030u,
            EX_SEF                  = 0x00000031u,
            EX_LEF                  = 0x00000032u,
            I126192_SEF             = 0x00000033u,
            I126192_LEF             = 0x00000034u,
            I1318_SEF               = 0x00000035u,
            I1318_LEF               = 0x00000036u,
            I1319_SEF               = 0x00000037u,
            I1319_LEF               = 0x00000038u,
            DP_SEF                  = 0x0000003Bu,
            DP_LEF                  = 0x0000003Cu,
            PC_SEF                  = 0x0000003Du,
            PC_LEF                  = 0x0000003Eu,
            C3_SEF                  = 0x0000003Fu,
            C3_LEF                  = 0x00000040u,
            C4_SEF                  = 0x00000041u,
            C4_LEF                  = 0x00000042u,
            IC4_SEF                 = 0x00000045u,
            IC4_LEF                 = 0x00000046u,
            HK_SEF                  = 0x00000047u,
            HK_LEF                  = 0x00000048u,
            JK_SEF                  = 0x00000049u,
            JK_LEF                  = 0x0000004Au,
            GJK_SEF                 = 0x0000004Bu,
            GJK_LEF                 = 0x0000004Cu,
            GHK_SEF                 = 0x0000004Du,
            GHK_LEF                 = 0x0000004Eu,
            CUSTOM                  = 0x00000051u,
            CA4_SEF                 = 0x00000053u,
            CA4_LEF                 = 0x00000054u,
            CLT_SEF                 = 0x00000055u,
            CLT_LEF                 = 0x00000056u,
            P46_SEF                 = 0x0000005Bu,
            P46_LEF                 = 0x0000005Cu,
            P57_SEF                 = 0x0000005Du,
            P57_LEF                 = 0x0000005Eu,
            Y2_SEF                  = 0x0000005Fu,
            Y2_LEF                  = 0x00000060u,
            Y3_SEF                  = 0x00000061u,
            Y3_LEF                  = 0x00000062u,
            YC3_SEF                 = 0x00000063u,
            YC3_LEF                 = 0x00000064u,
            K2_SEF                  = 0x00000065u,
            K2_LEF                  = 0x00000066u,
            Y4_SEF                  = 0x00000067u,
            Y4_LEF                  = 0x00000068u,
            MO_SEF                  = 0x00000069u,
            MO_LEF                  = 0x0000006Au,
            C10_SEF                 = 0x0000006Bu,
            C10_LEF                 = 0x0000006Cu,
            IDL_SEF                 = 0x0000006Du,
            IDL_LEF                 = 0x0000006Eu,
            IC5_SEF                 = 0x0000006Fu,
            IC5_LEF                 = 0x00000070u,
            CHO_SEF                 = 0x00000079u,
            CHO_LEF                 = 0x0000007Au,
            MXO_SEF                 = 0x00000081u,
            MXO_LEF                 = 0x00000082u,
            TA4_SEF                 = 0x00000083u,
            TA4_LEF                 = 0x00000084u,
            TA3_SEF                 = 0x00000085u,
            TA3_LEF                 = 0x00000086u
        };

        public enum COMM_GLOSS : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u
        };

        public enum COMM_GLOSS_CTRL : uint
        {
            CTRL_0                  = 0x00000000u,
            CTRL_1                  = 0x00000001u,
            CTRL_2                  = 0x00000002u
        };

        public enum COMM_GRADATION_AREA : uint
        {
            GRAD_ONLY               = 0x00000000u,
            GRAD_AND_PHOTO          = 0x00000001u
        };

        public enum COMM_HAIRLINE_WARNING : uint
        {
            NO                      = 0x00000000u,
            COLOR                   = 0x00000001u,
            ELIMINATE               = 0x00000002u,
            EXTRACT                 = 0x00000003u
        };

        public enum COMM_ILLUST_CLASS : uint
        {
            COMM_ILLIST_CLASS_TEXT  = 0x00000000u,
            IMAGE                   = 0x00000001u
        };

        public enum COMM_IMAGE_ENHANCEMENT : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u
        };

        public enum COMM_IMAGE_NOISE_REDUCTION : uint
        {
            OFF                     = 0x00000000u,
            ALL                     = 0x00000001u,
            PHOTO_ONLY              = 0x00000002u
        };

        public enum COMM_IMAGE_ROTATION : uint
        {
            NONE                    = 0x00000000u,
            LOGICAL_PAGE            = 0x00000001u,
            PHYSICAL_PAGE           = 0x00000002u
        };

        public enum COMM_IMAGE_TEXT_MODE : uint
        {
            IMAGE                   = 0x00000000u,
            TEXT                    = 0x00000001u
        };

        public enum COMM_IMPOSITION_OUTPUTRANGE : uint
        {
            ALLPAPERS               = 0x00000000u,
            FIRSTPAPERONLY          = 0x00000001u,
            AFTERSECONDPAPER        = 0x00000002u
        };

        /// <summary>
        /// NUP and BOOKLET are 1 and 2 here but 2 and 3 in COMM_IMP_UI_MODE. Map between them by
        /// name.
        /// </summary>
        public enum COMM_IMP_CUSTOM_MODE : uint
        {
            ADVANCED                = 0x00000000u,
            NUP                     = 0x00000001u,
            BOOKLET                 = 0x00000002u
        };

        public enum COMM_IMP_UI_MODE : uint
        {
            NONE                    = 0x00000000u,
            USE_TEMPLATE            = 0x00000001u,
            NUP                     = 0x00000002u,
            BOOKLET                 = 0x00000003u,
            CUSTOM                  = 0x00000004u,
            FREE_IMPOSITION         = 0x00000005u
        };

        /// <summary>
        /// PS is 0, so a zeroed field reads as PS. The values run without gaps up to URF (0x18).
        /// </summary>
        public enum COMM_INPUT_FILE : uint
        {
            PS                      = 0x00000000u,
            PDF                     = 0x00000001u,
            EPS                     = 0x00000002u,
            JPEG                    = 0x00000003u,
            TIFF                    = 0x00000004u,
            PPML                    = 0x00000005u,
            VPC                     = 0x00000006u,
            TBF                     = 0x00000007u,
            IPDS                    = 0x00000008u,
            AFPDS                   = 0x00000009u,
            LCDS                    = 0x0000000Au,
            PS_REPORT               = 0x0000000Bu,
            PDF_REPORT              = 0x0000000Cu,
            PDF_REPAIRE             = 0x0000000Du,
            NORM_PDF                = 0x0000000Eu,
            CARIB                   = 0x0000000Fu,
            COVER                   = 0x00000010u,
            ERR_REPORT              = 0x00000011u,
            ZIP                     = 0x00000012u,
            PDF_VT1                 = 0x00000013u,
            PDF_VT2                 = 0x00000014u,
            PDF_VT_ALL              = 0x00000015u,
            JOB_PROP_SHEET          = 0x00000016u,
            PCL                     = 0x00000017u,
            URF                     = 0x00000018u,
            COMM_INPUT_FILE_LPRNTF  = 0x00000019u,
            DIGITAL_BITMAP          = 0x0000001Au,
            FL_DATA                 = 0x0000001Bu,
            JFIF                    = 0x0000001Cu,
            JOB_TEMPLATE            = 0x0000001Du,
            JOB_USERQUEUE           = 0x0000001Eu,
            COMM_INPUT_ONEBIT_TIFF  = 0x0000001Fu,
            PDFSPLIT                = 0x00000020u,
            MPS                     = 0x00000021u,
            PSD_SINGLE              = 0x00000022u,
            COMM_INPUT_FILE_OFFICEPDF
                                    = 0x00000023u,
            COMM_INPUT_IMAGE_PDF_VDP
                                    = 0x00000024u,
            COMM_INPUT_VDP          = 0x00000025u,
            PS_LCDS                 = 0x00000026u,
            COMM_INPUT_FILE_TEXT    = 0x00000027u,
            WebPress                = 0x00000028u,
            MIXIND                  = 0x00000029u,
            XPS_FILE                = 0x0000002Au,
            RIF_FILE                = 0x0000002Bu,
            COMM_IN_DROPUTILPKG     = 0x0000002Cu,
            JAWS_CONNECTION         = 0x0000002Du,
            JAWS_DOC_PALETTE        = 0x0000002Eu,
            JAWS_ICC_PROFILE        = 0x0000002Fu,
            JAWS_SPOT_COLOR_PROFILE = 0x00000030u,
            JAWS_USER_TRC           = 0x00000031u,
            // Members the job property screens name (PS.JobProperty).
            AUAF_COM_ADOT_ONE_BIT_TIFF_FILE_ENABLE = COMM_INPUT_ONEBIT_TIFF,
            AUAF_COM_ALPC_INPUT_FILE_ENABLE = AFPDS,
            AUAF_COM_IPAC_INPUT_FILE_ENABLE = IPDS,
            AUAF_COM_LAPC_INPUT_FILE_ENABLE = LCDS,
            AUAF_COM_NORMAL_FILE_DEVICE = 0x00000032u,
            COMM_INPUT_AFPDS = AFPDS,
            COMM_INPUT_FILE_IPDS = IPDS,
            COMM_INPUT_FILE_LCDS = LCDS,
            COMM_INPUT_FILE_OIP = 0x00000033u,
            COMM_INPUT_IPDS = IPDS,
            COMM_INPUT_LCDS = LCDS,
            UNKNOWN = 0x00000034u,
        };

        public enum COMM_INSPECTION_BLANK_PAGE_MODE : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u
        };

        public enum COMM_INSPECTION_DEFECT_ACTION : uint
        {
            NONE                    = 0x00000000u,
            INTERRUPT               = 0x00000001u
        };

        public enum COMM_INSPECTION_DEFECT_INTERRUPT_ACTION : uint
        {
            IMMEDIATE_ERROR         = 0x00000000u,
            WAIT_OPERATION          = 0x00000001u
        };

        public enum COMM_INSPECTION_DEFECT_OFFSET_MODE : uint
        {
            INSERT_RECOVERY_SHEET   = 0x00000000u,
            OFFSET_RESTART_SHEET    = 0x00000001u
        };

        public enum COMM_INSPECTION_DEFECT_PAPER_EJECTION : uint
        {
            NONE                    = 0x00000000u,
            OFFSET                  = 0x00000001u
        };

        public enum COMM_INSPECTION_LEVEL : uint
        {
            LEVEL_1                 = 0x00000000u,
            LEVEL_2                 = 0x00000001u,
            LEVEL_3                 = 0x00000002u,
            LEVEL_4                 = 0x00000003u,
            LEVEL_5                 = 0x00000004u
        };

        public enum COMM_INSPECTION_PURGE_MODE : uint
        {
            NO_RECOVERY             = 0x00000000u,
            NUMBER_RECOVERY         = 0x00000001u,
            ETERNAL_RECOVERY        = 0x00000002u
        };

        public enum COMM_INSPECTION_REPORT_CREATION_MODE : uint
        {
            OFF                     = 0x00000000u,
            NG_PAGE                 = 0x00000001u,
            ALL_PAGE                = 0x00000002u
        };

        public enum COMM_INSPECTION_RESULT_RETENTION_TARGET : uint
        {
            NONE                    = 0x00000000u,
            NG_JOB_NG_PAGE          = 0x00000001u,
            NG_JOB_ALL_PAGE         = 0x00000002u,
            ALL_JOB_ALL_PAGE        = 0x00000003u
        };

        public enum COMM_INSPECTION_RESULT_SYNC_JOB_DELETION : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u
        };

        public enum COMM_INSPECTION_RETENTION_IMAGE : uint
        {
            ALL                     = 0x00000000u,
            REF                     = 0x00000001u,
            COMP                    = 0x00000002u
        };

        public enum COMM_INSPECTION_RETENTION_JOB : uint
        {
            ALL                     = 0x00000000u,
            NG                      = 0x00000001u
        };

        public enum COMM_INSPECTION_RETENTION_PAGE : uint
        {
            ALL                     = 0x00000000u,
            INSPECTION_TARGET       = 0x00000001u,
            NG                      = 0x00000002u
        };

        public enum COMM_JOB_CHARCODE : uint
        {
            SYSTEM_LOCALE           = 0x00000000u,
            AUTO                    = 0x00000001u,
            ISO_LATIN1              = 0x00000002u,
            S_JIS                   = 0x00000003u,
            GB2312                  = 0x00000004u,
            EUC_KR                  = 0x00000005u,
            BIG5                    = 0x00000006u
        };

        /// <summary>
        /// For charts that have a COMM_CHART code from 0 to 9, and for COLOR_REGISTRATION_SENSOR,
        /// the request code here is 0x30 plus that COMM_CHART value. For example, FTN_PARAM is 4
        /// there and 0x34 here. The rule fails for 0x3A to 0x3C and 0x3E, because COMM_CHART values
        /// 0x0A to 0x0C and 0x0E name other charts. Map between the two by name. Zero is not a
        /// member.
        /// </summary>
        public enum COMM_JOB_INFO_REQUEST_TYPE : uint
        {
            COMM_JOB_REQUEST_TYPE_USER_JOB
                                    = 0x00000001u,
            COMM_JOB_REQUEST_TYPE_SPOT_COLOR_CHART
                                    = 0x00000002u,
            COMM_JOB_REQUEST_TYPE_PROFILE_CHART
                                    = 0x00000003u,
            COMM_JOB_REQUEST_TYPE_SYSTEM_JOB
                                    = 0x00000004u,
            /// <summary>
            /// Each _WO_MP code is its base code plus 1, e.g. TEST_PATTERN 0x11 and
            /// TEST_PATTERN_WO_MP 0x12.
            /// </summary>
            COMM_JOB_REQUEST_TYPE_TEST_PATTERN
                                    = 0x00000011u,
            COMM_JOB_REQUEST_TYPE_TEST_PATTERN_WO_MP
                                    = 0x00000012u,
            COMM_JOB_REQUEST_TYPE_ILS_TEST_PATTERN
                                    = 0x00000013u,
            COMM_JOB_REQUEST_TYPE_ILS_TEST_PATTERN_WO_MP
                                    = 0x00000014u,
            COMM_JOB_REQUEST_TYPE_EDGE_CHECK
                                    = 0x00000020u,
            COMM_JOB_REQUEST_TYPE_FTN_DETECT_CHART
                                    = 0x00000030u,
            COMM_JOB_REQUEST_TYPE_UNEVENNESS_CORRECTION_CHART
                                    = 0x00000031u,
            COMM_JOB_REQUEST_TYPE_COLOR_REGISTRATION_CHART
                                    = 0x00000032u,
            COMM_JOB_REQUEST_TYPE_FTN_DETECT_AND_COLOR_REGISTRATION_CHART
                                    = 0x00000033u,
            COMM_JOB_REQUEST_TYPE_FTN_PARAM_CHART
                                    = 0x00000034u,
            COMM_JOB_REQUEST_TYPE_MODULE_POSITION_CHART
                                    = 0x00000035u,
            COMM_JOB_REQUEST_TYPE_BAR_RANK_VOLTAGE_CHART
                                    = 0x00000036u,
            COMM_JOB_REQUEST_TYPE_BAR_RANK_WAVEFORM_CHART
                                    = 0x00000037u,
            COMM_JOB_REQUEST_TYPE_MODULE_RANK_VOLTAGE_CHART
                                    = 0x00000038u,
            COMM_JOB_REQUEST_TYPE_MODULE_RANK_WAVEFORM_CHART
                                    = 0x00000039u,
            COMM_JOB_REQUEST_TYPE_HEADBASE_VISUAL_CHART
                                    = 0x0000003Au,
            COMM_JOB_REQUEST_TYPE_CHARTCMS_VISUAL_CHART
                                    = 0x0000003Bu,
            COMM_JOB_REQUEST_TYPE_HEADBASE_CHARTCMS_VISUAL_CHART
                                    = 0x0000003Cu,
            COMM_JOB_REQUEST_TYPE_COLOR_REGISTRATION_SENSOR_CHART
                                    = 0x0000003Du,
            COMM_JOB_REQUEST_TYPE_WAVEFORM_ADJUST_CHART
                                    = 0x0000003Eu
        };

        /// <summary>
        /// The single-bit members use every other bit: 0x1, 0x4, 0x10, 0x40, 0x100, 0x400, 0x1000.
        /// JOB_FILE (0x101) is RAW | GATEWAY_PROTOCOL (0x001 | 0x100), so a bit test for either of
        /// those also matches JOB_FILE. Compare the whole value where JOB_FILE must be told apart.
        /// </summary>
        public enum COMM_JOB_PROP_SET_PHASE : uint
        {
            NONE                    = 0x00000000u,
            RAW                     = 0x00000001u,
            TEMPLATE_PRIORITY_OFF   = 0x00000004u,
            CLIENT_VALUE            = 0x00000010u,
            PDL_VALUE               = 0x00000040u,
            GATEWAY_PROTOCOL        = 0x00000100u,
            TEMPLATE_PRIORITY_ON    = 0x00000400u,
            AFTER_ARRIVED           = 0x00001000u,
            JOB_FILE                = 0x00000101u
        };

        public enum COMM_JOB_TYPE : uint
        {
            NORMAL                  = 0x00000000u,
            CARIB                   = 0x00000001u
        };

        public enum COMM_K_SUBSTITUTION : uint
        {
            OFF                     = 0x00000000u,
            K100                    = 0x00000001u,
            GRAY                    = 0x00000002u
        };

        public enum COMM_LAYOUT_ORIENTATION : uint
        {
            CENTER                  = 0x00000000u,
            LEFT_TOP                = 0x00000001u,
            RIGHT_TOP               = 0x00000002u,
            LEFT_BOTTOM             = 0x00000003u,
            RIGHT_BOTTOM            = 0x00000004u,
            COMM_FRONT_LEFT_TOP
        };

        /// <summary>
        /// Each value is the whole part of the figure in its name, e.g. 12CPI = 0x0C and 13_4CPI =
        /// 0x0D = 13. NOT_SPECIFIED is 0xFF, and 0 is not a member.
        /// </summary>
        public enum COMM_LCDS_AS400_1BYTECPI : uint
        {
            AS400_1BYTECPI_10CPI    = 0x0000000Au,
            AS400_1BYTECPI_12CPI    = 0x0000000Cu,
            AS400_1BYTECPI_13_4CPI  = 0x0000000Du,
            AS400_1BYTECPI_15CPI    = 0x0000000Fu,
            AS400_1BYTECPI_20CPI    = 0x00000014u,
            AS400_1BYTECPI_NOT_SPECIFIED
                                    = 0x000000FFu
        };

        /// <summary>
        /// ANn_FNT is (n - 1) * 0x10, so the code sits in the upper four bits of the low byte: AN1
        /// = 0x00, AN3 = 0x20. AN1_FNT is 0, so a zeroed field selects it rather than NOT_SPECIFIED
        /// (0xFF).
        /// </summary>
        public enum COMM_LCDS_AS400_1BYTEFNT : uint
        {
            AN1_FNT                 = 0x00000000u,
            AN2_FNT                 = 0x00000010u,
            AN3_FNT                 = 0x00000020u,
            AN4_FNT                 = 0x00000030u,
            NOT_SPECIFIED           = 0x000000FFu
        };

        /// <summary>
        /// The values are not the figures in the names and do not rise with them. 5CPI is 0, while
        /// the others fall from 0xF0 for 6CPI to 0x60 for 15CPI. A zeroed field therefore selects
        /// 5CPI, not NOT_SPECIFIED (0xFF). Compare by member, not by size.
        /// </summary>
        public enum COMM_LCDS_AS400_2BYTECPI : uint
        {
            AS400_2BYTECPI_5CPI     = 0x00000000u,
            AS400_2BYTECPI_6CPI     = 0x000000F0u,
            AS400_2BYTECPI_6_7CPI   = 0x000000D8u,
            AS400_2BYTECPI_7_5CPI   = 0x000000C0u,
            AS400_2BYTECPI_10CPI    = 0x00000090u,
            AS400_2BYTECPI_15CPI    = 0x00000060u,
            AS400_2BYTECPI_NOT_SPECIFIED
                                    = 0x000000FFu
        };

        /// <summary>
        /// Kn_FNT equals n. Zero is not a member.
        /// </summary>
        public enum COMM_LCDS_AS400_2BYTEFNT : uint
        {
            K1_FNT                  = 0x00000001u,
            K2_FNT                  = 0x00000002u,
            K3_FNT                  = 0x00000003u,
            K4_FNT                  = 0x00000004u,
            K5_FNT                  = 0x00000005u,
            NOT_SPECIFIED           = 0x000000FFu
        };

        /// <summary>
        /// The values fall as the figure in the name rises, from 0x24 for 2LPI to 0x07 for 10LPI. A
        /// value is not the figure itself, and a larger value goes with a smaller figure. Zero is
        /// not a member; NOT_SPECIFIED is 0xFF.
        /// </summary>
        public enum COMM_LCDS_AS400_LPI : uint
        {
            LPI_2LPI                = 0x00000024u,
            LPI_3LPI                = 0x00000018u,
            LPI_4LPI                = 0x00000012u,
            LPI_6LPI                = 0x0000000Cu,
            LPI_7_5LPI              = 0x0000000Au,
            LPI_8LPI                = 0x00000009u,
            LPI_10LPI               = 0x00000007u,
            LPI_NOT_SPECIFIED       = 0x000000FFu
        };

        /// <summary>
        /// The codes are not in name order: LP is 3, NOPAPER is 0x10, and B5 (0x13) sits between B4
        /// (0x12) and A3 (0x14). Zero is not a member.
        /// </summary>
        public enum COMM_LCDS_AS400_PAPERSIZE : uint
        {
            NOPAPER                 = 0x00000010u,
            LP                      = 0x00000003u,
            A4                      = 0x00000011u,
            B4                      = 0x00000012u,
            A3                      = 0x00000014u,
            B5                      = 0x00000013u,
            LETTER                  = 0x00000015u,
            NOT_SPECIFIED           = 0x000000FFu
        };

        /// <summary>
        /// SOSI_NO_PRINT is 0 though declared second, so a zeroed field selects it.
        /// </summary>
        public enum COMM_LCDS_AS400_SOSI : uint
        {
            SOSI_1BYTE_SPACE        = 0x00000001u,
            SOSI_NO_PRINT           = 0x00000000u,
            SOSI_SO_NOP_SI_2SPACE   = 0x00000002u,
            SOSI_NOT_SPECIFIED      = 0x000000FFu
        };

        public enum COMM_LCDS_DEFAULT_A4 : uint
        {
            A4                      = 0x00000000u,
            FXA4                    = 0x00000001u
        };

        public enum COMM_LCDS_STAPLE : uint
        {
            NONE                    = 0x00000000u,
            TYPE1                   = 0x00000001u,
            TYPE2                   = 0x00000002u,
            TYPE3                   = 0x00000003u
        };

        public enum COMM_LCDS_SYSTEM_PAGE_BEHAVIOR : uint
        {
            NO_PRINT                = 0x00000000u,
            PRINT_BY_PDL            = 0x00000001u,
            PRINT_BY_ERROR          = 0x00000002u,
            PRINT_BY_PDL_AND_ERROR  = 0x00000003u
        };

        public enum COMM_LINE_TEXT_CORRECTION : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u
        };

        /// <summary>
        /// Unlike COMM_LINE_TEXT_CORRECTION, this type has a third value, 2, so it does not fit a
        /// boolean.
        /// </summary>
        public enum COMM_LINE_TEXT_CORRECTION_2 : uint
        {
            COMM_SHADOW_TONE_PRIORITY_OFF
                                    = 0x00000000u,
            COMM_SHADOW_TONE_PRIORITY_ON
                                    = 0x00000001u,
            COMM_SHADOW_TONE_PRIORITY_SYSTEM
                                    = 0x00000002u
        };

        public enum COMM_LIST_AFTER_PRINT : uint
        {
            COMPLETED               = 0x00000000u,
            HELD                    = 0x00000001u
        };

        public enum COMM_MEDIA_COATING_MATERIAL : uint
        {
            UNCOATED                = 0x00000000u,
            COATED                  = 0x00000001u,
            MATTE_COATED            = 0x00000002u,
            CAST_COATED             = 0x00000003u,
            EVA_PET = 4,
            PVC = 5
        };

        /// <summary>
        /// OTHER is 0, so a zeroed field reads as OTHER, not WHITE. No member uses 0x15 to 0x64;
        /// BUFF and GOLDENROD continue at 0x65.
        /// </summary>
        public enum COMM_MEDIA_COLOR : uint
        {
            OTHER                   = 0x00000000u,
            WHITE                   = 0x00000001u,
            BLUE                    = 0x00000002u,
            YELLOW                  = 0x00000003u,
            GREEN                   = 0x00000004u,
            PINK                    = 0x00000005u,
            IVORY                   = 0x00000006u,
            GRAY                    = 0x00000007u,
            CREAM                   = 0x00000008u,
            BRIGHTYELLOW            = 0x00000009u,
            RED                     = 0x0000000Au,
            ORANGE                  = 0x0000000Bu,
            NOCOLOR                 = 0x0000000Cu,
            CUSTOM_1                = 0x0000000Du,
            CUSTOM_2                = 0x0000000Eu,
            CUSTOM_3                = 0x0000000Fu,
            CUSTOM_4                = 0x00000010u,
            CUSTOM_5                = 0x00000011u,
            MEDIA_CUSTOM            = 0x00000012u,
            BLACK                   = 0x00000013u,
            LIGHT_BLUE              = 0x00000014u,
            BUFF                    = 0x00000065u,
            GOLDENROD               = 0x00000066u,
            CUSTOM,
            // Members the job property screens name (PS.JobProperty).
            Custom = CUSTOM,
            CLEAR
        };

        /// <summary>
        /// For hole counts the value is the count minus 1: DRILLED_2HOLES = 1, DRILLED_4HOLES = 3.
        /// 4 to 9 are not members; the other kinds start at 0x0A.
        /// </summary>
        public enum COMM_MEDIA_DRILLED : uint
        {
            DRILLED_NONE            = 0x00000000u,
            DRILLED_2HOLES          = 0x00000001u,
            DRILLED_3HOLES          = 0x00000002u,
            DRILLED_4HOLES          = 0x00000003u,
            DRILLED_CONTINUOUS      = 0x0000000Au,
            DRILLED_CUT_SHEET       = 0x0000000Bu,
            THREE_HOLES = DRILLED_3HOLES,
            COMM_MEDIA_DRILLED_2HOLE,
            COMM_MEDIA_DRILLED_3HOLE,
            COMM_MEDIA_DRILLED_4HOLE
        };

        public enum COMM_MEDIA_FEED_ASSIST : uint
        {
            NONE                    = 0x00000000u,
            S1                      = 0x00000001u
        };

        public enum COMM_MEDIA_GLOSS_FINE : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u
        };

        public enum COMM_MEDIA_GRAIN : uint
        {
            LONG_EDGE               = 0x00000000u,
            SHORT_EDGE              = 0x00000001u
        };

        /// <summary>
        /// Not a boolean. BACK (2) and LETTERHEAD (3) follow ON, so a test for == ON misses them.
        /// </summary>
        public enum COMM_MEDIA_PREPRINTED : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u,
            BACK                    = 0x00000002u,
            LETTERHEAD              = 0x00000003u,
            NONE = OFF,
            PREPRINTED = ON,
            COMM_MEDIA_PREPRINTED_NONE
        };

        /// <summary>
        /// Unlike COMM_GLB_MEDIA_SIZE, the SEF and LEF codes here follow no fixed offset (A4_LEF 2,
        /// A4_SEF 3, A3_LEF 0x20), so look sizes up by name. 0x5C to 0x63 are not members.
        /// SIZE_NO_CHANGE is 0, so a zeroed field selects it.
        /// </summary>
        public enum COMM_MEDIA_SIZE : uint
        {
            SIZE_NO_CHANGE          = 0x00000000u,
            SIZE_A3_SEF             = 0x00000001u,
            SIZE_A4_LEF             = 0x00000002u,
            SIZE_A4_SEF             = 0x00000003u,
            SIZE_A5_SEF             = 0x00000004u,
            SIZE_B4_SEF             = 0x00000005u,
            SIZE_B5_LEF             = 0x00000006u,
            SIZE_B5_SEF             = 0x00000007u,
            SIZE_B6_SEF             = 0x00000008u,
            SIZE_55x85_SEF          = 0x00000009u,
            SIZE_80x100_LEF         = 0x0000000Au,
            SIZE_80x100_SEF         = 0x0000000Bu,
            SIZE_85x110_LEF         = 0x0000000Cu,
            SIZE_85x110_SEF         = 0x0000000Du,
            SIZE_85x130_SEF         = 0x0000000Eu,
            SIZE_85x140_SEF         = 0x0000000Fu,
            SIZE_110x170_SEF        = 0x00000010u,
            SIZE_120x180_SEF        = 0x00000011u,
            SIZE_126x177_SEF        = 0x00000012u,
            SIZE_HAGAKI_SEF         = 0x00000013u,
            SIZE_CUSTOM             = 0x00000014u,
            SIZE_DOUBLE_POSTCARD_LEF
                                    = 0x00000015u,
            SIZE_DOUBLE_POSTCARD_SEF
                                    = 0x00000016u,
            SIZE_POSTCARD_4UP_LEF   = 0x00000017u,
            SIZE_POSTCARD_4UP_SEF   = 0x00000018u,
            SIZE_A0x2_SEF           = 0x00000019u,
            SIZE_A0_LEF             = 0x0000001Au,
            SIZE_A0_SEF             = 0x0000001Bu,
            SIZE_A1_LEF             = 0x0000001Cu,
            SIZE_A1_SEF             = 0x0000001Du,
            SIZE_A2_LEF             = 0x0000001Eu,
            /// <summary>
            /// Alias of SIZE_A2_LEF (0x1E). Both names are one code, and Enum.ToString may return
            /// either.
            /// </summary>
            SIZE_A3x2asA3Tonbo_LEF  = 0x0000001Eu,
            SIZE_A2_SEF             = 0x0000001Fu,
            SIZE_A3_LEF             = 0x00000020u,
            SIZE_B0_SEF             = 0x00000021u,
            SIZE_B1_LEF             = 0x00000022u,
            SIZE_B1_SEF             = 0x00000023u,
            SIZE_B2_LEF             = 0x00000024u,
            SIZE_B2_SEF             = 0x00000025u,
            SIZE_B3_LEF             = 0x00000026u,
            /// <summary>
            /// Alias of SIZE_B3_LEF (0x26). Both names are one code, and Enum.ToString may return
            /// either.
            /// </summary>
            SIZE_B4x2asA3Tonbo_LEF  = 0x00000026u,
            SIZE_B3_SEF             = 0x00000027u,
            SIZE_B4_LEF             = 0x00000028u,
            SIZE_110x170_LEF        = 0x00000029u,
            SIZE_180x240_LEF        = 0x0000002Au,
            SIZE_180x240_SEF        = 0x0000002Bu,
            SIZE_240x360_LEF        = 0x0000002Cu,
            SIZE_240x360_SEF        = 0x0000002Du,
            SIZE_360x480_LEF        = 0x0000002Eu,
            SIZE_360x480_SEF        = 0x0000002Fu,
            SIZE_540x720_SEF        = 0x00000030u,
            SIZE_A4_BOOKLET         = 0x00000031u,
            SIZE_B5_BOOKLET         = 0x00000032u,
            SIZE_A5_BOOKLET         = 0x00000033u,
            SIZE_85x110_BOOKLET     = 0x00000034u,
            SIZE_A5_LEF             = 0x00000035u,
            SIZE_A3x2asA2_LEF       = 0x00000036u,
            SIZE_B4x2asB3_LEF       = 0x00000037u,
            SIZE_328x453MM_SEF      = 0x00000038u,
            SIZE_130x180_SEF        = 0x00000039u,
            SIZE_ENVYOU2_LEF        = 0x0000003Au,
            SIZE_ENVYOU3_LEF        = 0x0000003Bu,
            SIZE_ENVYOU4_LEF        = 0x0000003Cu,
            SIZE_ENVCHOU3_LEF       = 0x0000003Du,
            SIZE_A6_SEF             = 0x0000003Eu,
            SIZE_120x190_SEF        = 0x0000003Fu,
            SIZE_SPECIAL_A3_SEF     = 0x00000040u,
            SIZE_126x192_SEF        = 0x00000041u,
            SIZE_180x260_LEF        = 0x00000042u,
            SIZE_130x190_SEF        = 0x00000043u,
            SIZE_ENVCHOU3_SEF       = 0x00000044u,
            SIZE_ENVC4_SEF          = 0x00000045u,
            SIZE_ENVC5_SEF          = 0x00000046u,
            SIZE_A6_BOOKLET         = 0x00000047u,
            SIZE_B6_BOOKLET         = 0x00000048u,
            SIZE_90x130_BOOKLET     = 0x00000049u,
            SIZE_85x130_LEF         = 0x0000004Au,
            SIZE_85x140_LEF         = 0x0000004Bu,
            SIZE_8KAI_SEF           = 0x0000004Cu,
            SIZE_16KAI_LEF          = 0x0000004Du,
            SIZE_ENVKAKU2_SEF       = 0x0000004Eu,
            SIZE_16KAI_SEF          = 0x0000004Fu,
            SIZE_72x105_LEF         = 0x00000050u,
            SIZE_40x60_SEF          = 0x00000051u,
            SIZE_8KAI_C_SEF         = 0x00000052u,
            SIZE_16KAI_C_SEF        = 0x00000053u,
            SIZE_16KAI_C_LEF        = 0x00000054u,
            SIZE_A6_LEF             = 0x00000055u,
            SIZE_OTHER_LARGE        = 0x00000056u,
            SIZE_OTHER_SMALL        = 0x00000057u,
            SIZE_ENVKAKU20_SEF      = 0x00000058u,
            SIZE_ENVKAKU6_SEF       = 0x00000059u,
            SIZE_HAGAKI_LEF         = 0x0000005Au,
            SIZE_OTHER              = 0x0000005Bu,
            SIZE_SHIROKUBAN_SEF     = 0x00000064u,
            SIZE_KIKUBAN_SEF        = 0x00000065u,
            SIZE_SINSHO_SEF         = 0x00000066u,
            SIZE_NAMECARD_LEF       = 0x00000067u,
            SIZE_190x260_LEF        = 0x00000068u,
            SIZE_B6_LEF             = 0x00000069u,
            SIZE_KIKUBAN_16_LEF     = 0x0000006Au,
            SIZE_KIKUBAN_16_SEF     = 0x0000006Bu,
            SIZE_KIKUBAN_8_LEF      = 0x0000006Cu,
            SIZE_KIKUBAN_8_SEF      = 0x0000006Du,
            SIZE_KIKUBAN_4_SEF      = 0x0000006Eu,
            SIZE_SHIROKUBAN_16_LEF  = 0x0000006Fu,
            SIZE_SHIROKUBAN_16_SEF  = 0x00000070u,
            SIZE_SHIROKUBAN_8_SEF   = 0x00000071u,
            SIZE_ENVKAKU1_SEF       = 0x00000072u,
            SIZE_ENVKAKU3_LEF       = 0x00000073u,
            SIZE_ENVKAKU3_SEF       = 0x00000074u,
            SIZE_ENVYOU2_SEF        = 0x00000075u,
            SIZE_ENVYOU3_SEF        = 0x00000076u,
            SIZE_ENVYOU4_SEF        = 0x00000077u,
            SIZE_ENVYOUCHOU3_LEF    = 0x00000078u,
            SIZE_ENVYOUCHOU3_SEF    = 0x00000079u,
            SIZE_140x180_LEF        = 0x0000007Au,
            SIZE_120x180_LEF        = 0x0000007Bu,
            SIZE_110x180_LEF        = 0x0000007Cu,
            SIZE_120x150_LEF        = 0x0000007Du,
            SIZE_110x150_LEF        = 0x0000007Eu,
            SIZE_OUTPUT_SHEET_SIZE  = 0x0000007Fu,
            SIZE_CUSTOM_WL_SWAP     = 0x00000080u,
            SIZE_ENVKAKU7_SEF       = 0x00000081u,
            SIZE_ENVKAKU8_SEF       = 0x00000082u,
            SIZE_ENVYOU6_SEF        = 0x00000083u,
            SIZE_ENVCHOU1_SEF       = 0x00000084u,
            SIZE_ENVCHOU2_SEF       = 0x00000085u,
            SIZE_110x150_SEF        = 0x00000086u,
            SIZE_A4_COVER_LEF       = 0x00000087u,
            SIZE_A4_COVER_SEF       = 0x00000088u,
            SIZE_90x110_LEF         = 0x00000089u,
            SIZE_90x110_SEF         = 0x0000008Au,
            SIZE_SPECIAL_A4_LEF     = 0x0000008Bu,
            SIZE_SPECIAL_A4_SEF     = 0x0000008Cu,
            SIZE_DT_SPECIAL_A3_LEF  = 0x0000008Du,
            SIZE_DT_SPECIAL_A3_SEF  = 0x0000008Eu,
            SIZE_40x60_LEF          = 0x0000008Fu,
            SIZE_50x70_LEF          = 0x00000090u,
            SIZE_50x70_SEF          = 0x00000091u,
            SIZE_72x105_SEF         = 0x00000092u,
            SIZE_215x315MM_LEF      = 0x00000093u,
            SIZE_215x315MM_SEF      = 0x00000094u,
            SIZE_SHIROKUBAN_8_LEF   = 0x00000095u,
            SIZE_SHIROKUBAN_4_LEF   = 0x00000096u,
            SIZE_SHIROKUBAN_4_SEF   = 0x00000097u,
            SIZE_SHIROKUBAN_HALF_LEF
                                    = 0x00000098u,
            SIZE_SHIROKUBAN_HALF_SEF
                                    = 0x00000099u,
            SIZE_SHIROKUBAN_BASE_LEF
                                    = 0x0000009Au,
            SIZE_SHIROKUBAN_BASE_SEF
                                    = 0x0000009Bu,
            SIZE_KIKUBAN_4_LEF      = 0x0000009Cu,
            SIZE_KIKUBAN_HALF_LEF   = 0x0000009Du,
            SIZE_KIKUBAN_HALF_SEF   = 0x0000009Eu,
            SIZE_KIKUBAN_BASE_LEF   = 0x0000009Fu,
            SIZE_KIKUBAN_BASE_SEF   = 0x000000A0u,
            SIZE_UNTRIMMED_A_16_LEF = 0x000000A1u,
            SIZE_UNTRIMMED_A_16_SEF = 0x000000A2u,
            SIZE_UNTRIMMED_A_8_LEF  = 0x000000A3u,
            SIZE_UNTRIMMED_A_8_SEF  = 0x000000A4u,
            SIZE_UNTRIMMED_A_4_LEF  = 0x000000A5u,
            SIZE_UNTRIMMED_A_4_SEF  = 0x000000A6u,
            SIZE_UNTRIMMED_A_HALF_LEF
                                    = 0x000000A7u,
            SIZE_UNTRIMMED_A_HALF_SEF
                                    = 0x000000A8u,
            SIZE_UNTRIMMED_A_BASE_LEF
                                    = 0x000000A9u,
            SIZE_UNTRIMMED_A_BASE_SEF
                                    = 0x000000AAu,
            SIZE_UNTRIMMED_B_16_LEF = 0x000000ABu,
            SIZE_UNTRIMMED_B_16_SEF = 0x000000ACu,
            SIZE_UNTRIMMED_B_8_LEF  = 0x000000ADu,
            SIZE_UNTRIMMED_B_8_SEF  = 0x000000AEu,
            SIZE_UNTRIMMED_B_4_LEF  = 0x000000AFu,
            SIZE_UNTRIMMED_B_4_SEF  = 0x000000B0u,
            SIZE_UNTRIMMED_B_HALF_LEF
                                    = 0x000000B1u,
            SIZE_UNTRIMMED_B_HALF_SEF
                                    = 0x000000B2u,
            SIZE_UNTRIMMED_B_BASE_LEF
                                    = 0x000000B3u,
            SIZE_UNTRIMMED_B_BASE_SEF
                                    = 0x000000B4u,
            SIZE_585_750MM_LEF      = 0x000000B5u,
            SIZE_585_750MM_SEF      = 0x000000B6u,
            SIZE_532_750MM_LEF      = 0x000000B7u,
            SIZE_532_750MM_SEF      = 0x000000B8u,
            SIZE_55x85_LEF          = 0x000000B9u,
            SIZE_126x177_LEF        = 0x000000BAu,
            SIZE_540x720_LEF        = 0x000000BBu,
            SIZE_130x180_LEF        = 0x000000BCu,
            SIZE_120x190_LEF        = 0x000000BDu,
            SIZE_126x192_LEF        = 0x000000BEu,
            SIZE_180x260_SEF        = 0x000000BFu,
            SIZE_130x190_LEF        = 0x000000C0u,
            SIZE_190x260_SEF        = 0x000000C1u,
            SIZE_140x180_SEF        = 0x000000C2u,
            SIZE_110x180_SEF        = 0x000000C3u,
            SIZE_120x150_SEF        = 0x000000C4u,
            SIZE_A0x2_LEF           = 0x000000C5u,
            SIZE_B0_LEF             = 0x000000C6u,
            SIZE_328x453MM_LEF      = 0x000000C7u,
            SIZE_SPECIAL_A3_LEF     = 0x000000C8u,
            SIZE_8KAI_LEF           = 0x000000C9u,
            SIZE_8KAI_C_LEF         = 0x000000CAu,
            SIZE_SHIROKUBAN_LEF     = 0x000000CBu,
            SIZE_KIKUBAN_LEF        = 0x000000CCu,
            SIZE_SINSHO_LEF         = 0x000000CDu,
            SIZE_NAMECARD_SEF       = 0x000000CEu,
            SIZE_ENVC4_LEF          = 0x000000CFu,
            SIZE_ENVC5_LEF          = 0x000000D0u,
            SIZE_ENVKAKU1_LEF       = 0x000000D1u,
            SIZE_ENVKAKU2_LEF       = 0x000000D2u,
            SIZE_ENVKAKU6_LEF       = 0x000000D3u,
            SIZE_ENVKAKU7_LEF       = 0x000000D4u,
            SIZE_ENVKAKU8_LEF       = 0x000000D5u,
            SIZE_ENVKAKU20_LEF      = 0x000000D6u,
            SIZE_ENVYOU6_LEF        = 0x000000D7u,
            SIZE_ENVCHOU1_LEF       = 0x000000D8u,
            SIZE_ENVCHOU2_LEF       = 0x000000D9u,
            SIZE_ENV_MONARCH_LEF    = 0x000000DAu,
            SIZE_ENV_MONARCH_SEF    = 0x000000DBu,
            SIZE_ENV_COM10_LEF      = 0x000000DCu,
            SIZE_ENV_COM10_SEF      = 0x000000DDu,
            SIZE_ENV_DL_LEF         = 0x000000DEu,
            SIZE_ENV_DL_SEF         = 0x000000DFu,
            SIZE_ENV_B5_LEF         = 0x000000E0u,
            SIZE_ENV_B5_SEF         = 0x000000E1u,
            SIZE_MEXICAN_OFFICIO_LEF
                                    = 0x000000E2u,
            SIZE_MEXICAN_OFFICIO_SEF
                                    = 0x000000E3u,
            SIZE_ENVCHOU4_SEF       = 0x000000E4u,
            SIZE_ENVCHOU4_LEF       = 0x000000E5u,
            COMM_MEDIA_SIZE_ANSI_B_3HOLES_END_LEF
                                    = 0x000000E6u,
            COMM_MEDIA_SIZE_16K_147X210_YOKO_LEF
                                    = 0x000000E7u,
            COMM_MEDIA_SIZE_B5_EXTRA_LEF
                                    = 0x000000E8u,
            COMM_MEDIA_SIZE_STATEMENT_LEF
                                    = 0x000000E9u,
            COMM_MEDIA_SIZE_STATEMENT_SEF
                                    = 0x000000EAu,
            COMM_MEDIA_SIZE_EXECUTIVE_LEF
                                    = 0x000000EBu,
            COMM_MEDIA_SIZE_EXECUTIVE_SEF
                                    = 0x000000ECu,
            COMM_MEDIA_SIZE_LEDGER_LEF
                                    = 0x000000EDu,
            COMM_MEDIA_SIZE_LETTER_SEF
                                    = 0x000000EEu,
            COMM_MEDIA_SIZE_LEGAL_SEF
                                    = 0x000000EFu,
            COMM_MEDIA_SIZE_OUTLINE_330X216_YOKO
                                    = 0x000000F0u,
            COMM_MEDIA_SIZE_FOLIO_SEF
                                    = 0x000000F1u,
            COMM_MEDIA_SIZE_OUTLINE_355x216_YOKO
                                    = 0x000000F2u,
            COMM_MEDIA_SIZE_C4_LEF  = 0x000000F3u,
            COMM_MEDIA_SIZE_TABLOID_SEF
                                    = 0x000000F4u,
            COMM_MEDIA_SIZE_OUTLINE_304X457_HALF_LETTER_YOKO
                                    = 0x000000F5u,
            COMM_MEDIA_SIZE_TABLOID_LEF
                                    = 0x000000F6u,
            COMM_MEDIA_SIZE_SRA3_LEF
                                    = 0x000000F7u,
            COMM_MEDIA_SIZE_SRA3_SEF
                                    = 0x000000F8u,
            COMM_MEDIA_SIZE_B6_54X97
                                    = 0x000000F9u,
            COMM_MEDIA_SIZE_OUTLINE_148X100_YOKO
                                    = 0x000000FAu,
            COMM_MEDIA_SIZE_A4_3HOLES_LEF
                                    = 0x000000FBu,
            COMM_MEDIA_SIZE_A5_3HOLES_SEF
                                    = 0x000000FCu,
            COMM_MEDIA_SIZE_A3_3HOLES_LEF
                                    = 0x000000FDu,
            COMM_MEDIA_SIZE_A4_3HOLES_SEF
                                    = 0x000000FEu,
            COMM_MEDIA_SIZE_ANSI_A_SEF
                                    = 0x000000FFu,
            COMM_MEDIA_SIZE_OUTLINE_297X420
                                    = 0x00000100u,
            COMM_MEDIA_SIZE_ANSI_A_3HOLES_END_SEF
                                    = 0x00000101u,
            COMM_MEDIA_SIZE_ANSI_A_LEF
                                    = 0x00000102u,
            COMM_MEDIA_SIZE_ANSI_A_3HOLES_END_LEF
                                    = 0x00000103u,
            COMM_MEDIA_SIZE_ANSI_B_SEF
                                    = 0x00000104u,
            COMM_MEDIA_SIZE_ANSI_B_3HOLES_END_SEF
                                    = 0x00000105u,
            COMM_MEDIA_SIZE_ANSI_B_LEF
                                    = 0x00000106u,
            COMM_MEDIA_SIZE_ANSI_B_SRA3_SEF
                                    = 0x00000107u,
            COMM_MEDIA_SIZE_OUTLINE_286X420
                                    = 0x00000108u,
            COMM_MEDIA_SIZE_ANSI_B_SRA3_3HOLES_SEF
                                    = 0x00000109u,
            COMM_MEDIA_SIZE_ANSI_B_SRA3_LEF
                                    = 0x0000010Au,
            COMM_MEDIA_SIZE_ANSI_B_SRA3_3HOLES_LEF
                                    = 0x0000010Bu,
            COMM_MEDIA_SIZE_B5_EXTRA_SEF
                                    = 0x0000010Cu,
            COMM_MEDIA_SIZE_C4F4_LEF
                                    = 0x0000010Du,
            COMM_MEDIA_SIZE_F4_SEF  = 0x0000010Eu,
            COMM_MEDIA_SIZE_D_LEF   = 0x0000010Fu,
            COMM_MEDIA_SIZE_D_SEF   = 0x00000110u,
            COMM_MEDIA_SIZE_E_LEF   = 0x00000111u,
            COMM_MEDIA_SIZE_E_SEF   = 0x00000112u,
            COMM_MEDIA_SIZE_E_SRA1_SEF
                                    = 0x00000113u,
            COMM_MEDIA_SIZE_OUTLINE_540x720
                                    = 0x00000114u,
            COMM_MEDIA_SIZE_ROC_16K_LEF
                                    = 0x00000115u,
            COMM_MEDIA_SIZE_ROC_8K_LEF
                                    = 0x00000116u,
            COMM_MEDIA_SIZE_16K_147X210_LEF
                                    = 0x00000117u,
            COMM_MEDIA_SIZE_LETTER_LEF
                                    = 0x00000118u,
            COMM_MEDIA_SIZE_A3_YOKO_LEF
                                    = 0x00000119u,
            COMM_MEDIA_SIZE_B4_YOKO_LEF
                                    = 0x0000011Au,
            COMM_MEDIA_SIZE_OUTLINE_322X432
                                    = 0x0000011Bu,
            COMM_MEDIA_SIZE_OUTLINE_322X432_YOKO
                                    = 0x0000011Cu,
            COMM_MEDIA_SIZE_DOUBLE_LETTER_SEF
                                    = 0x0000011Du,
            COMM_MEDIA_SIZE_OUTLINE_330X457
                                    = 0x0000011Eu,
            COMM_MEDIA_SIZE_OUTLINE_114X162
                                    = 0x0000011Fu,
            COMM_MEDIA_SIZE_POSTCARD_YOKO_LEF
                                    = 0x00000120u,
            COMM_MEDIA_SIZE_POSTCARD_YOKO_END_LEF
                                    = 0x00000121u,
            COMM_MEDIA_SIZE_POSTCARD_YOKO_END_SEF
                                    = 0x00000122u,
            COMM_MEDIA_SIZE_FOLDING_OUFUKU_YOKO_LEF
                                    = 0x00000123u,
            COMM_MEDIA_SIZE_OUTLINE_235X105
                                    = 0x00000124u,
            COMM_MEDIA_SIZE_HAGAKI_B6_LEF
                                    = 0x00000125u,
            COMM_MEDIA_SIZE_HAGAKI_B6_SEF
                                    = 0x00000126u,
            COMM_MEDIA_SIZE_OUTLINE_305X482
                                    = 0x00000127u,
            COMM_MEDIA_SIZE_OUTLINE_305X482_YOKO
                                    = 0x00000128u,
            COMM_MEDIA_SIZE_OUTLINE_328X453
                                    = 0x00000129u,
            COMM_MEDIA_SIZE_OUTLINE_328X453_YOKO
                                    = 0x0000012Au,
            COMM_MEDIA_SIZE_OUTLINE_320X488
                                    = 0x0000012Bu,
            COMM_MEDIA_SIZE_OUTLINE_320X488_YOKO
                                    = 0x0000012Cu,
            COMM_MEDIA_SIZE_OUTLINE_660X457
                                    = 0x0000012Du,
            COMM_MEDIA_SIZE_OUTLINE_660X457_YOKO
                                    = 0x0000012Eu,
            COMM_MEDIA_SIZE_OUTLINE_330X482
                                    = 0x0000012Fu,
            COMM_MEDIA_SIZE_OUTLINE_330X482_YOKO
                                    = 0x00000130u,
            COMM_MEDIA_SIZE_OUTLINE_229X324
                                    = 0x00000131u,
            COMM_MEDIA_SIZE_OUTLINE_229X324_YOKO
                                    = 0x00000132u,
            COMM_MEDIA_SIZE_OUTLINE_162X229
                                    = 0x00000133u,
            COMM_MEDIA_SIZE_OUTLINE_162X229_YOKO
                                    = 0x00000134u,
            COMM_MEDIA_SIZE_POSTCARD_YOKO_SEF
                                    = 0x00000135u,
            COMM_MEDIA_SIZE_B6_YOKO_LEF
                                    = 0x00000136u,
            COMM_MEDIA_SIZE_OUTLINE_330X228_YOKO
                                    = 0x00000137u,
            COMM_MEDIA_SIZE_OUTLINE_267X388
                                    = 0x00000138u,
            COMM_MEDIA_SIZE_OUTLINE_267X388_YOKO
                                    = 0x00000139u,
            COMM_MEDIA_SIZE_OUTLINE_194X267
                                    = 0x0000013Au,
            COMM_MEDIA_SIZE_OUTLINE_267X194_YOKO
                                    = 0x0000013Bu,
            COMM_MEDIA_SIZE_OUTLINE_240X332
                                    = 0x0000013Cu,
            COMM_MEDIA_SIZE_OUTLINE_332X240_YOKO
                                    = 0x0000013Du,
            COMM_MEDIA_SIZE_OUTLINE_184X267
                                    = 0x0000013Eu,
            COMM_MEDIA_SIZE_OUTLINE_267X184_YOKO
                                    = 0x0000013Fu,
            COMM_MEDIA_SIZE_OUTLINE_102X152
                                    = 0x00000140u,
            COMM_MEDIA_SIZE_OUTLINE_152X102_YOKO
                                    = 0x00000141u,
            COMM_MEDIA_SIZE_OUTLINE_270X390
                                    = 0x00000142u,
            COMM_MEDIA_SIZE_OUTLINE_270X390_YOKO
                                    = 0x00000143u,
            COMM_MEDIA_SIZE_OUTLINE_270X195
                                    = 0x00000144u,
            COMM_MEDIA_SIZE_OUTLINE_270X195_YOKO
                                    = 0x00000145u,
            COMM_MEDIA_SIZE_OUTLINE_127X188
                                    = 0x00000146u,
            COMM_MEDIA_SIZE_OUTLINE_188X127_YOKO
                                    = 0x00000147u,
            COMM_MEDIA_SIZE_OUTLINE_150X220
                                    = 0x00000148u,
            COMM_MEDIA_SIZE_OUTLINE_220X150_YOKO
                                    = 0x00000149u,
            COMM_MEDIA_SIZE_OUTLINE_103X182
                                    = 0x0000014Au,
            COMM_MEDIA_SIZE_OUTLINE_182X103_YOKO
                                    = 0x0000014Bu,
            COMM_MEDIA_SIZE_OUTLINE_55X91
                                    = 0x0000014Cu,
            COMM_MEDIA_SIZE_OUTLINE_91X55_YOKO
                                    = 0x0000014Du,
            COMM_MEDIA_SIZE_OUTLINE_660X482
                                    = 0x0000014Eu,
            COMM_MEDIA_SIZE_OUTLINE_660X482_YOKO
                                    = 0x0000014Fu,
            COMM_MEDIA_SIZE_OUTLINE_159X234
                                    = 0x00000150u,
            COMM_MEDIA_SIZE_OUTLINE_234X159_YOKO
                                    = 0x00000151u,
            COMM_MEDIA_SIZE_OUTLINE_234X318
                                    = 0x00000152u,
            COMM_MEDIA_SIZE_OUTLINE_318X234_YOKO
                                    = 0x00000153u,
            COMM_MEDIA_SIZE_OUTLINE_318X469
                                    = 0x00000154u,
            COMM_MEDIA_SIZE_OUTLINE_469X318_YOKO
                                    = 0x00000155u,
            COMM_MEDIA_SIZE_OUTLINE_197X272
                                    = 0x00000156u,
            COMM_MEDIA_SIZE_OUTLINE_272X197_YOKO
                                    = 0x00000157u,
            COMM_MEDIA_SIZE_OUTLINE_272X394
                                    = 0x00000158u,
            COMM_MEDIA_SIZE_OUTLINE_394X272_YOKO
                                    = 0x00000159u,
            COMM_MEDIA_SIZE_OUTLINE_270X382
                                    = 0x0000015Au,
            COMM_MEDIA_SIZE_OUTLINE_382X270_YOKO
                                    = 0x0000015Bu,
            COMM_MEDIA_SIZE_OUTLINE_216X277
                                    = 0x0000015Cu,
            COMM_MEDIA_SIZE_OUTLINE_277X216_YOKO
                                    = 0x0000015Du,
            COMM_MEDIA_SIZE_OUTLINE_120X235
                                    = 0x0000015Eu,
            COMM_MEDIA_SIZE_OUTLINE_235X120_YOKO
                                    = 0x0000015Fu,
            COMM_MEDIA_SIZE_OUTLINE_355X457
                                    = 0x00000160u,
            COMM_MEDIA_SIZE_OUTLINE_457X355_YOKO
                                    = 0x00000161u,
            COMM_MEDIA_SIZE_OUTLINE_279X457
                                    = 0x00000162u,
            COMM_MEDIA_SIZE_OUTLINE_457X279_YOKO
                                    = 0x00000163u,
            COMM_MEDIA_SIZE_OUTLINE_304X381
                                    = 0x00000164u,
            COMM_MEDIA_SIZE_OUTLINE_381X304_YOKO
                                    = 0x00000165u,
            COMM_MEDIA_SIZE_OUTLINE_279X381
                                    = 0x00000166u,
            COMM_MEDIA_SIZE_OUTLINE_381X279_YOKO
                                    = 0x00000167u,
            COMM_MEDIA_SIZE_OUTLINE_142X205
                                    = 0x00000168u,
            COMM_MEDIA_SIZE_OUTLINE_205X142_YOKO
                                    = 0x00000169u,
            COMM_MEDIA_SIZE_OUTLINE_119X197
                                    = 0x0000016Au,
            COMM_MEDIA_SIZE_OUTLINE_197X119_YOKO
                                    = 0x0000016Bu,
            COMM_MEDIA_SIZE_OUTLINE_190X98_YOKO
                                    = 0x0000016Cu,
            COMM_MEDIA_SIZE_OUTLINE_98X190
                                    = 0x0000016Du,
            COMM_MEDIA_SIZE_OUTLINE_142X332
                                    = 0x0000016Eu,
            COMM_MEDIA_SIZE_OUTLINE_332X142_YOKO
                                    = 0x0000016Fu,
            COMM_MEDIA_SIZE_OUTLINE_119X277
                                    = 0x00000170u,
            COMM_MEDIA_SIZE_OUTLINE_277X119_YOKO
                                    = 0x00000171u,
            COMM_MEDIA_SIZE_OUTLINE_223X297
                                    = 0x00000172u,
            COMM_MEDIA_SIZE_OUTLINE_297X223_YOKO
                                    = 0x00000173u,
            COMM_MEDIA_SIZE_OUTLINE_228X279
                                    = 0x00000174u,
            COMM_MEDIA_SIZE_OUTLINE_279X228_YOKO
                                    = 0x00000175u,
            COMM_MEDIA_SIZE_OUTLINE_226X310
                                    = 0x00000176u,
            COMM_MEDIA_SIZE_OUTLINE_310X226_YOKO
                                    = 0x00000177u,
            COMM_MEDIA_SIZE_OUTLINE_310X432
                                    = 0x00000178u,
            COMM_MEDIA_SIZE_OUTLINE_432X310_YOKO
                                    = 0x00000179u,
            COMM_MEDIA_SIZE_OUTLINE_127X177
                                    = 0x0000017Au,
            COMM_MEDIA_SIZE_OUTLINE_177X127_YOKO
                                    = 0x0000017Bu,
            COMM_MEDIA_SIZE_OUTLINE_215X315
                                    = 0x0000017Cu,
            COMM_MEDIA_SIZE_OUTLINE_315X215_YOKO
                                    = 0x0000017Du,
            COMM_MEDIA_SIZE_OUTLINE_394X545
                                    = 0x0000017Eu,
            COMM_MEDIA_SIZE_OUTLINE_545X394_YOKO
                                    = 0x0000017Fu,
            COMM_MEDIA_SIZE_OUTLINE_545X788
                                    = 0x00000180u,
            COMM_MEDIA_SIZE_OUTLINE_788X545_YOKO
                                    = 0x00000181u,
            COMM_MEDIA_SIZE_OUTLINE_1091X788_YOKO
                                    = 0x00000182u,
            COMM_MEDIA_SIZE_OUTLINE_788X1091
                                    = 0x00000183u,
            COMM_MEDIA_SIZE_OUTLINE_469X636
                                    = 0x00000184u,
            COMM_MEDIA_SIZE_OUTLINE_636X469_YOKO
                                    = 0x00000185u,
            COMM_MEDIA_SIZE_OUTLINE_636X939
                                    = 0x00000186u,
            COMM_MEDIA_SIZE_OUTLINE_939X636_YOKO
                                    = 0x00000187u,
            COMM_MEDIA_SIZE_OUTLINE_156X220
                                    = 0x00000188u,
            COMM_MEDIA_SIZE_OUTLINE_220X156_YOKO
                                    = 0x00000189u,
            COMM_MEDIA_SIZE_OUTLINE_220X312
                                    = 0x0000018Au,
            COMM_MEDIA_SIZE_OUTLINE_312X220_YOKO
                                    = 0x0000018Bu,
            COMM_MEDIA_SIZE_OUTLINE_312X440
                                    = 0x0000018Cu,
            COMM_MEDIA_SIZE_OUTLINE_440X312_YOKO
                                    = 0x0000018Du,
            COMM_MEDIA_SIZE_OUTLINE_440X625
                                    = 0x0000018Eu,
            COMM_MEDIA_SIZE_OUTLINE_625X440_YOKO
                                    = 0x0000018Fu,
            COMM_MEDIA_SIZE_OUTLINE_625X880
                                    = 0x00000190u,
            COMM_MEDIA_SIZE_OUTLINE_880X625_YOKO
                                    = 0x00000191u,
            COMM_MEDIA_SIZE_OUTLINE_191X271
                                    = 0x00000192u,
            COMM_MEDIA_SIZE_OUTLINE_271X191_YOKO
                                    = 0x00000193u,
            COMM_MEDIA_SIZE_OUTLINE_382X271
                                    = 0x00000194u,
            COMM_MEDIA_SIZE_OUTLINE_382X271_YOKO
                                    = 0x00000195u,
            COMM_MEDIA_SIZE_OUTLINE_382X542
                                    = 0x00000196u,
            COMM_MEDIA_SIZE_OUTLINE_542X382_YOKO
                                    = 0x00000197u,
            COMM_MEDIA_SIZE_OUTLINE_542X765
                                    = 0x00000198u,
            COMM_MEDIA_SIZE_OUTLINE_765X542_YOKO
                                    = 0x00000199u,
            COMM_MEDIA_SIZE_OUTLINE_1085X765_YOKO
                                    = 0x0000019Au,
            COMM_MEDIA_SIZE_OUTLINE_765X1085
                                    = 0x0000019Bu,
            COMM_MEDIA_SIZE_OUTLINE_585X750
                                    = 0x0000019Cu,
            COMM_MEDIA_SIZE_OUTLINE_750X585_YOKO
                                    = 0x0000019Du,
            COMM_MEDIA_SIZE_OUTLINE_532X750
                                    = 0x0000019Eu,
            COMM_MEDIA_SIZE_OUTLINE_750X532_YOKO
                                    = 0x0000019Fu,
            COMM_MEDIA_SIZE_OUTLINE_190X98_TATE
                                    = 0x000001A0u,
            COMM_MEDIA_SIZE_OUTLINE_190x98
                                    = 0x000001A1u,
            COMM_MEDIA_SIZE_OUTLINE_241X104
                                    = 0x000001A2u,
            COMM_MEDIA_SIZE_OUTLINE_241x104_YOKO
                                    = 0x000001A3u,
            COMM_MEDIA_SIZE_OUTLINE_220X110
                                    = 0x000001A4u,
            COMM_MEDIA_SIZE_OUTLINE_220X110_YOKO
                                    = 0x000001A5u,
            COMM_MEDIA_SIZE_OUTLINE_250X176
                                    = 0x000001A6u,
            COMM_MEDIA_SIZE_OUTLINE_250X176_YOKO
                                    = 0x000001A7u,
            COMM_MEDIA_SIZE_OUTLINE_340X216
                                    = 0x000001A8u,
            COMM_MEDIA_SIZE_OUTLINE_340X216_YOKO
                                    = 0x000001A9u,
            COMM_MEDIA_SIZE_OUTLINE_90X205
                                    = 0x000001AAu,
            COMM_MEDIA_SIZE_OUTLINE_90X205_YOKO
                                    = 0x000001ABu,
            COMM_MEDIA_SIZE_NONE    = 0x000001ACu,
            COMM_MEDIA_SIZE_SPLIT_PAPER
                                    = 0x000001ADu,
            COMM_MEDIA_A3_EX        = 0x000001AEu,
            COMM_MEDIA_SIZE_AUTO_DETECT
                                    = 0x000001AFu,
            COMM_MEDIA_SIZE_UNKNOWN = 0x000001B0u,
            FREE                    = 0x000001B1u,
            INVALID                 = 0x000001B2u,
            /// <summary>
            /// From here on, names without an orientation suffix reuse codes defined above; they
            /// add no new codes. Most match the _SEF entry, e.g. SIZE_A3 = SIZE_A3_SEF = 1. Some
            /// match a _LEF entry instead: SIZE_HAGAKI_L = SIZE_HAGAKI_LEF = 0x5A, SIZE_260x180 =
            /// SIZE_180x260_LEF = 0x42, SIZE_180x140 = SIZE_140x180_LEF = 0x7A. A received value
            /// prints under either name.
            /// </summary>
            SIZE_A3                 = 0x00000001u,
            SIZE_A5                 = 0x00000004u,
            SIZE_B4                 = 0x00000005u,
            SIZE_B6                 = 0x00000008u,
            SIZE_55x85              = 0x00000009u,
            SIZE_85x130             = 0x0000000Eu,
            SIZE_85x140             = 0x0000000Fu,
            SIZE_110x170            = 0x00000010u,
            SIZE_120x180            = 0x00000011u,
            SIZE_126x177            = 0x00000012u,
            SIZE_HAGAKI             = 0x00000013u,
            SIZE_A0x2               = 0x00000019u,
            SIZE_B0                 = 0x00000021u,
            SIZE_540x720            = 0x00000030u,
            SIZE_328x453            = 0x00000038u,
            SIZE_130x180            = 0x00000039u,
            SIZE_A6                 = 0x0000003Eu,
            SIZE_120x190            = 0x0000003Fu,
            SIZE_SPECIAL_A3         = 0x00000040u,
            SIZE_126x192            = 0x00000041u,
            SIZE_260x180            = 0x00000042u,
            SIZE_130x190            = 0x00000043u,
            SIZE_ENVC4              = 0x00000045u,
            SIZE_ENVC5              = 0x00000046u,
            SIZE_8KAI               = 0x0000004Cu,
            SIZE_16KAI              = 0x0000004Fu,
            SIZE_40x60              = 0x00000051u,
            SIZE_8KAI_C             = 0x00000052u,
            SIZE_16KAI_C            = 0x00000053u,
            SIZE_16KAI_LEF_C        = 0x00000054u,
            SIZE_ENVKAKU20          = 0x00000058u,
            SIZE_ENVKAKU6           = 0x00000059u,
            SIZE_HAGAKI_L           = 0x0000005Au,
            SIZE_SHIROKUBAN         = 0x00000064u,
            SIZE_KIKUBAN            = 0x00000065u,
            SIZE_SINSHO             = 0x00000066u,
            SIZE_NAMECARD           = 0x00000067u,
            SIZE_260x190            = 0x00000068u,
            SIZE_180x140            = 0x0000007Au,
            SIZE_180x120            = 0x0000007Bu,
            SIZE_180x110            = 0x0000007Cu,
            SIZE_150x120            = 0x0000007Du,
            SIZE_150x110            = 0x0000007Eu,
            SIZE_215x315_LEF        = 0x00000093u,
            SIZE_215x315_SEF        = 0x00000094u,
            /// <summary>
            /// 0x3FD = 1021, far past the last size code (0x1B2). It does not follow the size
            /// sequence.
            /// </summary>
            SIZE_TOLERANCE          = 0x000003FDu,
            COMM_MEDIA_SIZE_SIZE_CUSTOM = SIZE_CUSTOM,
            COMM_MEDIA_SIZE_SIZE_KIKUBAN = SIZE_KIKUBAN,
            COMM_MEDIA_SIZE_SIZE_NAMECARD = SIZE_NAMECARD,
            COMM_MEDIA_SIZE_SIZE_OUTPUT_SHEET_SIZE = SIZE_OUTPUT_SHEET_SIZE,
            COMM_MEDIA_SIZE_SIZE_POLAROID = 1227,
            COMM_MEDIA_SIZE_SIZE_SHIROKUBAN = SIZE_SHIROKUBAN,
            COMM_MEDIA_SIZE_SIZE_SINSHO = SIZE_SINSHO,
            COMM_MEDIA_SIZE_SIZE_TPCARD12 = 1228,
            COMM_MEDIA_SIZE_SIZE_TPCARD3 = 1225,
            COMM_MEDIA_SIZE_SIZE_TPCARD6 = 1226,
            NON = 1229,
            A4,
            COMM_MEDIA_CUSTOM,
            COMM_MEDIA_PT_OTHER,
            COMM_MEDIA_SIZE_NA_letter,
            COMM_MSIZE_PPS_FREIZIZE4INSPECTION,
            ExtendA0,
            ExtendA1,
            ExtendA2,
            ExtendA3,
            NONE,
            UNDEFINED,
            USER_SETTED,
            // Members the job property screens name (PS.JobProperty).
            CM_UNDEFINE = 1242,
            COMM_MEDIA_INDEFINITE = 1243,
            COMM_MEDIA_SIZE_USERDEFPAPSIZE = SIZE_CUSTOM,
            OTHER_SIZE = 1244,
        };

        public enum COMM_MEDIA_TABBED : uint
        {
            OFF                     = 0x00000000u,
            PRECUT                  = 0x00000001u,
            FULL_CUT                = 0x00000002u,
            SEQUENCED               = 0x00000003u,
            MEDIA_TABBED_DIVIDER_SIDE
                                    = 0x00000004u,
            MEDIA_TABBED_TABSTOCK   = 0x00000005u,
            LEFT_TABBED = 5,
            NONE = OFF,
            RIGHT_TABBED = 6,
            TOP_TABBED = 4,
            COMM_MEDIA_TABBED_NONE,
            YES,
            SUPER,
            TRANSPARENCY
        };

        /// <summary>
        /// 0 to 9 match COMM_CONV_MEDIA_TYPE, but 0x0A to 0x0F do not: METALLIC is 0x0D here and
        /// 0x44 there, ROUGH is 0x0F here and 0x62 there.
        /// </summary>
        public enum COMM_MEDIA_TYPE : uint
        {
            STATIONERY_HIGH         = 0x00000000u,
            STATIONERY_RECYCLED     = 0x00000001u,
            MONOCHROME_TRANSPARENCY_PLAIN
                                    = 0x00000002u,
            LABELS                  = 0x00000003u,
            TACK_FILM               = 0x00000004u,
            EMBOSS                  = 0x00000005u,
            FILM                    = 0x00000006u,
            POST_CARD               = 0x00000007u,
            TRANSFER_PAPER          = 0x00000008u,
            CUSTOM                  = 0x00000009u,
            CFF_CARD_BOARD          = 0x0000000Au,
            CFF_CARD_FORM           = 0x0000000Bu,
            ENVELOPE                = 0x0000000Cu,
            METALLIC                = 0x0000000Du,
            SPECIFIC_OTHER          = 0x0000000Eu,
            ROUGH                   = 0x0000000Fu,
            Medium_customMedia      = 0x00000010u,
            MEDIA_JAPAN_POSTCARD_2S = 0x00000011u,
            MEDIA_USER_POST_CARD    = 0x00000012u,
            MEDIA_PLAIN             = 0x00000013u,
            MEDIA_BOND              = 0x00000014u,
            MEDIA_RECYCLED          = 0x00000015u,
            MEDIA_ATTACH_LABEL      = 0x00000016u,
            MEDIA_USER_LABEL        = 0x00000017u,
            MEDIA_USER_ENVELOPE     = 0x00000018u,
            CLOTH = 21,
            COARSE = 17,
            SMALL_SIZED = 22,
            SPECIAL1 = 23,
            SPECIAL2 = 24,
            SPECIAL3 = 16,
            SUPER_SMOOTH = 18,
            THICK = 19,
            THINNED = 20,
            UNSET_PAPER_TYPE = 25,
            ORIGINAL,
            // Members the job property screens name (PS.JobProperty).
            COM_MEDIA_PT_SATIN = 27,
            e_CUSTOM_1 = 28,
            NORMAL,
            SUPERIOR,
            TRANSPARENCY,
            USER4_TRANS_FILM
        };

        public enum COMM_MEDIA_USE_DEVICE : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u,
            // Members the job property screens name (PS.JobProperty).
            DontUseDevice = OFF,
            UseDevice = ON,
        };

        /// <summary>
        /// Gn is n + 1, e.g. G0 = 1 and G13 = 0x0E. DIRECT_VALUE is 0, so a zeroed field selects
        /// it; UNSPECIFIED is 0xFF.
        /// </summary>
        public enum COMM_MEDIA_WEIGHT : uint
        {
            DIRECT_VALUE            = 0x00000000u,
            G0                      = 0x00000001u,
            G1                      = 0x00000002u,
            G2                      = 0x00000003u,
            G3                      = 0x00000004u,
            G4                      = 0x00000005u,
            G5                      = 0x00000006u,
            G6                      = 0x00000007u,
            G7                      = 0x00000008u,
            G8                      = 0x00000009u,
            G9                      = 0x0000000Au,
            G10                     = 0x0000000Bu,
            G11                     = 0x0000000Cu,
            G12                     = 0x0000000Du,
            G13                     = 0x0000000Eu,
            WEIGHT_OTHER            = 0x0000000Fu,
            UD_WEIGHTLENGTH_LUTNONE = 0x00000010u,
            WEIGHT_BASIS60          = 0x0000003Cu,
            WEIGHT_BASIS61          = 0x0000003Du,
            WEIGHT_BASIS64          = 0x00000040u,
            WEIGHT_BASIS68          = 0x00000044u,
            WEIGHT_BASIS75          = 0x0000004Bu,
            WEIGHT_BASIS80          = 0x00000050u,
            WEIGHT_BASIS81          = 0x00000051u,
            WEIGHT_BASIS90          = 0x0000005Au,
            WEIGHT_BASIS105         = 0x00000069u,
            WEIGHT_BASIS120         = 0x00000078u,
            WEIGHT_BASIS128         = 0x00000080u,
            UNSPECIFIED             = 0x000000FFu,
            WEIGHT_UNKNOWN = 269,
            ctUNKNOW_WEIGHT = 268,
            // Members the job property screens name (PS.JobProperty).
            GSM_UNSPECIFIED = UNSPECIFIED,
            HeavyWeight3_ReadWithTray = 270,
            Normal = 271,
            NormalMatU = 272,
            Unknown = WEIGHT_UNKNOWN,
        };

        /// <summary>
        /// Bit 0x1 set means bottom and bit 0x2 set means right: BOTTOM_RIGHT = 3 = 0x1 | 0x2. TOP
        /// and BOTTOM alias TOP_LEFT (0) and BOTTOM_LEFT (1), so a stored 0 or 1 does not say which
        /// form was chosen.
        /// </summary>
        public enum COMM_MEMO_POSITION : uint
        {
            TOP_LEFT                = 0x00000000u,      BOTTOM_LEFT             = 0x00000001u,
            TOP_RIGHT               = 0x00000002u,      BOTTOM_RIGHT            = 0x00000003u,
            TOP                     = 0x00000000u,      BOTTOM                  = 0x00000001u,
        };

        /// <summary>
        /// BOTH (3) equals PORTRAIT | LANDSCAPE (1 | 2).
        /// </summary>
        public enum COMM_MIX_SIZE_ROTATION : uint
        {
            OFF                     = 0x00000000u,
            PORTRAIT                = 0x00000001u,
            LANDSCAPE               = 0x00000002u,
            BOTH                    = 0x00000003u
        };

        /// <summary>
        /// Each _BACK code is its _FRONT code plus 2, e.g. LONG_EDGE_BINDING_FRONT 1 and
        /// LONG_EDGE_BINDING_BACK 3.
        /// </summary>
        public enum COMM_MSI_DUPLEX : uint
        {
            NO                      = 0x00000000u,
            LONG_EDGE_BINDING_FRONT = 0x00000001u,
            SHORT_EDGE_BINDING_FRONT
                                    = 0x00000002u,
            LONG_EDGE_BINDING_BACK  = 0x00000003u,
            SHORT_EDGE_BINDING_BACK = 0x00000004u,
        };

        /// <summary>
        /// These members are bounds, not choices. A copy count runs from 1 to 9999 inclusive and
        /// starts at 1. DEFAULT and MIN share 1, so Enum.ToString on 1 may return either name. Zero
        /// lies outside the range.
        /// </summary>
        public enum COMM_NUM_COPIES_TYPE : uint
        {
            COMM_NUM_COPIES_DEFAULT = 0x00000001,
            COMM_NUM_COPIES_MIN     = 0x00000001,
            COMM_NUM_COPIES_MAX     = 0x0000270F,  // 9999
        };

        /// <summary>
        /// Bit 0x1 marks the reverse variant: each _REVERSE code is its base code plus 1, e.g. N =
        /// 2 and N_REVERSE = 3.
        /// </summary>
        public enum COMM_N_UP_LAYOUT : uint
        {
            Z                       = 0x00000000u,      Z_REVERSE           = 0x00000001u,
            N                       = 0x00000002u,      N_REVERSE           = 0x00000003u
        };
        /// <summary>
        /// 1 is not a member; FRONT is 2.
        /// </summary>
        public enum COMM_OBJECT_ORDER : uint
        {
            BACK                    = 0x00000000,       FRONT               = 0x00000002,
        };

        public enum COMM_OBJECT_TRANSPARENT_MODE : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u,
        };

        public enum COMM_OFFSET : uint
        {
            NO                      = 0x00000000u,
            PER_COPY                = 0x00000001u,
            PER_JOB                 = 0x00000002u,
            PER_REPORT              = 0x00000003u,
            PDL                     = 0x00000004u,
            FINISHING_UNIT          = 0x00000005u
        };

        public enum COMM_OFFSET_MARK : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u,
            PDL                     = 0x00000002u
        };

        public enum COMM_OPTION_COLOR : uint
        {
            BLACK                   = 0x00000000u,
            WHITE                   = 0x00000001u,
            RED                     = 0x00000002u,
            GREEN                   = 0x00000003u,
            BLUE                    = 0x00000004u,
            CYAN                    = 0x00000005u,
            MAGENTA                 = 0x00000006u,
            YELLOW                  = 0x00000007u
        };

        public enum COMM_OUTLINE_EMPHASIS : uint
        {
            EMPHASIS_0              = 0x00000000,
            EMPHASIS_1              = 0x00000001,
            EMPHASIS_2              = 0x00000002,
            EMPHASIS_3              = 0x00000003,
            EMPHASIS_4              = 0x00000004,
        };

        /// <summary>
        /// 4 is not a member, and no member uses 0x1B to 0xC7. JOBSAME is 0xC8. STANDARD is 0, so a
        /// zeroed field selects it.
        /// </summary>
        public enum COMM_OUTPUTTYPE : uint
        {
            STANDARD                        = 0x0000,
            MAILBOX                         = 0x0001,
            AUTO                            = 0x0002,
            FINISHERTRAY                    = 0x0003,
            TOPTRAY                         = 0x0005,
            STACKERTRAY                     = 0x0006,
            TOPTRAY_2                       = 0x0007,
            STACKERTRAY_2                   = 0x0008,
            AUTOCHANGE                      = 0x0009,
            STAPLE_TOPTRAY                  = 0x000A,
            STAPLE_STACKERTRAY              = 0x000B,
            DOCUMENT_FINISHING              = 0x000C,
            STACKERTOPTRAY                  = 0x000D,
            D3FINISHERTRAY                  = 0x000E,
            D3FINISHERTOPTRAY               = 0x000F,
            STACKERTOPTRAY_2                = 0x0010,
            INNERTRAY                       = 0x0011,
            SIDETRAY                        = 0x0012,
            CFINISHERTRAY                   = 0x0013,
            CFINISHERTOPTRAY                = 0x0014,
            SBM                             = 0x0015,
            BOOKLET                         = 0x0016,
            FOLDER                          = 0x0017,
            BIN                             = 0x0018,
            PDL                             = 0x0019,
            BYPASS_TRANSPORT                = 0x001A,
            COMM_OUTPUTTYPE_MINSORTER       = 0x001B,
            COMM_OUTPUTTYPE_SHIFT           = 0x001C,
            COMM_OUTPUTTYPE_BYPASSTRAY      = 0x001D,
            CENTER                          = 0x001E,
            FINISHER_3_SADDLETR_CL          = 0x001F,
            PRINTENGINE                     = 0x0020,
            FINISHER_3_SADDLEFOLDING_CL     = 0x0021,
            STACKERTR_CL                    = 0x0022,
            FINISHER_3_TR_CL                = 0x0023,
            PUNCHER_PUNCHER3_CL             = 0x0024,
            ML                              = 0x0025,
            OFFLINETRAY                     = 0x0026,
            EVENTTRAY                       = 0x0027,
            EVENTTRAY_BINARY                = 0x0028,
            JOBSAME                         = 0x00C8,
            COMM_INSERTER = 219,
            COMM_OUTFACE = 211,
            COMM_OUTFINISHER = 215,
            COMM_OUTINNER_INPUT_UNIT = 217,
            COMM_OUTMAILBOX = 213,
            COMM_OUTMOVABLE_FOLDER = 216,
            COMM_OUTOFFSETSTACKER = 212,
            COMM_OUTPRINTERBOX = 214,
            COMM_OUTPUT_SAMPLES = 221,
            COMM_OUTTRANSP_INPUT_UNIT = 218,
            COMM_PACKER = 220,
            ctCHKOUT = 228,
            ctDESKTRAY = 226,
            ctLCDS = 227,
            ctTOPTRAY = 229
        };

        public enum COMM_OUTPUT_MARK_MODE : uint
        {
            JOB                     = 0x00000000u,
            IMPOSITION_TEMPLATE     = 0x00000001u
        };
        public enum COMM_OVERPRINT_WARNING : uint
        {
            NO                      = 0x00000000u,
            COLOR                   = 0x00000001u,
            EXTRACT                 = 0x00000002u,
            PREVIEW                 = 0x00000003u,
            IGNORE                  = 0x00000004u,
        };

        public enum COMM_PAGE_ORDER : uint
        {
            NORMAL                  = 0x00000000u,
            REVERSE                 = 0x00000001u
        };

        public enum COMM_PAGE_RANGE : uint
        {
            ALL                     = 0x00000000u,
            ODD                     = 0x00000001u,
            EVEN                    = 0x00000002u,
            APPOINT                 = 0x00000003u,
            COVER                   = 0x00000004u,
            BODY                    = 0x00000005u,
            NONE                    = 0x00000006u,
            CUR_PAGE                = 0x00000007u,
            COMM_PAGE_RANGE_NOT_SPECIFIED
                                    = 0x00000008u,
            COMM_PAGE_RANGE_SPECIFIC_ODD
                                    = 0x00000009u,
            COMM_PAGE_RANGE_SPECIFIC_EVEN
                                    = 0x0000000Au,
            SELECT_PAGE             = 0x0000000Bu,
            FRONT_PAGE_SIDE         = 0x0000000Cu,
            COVER_PAGE_SIDE         = 0x0000000Du,
            Point                   = 0x0000000Eu,
            RANGE_PAGE              = 0x0000000Fu,
            ALL_PAGES,
            EVEN_PAGE,
            ODD_PAGE
        };
        /// <summary>
        /// Backed by int so that NON can be -1. After RESET = 1 the members take implicit values in
        /// declaration order, from READERLPID = 2 to FINISHERTILECNT = 18. Inserting, removing or
        /// moving a member among them renumbers every member after it.
        /// </summary>
        public enum COMM_PAGE_SEQUENCE : int
        {
            NON                 = -1,
            // 0
            INPUT               = 0,
            RESET               = 1,
            /// <summary>
            /// First implicit value: 2, one more than RESET.
            /// </summary>
            READERLPID,
            FILTERLPID,
            SPOOLERLPID,
            OCLPID,
            OCRIPLPID,
            OCBEPLPID,
            OCRIPUNITID,
            OCBEPUNITID,
            DECOMPLPID,
            DECOMPREFCNT,
            DECOMPRSCTYPE,
            DECOMPRSCID,
            FINISHERLPID,
            FINISHERPPID,
            FINISHERCOLORTYPE,
            FINISHERTILEID,
            FINISHERTILECNT,
            /// <summary>
            /// These three are aliases, not new slots: SPECIAL_ID equals INPUT (0), START_ID equals
            /// RESET (1) and END_ID equals NON (-1). Because they carry explicit values, they do
            /// not continue the implicit count. Enum.ToString on 0, 1 or -1 may return either name.
            /// </summary>
            SPECIAL_ID          = 0,
            START_ID            = 1,
            END_ID              = -1,
        };

        public enum COMM_PAGE_SIZE_CONTROL : uint
        {
            MEDIA                   = 0x00000000u,
            JOB                     = 0x00000001u
        };

        public enum COMM_PAGINATION : uint
        {
            TRANSPARENT             = 0x00000000u,
            COLOR                   = 0x00000001u
        };
        /// <summary>
        /// Bottom positions come first (0 to 2) and top positions after (3 to 5), so these values
        /// do not match COMM_FORM_POSITION.
        /// </summary>
        public enum COMM_PAGINATION_POS : uint
        {
            BOTTOM_LEFT             = 0x00000000u,
            BOTTOM_CENTER           = 0x00000001u,
            BOTTOM_RIGHT            = 0x00000002u,
            TOP_LEFT                = 0x00000003u,
            TOP_CENTER              = 0x00000004u,
            TOP_RIGHT               = 0x00000005u
        };
        public enum COMM_PAGINATION_SHEETRANGE : uint
        {
            ALL                     = 0x00000000u,
            APPOINT                 = 0x00000001u
        };
        /// <summary>
        /// SUBMILLI (0x12 = 18) is the only member; zero is not a member.
        /// </summary>
        public enum COMM_PAPER_ALLOWANCE : uint
        {
            SUBMILLI = 0x00000012,
        };
        /// <summary>
        /// Each member is a distinct bit, so parts combine with OR, e.g. PAGE_NUMBER | WATERMARK =
        /// 0x05. The IMP_ members use bits 20 to 24 (0x00100000 to 0x01000000), and no member uses
        /// bits 7 to 11 or 14 to 19. Without [Flags], ToString on a mix prints a number. NONE is 0.
        /// </summary>
        public enum COMM_PARTS_SUMMARY : uint
        {
            NONE                    = 0x00000000u,
            PAGE_NUMBER             = 0x00000001u,
            FORM                    = 0x00000002u,
            WATERMARK               = 0x00000004u,
            COLOR_STRIP             = 0x00000008u,
            JOB_PROP_SLUG           = 0x00000010u,
            CUSTOM_JOB_SLUG         = 0x00000020u,
            COMMENT                 = 0x00000040u,
            FRONT_SPT_PTN           = 0x00001000u,
            BACK_SPT_PTN            = 0x00002000u,
            IMP_PAGE_NUMBER         = 0x00100000u,
            IMP_FORM                = 0x00200000u,
            IMP_WATERMARK           = 0x00400000u,
            IMP_FRONT_SPT_PTN       = 0x00800000u,
            IMP_BACK_SPT_PTN        = 0x01000000u,
        };
        /// <summary>
        /// CR_CRLF_LF_CRLF_FF_CRFF (3) equals CR_CRLF | LF_CRLF_FF_CRFF (1 | 2), so the value
        /// behaves as two bits.
        /// </summary>
        public enum COMM_PCL_LINE_TERMINATION : uint
        {
            NO                      = 0x00000000u,
            /** CR -> CRLF */
            CR_CRLF                 = 0x00000001u,
            LF_CRLF_FF_CRFF         = 0x00000002u,
            CR_CRLF_LF_CRLF_FF_CRFF = 0x00000003u,
        };
        public enum COMM_PCL_PRINT_AREA : uint
        {
            NORMAL          = 0x00000000U,
            EXT             = 0x00000001U
        };
        public enum COMM_PDFX_INTENT : uint
        {
            OFF                     = 0x00000000u,
            JOB                     = 0x00000001u,
            PAGE                    = 0x00000002u
        };
        public enum COMM_PHOTO_CORRECTION_MODE : uint
        {
            OFF                      = 0x00000000u,
            MANUAL                  = 0x00000001u,
            AUTO                    = 0x00000002u
        };
        public enum COMM_PHOTO_TYPE : uint
        {
            NORMAL                  = 0x00000000u,
            PERSON                  = 0x00000001u,
            SCENE                   = 0x00000002u,
            ON_SITE                 = 0x00000003u,
            INDOOR                  = 0x00000004u,
            AUTO_GENERAL            = 0x00000005u,
            AUTO_OUTDOOR            = 0x00000006u
        };

        public enum COMM_PJL_ENTER_LANGUAGE_PERSONALITY : uint
        {
            OTHERS                  = 0x00000000u,   PCL                     = 0x00000001u,   PCL_XL                  = 0x00000002u,   POSTSCRIPT              = 0x00000003u
        };

        public enum COMM_PREFLIGHT : uint
        {
            NO                      = 0x00000000u,
            MAKE                    = 0x00000001u,
            MAKE_AND_PRINT          = 0x00000002u
        };
        public enum COMM_PREFLIGHT_MODE : uint
        {
            CREATE_PS_REPORT        = 0x00000000u,
            PRINT_PS_REPORT         = 0x00000001u,
            EXPORT_TIFF             = 0x00000002u,
            EXPORT_PDF              = 0x00000003u,
        };
        /// <summary>
        /// The EXT_ codes are the plain codes plus 0x0A: ICC 0 and EXT_ICC 0x0A, MEASUREMENT 1 and
        /// EXT_MEASUREMENT 0x0B. PRINTER_STANDARD has no EXT_ partner, and 3 to 9 are not members.
        /// </summary>
        public enum COMM_PRFILE_TYPE : uint
        {
            ICC                     = 0x00000000u,
            MEASUREMENT             = 0x00000001u,
            PRINTER_STANDARD        = 0x00000002u, 
            NONEICC                 = 0x00000003u,
            EXT_ICC                 = 0x0000000A,
            EXT_MEASUREMENT         = 0x0000000B,
            Colorimetry,
            ICCProfile
        };
        /// <summary>
        /// CONTONE_TEXTLINE is 4, the same as CONTONE_K100_HIGH, so these are one code with two
        /// names and Enum.ToString may return either. CONTONE_600DPI to CONTONE_600DPI_WARN
        /// continue at 0x0B to 0x0E.
        /// </summary>
        public enum COMM_PRINTER_MODE : uint
        {
            CONTONE                 = 0x00000000u,
            SCREEN                  = 0x00000001u,
            SCREEN_HIGHQUALITY      = 0x00000002u,
            CONTONE_DEFAULT         = 0x00000003u,
            CONTONE_K100_HIGH       = 0x00000004u,
            SCREEN_DEFAULT          = 0x00000005u,
            SCREEN_HIGHRES          = 0x00000006u,
            CONTONE_ANTIALIAS       = 0x00000007u,
            CONTONE_DRAFT           = 0x00000008u,
            CONTONE_GRAPHICS        = 0x00000009u,
            CONTONE_HIGHQUALITY     = 0x0000000Au,
            CONTONE_600DPI          = 0x0000000B,
            SCREEN_1200DPI          = 0x0000000C,
            SCREEN_240DPI          = 0x0000000D,
            CONTONE_600DPI_WARN     = 0x0000000E,
            CONTONE_TEXTLINE        = 0x00000004
        };

        /// <summary>
        /// BOTHSIDE (3) equals INSIDE | OUTSIDE (1 | 2).
        /// </summary>
        public enum COMM_PRINT_COVER_SIDE : uint
        {
            OFF                     = 0x00000000u,
            INSIDE                  = 0x00000001u,
            OUTSIDE                 = 0x00000002u,
            BOTHSIDE                = 0x00000003U
        };

        public enum COMM_PRINT_MODE : uint
        {
            STANDARD                        = 0x00000000u,
            QUALITY_PRIORITY                = 0x00000001u,
            SPEED_PRIORITY                  = 0x00000002u,
            SPEED_PRIORITY_MISC_CHART       = 0x00000003u,
            SPEED_PRIORITY_FTN_DETECT_CHART = 0x00000004u
        };

        public enum COMM_PRINT_POSITION : uint
        {
            NO                      = 0x00000000u,
            PAPER_BASE              = 0x00000001u,
            ORIGINAL_BASE           = 0x00000002u,
            JOBSAME                 = 0x000000C8u,
            FRONT_BACK              = 0x000000C9u,
        };
        /// <summary>
        /// Numbering starts at 3. 0 to 2 are not members, so a zeroed field matches no name.
        /// </summary>
        public enum COMM_PS_OVERPRINT : uint
        {
            PROCESS_SPOT_COLOR      = 0x00000003,
            /** IGNORE */
            IGNORE                  = 0x00000004
        };

        /// <summary>
        /// Same 0, 1, 3 layout as COMM_FOLD: 2 is not a member, and 3 includes bit 0x1.
        /// </summary>
        public enum COMM_PUNCH : uint
        {
            DONOT                   = 0x00000000u,
            AFTER_EACH_SET          = 0x00000001u,
            AFTER_EACH_SET_CHANGED  = 0x00000003u,
            ALPHA_WIDE_FOLD         = 0x00000004u
        };

        /// <summary>
        /// Each PORTRAIT_ code is its edge code plus 8, e.g. LEFT 1 and PORTRAIT_LEFT 9, BOTTOM 4
        /// and PORTRAIT_BOTTOM 0x0C. No member uses 5 to 8. JOBSAME is 0x0F here, not 0xC8.
        /// </summary>
        public enum COMM_PUNCH_2 : uint
        {
            NONE                   = 0x00000000u,
            LEFT                    = 0x00000001u,
            RIGHT                   = 0x00000002u,
            TOP                     = 0x00000003u,
            BOTTOM                  = 0x00000004u,
            PORTRAIT_LEFT           = 0x00000009u,
            PORTRAIT_RIGHT          = 0x0000000Au,
            PORTRAIT_TOP            = 0x0000000Bu,
            PORTRAIT_BOTTOM         = 0x0000000Cu,
            MIX_SIZE                = 0x0000000Du,
            PDL                     = 0x0000000Eu,
            JOBSAME                 = 0x0000000Fu
        };
        /// <summary>
        /// For HOLES_2 to HOLES_4 the value is the hole count minus 1, e.g. HOLES_3 = 2. HOLES_NONE
        /// (0) and HOLES_MULTI (0xFF) do not follow that rule.
        /// </summary>
        public enum COMM_PUNCH_NUM_OF_HOLES : uint
        {
            HOLES_NONE              = 0x00000000u,
            /** 2 */
            HOLES_2                 = 0x00000001u,
            /** 3 */
            HOLES_3                 = 0x00000002u,
            /** 4 */
            HOLES_4                 = 0x00000003u,
            HOLES_MULTI             = 0x000000FFu
        };

        /// <summary>
        /// ALL is 0, so a zeroed field selects ALL.
        /// </summary>
        public enum COMM_PURGE_TYPE : uint
        {
            ALL                     = 0x00000000,
            TRANS                   = 0x00000001,
            PAGE                    = 0x00000002,
            JOB                     = 0x00000003,
            JOB_PAGE                = 0x00000004
        };
        public enum COMM_QUALITY : uint
        {
            STANDARD                = 0x00000000u,
            HIGH                    = 0x00000001u
        };

        /// <summary>
        /// RIP and BEP hold the opposite values from COMM_CMYK_COLOR_CORRECTION_SYSTEM, where BEP
        /// is 0.
        /// </summary>
        public enum COMM_RASTER_TYPE : uint
        {
            RIP                     = 0x00000000u,
            BEP                     = 0x00000001u
        };

        /// <summary>
        /// RIP and BEP are each 1 higher than in COMM_RASTER_TYPE, with 0 taken by PRINT_OPTION.
        /// </summary>
        public enum COMM_RASTER_TYPE_MODE : uint
        {
            PRINT_OPTION            = 0x00000000U,
            RIP                     = 0x00000001U,
            BEP                     = 0x00000002U
        };

        public enum COMM_REALTIME_CORRECTION_CORRECT : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u
        };
        public enum COMM_REALTIME_CORRECTION_EXCEPTION_PAGE_MODE : uint
        {
            None                    = 0x00000000u,
            Interrupt               = 0x00000001u
        };
        public enum COMM_REALTIME_CORRECTION_MODE : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u,
        };
        public enum COMM_REALTIME_CORRECTION_SENSITIVITY : uint
        {
            Low                     = 0x00000000u,
            Normal                  = 0x00000001u,
            High                    = 0x00000002u,
        };
        public enum COMM_RECORD_DIV : uint
        {
            OFF                     = 0x00000000u,
            NUM_OF_PAGES            = 0x00000001u,
            INPUT_FILE              = 0x00000002u
        };

        public enum COMM_REFRESH_PAGE : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u
        };

        /// <summary>
        /// 0 to 3 match COMM_SPOTCOLOR_CORRECTION_INTENT. COLORIMETRIC (4) has no counterpart
        /// there.
        /// </summary>
        public enum COMM_RENDERING_INTENT : uint
        {
            PERCEPTUAL              = 0x00000000u,
            SATURATION              = 0x00000001u,
            RELATIVE_COLORIMETRIC   = 0x00000002u,
            ABSOLUTE_COLORIMETRIC   = 0x00000003u,
            COLORIMETRIC            = 0x00000004u
        };

        /// <summary>
        /// ON is 3, not 1, and 1 and 2 are not members. A test for != OFF is therefore not the same
        /// as == ON.
        /// </summary>
        public enum COMM_REPEAT_EXCEPTION_PAGE : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000003u
        };

        public enum COMM_REPLACE_K_AREA : uint
        {
            TEXT_FILL               = 0x00000000u,
            ALL                     = 0x00000001u
        };
        public enum COMM_RESERVE_HOLD : uint
        {
            EXEC_NOW                = 0x00000000u,
            EXEC_NEED_STAY          = 0x00000001u
        };

        /// <summary>
        /// Not a boolean. Besides OFF (0) and ON (2) it holds sRGB (1), AdobeRGB (3) and CUSTOM
        /// (4). A test for == ON misses those three, while != OFF matches all four.
        /// </summary>
        public enum COMM_RGB_CC : uint
        {
            OFF                     = 0x00000000u,
            sRGB                    = 0x00000001u,
            ON                      = 0x00000002u,
            AdobeRGB                = 0x00000003u,
            CUSTOM                  = 0x00000004u
        };

        /// <summary>
        /// GAMMA_DEFAULT (5) follows the five listed gammas. Each value is an index, not the gamma
        /// itself.
        /// </summary>
        public enum COMM_RGB_GAMMA : uint
        {
            /** 1.0 */
            GAMMA_10                = 0x00000000u,
            /** 1.4 */
            GAMMA_14                = 0x00000001u,
            /** 1.8 */
            GAMMA_18                = 0x00000002u,
            /** 2.2 */
            GAMMA_22                = 0x00000003u,
            /** 2.6 */
            GAMMA_26                = 0x00000004u,
            GAMMA_DEFAULT           = 0x00000005u
        };

        public enum COMM_RGB_REPRODUCTION : uint
        {
            STANDARD                = 0x00000000u,
            AUTOGEN                 = 0x00000001u,
            AUTOOUT                 = 0x00000002u,
            RELATIVE                = 0x00000003u
        };

        public enum COMM_RGB_WHITE : uint
        {
            D50                     = 0x00000000u,
            D65                     = 0x00000001u,
            D93                     = 0x00000002u
        };

        /// <summary>
        /// PS and PDF match COMM_INPUT_FILE (0 and 1), but TBF is 2 here and 7 there. A cast
        /// between the two gives the right member only for PS and PDF.
        /// </summary>
        public enum COMM_RIP_FILE : uint
        {
            PS                      = 0x00000000u,
            PDF                     = 0x00000001u,
            TBF                     = 0x00000002u
        };

        public enum COMM_RIP_MODE : uint
        {
            CPSI                    = 0x00000000u,
            APPE                    = 0x00000001u
        };

        public enum COMM_RIP_SIZE : uint
        {
            PRINTABLE_AREA          = 0x00000000u,
            PAPER_SIZE              = 0x00000001u
        };
        /// <summary>
        /// The values equal the angle in degrees: 0x5A = 90, 0xB4 = 180, 0x10E = 270. ROTATE_270
        /// does not fit in one byte.
        /// </summary>
        public enum COMM_ROTATE : uint
        {
            ROTATE_0                = 0x00000000u,
            ROTATE_90               = 0x0000005Au,
            ROTATE_180              = 0x000000B4u,
            ROTATE_270              = 0x0000010Eu,
            COMM_ROTATE_LEFT,
            COMM_ROTATE_NONE,
            COMM_ROTATE_RIGHT,
            // Members the job property screens name (PS.JobProperty).
            COMM_ROTATE_0 = ROTATE_0,
            COMM_ROTATE_90 = ROTATE_90,
        };

        /// <summary>
        /// Each RSCSET_ code is the matching single code plus 0x0A: UPDATE 1 and RSCSET_UPDATE
        /// 0x0B, REMOVE 3 and RSCSET_REMOVE 0x0D. No member uses 0x0A, the slot REGIST would map
        /// to. CONFIRM is 0x64 = 100 and CANCEL is 0x6E = 110.
        /// </summary>
        public enum COMM_RSC_CHANGE_NOTICE : uint
        {
            REGIST                  = 0x00000000u,
            UPDATE                  = 0x00000001u,
            RENAME                  = 0x00000002u,
            REMOVE                  = 0x00000003u,
            RSCSET_UPDATE           = 0x0000000Bu,
            RSCSET_RENAME           = 0x0000000Cu,
            RSCSET_REMOVE           = 0x0000000Du,
            CONFIRM                 = 0x00000064u,
            CANCEL                  = 0x0000006Eu
        };

        public enum COMM_RSC_REGIST_TYPE : uint
        {
            FORM                    = 0x00000000u,
            WATER_MARK              = 0x00000001u,
            SPT_PATTERN             = 0x00000002u
        };

        public enum COMM_RSC_SET_TYPE : uint
        {
            DEFAULT                 = 0x00000000u,
            NAME                    = 0x00000001u
        };

        public enum COMM_SAMPLE_PRINT_MODE : uint
        {
            OFF                     = 0x00000000u,
            COPY                    = 0x00000001u,
            SHEET                   = 0x00000002u
        };

        public enum COMM_SAMPLE_PRINT_START_POSITION_TYPE : uint
        {
            INTERVAL_VALUE          = 0x00000000u,
            SPECIFIED_VALUE         = 0x00000001u
        };

        /// <summary>
        /// The value is dpi / 100 - 1, so DPI_100 = 0 and DPI_600 = 5.
        /// </summary>
        public enum COMM_SAVE_FILE_DPI : uint
        {
            DPI_100                 = 0x00000000u,
            DPI_200                 = 0x00000001u,
            DPI_300                 = 0x00000002u,
            DPI_400                 = 0x00000003u,
            DPI_500                 = 0x00000004u,
            DPI_600                 = 0x00000005u,
            DPI_700                 = 0x00000006u,
            DPI_800                 = 0x00000007u,
            DPI_900                 = 0x00000008u,
            DPI_1000                = 0x00000009u,
            DPI_1100                = 0x0000000Au,
            /// <summary>
            /// Implicit value 0x0B = 11, one past DPI_1100. A member inserted before it would shift
            /// it.
            /// </summary>
            DPI_1200
        };

        /// <summary>
        /// Numbering starts at 1. 0, 4, 8 and 0x0C to 0x0E are not members, so a zeroed field
        /// matches no screen type.
        /// </summary>
        public enum COMM_SCREEN_TYPE : uint
        {   
            /** 150 per inch (Color) */
            TYPE_150C               = 0x00000001u, 
            TYPE_150R               = 0x00000002u, 
            TYPE_175C               = 0x00000003u, 
            TYPE_200C               = 0x00000005u, 
            TYPE_200R               = 0x00000006u, 
            TYPE_300C               = 0x00000007u, 
            TYPE_600C               = 0x00000009u, 
            TYPE_210C               = 0x0000000Au, 
            TYPE_FM_24ED            = 0x0000000Bu, 
            TYPE_200L_200S          = 0x0000000Fu, 
            TYPE_CHAR_PHOTO         = 0x00000010u, 
            TYPE_85R                = 0x00000011u, 
            TYPE_106R               = 0x00000012u, 
            TYPE_141R               = 0x00000013u, 
            TYPE_179R               = 0x00000014u, 
            TYPE_212R               = 0x00000015u, 
            TYPE_ERROR_DIFFUSION    = 0x00000016u,
            TYPE_106R_1200DPI       = 0x00000017u,
            TYPE_150R_1200DPI       = 0x00000018u,
            TYPE_FM_24ED_1200DPI    = 0x00000019u,
            TYPE_85C                = 0x0000001Au,
            TYPE_106C               = 0x0000001Bu,
            TYPE_141C               = 0x0000001Cu,
            TYPE_175R               = 0x0000001Du,
            TYPE_300R               = 0x0000001Eu
        };

        /// <summary>
        /// AUTO is 0 and NO is 1, so a zeroed field selects AUTO, not NO.
        /// </summary>
        public enum COMM_SEPARATIONS : uint
        {
            AUTO                    = 0x00000000u,
            NO                      = 0x00000001u,
            QX4                     = 0x00000002u,
            QX3                     = 0x00000003u,
            PM                      = 0x00000004u,
            FH                      = 0x00000005u,
            CANVAS                  = 0x00000006u,
            ILLUSTRATOR             = 0x00000007u,
            INDESIGN                = 0x00000008u,
            COMPOSIT                = 0x00000009u,
            ON                      = 0x0000000Au
        };

        public enum COMM_SETTING_BASE : uint
        {
            SYSTEM                  = 0x00000000u,
            JOB                     = 0x00000001u
        };

        /// <summary>
        /// FREE_IMPOSITION is 4 here and 5 in COMM_IMP_UI_MODE.
        /// </summary>
        public enum COMM_SETTING_TEMPLATE_MODE : uint
        {
            OFF                     = 0x00000000u,
            TEMPLATE                = 0x00000001u,
            JOB                     = 0x00000002u,
            PDL                     = 0x00000003u,
            FREE_IMPOSITION         = 0x00000004u,
            NOT_EXPLANATION         = 0x00000005u,
            MANUAL                  = 0x00000006u,
            Import
        };
        /// <summary>
        /// The value is the step plus 3: SHARPNESS_MINUS_3 = 0, SHARPNESS_0 = 3, SHARPNESS_PLUS_6 =
        /// 9. The range runs three steps down and six up.
        /// </summary>
        public enum COMM_SHARPNESS : uint
        {
            SHARPNESS_MINUS_3       = 0x00000000u,
            SHARPNESS_MINUS_2       = 0x00000001u,
            SHARPNESS_MINUS_1       = 0x00000002u,
            SHARPNESS_0             = 0x00000003u,
            SHARPNESS_PLUS_1        = 0x00000004u,
            SHARPNESS_PLUS_2        = 0x00000005u,
            SHARPNESS_PLUS_3        = 0x00000006u,
            SHARPNESS_PLUS_4        = 0x00000007u,
            SHARPNESS_PLUS_5        = 0x00000008u,
            SHARPNESS_PLUS_6        = 0x00000009u
        };

        public enum COMM_SHARPNESS_AREA : uint
        {
            ALL                     = 0x00000000u,
            PHOTO_ONLY              = 0x00000001u
        };
        public enum COMM_SHEET_DIRECTION : uint
        {
            PORTRAIT                = 0x00000000u,
            LANDSCAPE               = 0x00000001u,
            SAME_DIRECTION          = 0x00000002u,
            COMM_SHEET_LEFTEDGE     = 0x00000003u,
            NORMAL                  = 0x00000004u,
            Horizontal,
            Vertical,
            // Members the job property screens name (PS.JobProperty).
            COMM_SHEET_LANDSCAPE = LANDSCAPE,
            COMM_SHEET_PORTRAIT = PORTRAIT,
        };

        public enum COMM_SKIN_IMPROVEMENT_AREA : uint
        {
            ALL                     = 0x00000000u,
            FACE_DETECTION          = 0x00000001u
        };

        public enum COMM_SKIN_IMPROVEMENT_LEVEL : uint
        {
            LEVEL_1                 = 0x00000000u,
            LEVEL_2                 = 0x00000001u,
            LEVEL_3                 = 0x00000002u,
            LEVEL_4                 = 0x00000003u,
            LEVEL_5                 = 0x00000004u
        };

        public enum COMM_SPECIFY_PREFLIGHT : uint
        {
            OFF                     = 0x00000000u,
            PS                      = 0x00000001u,
            SAVE_TIFF               = 0x00000002u,
            SAVE_PDF                = 0x00000003u
        };

        /// <summary>
        /// DELETE is 0, so a zeroed field selects DELETE, not HOLD.
        /// </summary>
        public enum COMM_SPOOL_OPTION : uint
        {
            DELETE                  = 0x00000000u,
            HOLD                    = 0x00000001u
        };

        public enum COMM_SPOTCOLOR_CORRECTION_INTENT : uint
        {
            PERCEPTUAL              = 0x00000000u,
            SATURATION              = 0x00000001u,
            RELATIVE_COLORIMETRIC   = 0x00000002u,
            ABSOLUTE_COLORIMETRIC   = 0x00000003u
        };

        public enum COMM_SPOTCOLOR_PERMEABILITY : uint
        {
            OPACITY                 = 0x00000000u,
            TRANSLUCENT             = 0x00000001u,
            TRANSPARENCY            = 0x00000002u
        };

        public enum COMM_SPOTCOLOR_WARNING : uint
        {
            NO                      = 0x00000000u,
            COLOR                   = 0x00000001u
        };

        public enum COMM_SPOT_COLOR_PRFILE_TYPE : uint
        {
            STANDARD                = 0x00000000u,
            USE_OTHER               = 0x00000001u,
            PROFILE                 = 0x00000002u
        };

        public enum COMM_SPOT_COLOR_REPLACE : uint
        {
            OFF                     = 0x00000000u,
            SPECIFIED               = 0x00000001u,
            ALL                     = 0x00000002u
        };

        /// <summary>
        /// CLEAR is 0, so a zeroed field selects CLEAR rather than NON (0xFF).
        /// </summary>
        public enum COMM_SP_TONER_COLOR : uint
        {
            CLEAR                   = 0x00000000u,
            GOLD                    = 0x00000001u,
            SILVER                  = 0x00000002u,
            CUSTOM_RED              = 0x00000003u,
            WHITE                   = 0x00000004u,
            TX                      = 0x00000005u,
            FLUORO_PINK             = 0x00000006u,
            PA                      = 0x00000007u,
            Dic_TC_Pearl            = 0x00000008u,
            Dic_TC_Pink             = 0x00000009u,
            Dic_TC_Blue             = 0x0000000Au,
            Dic_TC_ElectroConductive
                                    = 0x0000000Bu,
            Dic_TC_BarcodeToner     = 0x0000000Cu,
            NON                     = 0x000000FFu
        };

        /// <summary>
        /// A single-member enum holding a fixed number. The value is written out rather than
        /// derived from COMM_SP_TONER_COLOR, so adding a toner color there leaves it unchanged.
        /// </summary>
        public enum COMM_SP_TONER_COLOR_TYPE_NUM : uint
        {
            COMM_SP_TONER_COLOR_TYPE_NUM         = 0x00000007u
        };
        public enum COMM_SP_TONER_DENSITY_LEVEL : uint
        {
            MINUS_3                 = 0x00000000u,
            MINUS_2                 = 0x00000001u,
            MINUS_1                 = 0x00000002u,
            NORMAL                  = 0x00000003u,
            PLUS_1                  = 0x00000004u,
            PLUS_2                  = 0x00000005u,
            PLUS_3                  = 0x00000006u
        };
        public enum COMM_SP_TONER_INVERT_DENSITY : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u
        };

        public enum COMM_SP_TONER_OVERLAY_MODE : uint
        {
            FULL_PAGE               = 0x00000000u,
            PRINTED                 = 0x00000001u,
            IMAGE                   = 0x00000002u,
            UNPRINTED               = 0x00000003u,
            SPECIFIED_OBJECT        = 0x00000004u
        };

        public enum COMM_SP_TONER_PINK_FOR_MAGENTA_LEVEL : uint
        {
            Level1                  = 0x00000000u,
            Level2                  = 0x00000001u,
            Level3                  = 0x00000002u
        };

        public enum COMM_SP_TONER_PINK_FOR_MAGENTA_MODE : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u
        };
        public enum COMM_SP_TONER_SUMMARY : uint
        {
            NONE                    = 0x00000000u,
            USE_SP_TONER            = 0x00000001u
        };
        public enum COMM_SP_TONER_USE_MODE : uint
        {
            ALL                     = 0x00000000u,
            SP_FRONT                = 0x00000001u,
            SP_BACK                 = 0x00000002u
        };

        /// <summary>
        /// NORMAL is 2, in the middle of the range, with SOFT2 at 0 and HARD2 at 4.
        /// </summary>
        public enum COMM_SQUARE_BACK_STRENGTH : uint
        {
            SOFT2                   = 0x00000000u,
            SOFT1                   = 0x00000001u,
            NORMAL                  = 0x00000002u,
            HARD1                   = 0x00000003u,
            HARD2                   = 0x00000004u
        };

        /// <summary>
        /// Unlike COMM_BRIGHTNESS, where the value is the step plus 5, here it is the step plus 3
        /// with NORMAL = 3. Values do not carry across the two by cast.
        /// </summary>
        public enum COMM_SRGBAUTO_BRIGHTNESS : uint
        {
            /** -3 */
            MINUS_3                 = 0x00000000u,
            /** -2 */
            MINUS_2                 = 0x00000001u,
            /** -1 */
            MINUS_1                 = 0x00000002u,
            NORMAL                  = 0x00000003u,
            /** +1 */
            PLUS_1                  = 0x00000004u,
            /** +2 */
            PLUS_2                  = 0x00000005u,
            /** +3 */
            PLUS_3                  = 0x00000006u
        };

        public enum COMM_SSYNC_REPORT : uint
        {
            TP                      = 0x00000000u,
            SP                      = 0x00000001u,
            CP                      = 0x00000002u
        };

        /// <summary>
        /// Same 0, 1, 3 layout as COMM_FOLD: 2 is not a member, and 3 includes bit 0x1.
        /// </summary>
        public enum COMM_STAPLE : uint
        {
            DONOT                   = 0x00000000u,
            AFTER_EACH_SET          = 0x00000001u,
            AFTER_EACH_SET_CHANGED  = 0x00000003u
        };
        /// <summary>
        /// The PORTRAIT_ codes follow no single offset from their plain codes. TOP_LEFT_CORNER 1
        /// and PORTRAIT_TOP_LEFT_CORNER 0x12 differ by 0x11, TOP_CENTER 0x0A and
        /// PORTRAIT_TOP_CENTER 0x1A by 0x10, and TOP_EDGE_4 0x0E and PORTRAIT_TOP_EDGE_4 0x20 by
        /// 0x12. Map them by name. JOBSAME is 0x27 here, not 0xC8.
        /// </summary>
        public enum COMM_STAPLE_2 : uint
        {
            NONE                    = 0x00000000u,
            TOP_LEFT_CORNER         = 0x00000001u,
            TOP_RIGHT_CORNER        = 0x00000002u,
            BOTTOM_LEFT_CORNER      = 0x00000003u,
            BOTTOM_RIGHT_CORNER     = 0x00000004u,
            TOP_EDGE                = 0x00000005u,
            BOTTOM_EDGE             = 0x00000006u,
            LEFT_EDGE               = 0x00000007u,
            RIGHT_EDGE              = 0x00000008u,
            SADDLE                  = 0x00000009u,
            TOP_CENTER              = 0x0000000Au,
            BOTTOM_CENTER           = 0x0000000Bu,
            LEFT_CENTER             = 0x0000000Cu,
            RIGHT_CENTER            = 0x0000000Du,
            TOP_EDGE_4              = 0x0000000Eu,
            BOTTOM_EDGE_4           = 0x0000000Fu,
            LEFT_EDGE_4             = 0x00000010u,
            RIGHT_EDGE_4            = 0x00000011u,
            PORTRAIT_TOP_LEFT_CORNER
                                    = 0x00000012u,
            PORTRAIT_TOP_RIGHT_CORNER
                                    = 0x00000013u,
            PORTRAIT_BOTTOM_LEFT_CORNER
                                    = 0x00000014u,
            PORTRAIT_BOTTOM_RIGHT_CORNER
                                    = 0x00000015u,
            PORTRAIT_TOP_EDGE       = 0x00000016u,
            PORTRAIT_BOTTOM_EDGE    = 0x00000017u,
            PORTRAIT_LEFT_EDGE      = 0x00000018u,
            PORTRAIT_RIGHT_EDGE     = 0x00000019u,
            PORTRAIT_TOP_CENTER     = 0x0000001Au,
            PORTRAIT_BOTTOM_CENTER  = 0x0000001Bu,
            PORTRAIT_LEFT_CENTER    = 0x0000001Cu,
            PORTRAIT_RIGHT_CENTER   = 0x0000001Du,
            SADDLE_INSIDE           = 0x0000001Eu,
            SADDLE_OUTSIDE          = 0x0000001Fu,
            PORTRAIT_TOP_EDGE_4     = 0x00000020u,
            PORTRAIT_BOTTOM_EDGE_4  = 0x00000021u,
            PORTRAIT_LEFT_EDGE_4    = 0x00000022u,
            PORTRAIT_RIGHT_EDGE_4   = 0x00000023u,
            MIX_SIZE_CORNER         = 0x00000024u,
            MIX_SIZE_EDGE           = 0x00000025u,
            PDL                     = 0x00000026u,
            JOBSAME                 = 0x00000027u
        };

        public enum COMM_STAPLE_MECHANISM : uint 
        {
            USE_STAPLE              = 0x00000000u,
            STAPLELESS              = 0x00000001u
        };

        /// <summary>
        /// Numbering starts at 1, and POSITION_CENTER_1 (2) sits between POSITION_1 and POSITION_2.
        /// POSITION_n is therefore n + 1 for n from 2 to 4, e.g. POSITION_3 = 4.
        /// </summary>
        public enum COMM_STAPLE_POSITION : uint
        {
            POSITION_1              = 0x00000001u,
            POSITION_CENTER_1       = 0x00000002u,
            POSITION_2              = 0x00000003u,
            POSITION_3              = 0x00000004u,
            POSITION_4              = 0x00000005u
        };

        public enum COMM_STK_TYPE : uint
        {
            NAME                    = 0x00000000u,
            TRAY                    = 0x00000001u,
            PROPERTY                = 0x00000002u
        };

        /// <summary>
        /// OFF is 1 and ON is 2. Zero is APPLICATION, so a zeroed field selects APPLICATION, not
        /// OFF.
        /// </summary>
        public enum COMM_STROKEADJUST : uint
        {
            APPLICATION             = 0x00000000u,
            OFF                     = 0x00000001u,
            ON                      = 0x00000002u
        };

        public enum COMM_TEXTURE_TYPE : uint
        {
            NORMAL                  = 0x00000000u,
            DETAIL                  = 0x00000001u,
            SIZZLE                  = 0x00000002u,
            BALANCE                 = 0x00000003u
        };
        /// <summary>
        /// Same values as COMM_TOMBO_MARK_POS_MODE under longer names. The two are distinct types,
        /// so passing one where the other is expected needs a cast.
        /// </summary>
        public enum COMM_TOMBO_MARK_POSITION_MODE : uint
        {
            COMM_TOMBO_MARK_POS_MODE_BLEED
                                    = 0x00000000u,
            COMM_TOMBO_MARK_POS_MODE_OFFSET
                                    = 0x00000001u
        };

        public enum COMM_TOMBO_MARK_POS_MODE : uint
        {
            BLEED                   = 0x00000000u,
            OFFSET                  = 0x00000001u
        };

        public enum COMM_TOMBO_MARK_PRINT_SIDE : uint
        {
            BOTH                    = 0x00000000u,
            FRONT                   = 0x00000001u
        };
        /// <summary>
        /// K to SP2 share 0 to 5 with COMM_COLOR_TYPE; from 6 on the meanings differ, since 6 is K2
        /// here and ALL there.
        /// </summary>
        public enum COMM_TONER_ARG : uint
        {
            K                       = 0x00000000u,
            C                       = 0x00000001u,
            M                       = 0x00000002u,
            Y                       = 0x00000003u,
            SP1                     = 0x00000004u,
            SP2                     = 0x00000005u,

            K2                      = 0x00000006u,
            C2                      = 0x00000007u,
            M2                      = 0x00000008u,
            Y2                      = 0x00000009u,
            /// <summary>
            /// NUM takes the implicit next value, 0x0A = 10, which is the number of members before
            /// it. A member added before NUM raises it by one.
            /// </summary>
            NUM                     
        };

        /// <summary>
        /// NORMAL is 0, and MORE_1 (6) comes after LIGHT_5 (5). A range test such as value &gt;=
        /// LIGHT_1 therefore also takes in MORE_1; compare for equality instead.
        /// </summary>
        public enum COMM_TOTAL_TONER : uint
        {
            NORMAL                  = 0x00000000u,
            LIGHT_1                 = 0x00000001u,
            LIGHT_2                 = 0x00000002u,
            LIGHT_3                 = 0x00000003u,
            LIGHT_4                 = 0x00000004u,
            LIGHT_5                 = 0x00000005u,
            MORE_1                  = 0x00000006u
        };

        /// <summary>
        /// Unlike COMM_TOTAL_TONER, NORMAL is 2 here, and the names run from LIGHTER to DARKER in
        /// value order.
        /// </summary>
        public enum COMM_TOTAL_TONER2 : uint
        {
            LIGHTER                 = 0x00000000u,
            LIGHT                   = 0x00000001u,
            NORMAL                  = 0x00000002u,
            DARK                    = 0x00000003u,
            DARKER                  = 0x00000004u
        };

        public enum COMM_TRAPPING_DESIGN : uint
        {
            CENTER                  = 0x00000000u,
            CHOKE                   = 0x00000001u,
            NORMAL                  = 0x00000002u,
            SPREAD                  = 0x00000003u
        };

        /// <summary>
        /// Tray numbers are not the values: TRAY_5 is 0x0A and TRAY_6 is 7. No member uses 0x12,
        /// 0x13 or 0x1C to 0xC7. TRAY_AUTO is 0, so a zeroed field selects it.
        /// </summary>
        public enum COMM_TRAY : uint
        {
            TRAY_AUTO               = 0x00000000u,
            TRAY_1                  = 0x00000001u,
            TRAY_2                  = 0x00000002u,
            TRAY_3                  = 0x00000003u,
            TRAY_4                  = 0x00000004u,
            TRAY_MSI                = 0x00000005u,
            TRAY_HCF                = 0x00000006u,
            TRAY_6                  = 0x00000007u,
            TRAY_7                  = 0x00000008u,
            TRAY_INTERPOSER         = 0x00000009u,
            TRAY_5                  = 0x0000000Au,
            TRAY_8                  = 0x0000000Bu,
            TRAY_9                  = 0x0000000Cu,
            TRAY_INTERPOSER_2       = 0x0000000Du,
            TRAY_A1_1               = 0x0000000Eu,
            TRAY_A1_2               = 0x0000000Fu,
            TRAY_A2_1               = 0x00000010u,
            TRAY_A2_2               = 0x00000011u,
            TRAY_JOBSAME_TRAY       = 0x00000014u,
            TRAY_MOST_LARGE_TRAY    = 0x00000015u,
            TRAY_MSI_SHORT_EDGE_BINDING
                                    = 0x00000016u,
            TRAY_MSI_AUTODUPLEX     = 0x00000017u,
            TRAY_SAME_TO_P1_TRAY    = 0x00000018u,
            TRAY_MEDIA              = 0x00000019u,
            TRAY_PB_COVER           = 0x0000001Au,
            TRAY_SYSTEM_SETTING     = 0x0000001Bu,
            UnKnow                  = 0x0000001Cu,
            ASF1                    = 0x0000001Du,
            ASF2                    = 0x0000001Eu,
            BANNER                  = 0x0000001Fu,
            COMPUTER                = 0x00000020u,
            BYPASS                  = 0x00000021u,
            H2_EXTD_PAPER_DECK      = 0x00000022u,
            M3_PAPER_DECK           = 0x00000023u,
            FIRSTPAGE               = 0x00000024u,
            Tray25                  = 0x00000025u,
            CUSTOM_PAPER_STOCK_NUMBER
                                    = 0x00000026u,
            MANUAL_CUSTOM_STOCK     = 0x00000027u,
            UNSPECIFIED             = 0x00000028u,
            FOREIGN_PAPER_TRAY      = 0x00000029u,
            MEDIA_SIZE              = 0x0000002Au,
            TRAY_CUSTOM             = 0x000000C8u,
            TRAY_OTHER              = 0x000000C9u,
            SOURCE_TRAY1 = 217,
            SOURCE_TRAY11 = 230,
            SOURCE_TRAY12 = 231,
            SOURCE_TRAY13 = 225,
            SOURCE_TRAY14 = 220,
            SOURCE_TRAY15 = 221,
            SOURCE_TRAY16 = 222,
            SOURCE_TRAY17 = 223,
            SOURCE_TRAY2 = 218,
            SOURCE_TRAY3 = 226,
            SOURCE_TRAY4 = 227,
            SOURCE_TRAY5 = 219,
            SOURCE_TRAY7 = 228,
            SOURCE_TRAY8 = 229,
            SOURCE_TRAY9 = 224,
            XYZ_RSC_AUTOSELECT = 232,
            XYZ_RSC_DONT_PRINT = 207,
            XYZ_RSC_ENVELOPE = 208,
            XYZ_RSC_MANUAL_ENVELOPE = 233,
            XYZ_RSC_MANUAL_FEED = 214,
            XYZ_RSC_MANUAL_FEED_AB = 215,
            XYZ_RSC_MANUAL_FEED_ENVELOPE = 209,
            ctCHKOUT = 204,
            ctCPASelFrontCover = 202,
            ctHTM = 205,
            ctINSERT = 206,
            ctLCDS = 203,
            AUTO_SELECT,
            COMM_TRAY_ANY,
            COMM_TRAY_ROLLDUALROLL,
            COMM_TRAY_SINGLEPAPERFEEDERTRAY,
            DECK,
            DUPLEX,
            LCT,
            TRAY11,
            TRAY12,
            TRAY_FIXED_BYPASS,
            TrayType_Interpose,
            TrayType_ManualInsert,
            // Members the job property screens name (PS.JobProperty).
            COMM_TRAY_CST3 = TRAY_3,
        };

        public enum COMM_TRIMMER : uint
        {
            NONE                    = 0x00000000u,
            FINISHED_SIZE           = 0x00000001u,
            CUT_SIZE                = 0x00000002u
        };

        public enum COMM_VARIABLEPRINT_MODE : uint
        {
            NO                      = 0x00000000u,
            USE_FORM                = 0x00000001u
        };
        public enum COMM_VIVIDNESS : uint
        {
            MINUS_3                 = 0x00000000u,
            MINUS_2                 = 0x00000001u,
            MINUS_1                 = 0x00000002u,
            NORMAL                  = 0x00000003u,
            PLUS_1                  = 0x00000004u,
            PLUS_2                  = 0x00000005u,
            PLUS_3                  = 0x00000006u
        };
        /// <summary>
        /// Each member is a distinct bit, so warnings combine with OR, e.g. RGB | HAIRLINE = 0x09.
        /// NONE is 0. Without [Flags], ToString on a mix prints a number.
        /// </summary>
        public enum COMM_WARNING_TYPE : uint
        {
            NONE                    = 0x00000000u,
            RGB                     = 0x00000001u,
            SPOT_COLOR              = 0x00000002u,
            INK                     = 0x00000004u,
            HAIRLINE                = 0x00000008u,
            OVERPRINT               = 0x00000010u,
            QR_CODE                 = 0x00000020u
        };

        public enum COMM_WATERMARK_POSITION : uint
        {
            CENTER                  = 0x00000000u,
            UPPERLEFT               = 0x00000001u,
            UPPERRIGHT              = 0x00000002u,
            LOWERLEFT               = 0x00000003u,
            LOWERRIGHT              = 0x00000004u
        };
        /// <summary>
        /// Values 0 to 4 match COMM_WATERMARK_POSITION. TILE (0xFF) has no counterpart there.
        /// </summary>
        public enum COMM_WATERMARK_POSITION_2 : uint
        {
            COMM_SP_TONER_PATTERN_POSITION_CENTER
                                    = 0x00000000u,
            COMM_SP_TONER_PATTERN_POSITION_UPPERLEFT
                                    = 0x00000001u,
            COMM_SP_TONER_PATTERN_POSITION_UPPERRIGHT
                                    = 0x00000002u,
            COMM_SP_TONER_PATTERN_POSITION_LOWERLEFT
                                    = 0x00000003u,
            COMM_SP_TONER_PATTERN_POSITION_LOWERRIGHT
                                    = 0x00000004u,
            COMM_SP_TONER_PATTERN_POSITION_TILE
                                    = 0x000000FFu
        };

        public enum COMM_XOBJECT_CACHE_MODE : uint
        {
            DISABLE                 = 0x00000000u,
            ENABLE                  = 0x00000001u
        };

        /// <summary>
        /// TEXT to IMAGE are single bits, 0x01 to 0x20, and combine with OR. The later members are
        /// fixed combinations of them: TEXT_STROKE = TEXT | STROKE = 3, FILL_SHADE = 0x0C,
        /// TRANSPARENT_IMAGE = 0x30, and ALL = 0x3F, all six bits. A bit test for TEXT therefore
        /// also matches TEXT_STROKE and ALL. Without [Flags], ToString on a mix that matches no
        /// member, such as 0x05, prints the number.
        /// </summary>
        public enum COM_OBJECT_TYPE : uint
        {
            TEXT                    = 0x00000001u,
            STROKE                  = 0x00000002u,
            FILL                    = 0x00000004u,
            SHADE                   = 0x00000008u,
            TRANSPARENT             = 0x00000010u,
            IMAGE                   = 0x00000020u,

            /// <summary>
            /// Each of these equals the OR of two single bits above, e.g. 0x0C = FILL | SHADE.
            /// </summary>
            TEXT_STROKE             = 0x00000003u,
            FILL_SHADE              = 0x0000000Cu,
            TRANSPARENT_IMAGE       = 0x00000030u,
            ALL                     = 0x0000003Fu,
        };

        /// <summary>
        /// Numbering starts at 1; zero is not a member.
        /// </summary>
        public enum DS_REQ_CONSOLE_POPUP : uint
        {
            RANGE_SERVER            = 0x00000001u,
            RANGE_ALL               = 0x00000002u
        };


        public enum COMM_DUPLEX_MODE : uint
        {
            COM_SIMPLEX,
            DUPLEX_LONG,
        }

        public enum COMM_PRINT_SIDE : uint
        {
            ONE_SIDE,
        }

        public enum COMM_PAPEROUTWAY : uint
        {
            DFE_BOOKLET             = 0x00000001u,
            DFE_FOLDER              = 0x00000002u,
            DFE_TRIMMER             = 0x00000004u
        };

        public enum COMM_POSTDEVICE : uint
        {
            RM1_PostDevice          = 0x00000001u,
            RM2_PostDevice          = 0x00000002u,
            Normal_Finisher         = 0x00000004u,
            HI_CAPA_FINISHER        = 0x00000008u,
            NEW_FINISHER            = 0x00000010u,
            PFIM_PostDevice         = 0x00000020u,
            SPARTA_C_FINISHER       = 0x00000040u,
            D2G_FINISHER            = 0x00000080u
        };

        public enum COMM_FOLDER_MODE : uint
        {
            FOLDER_UNFINISH         = 0x00000000u,
            Z_FOLDER                = 0x00000001u,
            HALF_FOLDING            = 0x00000002u,
            ONE_THIRD_DOUBLE_FOLD   = 0x00000003u,
            SADDLE_FOLD             = 0x00000004u,
            TRI_FOLD_IN             = 0x00000005u,
            TRI_FOLD_CHUKIFOLD      = 0x00000006u,
            TRI_FOLD_OUT            = 0x00000007u,
            TRI_FOLD_ZFOLD          = 0x00000008u,
            TRI_FOLD_OUT_IN         = 0x00000009u
        };

        public enum COMM_PUNCH_MODE : uint
        {
            COM_PUNCH_MODE_NONE     = 0x00000000u,
            COM_PUNCH_MODE2_4_31_64INCH
                                    = 0x00000001u
        };

        public enum COMM_FINISHING_ITEM : uint
        {
            NON_FINISH              = 0x00000000u,
            SADDLESTITCH            = 0x00000001u,
            SADDLESTITCH_TOP        = 0x00000002u,
            SADDLESTITCH_BOTTOM     = 0x00000003u,
            SADDLESTITCH_T_B        = 0x00000004u,
            STITCH_MIDDLEDETECT     = 0x00000005u,
            OPEN_SADDLE_STITCH_TOP  = 0x00000006u,
            OPEN_SADDLE_STITCH_BOTTOM
                                    = 0x00000007u,
            OPEN_SADDLE_STITCH_T_B  = 0x00000008u,
            OPEN_SADDLE_STITCH      = 0x00000009u,
            OPEN_STITCH_MIDDLEDETECT
                                    = 0x0000000Au,
            TCBM_SADDLESTITCH_LEFT  = 0x0000000Bu,
            TCBM_SADDLESTITCH_RIGHT = 0x0000000Cu,
            CENTERFOLD_STITCH       = 0x0000000Du,
            CALENDAR_SADDLESTITCH_LEFT
                                    = 0x0000000Eu,
            CALENDAR_SADDLESTITCH_RIGHT
                                    = 0x0000000Fu,
            CALENDAR_SADDLESTITCH_TOP
                                    = 0x00000010u,
            CALENDAR_SADDLESTITCH_BOTTOM
                                    = 0x00000011u,
            STITCH_4_SADDLE         = 0x00000012u,
            STITCH_4_OPEN_SADDLE    = 0x00000013u,
            STITCH_4_SADDLE_TEB     = 0x00000014u,
            STITCH_4_OPEN_SADDLE_TEB
                                    = 0x00000015u
        };

        public enum PPSPMediaSizeType : uint
        {
            PaperSizeTypeBasic      = 0x00000000u
        };

        /// <summary>
        /// SAVE_PROP saves the edited layout under another name: the imposition editor's operate
        /// mode 1, as the save-at-other-name commands pass it.
        /// </summary>
        public enum COMM_IMPOSITION_EDIT_MODE : uint
        {
            SAVE_PROP               = 0x00000001u
        };

        public enum COMM_FORM_ORIGIN : uint
        {
            BOTTOM_AND_LEFT         = 0x00000000u
        };

        public enum COMM_PAGINATION_MODE : uint
        {
            CUSTOM                  = 0x00000000u
        };

        public enum VALUE_NUMBER_RANGE : uint
        {
            COMM_VALUE_BYTE_NOT_USING
                                    = 0x000000FFu
        };

        public enum COMM_FOLD_MODE : uint
        {
            FOLD_MODE_Z             = 0x00000000u
        };

        public enum DELIVER_TRAY : uint
        {
            DELIVER_TRAY_INNER_BFA  = 0x00000000u
        };

        public enum JOBPROP_FORMCODE : uint
        {
            FORM_A3                 = 0x00000000u,
            FORM_A4                 = 0x00000001u,
            FORM_A4W                = 0x00000002u,
            FORM_A5                 = 0x00000003u,
            FORM_B4                 = 0x00000004u,
            FORM_B5                 = 0x00000005u
        };

        public enum JOBPROP_ORIENTATIO : uint
        {
            ORIENTATIO_PORTRAIT     = 0x00000000u,
            ORIENTATIO_RIGHT        = 0x00000001u,
            ORIENTATIO_180          = 0x00000002u,
            ORIENTATIO_LEFT         = 0x00000003u
        };

        public enum OUTPUT_FORM_DATA_TYPE : uint
        {
            VERTICAL                = 0x00000000u,
            HORIZONTAL              = 0x00000001u
        };

        public enum SAMPLE_TYPE : uint
        {
            FORM_ALL                = 0x00000000u,
            SHEET_NUMBER            = 0x00000001u
        };

        public enum COMM_PROTOCOL_TYPE : uint
        {
            COMM_PROT_JDF_JMF       = 0x00000000u
        };

        public enum CMYK_PROFILE_TYPE : uint
        {
            DEVICELINK_PROFILE      = 0x00000001u
        };

        public enum COMM_BOOK_ORIENTATION : uint
        {
            CENTERBINDING           = 0x00000000u
        };

        public enum COMM_IMP_BOOKTYPE : uint
        {
            COMM_IMP_BOOKTYPE_FOLD  = 0x00000000u
        };

        public enum CustomerImposerBooklet : uint
        {
            Fold                    = 0x00000000u
        };

        /// <summary>
        /// The Duplex layout property: one side, both sides, or the special both-sides print of saddle
        /// bindings.
        /// </summary>
        public enum COMM_RECTOVERSO : uint
        {
            COMM_SIMPLEX            = 0x00000000u,
            COMM_DUPLEX             = 0x00000001u,
            COMM_SPECIAL_DUPLEX     = 0x00000002u
        };
    }
}
