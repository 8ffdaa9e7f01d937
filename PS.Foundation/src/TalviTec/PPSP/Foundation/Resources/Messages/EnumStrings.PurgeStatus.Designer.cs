namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class EnumStrings {

        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_POST_PROCESS2 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_POST_PROCESS2", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_PRINT_ENTR {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_PRINT_ENTR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_PRINT_EXIT {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_PRINT_EXIT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_SLACK {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_SLACK", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_SLACK2 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_SLACK2", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_TURNBAR {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_TURNBAR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_A_TOWER_ENTR {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_A_TOWER_ENTR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_A_TOWER_EXIT {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_A_TOWER_EXIT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_B_TOWER_ENTR {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_B_TOWER_ENTR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_B_TOWER_EXIT {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_B_TOWER_EXIT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_CHECK {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_CHECK", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_COOLING {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_COOLING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_FACTORY {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_FACTORY", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_FACTORY2 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_FACTORY2", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_FACTORY3 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_FACTORY3", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_POST_FINISHING1 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_POST_FINISHING1", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_POST_FINISHING2 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_POST_FINISHING2", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_POST_PROCESS1 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_POST_PROCESS1", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_POST_PROCESS2 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_POST_PROCESS2", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_PRINT_ENTR {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_PRINT_ENTR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_PRINT_EXIT {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_PRINT_EXIT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_SLACK {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_SLACK", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_SLACK2 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_SLACK2", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_TURNBAR {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_TURNBAR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AFTER_SELECT_SWITCH {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AFTER_SELECT_SWITCH", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_APR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_APR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_APS {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_APS", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AUTO_FILLING {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AUTO_FILLING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AUTO_FILLINGCHOICE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AUTO_FILLINGCHOICE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AUTO_PURGE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AUTO_PURGE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AUTO_PURGECHOICE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AUTO_PURGECHOICE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_BACKPRESSUREERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_BACKPRESSUREERROR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_CHARGERELEASECHOICE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_CHARGERELEASECHOICE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_CHARGERELEASEMOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_CHARGERELEASEMOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_CONSTANTPURGE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_CONSTANTPURGE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DIST_TANK_ERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DIST_TANK_ERROR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISTTANK_HEAD_HEATER_STOP {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISTTANK_HEAD_HEATER_STOP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_EMERGENCYSTOP_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_EMERGENCYSTOP_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_EMPTYMAINTANK {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_EMPTYMAINTANK", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_EMPTYPURIFIEDWATER {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_EMPTYPURIFIEDWATER", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_ERRORHEADHOISTING {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_ERRORHEADHOISTING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_FILLWASTEWATERTANK {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_FILLWASTEWATERTANK", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_LONGTERNCHARGE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_LONGTERNCHARGE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_LONGTERNCHARGECHOICE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_LONGTERNCHARGECHOICE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_LONGTERNCHARGEMOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_LONGTERNCHARGEMOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_LONGTIMECHARGE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_LONGTIMECHARGE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_LONGTIMECHARGECHOICE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_LONGTIMECHARGECHOICE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_LONGTIMECHARGEMOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_LONGTIMECHARGEMOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_MANUAL_FILLING {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_MANUAL_FILLING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_MANUAL_FILLINGCHOICE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_MANUAL_FILLINGCHOICE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_MANUAL_PURGE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_MANUAL_PURGE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_MANUAL_PURGECHOICE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_MANUAL_PURGECHOICE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_MAPZ {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_MAPZ", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_MENTENANCE_POS_MODE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_MENTENANCE_POS_MODE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_MOTORERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_MOTORERROR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_MOTORMOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_MOTORMOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_NONE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_NONE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_NOT_DETECT_SPONGE_POS {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_NOT_DETECT_SPONGE_POS", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PAPERJOINTHEADSAVE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PAPERJOINTHEADSAVE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PPU {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PPU", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PPU_APR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PPU_APR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PPU_APS {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PPU_APS", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PPU_MAPZ {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PPU_MAPZ", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PRESSURE_ADJUST_ERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PRESSURE_ADJUST_ERROR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PRINTING {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PRINTING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PURGE_PRESSURE_LIMITOVER {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PURGE_PRESSURE_LIMITOVER", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PURGEBORADERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PURGEBORADERROR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PURGEMANUALSETTING {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PURGEMANUALSETTING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PURGEMOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PURGEMOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PURGESEQUENCEERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_PURGESEQUENCEERROR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_READYINKCYCLE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_READYINKCYCLE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_SAFETY_COVER_OPEN {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_SAFETY_COVER_OPEN", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_SHORTTIMECHARGE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_SHORTTIMECHARGE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_SHORTTIMECHARGECHOICE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_SHORTTIMECHARGECHOICE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_SHORTTIMECHARGEMOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_SHORTTIMECHARGEMOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_SPOTCOLOR_CONNECT_ERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_SPOTCOLOR_CONNECT_ERROR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_SPOTCOLOR_CONNECT_POS_NOTFOUND {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_SPOTCOLOR_CONNECT_POS_NOTFOUND", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPEATACHDETACHERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPEATACHDETACHERROR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPINGBLADEINTERVENTION {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPINGBLADEINTERVENTION", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPINGBLADENOTFOUND {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPINGBLADENOTFOUND", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPINGCHOICE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPINGCHOICE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPINGMOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPINGMOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_REWINDER_DEF_REWINDER_APR {
            get {
                return ResourceManager.GetString("IOTCOMM_REWINDER_DEF_REWINDER_APR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_REWINDER_DEF_REWINDER_APS {
            get {
                return ResourceManager.GetString("IOTCOMM_REWINDER_DEF_REWINDER_APS", resourceCulture);
            }
        }
        
        public static string IOTCOMM_REWINDER_DEF_REWINDER_MAPZ {
            get {
                return ResourceManager.GetString("IOTCOMM_REWINDER_DEF_REWINDER_MAPZ", resourceCulture);
            }
        }
        
        public static string IOTCOMM_REWINDER_DEF_REWINDER_PPU {
            get {
                return ResourceManager.GetString("IOTCOMM_REWINDER_DEF_REWINDER_PPU", resourceCulture);
            }
        }
        
        public static string IOTCOMM_REWINDER_DEF_REWINDER_PPU_APR {
            get {
                return ResourceManager.GetString("IOTCOMM_REWINDER_DEF_REWINDER_PPU_APR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_REWINDER_DEF_REWINDER_PPU_APS {
            get {
                return ResourceManager.GetString("IOTCOMM_REWINDER_DEF_REWINDER_PPU_APS", resourceCulture);
            }
        }
        
        public static string IOTCOMM_REWINDER_DEF_REWINDER_PPU_MAPZ {
            get {
                return ResourceManager.GetString("IOTCOMM_REWINDER_DEF_REWINDER_PPU_MAPZ", resourceCulture);
            }
        }
        
        public static string IOTCOMM_SIGNALOUTPUTMETHOD_DEF_SIGNALOUTPUTMETHOD_LEVEL {
            get {
                return ResourceManager.GetString("IOTCOMM_SIGNALOUTPUTMETHOD_DEF_SIGNALOUTPUTMETHOD_LEVEL", resourceCulture);
            }
        }
        
        public static string IOTCOMM_SIGNALOUTPUTMETHOD_DEF_SIGNALOUTPUTMETHOD_PULSE {
            get {
                return ResourceManager.GetString("IOTCOMM_SIGNALOUTPUTMETHOD_DEF_SIGNALOUTPUTMETHOD_PULSE", resourceCulture);
            }
        }
        
        public static string IPDS_JOB_STATUS_DISCHARGE {
            get {
                return ResourceManager.GetString("IPDS_JOB_STATUS_DISCHARGE", resourceCulture);
            }
        }
        
        public static string IPDS_JOB_STATUS_DISCHARGE_STOP {
            get {
                return ResourceManager.GetString("IPDS_JOB_STATUS_DISCHARGE_STOP", resourceCulture);
            }
        }
        
        public static string IPDS_JOB_STATUS_NOT_HOST {
            get {
                return ResourceManager.GetString("IPDS_JOB_STATUS_NOT_HOST", resourceCulture);
            }
        }
        
        public static string IPDS_JOB_STATUS_NOT_START {
            get {
                return ResourceManager.GetString("IPDS_JOB_STATUS_NOT_START", resourceCulture);
            }
        }
        
        public static string IPDS_JOB_STATUS_RECEIVE {
            get {
                return ResourceManager.GetString("IPDS_JOB_STATUS_RECEIVE", resourceCulture);
            }
        }
        
        public static string IPDS_JOB_STATUS_STOP {
            get {
                return ResourceManager.GetString("IPDS_JOB_STATUS_STOP", resourceCulture);
            }
        }
        
        public static string IPDS_JOB_STATUS_WAIT {
            get {
                return ResourceManager.GetString("IPDS_JOB_STATUS_WAIT", resourceCulture);
            }
        }
        
        public static string JOB_INFO_PROCESSING_RESULT_AUTO_DELETE {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_AUTO_DELETE", resourceCulture);
            }
        }
        
        public static string JOB_INFO_PROCESSING_RESULT_BEP {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_BEP", resourceCulture);
            }
        }
        
        public static string JOB_INFO_PROCESSING_RESULT_CANCEL {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_CANCEL", resourceCulture);
            }
        }
        
        public static string JOB_INFO_PROCESSING_RESULT_CONNECTION_FAILED {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_CONNECTION_FAILED", resourceCulture);
            }
        }
        
        public static string JOB_INFO_PROCESSING_RESULT_DELETE {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_DELETE", resourceCulture);
            }
        }
        
        public static string JOB_INFO_PROCESSING_RESULT_ERROR {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_ERROR", resourceCulture);
            }
        }
        
        public static string JOB_INFO_PROCESSING_RESULT_NO_JOB_LOG {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_NO_JOB_LOG", resourceCulture);
            }
        }
        
        public static string JOB_INFO_PROCESSING_RESULT_NONE {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_NONE", resourceCulture);
            }
        }
        
        public static string JOB_INFO_PROCESSING_RESULT_PDF_EXPORT {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_PDF_EXPORT", resourceCulture);
            }
        }
        
        public static string JOB_INFO_PROCESSING_RESULT_PRINT_WARNING {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_PRINT_WARNING", resourceCulture);
            }
        }
        
        public static string JOB_INFO_PROCESSING_RESULT_PROOF_PRINT {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_PROOF_PRINT", resourceCulture);
            }
        }
        
        public static string JOB_INFO_PROCESSING_RESULT_PROOF_PRINT_RUSH_CANCEL {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_PROOF_PRINT_RUSH_CANCEL", resourceCulture);
            }
        }
        
        public static string JOB_INFO_PROCESSING_RESULT_PROOF_PRINT_RUSH_PRINT {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_PROOF_PRINT_RUSH_PRINT", resourceCulture);
            }
        }
        
        public static string JOB_INFO_PROCESSING_RESULT_PS_PF {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_PS_PF", resourceCulture);
            }
        }
        
        public static string JOB_INFO_PROCESSING_RESULT_PS_PF_PRINT {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_PS_PF_PRINT", resourceCulture);
            }
        }
        
        public static string JOB_INFO_PROCESSING_RESULT_RASTER {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_RASTER", resourceCulture);
            }
        }
    }
}
