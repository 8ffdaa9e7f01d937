namespace VELDEVAN.Foundation.Resources.Messages
{
    using System.Diagnostics;

    public partial class EnumStrings
    {
        public static string COMM_CONV_MEDIA_TYPE_PLAIN_S1_64_81
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_PLAIN_S1_64_81", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_POST_CARD
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_POST_CARD", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_PRE_PRINTED
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_PRE_PRINTED", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_PRE_PRINTED_64_105
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_PRE_PRINTED_64_105", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_PRE_PRINTED_S1_64_105
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_PRE_PRINTED_S1_64_105", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_PUNCHED_64_105
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_PUNCHED_64_105", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_RECYCLED_64_105
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_RECYCLED_64_105", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_RECYCLED_S1_64_105
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_RECYCLED_S1_64_105", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_ROUGH
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_ROUGH", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_SEQUENCED_EMBOSS
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_SEQUENCED_EMBOSS", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_SEQUENCED_RECYCLED
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_SEQUENCED_RECYCLED", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_SEQUENCED_STATIONERY_HIGH
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_SEQUENCED_STATIONERY_HIGH", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_SPECIFIC_OTHER
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_SPECIFIC_OTHER", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_STATIONERY_HIGH
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_STATIONERY_HIGH", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_STATIONERY_HIGH_BACK
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_STATIONERY_HIGH_BACK", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_STATIONERY_RECYCLED
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_STATIONERY_RECYCLED", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_TAB_EMBOSS
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_TAB_EMBOSS", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_TAB_MEDIA_106_216
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_TAB_MEDIA_106_216", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_TAB_PAPER
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_TAB_PAPER", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_TACK_FILM
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_TACK_FILM", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_TRANSFER_PAPER
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_TRANSFER_PAPER", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_UNCOATED
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_UNCOATED", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_UNCOATED_BACK
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_UNCOATED_BACK", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_X_HW_PLUS_PRE_PRINTED_SP1_254_300
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_X_HW_PLUS_PRE_PRINTED_SP1_254_300", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_X_HW_PLUS2_PRE_PRINTED_SP1_301_350
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_X_HW_PLUS2_PRE_PRINTED_SP1_301_350", resourceCulture);
        }
        public static string COMM_CONV_MEDIA_TYPE_X_HW_PRE_PRINTED_SP1_217_253
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_X_HW_PRE_PRINTED_SP1_217_253", resourceCulture);
        }
        public static string COMM_CPSI_VERSION_VERSION_3020
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CPSI_VERSION_VERSION_3020", resourceCulture);
        }
        public static string COMM_CPSI_VERSION_VERSION_3021
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_CPSI_VERSION_VERSION_3021", resourceCulture);
        }
        public static string COMM_DUPLEX_DUPLEX_2SIDES
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_DUPLEX_DUPLEX_2SIDES", resourceCulture);
        }
        public static string COMM_DUPLEX_DUPLEX_HEAD_TO_TOE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_DUPLEX_DUPLEX_HEAD_TO_TOE", resourceCulture);
        }
        public static string COMM_DUPLEX_DUPLEX_LONG_EDGE_BINDING
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_DUPLEX_DUPLEX_LONG_EDGE_BINDING", resourceCulture);
        }
        public static string COMM_DUPLEX_DUPLEX_NO
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_DUPLEX_DUPLEX_NO", resourceCulture);
        }
        public static string COMM_DUPLEX_DUPLEX_SHORT_EDGE_BINDING
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_DUPLEX_DUPLEX_SHORT_EDGE_BINDING", resourceCulture);
        }
        public static string COMM_FACE_BACK
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FACE_BACK", resourceCulture);
        }
        public static string COMM_FACE_FRONT
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FACE_FRONT", resourceCulture);
        }
        public static string COMM_FEEDER_CLUSTER_AUTO
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FEEDER_CLUSTER_AUTO", resourceCulture);
        }
        public static string COMM_FEEDER_CLUSTER_AUX
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FEEDER_CLUSTER_AUX", resourceCulture);
        }
        public static string COMM_FEEDER_CLUSTER_BULK
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FEEDER_CLUSTER_BULK", resourceCulture);
        }
        public static string COMM_FEEDER_CLUSTER_EXTND
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FEEDER_CLUSTER_EXTND", resourceCulture);
        }
        public static string COMM_FEEDER_CLUSTER_EXTND2
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FEEDER_CLUSTER_EXTND2", resourceCulture);
        }
        public static string COMM_FEEDER_CLUSTER_EXTND3
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FEEDER_CLUSTER_EXTND3", resourceCulture);
        }
        public static string COMM_FEEDER_CLUSTER_MAIN
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FEEDER_CLUSTER_MAIN", resourceCulture);
        }
        public static string COMM_FEEDER_CLUSTER_MSI
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FEEDER_CLUSTER_MSI", resourceCulture);
        }
        public static string COMM_FEEDER_CLUSTER_NONE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FEEDER_CLUSTER_NONE", resourceCulture);
        }
        public static string COMM_FEEDER_CLUSTER_SAUTO
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FEEDER_CLUSTER_SAUTO", resourceCulture);
        }
        public static string COMM_FEEDER_CLUSTER_SUB
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FEEDER_CLUSTER_SUB", resourceCulture);
        }
        public static string COMM_FOLD_2_BIFOLD
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FOLD_2_BIFOLD", resourceCulture);
        }
        public static string COMM_FOLD_2_BIFOLD_INSIDE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FOLD_2_BIFOLD_INSIDE", resourceCulture);
        }
        public static string COMM_FOLD_2_BIFOLD_OUTSIDE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FOLD_2_BIFOLD_OUTSIDE", resourceCulture);
        }
        public static string COMM_FOLD_2_C_TRIFOLD_INSIDE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FOLD_2_C_TRIFOLD_INSIDE", resourceCulture);
        }
        public static string COMM_FOLD_2_C_TRIFOLD_OUTSIDE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FOLD_2_C_TRIFOLD_OUTSIDE", resourceCulture);
        }
        public static string COMM_FOLD_2_NONE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FOLD_2_NONE", resourceCulture);
        }
        public static string COMM_FOLD_2_Z_TRIFOLD_INSIDE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FOLD_2_Z_TRIFOLD_INSIDE", resourceCulture);
        }
        public static string COMM_FOLD_2_Z_TRIFOLD_OUTSIDE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FOLD_2_Z_TRIFOLD_OUTSIDE", resourceCulture);
        }
        public static string COMM_FOLD_2_ZFOLD_LEFT_BIND
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FOLD_2_ZFOLD_LEFT_BIND", resourceCulture);
        }
        public static string COMM_FOLD_2_ZFOLD_RIGHT_BIND
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_FOLD_2_ZFOLD_RIGHT_BIND", resourceCulture);
        }
        public static string COMM_IMP_UI_MODE_BOOKLET
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_IMP_UI_MODE_BOOKLET", resourceCulture);
        }
        public static string COMM_IMP_UI_MODE_CUSTOM
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_IMP_UI_MODE_CUSTOM", resourceCulture);
        }
        public static string COMM_IMP_UI_MODE_NONE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_IMP_UI_MODE_NONE", resourceCulture);
        }
        public static string COMM_IMP_UI_MODE_NUP
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_IMP_UI_MODE_NUP", resourceCulture);
        }
        public static string COMM_IMP_UI_MODE_USE_TEMPLATE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_IMP_UI_MODE_USE_TEMPLATE", resourceCulture);
        }
        public static string COMM_INPUT_FILE_AFPDS
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_AFPDS", resourceCulture);
        }
        public static string COMM_INPUT_FILE_BJ
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_BJ", resourceCulture);
        }
        public static string COMM_INPUT_FILE_CARIB
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_CARIB", resourceCulture);
        }
        public static string COMM_INPUT_FILE_COVER
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_COVER", resourceCulture);
        }
        public static string COMM_INPUT_FILE_EPS
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_EPS", resourceCulture);
        }
        public static string COMM_INPUT_FILE_ERR_REPORT
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_ERR_REPORT", resourceCulture);
        }
        public static string COMM_INPUT_FILE_IPDS
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_IPDS", resourceCulture);
        }
        public static string COMM_INPUT_FILE_JPEG
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_JPEG", resourceCulture);
        }
        public static string COMM_INPUT_FILE_LCDS
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_LCDS", resourceCulture);
        }
        public static string COMM_INPUT_FILE_NORM_PDF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_NORM_PDF", resourceCulture);
        }
        public static string COMM_INPUT_FILE_PCL
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_PCL", resourceCulture);
        }
        public static string COMM_INPUT_FILE_PDF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_PDF", resourceCulture);
        }
        public static string COMM_INPUT_FILE_PDF_REPAIRE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_PDF_REPAIRE", resourceCulture);
        }
        public static string COMM_INPUT_FILE_PDF_REPORT
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_PDF_REPORT", resourceCulture);
        }
        public static string COMM_INPUT_FILE_PDF_VT1
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_PDF_VT1", resourceCulture);
        }
        public static string COMM_INPUT_FILE_PDF_VT2
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_PDF_VT2", resourceCulture);
        }
        public static string COMM_INPUT_FILE_PPML
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_PPML", resourceCulture);
        }
        public static string COMM_INPUT_FILE_PS
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_PS", resourceCulture);
        }
        public static string COMM_INPUT_FILE_PS_REPORT
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_PS_REPORT", resourceCulture);
        }
        public static string COMM_INPUT_FILE_TBF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_TBF", resourceCulture);
        }
        public static string COMM_INPUT_FILE_TIFF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_TIFF", resourceCulture);
        }
        public static string COMM_INPUT_FILE_URF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_URF", resourceCulture);
        }
        public static string COMM_INPUT_FILE_VPC
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_VPC", resourceCulture);
        }
        public static string COMM_INPUT_FILE_ZIP
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INPUT_FILE_ZIP", resourceCulture);
        }
        public static string COMM_INSPECTION_SETTING_MODE_FULL_PAGE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INSPECTION_SETTING_MODE_FULL_PAGE", resourceCulture);
        }
        public static string COMM_INSPECTION_SETTING_MODE_OFF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INSPECTION_SETTING_MODE_OFF", resourceCulture);
        }
        public static string COMM_INSPECTION_SETTING_MODE_TEMPLATE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_INSPECTION_SETTING_MODE_TEMPLATE", resourceCulture);
        }
        public static string COMM_MEDIA_COATING_MATERIAL_CAST_COATED
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COATING_MATERIAL_CAST_COATED", resourceCulture);
        }
        public static string COMM_MEDIA_COATING_MATERIAL_COATED
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COATING_MATERIAL_COATED", resourceCulture);
        }
        public static string COMM_MEDIA_COATING_MATERIAL_MATTE_COATED
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COATING_MATERIAL_MATTE_COATED", resourceCulture);
        }
        public static string COMM_MEDIA_COATING_MATERIAL_UNCOATED
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COATING_MATERIAL_UNCOATED", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_BLACK
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_BLACK", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_BLUE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_BLUE", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_BRIGHTYELLOW
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_BRIGHTYELLOW", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_CREAM
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_CREAM", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_CUSTOM_1
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_CUSTOM_1", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_CUSTOM_2
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_CUSTOM_2", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_CUSTOM_3
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_CUSTOM_3", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_CUSTOM_4
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_CUSTOM_4", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_CUSTOM_5
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_CUSTOM_5", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_GRAY
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_GRAY", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_GREEN
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_GREEN", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_IVORY
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_IVORY", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_LIGHT_BLUE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_LIGHT_BLUE", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_MEDIA_CUSTOM
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_MEDIA_CUSTOM", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_NOCOLOR
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_NOCOLOR", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_ORANGE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_ORANGE", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_OTHER
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_OTHER", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_PINK
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_PINK", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_RED
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_RED", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_WHITE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_WHITE", resourceCulture);
        }
        public static string COMM_MEDIA_COLOR_YELLOW
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_COLOR_YELLOW", resourceCulture);
        }
        public static string COMM_MEDIA_DRILLED_DRILLED_2HOLES
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_DRILLED_DRILLED_2HOLES", resourceCulture);
        }
        public static string COMM_MEDIA_DRILLED_DRILLED_3HOLES
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_DRILLED_DRILLED_3HOLES", resourceCulture);
        }
        public static string COMM_MEDIA_DRILLED_DRILLED_4HOLES
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_DRILLED_DRILLED_4HOLES", resourceCulture);
        }
        public static string COMM_MEDIA_DRILLED_DRILLED_CONTINUOUS
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_DRILLED_DRILLED_CONTINUOUS", resourceCulture);
        }
        public static string COMM_MEDIA_DRILLED_DRILLED_CUT_SHEET
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_DRILLED_DRILLED_CUT_SHEET", resourceCulture);
        }
        public static string COMM_MEDIA_DRILLED_DRILLED_NONE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_DRILLED_DRILLED_NONE", resourceCulture);
        }
        public static string COMM_MEDIA_FEED_ASSIST_NONE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_FEED_ASSIST_NONE", resourceCulture);
        }
        public static string COMM_MEDIA_FEED_ASSIST_S1
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_FEED_ASSIST_S1", resourceCulture);
        }
        public static string COMM_MEDIA_GLOSS_FINE_OFF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_GLOSS_FINE_OFF", resourceCulture);
        }
        public static string COMM_MEDIA_GLOSS_FINE_ON
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_GLOSS_FINE_ON", resourceCulture);
        }
        public static string COMM_MEDIA_GRAIN_LONG_EDGE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_GRAIN_LONG_EDGE", resourceCulture);
        }
        public static string COMM_MEDIA_GRAIN_SHORT_EDGE
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_GRAIN_SHORT_EDGE", resourceCulture);
        }
        public static string COMM_MEDIA_PREPRINTED_OFF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_PREPRINTED_OFF", resourceCulture);
        }
        public static string COMM_MEDIA_PREPRINTED_ON
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_PREPRINTED_ON", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_110x150_SEF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_110x150_SEF", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_110x170
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_110x170", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_110x170_LEF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_110x170_LEF", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_110x180_SEF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_110x180_SEF", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_120x150_SEF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_120x150_SEF", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_120x180
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_120x180", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_120x190
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_120x190", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_120x190_LEF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_120x190_LEF", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_126x177
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_126x177", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_126x177_LEF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_126x177_LEF", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_126x192
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_126x192", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_126x192_LEF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_126x192_LEF", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_130x180
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_130x180", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_130x180_LEF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_130x180_LEF", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_130x190
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_130x190", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_130x190_LEF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_130x190_LEF", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_140x180_SEF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_140x180_SEF", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_150x110
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_150x110", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_150x120
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_150x120", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_16KAI
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_16KAI", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_16KAI_C
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_16KAI_C", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_16KAI_LEF
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_16KAI_LEF", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_16KAI_LEF_C
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_16KAI_LEF_C", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_180x110
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_180x110", resourceCulture);
        }
        public static string COMM_MEDIA_SIZE_SIZE_180x120
        {
            [DebuggerNonUserCode]
            get => ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_180x120", resourceCulture);
        }
    }
}
