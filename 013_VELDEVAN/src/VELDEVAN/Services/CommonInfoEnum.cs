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
            BIT_0                   = 0x00000080u,
            BIT_1                   = 0x00000040u,
            BIT_2                   = 0x00000020u,
            BIT_3                   = 0x00000010u,
            BIT_4                   = 0x00000008u,
            BIT_5                   = 0x00000004u,
            BIT_6                   = 0x00000002u,
            BIT_7                   = 0x00000001u,
            BIT_NONE                = 0x00000000u,
            BIT_ALL                 = 0x000000FFu,
        };

        /// <summary>
        /// The value is the version number minus 3, e.g. VERSION_5 = 2. It is not the version
        /// number itself.
        /// </summary>
        public enum COMM_APPE_VERSION : uint
        {
            VERSION_3               = 0x00000000u,
            VERSION_4               = 0x00000001u,
            VERSION_5               = 0x00000002u,
        };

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
            NONE                    = 0x00000000u, 
            DAY_AND_TIME            = 0x00000001u, 
            DAY_OF_WEEK             = 0x00000002u, 
            ELAPSED_TIME            = 0x00000003u, 
        };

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
            PRINTED                 = 0x00000001u,
            ERROR                   = 0x00000002u, 
        };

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
            LEVEL_1                 = 0x00000000u,
            LEVEL_2                 = 0x00000001u,
            LEVEL_3                 = 0x00000002u,
            LEVEL_4                 = 0x00000003u,
            LEVEL_5                 = 0x00000004u,
        };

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
            BOTTOM_LEFT             = 0x00000003u
        };
        public enum COMM_BARCODE_CUTMARK_PRINT : uint
        {
            NONE                    = 0x00000000u,
            BARCODE                 = 0x00000001u,
            BARCODE_CUTMARK         = 0x00000002u,
            CUTMARK                 = 0x00000003u,
        };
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
            OFF                     = 0x000000FFu
         };
        /// <summary>
        /// Besides OFF and ON it has DOCUMENT (2), so it does not fit a boolean.
        /// </summary>
        public enum COMM_BLACK_POINT_COMPENSATION : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u, 
            DOCUMENT                = 0x00000002u, 
        };

        public enum COMM_BLENDING_COLOR_SPACE_MODE : uint
        {
            DESTINATION_PROFILE     = 0x00000000u,
            DOCUMENT                = 0x00000001u
        };
        public enum COMM_BLOCKING_MEASURE_MODE : uint
        {
            Off                  = 0x00000000u,
            OnAlways            = 0x00000001u,
            OnSpecificPaper            = 0x00000002u,
            Printer            = 0x00000003u
        };

        public enum COMM_BOOKLET_COVER_PRINT_MODE : uint
        {
            NONE                    = 0x00000000u,
            TARGET                  = 0x00000001u,
        };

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
            BRIGHTNESS_0            = 0x00000005u,
            BRIGHTNESS_PLUS_1       = 0x00000006u,
            BRIGHTNESS_PLUS_2       = 0x00000007u,
            BRIGHTNESS_PLUS_3       = 0x00000008u,
            BRIGHTNESS_PLUS_4       = 0x00000009u,
            BRIGHTNESS_PLUS_5       = 0x0000000Au,
        };

        public enum COMM_CALIB_TYPE : uint
        {
            AUTO                    = 0x00000000u,
            STANDARD                = 0x00000001u,
            FILE                    = 0x00000002u,
            FEEDBACK                = 0x00000003u,
        };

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
            INSPECTION_LEVEL_SAMPLE = 0x0000000Eu,
            MANUAL_FTN_DETECT       = 0x0000000Fu,
        };

        public enum COMM_CHART_PRINT_SIDE : uint 
        {
            BOTH                    = 0x00000000u,
            FRONT                   = 0x00000001u,
        };

        public enum COMM_INSPECTION_SETTING_MODE : uint
        {
            OFF                     = 0x00000000u,
            TEMPLATE                = 0x00000001u,
            FULL_PAGE               = 0x00000002u,
        };
        public enum COMM_INSPECTION_REPORT_PAGE_MODE : uint
        {
            OFF                     = 0x00000000u,
            PURGE                   = 0x00000001u,
        };             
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
            REPORT_PAGE             = 0x00000000u,
            START_LOJ               = 0x00000001u,
            COMPLETE_LOJ            = 0x00000002u,
            FIXED_BUFFER            = 0x00000003u,
            LOJ_READY               = 0x00000004u,
            LOJ_ALLOWED             = 0x00000005u,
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
            RIP                     = 0x00000001u
        };

        public enum COMM_CMYK_K100_REST : uint
        {
            MIXED_COLORS            = 0x00000000u,
            PURE_COLOR              = 0x00000001u,
            DISABLE                 = 0x00000002u
        };

        public enum COMM_CMYK_K_PRESERVATION_MODE : uint
        {
            DISABLE                 = 0x00000000u,
            COLOR_REPRODUCTION      = 0x00000001u,
            TONE_SCALE              = 0x00000002u
        };

        public enum COMM_CMYK_REPRODUCTION : uint
        {
            NOCONV                  = 0x00000000u,
            COLORPROOF              = 0x00000001u,
            STANDARD                = 0x00000002u,
            DENSITY                 = 0x00000003u,
            NETPERCENT              = 0x00000004u
        };

        public enum COMM_COLLECT_LOG_STATUS : uint
        {
            INIT                    = 0x00000000u,
            CSSV                    = 0x00000001u,
            COPY_MAPTABLE           = 0x00000002u,
            BACKUP                  = 0x00000003u,
            FINALIZE                = 0x00000004u,
            IOT_LOG                 = 0x00000005u
        };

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
        };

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
            ALL                     = 0x00000006u
        };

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
            NORMAL                  = 0x00000003u,
            PLUS_1                  = 0x00000004u,
            PLUS_2                  = 0x00000005u,
            PLUS_3                  = 0x00000006u
        };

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
            INVALID                 = 0x0000FFFFu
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
            PDL                     = 0x00000003u,
            ON                      = 0x00000001u
        };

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
            AUTO                    = 0x000000FFu
        };

        /// <summary>
        /// OFF and JOB share 0, so the value alone does not say which is meant, and Enum.ToString
        /// may return either name.
        /// </summary>
        public enum COMM_COPY_MARK_SWITCH : uint
        {
            JOB                     = 0x00000000u,
            COPY                    = 0x00000001u,
            OFF                     = 0x00000000u,
            REPORT                  = 0x00000002u
        };

        public enum COMM_COPY_MARK_UNIT : uint
        {
            JOB                     = 0x00000000u,
            REPORT                  = 0x00000001u
        };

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
            VERSION_3021            = 0x00000001u
        };

        /// <summary>
        /// Numbering starts at 1. Zero is not a member, so a zeroed field matches no crease mode.
        /// </summary>
        public enum COMM_CREASE_MODE : uint
        {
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

        public enum COMM_CREASE_OUTPUT_DIR : uint
        {
            INSIDE                  = 0x00000000u,
            OUTSIDE                 = 0x00000001u
        };

        public enum COMM_CREASE_PRESS_LEVEL : uint
        {
            AUTO                    = 0x00000000u,
            LOW                     = 0x00000001u,
            LOW_MID                 = 0x00000002u,
            MID                     = 0x00000003u,
            HIGH_MID                = 0x00000004u,
            HIGH                    = 0x00000005u
        };

        public enum COMM_CROP_REGI_MARK_TYPE : uint
        {
            TYPE_1                  = 0x00000000u,
            TYPE_2                  = 0x00000001u,
            TYPE_3                  = 0x00000002u
        };

        /// <summary>
        /// DEEP is 0, so a zeroed field selects DEEP, not NORMAL (1).
        /// </summary>
        public enum COMM_DENSITY : uint
        {
            DEEP                    = 0x00000000u,
            NORMAL                  = 0x00000001u,
            LIGHT                   = 0x00000002u,
            MAX170                  = 0x00000003u,
            MAX85                   = 0x00000004u
        };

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
            BACK                    = 0x00000001u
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
            AUTO                    = 0x00000003u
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
            LANDSCAPE               = 0x00000001u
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
            FIT_TO_CUSTOM           = 0x00000004u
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
            CUSTOM                  = 0x00000005u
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
            RIGHT_BOTTOM            = 0x00000004u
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
            CAST_COATED             = 0x00000003u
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
            GOLDENROD               = 0x00000066u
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
            DRILLED_CUT_SHEET       = 0x0000000Bu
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
            LETTERHEAD              = 0x00000003u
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
            /// 0x3FD = 1021, far past the last size code (0xE5). It does not follow the size
            /// sequence.
            /// </summary>
            SIZE_TOLERANCE          = 0x000003FDu
        };

        public enum COMM_MEDIA_TABBED : uint
        {
            OFF                     = 0x00000000u,
            PRECUT                  = 0x00000001u,
            FULL_CUT                = 0x00000002u,
            SEQUENCED               = 0x00000003u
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
            ROUGH                   = 0x0000000Fu
        };

        public enum COMM_MEDIA_USE_DEVICE : uint
        {
            OFF                     = 0x00000000u,
            ON                      = 0x00000001u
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
            UNSPECIFIED             = 0x000000FFu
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
            JOBSAME                         = 0x00C8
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
            EXT_ICC                 = 0x0000000A,
            EXT_MEASUREMENT         = 0x0000000B,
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
            AFTER_EACH_SET_CHANGED  = 0x00000003u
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
            ROTATE_270              = 0x0000010Eu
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
            FREE_IMPOSITION         = 0x00000004u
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
            TRAY_CUSTOM             = 0x000000C8u,
            TRAY_OTHER              = 0x000000C9u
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
    }
}
