namespace VELDEVAN.Foundation.Resources.Messages {
    using System;
    
    
    public partial class ApplicationStrings {
        
        /// <summary>
        ///   (String) CMM Tempの保存のtitle TempCMMに保存
        ///
        ///IMXでは使用しない
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_1_temp {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_1_temp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 1Aステージ001b LLN2キャラレーションの保存のtitle HeadLL1
        ///
        ///IMXでは使用しない
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_1a_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_1a_hedcmm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   1bステージ00ca LLN2 data HeadLL2 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_1b_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_1b_hedcmm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) CMM CkecumとのcolorのList title:checksum よく似たローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_2_checksum {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2_checksum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) CMM cpuとのcolorのList title:cpu に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_2_cpu {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2_cpu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) CMM memとのcolorのList title:mem に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_2_mem {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2_mem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) CMM TempのcheckとのcolorのList title:temp に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_2_temp {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2_temp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 2aステージ000a LLN2キャラレーション title HeadLL1A に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_2a_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2a_hedcmm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 2bステージ000a LLN2 data title HeadLL2A に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_2b_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2b_hedcmm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) CMM CkecumとのcolorのList title:checksum に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_3_checksum {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3_checksum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) CMM cpuとのcolorのList title:cpu に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_3_cpu {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3_cpu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) CMM memとのcolorのList title:mem に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_3_mem {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3_mem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) CMM TempのcheckとのcolorのList title:temp に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_3_temp {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3_temp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 3aステージ002a LLN2キャラレーション title HeadLR1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_3a_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3a_hedcmm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 3bステージ002a LLN2 data title HeadLR2 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_3b_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3b_hedcmm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) CMM CkecumとのcolorのList title:checksum に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_4_checksum {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4_checksum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) CMM cpuとのcolorのList title:cpu に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_4_cpu {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4_cpu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) CMM memとのcolorのList title:mem に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_4_mem {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4_mem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) CMM TempのcheckとのcolorのList title:temp に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_4_temp {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4_temp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 4aステージ003a LLN2キャラレーション title HeadLR1A に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_4a_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4a_hedcmm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Key=TouchUI_PrintHedCmm_color_4b_hedcmm(String) 4bステージ003a LLN2 data title HeadLR2A に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_4b_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4b_hedcmm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) PrintManager title PrintManager に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintManager_title {
            get {
                return ResourceManager.GetString("TouchUI_PrintManager_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) Test PQA image が見つかりません。
        ///再取り込み実施 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Printmark_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_Printmark_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 印字モード に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintMode {
            get {
                return ResourceManager.GetString("TouchUI_PrintMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 印字パラメータ設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintParameters_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PrintParameters_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 画質モード設定※(String) 画質モード設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintQualityMode {
            get {
                return ResourceManager.GetString("TouchUI_PrintQualityMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 印字サーバ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintServer {
            get {
                return ResourceManager.GetString("TouchUI_PrintServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 両面 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintSide_Both {
            get {
                return ResourceManager.GetString("TouchUI_PrintSide_Both", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 片面(表) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintSide_OneSide {
            get {
                return ResourceManager.GetString("TouchUI_PrintSide_OneSide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 片面(裏) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintSide_OneSide2 {
            get {
                return ResourceManager.GetString("TouchUI_PrintSide_OneSide2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 紙種類（厚紙） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintSide_Paper_HeavyWeight {
            get {
                return ResourceManager.GetString("TouchUI_PrintSide_Paper_HeavyWeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 紙種類（普通紙） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintSide_Paper_LightWeight {
            get {
                return ResourceManager.GetString("TouchUI_PrintSide_Paper_LightWeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 印字面・紙種別設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintSide_title {
            get {
                return ResourceManager.GetString("TouchUI_PrintSide_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) m_hb に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintStatus_m_HB {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatus_m_HB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) Main_HB に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintStatus_Main_HB {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatus_Main_HB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) Option_HB に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintStatus_Option_HB {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatus_Option_HB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) Sub_HB に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintStatus_Sub_HB {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatus_Sub_HB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) インクパック使用量 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintStatusInkPack {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatusInkPack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String 0014) 印字状態（黒） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintStatusInkPack_Color_Black {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatusInkPack_Color_Black", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String 0010) 印字状態（シアン） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintStatusInkPack_Color_Cyan {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatusInkPack_Color_Cyan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String 0011) 印字状態（マゼンダ） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintStatusInkPack_Color_Magenta {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatusInkPack_Color_Magenta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String 0012) 印字状態（黄） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintStatusInkPack_Color_Yellow {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatusInkPack_Color_Yellow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）36” 処理ユニット +→バルブ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_blower_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_blower_ol_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) Proc　conpen　mortor_btn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_conpen_mortor_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_conpen_mortor_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 36” カバー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_cover_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）02) 36” カバー called gs_btn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_cover_gs_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （払出側）03) 36” カバー called os_btn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_cover_os_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_cover_os_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 02)※(String) （回収側）12” 処理 Unit ←カバー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_enter_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_enter_cover_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （払い出し側）12” 処理 Unit ←カバー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_exit_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_exit_cover_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）363636 処理ユニット+ → Hobby-Unit+→バルブ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_file_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_file_ol_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）363636 処理ユニット　+→Hobby-Unit +→バルブ　+→ブロワ→メインタンク（下）→供給タンク（上） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_file_perforate_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_file_perforate_ol_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）36” 処理ユニット +→下部インクライン駆動 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_marginal_mortor_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_marginal_mortor_ol_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）28,36” 処理ユニット +→縁無しセット駆動 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_marginal_mortor1_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_marginal_mortor1_ol_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）28” 処理ユニット +→縁無しセット駆動 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_marginal_mortor2_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_marginal_mortor2_ol_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 36” 処理ユニット+ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_ol_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）36” 処理ユニット +→バルブ　+→ブロワ　+→カートリッジ　+→スロットノズル　+→メインタンク（下）　+→供給タンク（上） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_panch_blower_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_panch_blower_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）36” 処理ユニット　+←パンチカバー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_panch_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_panch_cover_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）12”処理ユニット +　360度フラップ※(String) （回収側 払出側）36” 用紙詰まり に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_paper_jam_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_paper_jam_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）36” 処理ユニット +←カバー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_perforate_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_perforate_cover_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）363636 処理ユニット+ →Hobby-Unit+→ブロワ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_perforate_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_perforate_ol_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) `TouchUI_Proc_process1` に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_process1_title {
            get {
                return ResourceManager.GetString("TouchUI_Proc_process1_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 比較対象リーフ on TT に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_process2_title {
            get {
                return ResourceManager.GetString("TouchUI_Proc_process2_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) リーフ on TT に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_process3_title {
            get {
                return ResourceManager.GetString("TouchUI_Proc_process3_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）36” 処理ユニット　+←トップカバー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Proc_top_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_top_cover_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 印字ジョブ一覧 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ProcessingJobList_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_ProcessingJobList_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 剥離ローラー負荷率 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PullRoller_LoadRate_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PullRoller_LoadRate_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 剥離ローラー張力 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PullRoller_Tension_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PullRoller_Tension_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 36” ポンプ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_pump_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_pump_ol_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 中止 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PurgeCancel_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgeCancel_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 完了 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PurgeEnd_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgeEnd_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) ヘッドを選択してください に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PurgeHeads_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgeHeads_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) A に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PurgePrintHead_A_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgePrintHead_A_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) オレンジ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PurgePrintHead_B_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgePrintHead_B_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 印字ヘッドパージング に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PurgePrintHeadsDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_PurgePrintHeadsDialog_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 開始 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PurgeStart_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgeStart_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 強度 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PurgeStrength_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgeStrength_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) パージングの有無 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PurgeType_title {
            get {
                return ResourceManager.GetString("TouchUI_PurgeType_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 復帰 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Recover_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Recover_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) スタンバイ解除ログ情報データ設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_RecoverFromStandby_title {
            get {
                return ResourceManager.GetString("TouchUI_RecoverFromStandby_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 残量 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_RemainingPaper_lbl {
            get {
                return ResourceManager.GetString("TouchUI_RemainingPaper_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) ドロップライン吐出範囲を印字可能範囲（mm）内に設定してください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ReserveEjection_dropLine_range {
            get {
                return ResourceManager.GetString("TouchUI_ReserveEjection_dropLine_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) ドロップライン吐出範囲を印字可能範囲（mm）内に入力してください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ReserveEjection_dropLine_range_format {
            get {
                return ResourceManager.GetString("TouchUI_ReserveEjection_dropLine_range_format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 吐出設定範囲を印字可能範囲（mm）内に設定してください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ReserveEjection_inkEjection_range {
            get {
                return ResourceManager.GetString("TouchUI_ReserveEjection_inkEjection_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 吐出回数を入力してください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ReserveEjection_inkEjection_Times {
            get {
                return ResourceManager.GetString("TouchUI_ReserveEjection_inkEjection_Times", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) インク吐出範囲を入力してください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ReserveEjection_pages_range {
            get {
                return ResourceManager.GetString("TouchUI_ReserveEjection_pages_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 副走査起点 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Reset_btn {
            get {
                return ResourceManager.GetString("TouchUI_Reset_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) RGB入力プロファイル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_RGBInputProfile_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_RGBInputProfile_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）36” 巻き出しユニット　+←カバー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_enter_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_enter_cover_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）02) 36” ←カバー called gs_cover_btn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_enter_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_enter_cover_gs_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （払い出し側）02) 36” ←カバー called exit_cover_gs_btn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_exit_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_exit_cover_gs_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）36” 巻き出しユニット　+→ロール半径の上限チェック に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_max_radius_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_max_radius_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) ロール半径が上限値を超えました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_max_roll_radius_warning_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_max_roll_radius_warning_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）36” 巻き出しユニット  +→ロールダンサー近づきショートカット に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_min_roll_dancer_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_min_roll_dancer_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （払出側）メディア入替 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_paper_cut_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_paper_cut_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）メディア細断 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_paper_put_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_paper_put_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）03) 28” ピボットアーム called gs_max_btn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_pivot_arm_gs_max_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_pivot_arm_gs_max_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （払い出し側）03) 36” ピボットアーム called os_max_btn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_pivot_arm_os_max_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_pivot_arm_os_max_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）36” 巻き出し前待機 called gs_cover_error_btn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_roll_arm_gs_cover_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_gs_cover_error_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （払出側）02) 36” 巻き出し前待機 called （払出側）os_cover_error_btn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_roll_arm_os_cover_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_os_cover_error_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）04) 12” 巻き出し前待機CH called gs_off_btn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_roll_arm_rock_gs_off_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_rock_gs_off_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）04) 12” 元ロールロックON called gs_on_btn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_roll_arm_rock_gs_on_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_rock_gs_on_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （払い出し側）02) 28” rock_os_offボタン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_roll_arm_rock_os_off_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_rock_os_off_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （払い出し側）02) 28” rock_os_onボタン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_roll_arm_rock_os_on_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_rock_os_on_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）36” ロールクーリングファン　+→バルブ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_roll_cool_fun_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_cool_fun_ol_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）05) 12” 元ロール拘束 called roll_inv_btn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_roll_inv_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_inv_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）12) 28” テンション called roll_tension_off_btn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_roll_tension_off_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_tension_off_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）12” 元ロール拘束 called slitter_inv_btn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_slitter_inv_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_slitter_inv_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) （回収側）36” 巻き出しユニット　+←上カバー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roll_upper_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_upper_cover_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) スキャナー挿入口 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Roller_scanner_entrance {
            get {
                return ResourceManager.GetString("TouchUI_Roller_scanner_entrance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 巻き出しアクション に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_RollerAction_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_RollerAction_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) ウォームアップが完了します に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ScrewDiameter_StopTransport_chk {
            get {
                return ResourceManager.GetString("TouchUI_ScrewDiameter_StopTransport_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 0～99の範囲で入力してください に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ScrewDiameter_StopTransport_range {
            get {
                return ResourceManager.GetString("TouchUI_ScrewDiameter_StopTransport_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) A、C、Mタワー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SED_TowerA_Cyan_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SED_TowerA_Cyan_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) A、K、Mタワー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SED_TowerA_Keyplate_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SED_TowerA_Keyplate_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) A、C、Mタワー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SED_TowerA_Magenta_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SED_TowerA_Magenta_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) A、C、Mタワー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SED_TowerA_Yellow_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SED_TowerA_Yellow_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) ハンドラー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SensorPos_Alert {
            get {
                return ResourceManager.GetString("TouchUI_SensorPos_Alert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) a_headsideray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_a_headsideray {
            get {
                return ResourceManager.GetString("TouchUI_Servo_a_headsideray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) Servo_a_print_cooling に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_a_print_cooling {
            get {
                return ResourceManager.GetString("TouchUI_Servo_a_print_cooling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) a_print_entrance に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_a_print_entrance {
            get {
                return ResourceManager.GetString("TouchUI_Servo_a_print_entrance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) Servo_a_exit に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_a_print_exit {
            get {
                return ResourceManager.GetString("TouchUI_Servo_a_print_exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) a_sideray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_a_sideray {
            get {
                return ResourceManager.GetString("TouchUI_Servo_a_sideray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) b_headside に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_b_headsideray {
            get {
                return ResourceManager.GetString("TouchUI_Servo_b_headsideray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) servo_printing_cooling に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_b_print_cooling {
            get {
                return ResourceManager.GetString("TouchUI_Servo_b_print_cooling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) Servo_b_print_entrance に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_b_print_entrance {
            get {
                return ResourceManager.GetString("TouchUI_Servo_b_print_entrance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String)Servo_b_print_exit に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_b_print_exit {
            get {
                return ResourceManager.GetString("TouchUI_Servo_b_print_exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) b_sideray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_b_sideray {
            get {
                return ResourceManager.GetString("TouchUI_Servo_b_sideray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 冷却ファン制御 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_cooling {
            get {
                return ResourceManager.GetString("TouchUI_Servo_cooling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 故障 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_error {
            get {
                return ResourceManager.GetString("TouchUI_Servo_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) examination　※(String) examination　refer → 印字ユニット2 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_examination {
            get {
                return ResourceManager.GetString("TouchUI_Servo_examination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 初期化　Servo_a_print_cooling に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_init_a_print_cooling {
            get {
                return ResourceManager.GetString("TouchUI_Servo_init_a_print_cooling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) ms900 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_ms900 {
            get {
                return ResourceManager.GetString("TouchUI_Servo_ms900", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 36” 後処理ユニット に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_post_processor {
            get {
                return ResourceManager.GetString("TouchUI_Servo_post_processor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 38” 後処理ユニット1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_postfinishing1 {
            get {
                return ResourceManager.GetString("TouchUI_Servo_postfinishing1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 38” 後処理ユニット2 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_postfinishing2 {
            get {
                return ResourceManager.GetString("TouchUI_Servo_postfinishing2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 36” 後処理ユニット に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_postprocessing1 {
            get {
                return ResourceManager.GetString("TouchUI_Servo_postprocessing1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 28” 後処理ユニット に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_postprocessing2 {
            get {
                return ResourceManager.GetString("TouchUI_Servo_postprocessing2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) Servo_print_entrance に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_print_entrance {
            get {
                return ResourceManager.GetString("TouchUI_Servo_print_entrance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) servo_exit に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_print_exit {
            get {
                return ResourceManager.GetString("TouchUI_Servo_print_exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) サーボ処理ユニット に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_process {
            get {
                return ResourceManager.GetString("TouchUI_Servo_process", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 36” 処理ユニット に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_process1 {
            get {
                return ResourceManager.GetString("TouchUI_Servo_process1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 28” 処理ユニット に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_process2 {
            get {
                return ResourceManager.GetString("TouchUI_Servo_process2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 処理ユニット の結果 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_process3 {
            get {
                return ResourceManager.GetString("TouchUI_Servo_process3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) スリッタリアル重量値エラー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_RealHeavyFail {
            get {
                return ResourceManager.GetString("TouchUI_Servo_RealHeavyFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) サーボアンプ・センサ異常 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_ServoAmpFail {
            get {
                return ResourceManager.GetString("TouchUI_Servo_ServoAmpFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) スラックセンサ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_slack {
            get {
                return ResourceManager.GetString("TouchUI_Servo_slack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) ターンバー状態 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_turnbar {
            get {
                return ResourceManager.GetString("TouchUI_Servo_turnbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) スリッタ重量値エラー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_VirtualHeavyFail {
            get {
                return ResourceManager.GetString("TouchUI_Servo_VirtualHeavyFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 警告 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Servo_warning {
            get {
                return ResourceManager.GetString("TouchUI_Servo_warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 36” サーボ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_servo1_btn {
            get {
                return ResourceManager.GetString("TouchUI_servo1_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 28” サーボ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_servo2_btn {
            get {
                return ResourceManager.GetString("TouchUI_servo2_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) ウォームアップ温度から設定温度まで に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SetSpeed {
            get {
                return ResourceManager.GetString("TouchUI_SetSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 全て に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ShortCutMenu_All {
            get {
                return ResourceManager.GetString("TouchUI_ShortCutMenu_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) カテゴリ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ShortCutMenu_Category {
            get {
                return ResourceManager.GetString("TouchUI_ShortCutMenu_Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) ショートカットメニュー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ShortCutMenu_Title {
            get {
                return ResourceManager.GetString("TouchUI_ShortCutMenu_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) ショートカット に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Shortcutt_Title {
            get {
                return ResourceManager.GetString("TouchUI_Shortcutt_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 本体カウンタに反映する に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ShowCounter_chk {
            get {
                return ResourceManager.GetString("TouchUI_ShowCounter_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) サイド整列A印字 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Sidelay_A_Tower_title {
            get {
                return ResourceManager.GetString("TouchUI_Sidelay_A_Tower_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) サイド整列B印字 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Sidelay_B_Tower_title {
            get {
                return ResourceManager.GetString("TouchUI_Sidelay_B_Tower_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) サイドレイ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Sidelay_title {
            get {
                return ResourceManager.GetString("TouchUI_Sidelay_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 状態 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SidelayStatus_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SidelayStatus_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) SIDERAYホームポジショニング移動中 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SIDERAY_HOMEPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("TouchUI_SIDERAY_HOMEPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) SIDERAYホームポジショニング完了 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SIDERAY_HOMEPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("TouchUI_SIDERAY_HOMEPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) SIDERAYメンテナンスポジショニング移動中 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SIDERAY_MAINTENANCEPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("TouchUI_SIDERAY_MAINTENANCEPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) SIDERAYメンテナンスポジショニング完了 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SIDERAY_MAINTENANCEPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("TouchUI_SIDERAY_MAINTENANCEPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) マップ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SiteMap {
            get {
                return ResourceManager.GetString("TouchUI_SiteMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 特定用途設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SpecificSetting_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_SpecificSetting_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 速度補正 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SpeedCorrection_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_SpeedCorrection_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 設定値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SpeedSetting_Setting_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SpeedSetting_Setting_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 速度設定（現像ローラー） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SpeedSetting_title {
            get {
                return ResourceManager.GetString("TouchUI_SpeedSetting_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) スタンバイ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Standby_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Standby_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 開始 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Start_btn {
            get {
                return ResourceManager.GetString("TouchUI_Start_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) ステータス表示 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_StatusDisplay_title {
            get {
                return ResourceManager.GetString("TouchUI_StatusDisplay_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (String) 停止 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Stop_btn {
            get {
                return ResourceManager.GetString("TouchUI_Stop_btn", resourceCulture);
            }
        }
    }
}
