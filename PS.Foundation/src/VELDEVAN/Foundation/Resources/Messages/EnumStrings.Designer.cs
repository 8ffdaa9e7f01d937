namespace VELDEVAN.Foundation.Resources.Messages {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class EnumStrings {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EnumStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VELDEVAN.Foundation.Resources.Messages.EnumStrings", typeof(EnumStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string __comment__ {
            get {
                return ResourceManager.GetString("__comment__", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__ {
            get {
                return ResourceManager.GetString("__ReservedForDLD__", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__74 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__74", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__75 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__75", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__76 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__76", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__77 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__77", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__78 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__78", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__79 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__79", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__8 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__8", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__80 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__80", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__81 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__81", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__82 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__82", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__83 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__83", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__84 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__84", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__85 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__85", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__86 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__86", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__87 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__87", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__88 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__88", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__89 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__89", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__9 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__9", resourceCulture);
            }
        }
        
        public static string ACC_FEED_AUTO {
            get {
                return ResourceManager.GetString("ACC_FEED_AUTO", resourceCulture);
            }
        }
        
        public static string ACC_FEED_AUX {
            get {
                return ResourceManager.GetString("ACC_FEED_AUX", resourceCulture);
            }
        }
        
        public static string ACC_FEED_BULK {
            get {
                return ResourceManager.GetString("ACC_FEED_BULK", resourceCulture);
            }
        }
        
        public static string ACC_FEED_EXTND {
            get {
                return ResourceManager.GetString("ACC_FEED_EXTND", resourceCulture);
            }
        }
        
        public static string ACC_FEED_EXTND2 {
            get {
                return ResourceManager.GetString("ACC_FEED_EXTND2", resourceCulture);
            }
        }
        
        public static string ACC_FEED_EXTND3 {
            get {
                return ResourceManager.GetString("ACC_FEED_EXTND3", resourceCulture);
            }
        }
        
        public static string ACC_FEED_MAIN {
            get {
                return ResourceManager.GetString("ACC_FEED_MAIN", resourceCulture);
            }
        }
        
        public static string ACC_FEED_MSI {
            get {
                return ResourceManager.GetString("ACC_FEED_MSI", resourceCulture);
            }
        }
        
        public static string ACC_FEED_NONE {
            get {
                return ResourceManager.GetString("ACC_FEED_NONE", resourceCulture);
            }
        }
        
        public static string ACC_FEED_SAUTO {
            get {
                return ResourceManager.GetString("ACC_FEED_SAUTO", resourceCulture);
            }
        }
        
        public static string ACC_FEED_SUB {
            get {
                return ResourceManager.GetString("ACC_FEED_SUB", resourceCulture);
            }
        }
        
        public static string ACC_JOB_STATE_CANCEL {
            get {
                return ResourceManager.GetString("ACC_JOB_STATE_CANCEL", resourceCulture);
            }
        }
        
        public static string ACC_JOB_STATE_CONVERT_END {
            get {
                return ResourceManager.GetString("ACC_JOB_STATE_CONVERT_END", resourceCulture);
            }
        }
        
        public static string ACC_JOB_STATE_CONVERTING {
            get {
                return ResourceManager.GetString("ACC_JOB_STATE_CONVERTING", resourceCulture);
            }
        }
        
        public static string ACC_JOB_STATE_FAIL {
            get {
                return ResourceManager.GetString("ACC_JOB_STATE_FAIL", resourceCulture);
            }
        }
        
        public static string ACC_JOB_STATE_NONE {
            get {
                return ResourceManager.GetString("ACC_JOB_STATE_NONE", resourceCulture);
            }
        }
        
        public static string ACC_JOB_STATE_PRINT_END {
            get {
                return ResourceManager.GetString("ACC_JOB_STATE_PRINT_END", resourceCulture);
            }
        }
        
        public static string ACC_JOB_STATE_PRINTING {
            get {
                return ResourceManager.GetString("ACC_JOB_STATE_PRINTING", resourceCulture);
            }
        }
        
        public static string ACC_JOB_STATE_RIP_END {
            get {
                return ResourceManager.GetString("ACC_JOB_STATE_RIP_END", resourceCulture);
            }
        }
        
        public static string ACC_JOB_STATE_RIPPING {
            get {
                return ResourceManager.GetString("ACC_JOB_STATE_RIPPING", resourceCulture);
            }
        }
        
        public static string ACC_JOB_STATE_SAVE_END {
            get {
                return ResourceManager.GetString("ACC_JOB_STATE_SAVE_END", resourceCulture);
            }
        }
        
        public static string ACC_JOB_STATE_SAVEING {
            get {
                return ResourceManager.GetString("ACC_JOB_STATE_SAVEING", resourceCulture);
            }
        }
        
        public static string AmtoItemList_AMATERAS_Memory_Test {
            get {
                return ResourceManager.GetString("AmtoItemList_AMATERAS_Memory_Test", resourceCulture);
            }
        }
        
        public static string AmtoItemList_AMATERAS_Register_Test {
            get {
                return ResourceManager.GetString("AmtoItemList_AMATERAS_Register_Test", resourceCulture);
            }
        }
        
        public static string AmtoItemList_CPU_Interrupt_Test {
            get {
                return ResourceManager.GetString("AmtoItemList_CPU_Interrupt_Test", resourceCulture);
            }
        }
        
        public static string AmtoItemList_CPU_Memory_Test {
            get {
                return ResourceManager.GetString("AmtoItemList_CPU_Memory_Test", resourceCulture);
            }
        }
        
        public static string AmtoItemList_PCI_DMA_Test {
            get {
                return ResourceManager.GetString("AmtoItemList_PCI_DMA_Test", resourceCulture);
            }
        }
        
        public static string AmtoItemList_TOTO_Register_Test {
            get {
                return ResourceManager.GetString("AmtoItemList_TOTO_Register_Test", resourceCulture);
            }
        }
        
        public static string AmtoItemList_URAN_Memory_Test {
            get {
                return ResourceManager.GetString("AmtoItemList_URAN_Memory_Test", resourceCulture);
            }
        }
        
        public static string AmtoItemList_URAN_Register_Test {
            get {
                return ResourceManager.GetString("AmtoItemList_URAN_Register_Test", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_APost {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_APost", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_Codabar {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_Codabar", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_Code128 {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_Code128", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_CODE39 {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_CODE39", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_EAN13 {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_EAN13", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_EAN2D {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_EAN2D", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_EAN5D {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_EAN5D", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_EAN8 {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_EAN8", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_Industrial {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_Industrial", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_Interleaved {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_Interleaved", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_JPostal {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_JPostal", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_Matrix {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_Matrix", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_MSI {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_MSI", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_POSTNET {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_POSTNET", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_RM4SCC {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_RM4SCC", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_UPC2D {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_UPC2D", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_UPC5D {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_UPC5D", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_UPCVA {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_UPCVA", resourceCulture);
            }
        }
        
        public static string BARCODE_TYPE_CEP_RDRCFG_BC_UPCVB {
            get {
                return ResourceManager.GetString("BARCODE_TYPE_CEP_RDRCFG_BC_UPCVB", resourceCulture);
            }
        }
        
        public static string ButtonType_CANCEL {
            get {
                return ResourceManager.GetString("ButtonType_CANCEL", resourceCulture);
            }
        }
        
        public static string ButtonType_NO {
            get {
                return ResourceManager.GetString("ButtonType_NO", resourceCulture);
            }
        }
        
        public static string ButtonType_OK {
            get {
                return ResourceManager.GetString("ButtonType_OK", resourceCulture);
            }
        }
        
        public static string ButtonType_RESET {
            get {
                return ResourceManager.GetString("ButtonType_RESET", resourceCulture);
            }
        }
        
        public static string ButtonType_RESTART {
            get {
                return ResourceManager.GetString("ButtonType_RESTART", resourceCulture);
            }
        }
        
        public static string ButtonType_RESTART_ALL {
            get {
                return ResourceManager.GetString("ButtonType_RESTART_ALL", resourceCulture);
            }
        }
        
        public static string ButtonType_TIMEOUT {
            get {
                return ResourceManager.GetString("ButtonType_TIMEOUT", resourceCulture);
            }
        }
        
        public static string ButtonType_YES {
            get {
                return ResourceManager.GetString("ButtonType_YES", resourceCulture);
            }
        }
        
        public static string CalibCalcMismatchType_MesIlluminationM0 {
            get {
                return ResourceManager.GetString("CalibCalcMismatchType_MesIlluminationM0", resourceCulture);
            }
        }
        
        public static string CalibCalcMismatchType_MesIlluminationM2 {
            get {
                return ResourceManager.GetString("CalibCalcMismatchType_MesIlluminationM2", resourceCulture);
            }
        }
        
        public static string CalibCalcMismatchType_PaperCoat {
            get {
                return ResourceManager.GetString("CalibCalcMismatchType_PaperCoat", resourceCulture);
            }
        }
        
        public static string CalibCalcMismatchType_PaperColor {
            get {
                return ResourceManager.GetString("CalibCalcMismatchType_PaperColor", resourceCulture);
            }
        }
        
        public static string CalibCalcMismatchType_PaperGloss {
            get {
                return ResourceManager.GetString("CalibCalcMismatchType_PaperGloss", resourceCulture);
            }
        }
        
        public static string CalibCalcMismatchType_PaperType {
            get {
                return ResourceManager.GetString("CalibCalcMismatchType_PaperType", resourceCulture);
            }
        }
        
        public static string CalibCalcMismatchType_PaperWeight {
            get {
                return ResourceManager.GetString("CalibCalcMismatchType_PaperWeight", resourceCulture);
            }
        }
        
        public static string CalibCalcMismatchType_Screen {
            get {
                return ResourceManager.GetString("CalibCalcMismatchType_Screen", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_CALIBALGO_FFG7 {
            get {
                return ResourceManager.GetString("CEP_CALIB_CALIBALGO_FFG7", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_CALIBALGO_FFGRAY {
            get {
                return ResourceManager.GetString("CEP_CALIB_CALIBALGO_FFGRAY", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_CALIBALGO_FFSINGLE {
            get {
                return ResourceManager.GetString("CEP_CALIB_CALIBALGO_FFSINGLE", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_CALIBALGO_FX3D {
            get {
                return ResourceManager.GetString("CEP_CALIB_CALIBALGO_FX3D", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_CALIBALGO_FX4D {
            get {
                return ResourceManager.GetString("CEP_CALIB_CALIBALGO_FX4D", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_CALIBALGO_FXBALANCE {
            get {
                return ResourceManager.GetString("CEP_CALIB_CALIBALGO_FXBALANCE", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_CALIBALGO_FXSINGLE {
            get {
                return ResourceManager.GetString("CEP_CALIB_CALIBALGO_FXSINGLE", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_CALIBMODE_CREATELUT {
            get {
                return ResourceManager.GetString("CEP_CALIB_CALIBMODE_CREATELUT", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_CALIBMODE_CREATELUT_FB {
            get {
                return ResourceManager.GetString("CEP_CALIB_CALIBMODE_CREATELUT_FB", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_CALIBMODE_ILSADJUST {
            get {
                return ResourceManager.GetString("CEP_CALIB_CALIBMODE_ILSADJUST", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_CALIBMODE_SCANADJUST {
            get {
                return ResourceManager.GetString("CEP_CALIB_CALIBMODE_SCANADJUST", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_CALIBMODE_STATUSLUT {
            get {
                return ResourceManager.GetString("CEP_CALIB_CALIBMODE_STATUSLUT", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_CALIBMODE_TARGET {
            get {
                return ResourceManager.GetString("CEP_CALIB_CALIBMODE_TARGET", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_CALIBMODE_UPDATELUT {
            get {
                return ResourceManager.GetString("CEP_CALIB_CALIBMODE_UPDATELUT", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_CALIBMODE_UPDATELUT_FB {
            get {
                return ResourceManager.GetString("CEP_CALIB_CALIBMODE_UPDATELUT_FB", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_DENSITY_STATUSA {
            get {
                return ResourceManager.GetString("CEP_CALIB_DENSITY_STATUSA", resourceCulture);
            }
        }
        
        public static string CEP_CALIB_DENSITY_STATUST {
            get {
                return ResourceManager.GetString("CEP_CALIB_DENSITY_STATUST", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_CSILS_PRMT {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_CSILS_PRMT", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1IO {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1IO", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1IO_NOUV {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1IO_NOUV", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1IO_SERIES_M0 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1IO_SERIES_M0", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1IO_SERIES_M1 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1IO_SERIES_M1", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1IO_SERIES_M2 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1IO_SERIES_M2", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1IO_UV {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1IO_UV", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1IO2 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1IO2", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1IO2_M0 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1IO2_M0", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1IO2_M1 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1IO2_M1", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1IO2_M2 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1IO2_M2", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1IO2_NOUV {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1IO2_NOUV", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1IO2_UV {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1IO2_UV", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1ISIS {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1ISIS", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1ISIS_M0 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1ISIS_M0", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1ISIS_M2 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1ISIS_M2", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1ISIS2 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1ISIS2", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1ISIS2_M0 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1ISIS2_M0", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1ISIS2_M1 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1ISIS2_M1", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1ISIS2_M2 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1ISIS2_M2", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1ISISXL {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1ISISXL", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1ISISXL_M0 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1ISISXL_M0", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1ISISXL_M2 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1ISISXL_M2", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1PRO {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1PRO", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1PRO_NOUV {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1PRO_NOUV", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1PRO_SERIES_M0 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1PRO_SERIES_M0", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1PRO_SERIES_M1 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1PRO_SERIES_M1", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1PRO_SERIES_M2 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1PRO_SERIES_M2", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1PRO_UV {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1PRO_UV", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1PRO2 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1PRO2", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1PRO2_M0 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1PRO2_M0", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1PRO2_M1 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1PRO2_M1", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1PRO2_M2 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1PRO2_M2", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1PRO3 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1PRO3", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1PRO3_M0 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1PRO3_M0", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1PRO3_M1 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1PRO3_M1", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_I1PRO3_M2 {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_I1PRO3_M2", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_ILS_EPCH {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_ILS_EPCH", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_ILS_INBK {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_ILS_INBK", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_ILS30_PRMT {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_ILS30_PRMT", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_PLATEN_DCLR {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_PLATEN_DCLR", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_PLATEN_INBK {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_PLATEN_INBK", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_PLATEN_PRMT {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_PLATEN_PRMT", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_PLATEN_PRPM {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_PLATEN_PRPM", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_PLATEN_SKSM {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_PLATEN_SKSM", resourceCulture);
            }
        }
        
        public static string CEP_MEASURETOOL_SMG {
            get {
                return ResourceManager.GetString("CEP_MEASURETOOL_SMG", resourceCulture);
            }
        }
        
        public static string CEP_RDR_STATE_ERROR {
            get {
                return ResourceManager.GetString("CEP_RDR_STATE_ERROR", resourceCulture);
            }
        }
        
        public static string CEP_RDR_STATE_PAUSE {
            get {
                return ResourceManager.GetString("CEP_RDR_STATE_PAUSE", resourceCulture);
            }
        }
        
        public static string CEP_RDR_STATE_PROC {
            get {
                return ResourceManager.GetString("CEP_RDR_STATE_PROC", resourceCulture);
            }
        }
        
        public static string CEP_RDR_STATE_STOP {
            get {
                return ResourceManager.GetString("CEP_RDR_STATE_STOP", resourceCulture);
            }
        }
        
        public static string CEP_RDR_STATE_WAIT {
            get {
                return ResourceManager.GetString("CEP_RDR_STATE_WAIT", resourceCulture);
            }
        }
        
        public static string CEP_RDR_TYPE_ALL {
            get {
                return ResourceManager.GetString("CEP_RDR_TYPE_ALL", resourceCulture);
            }
        }
        
        public static string CEP_RDR_TYPE_DRP_PAP {
            get {
                return ResourceManager.GetString("CEP_RDR_TYPE_DRP_PAP", resourceCulture);
            }
        }
        
        public static string CEP_RDR_TYPE_DRP_SVR {
            get {
                return ResourceManager.GetString("CEP_RDR_TYPE_DRP_SVR", resourceCulture);
            }
        }
        
        public static string CEP_RDR_TYPE_FTP {
            get {
                return ResourceManager.GetString("CEP_RDR_TYPE_FTP", resourceCulture);
            }
        }
        
        public static string CEP_RDR_TYPE_HOT_FOLDER {
            get {
                return ResourceManager.GetString("CEP_RDR_TYPE_HOT_FOLDER", resourceCulture);
            }
        }
        
        public static string CEP_RDR_TYPE_IPDS {
            get {
                return ResourceManager.GetString("CEP_RDR_TYPE_IPDS", resourceCulture);
            }
        }
        
        public static string CEP_RDR_TYPE_IPP {
            get {
                return ResourceManager.GetString("CEP_RDR_TYPE_IPP", resourceCulture);
            }
        }
        
        public static string CEP_RDR_TYPE_JDF {
            get {
                return ResourceManager.GetString("CEP_RDR_TYPE_JDF", resourceCulture);
            }
        }
        
        public static string CEP_RDR_TYPE_JOB_LOADER {
            get {
                return ResourceManager.GetString("CEP_RDR_TYPE_JOB_LOADER", resourceCulture);
            }
        }
        
        public static string CEP_RDR_TYPE_LPR {
            get {
                return ResourceManager.GetString("CEP_RDR_TYPE_LPR", resourceCulture);
            }
        }
        
        public static string CEP_RDR_TYPE_MAIL {
            get {
                return ResourceManager.GetString("CEP_RDR_TYPE_MAIL", resourceCulture);
            }
        }
        
        public static string CEP_RDR_TYPE_STD_PAP {
            get {
                return ResourceManager.GetString("CEP_RDR_TYPE_STD_PAP", resourceCulture);
            }
        }
        
        public static string Certificate_Type_Crl {
            get {
                return ResourceManager.GetString("Certificate_Type_Crl", resourceCulture);
            }
        }
        
        public static string Certificate_Type_Device {
            get {
                return ResourceManager.GetString("Certificate_Type_Device", resourceCulture);
            }
        }
        
        public static string Certificate_Type_Mid {
            get {
                return ResourceManager.GetString("Certificate_Type_Mid", resourceCulture);
            }
        }
        
        public static string COMM_SP_TONER_COLOR_CLEAR {
            get {
                return ResourceManager.GetString("COMM_SP_TONER_COLOR_CLEAR", resourceCulture);
            }
        }
    }
}
