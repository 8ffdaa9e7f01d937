namespace VELDEVAN.Foundation.Resources.Messages
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直してください。
    public partial class EnumStrings {
        
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_DEVELOPER_R2B {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_DEVELOPER_R2B", resourceCulture);
            }
        }

        /// <summary>
        ///   ドラムユニット（黒用押付）FUDOU のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_DRUM_UNIT_B_FUDOU {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_DRUM_UNIT_B_FUDOU", resourceCulture);
            }
        }

        /// <summary>
        ///   ドラムユニット（フル） のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_DRUM_UNIT_F {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_DRUM_UNIT_F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ドラムユニット（フル）押付 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_DRUM_UNIT_F_FUDOU {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_DRUM_UNIT_F_FUDOU", resourceCulture);
            }
        }

        /// <summary>
        ///   フィルター（S-100） のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_FILTRATION {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_FILTRATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ランプ（黒用） のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_FLASH_LAMP_B_FUDOU {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_FLASH_LAMP_B_FUDOU", resourceCulture);
            }
        }

        /// <summary>
        ///   ランプ（フル） のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_FLASH_LAMP_F {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_FLASH_LAMP_F", resourceCulture);
            }
        }

        /// <summary>
        ///   ランプ（フル）押付 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_FLASH_LAMP_F_FUDOU {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_FLASH_LAMP_F_FUDOU", resourceCulture);
            }
        }

        /// <summary>
        ///   ヒータユニット のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_HEATER {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_HEATER", resourceCulture);
            }
        }

        /// <summary>
        ///   ヒータユニット　押付 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_HEATER_UNIT_FUDOU {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_HEATER_UNIT_FUDOU", resourceCulture);
            }
        }

        /// <summary>
        ///   インク のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_INK {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_INK", resourceCulture);
            }
        }

        /// <summary>
        ///   キットA のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_KIT_A {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_KIT_A", resourceCulture);
            }
        }

        /// <summary>
        ///   キットA(RC2-R3A) のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_KIT_A_R3A {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_KIT_A_R3A", resourceCulture);
            }
        }

        /// <summary>
        ///   キットB(RC2-R3B) のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_KIT_B_R3B {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_KIT_B_R3B", resourceCulture);
            }
        }

        /// <summary>
        ///   メンテナンスキット のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_MAINTENANCE {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_MAINTENANCE", resourceCulture);
            }
        }

        /// <summary>
        ///   ミストフィルター のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_MIST_FILTER {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_MIST_FILTER", resourceCulture);
            }
        }

        /// <summary>
        ///   ニュートラLED のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_NEUTRA_LED {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_NEUTRA_LED", resourceCulture);
            }
        }

        /// <summary>
        ///   オペレータクリーニング のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_OPERATER_CLEANING {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_OPERATER_CLEANING", resourceCulture);
            }
        }

        /// <summary>
        ///   オゾンフィルター のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_OXONE_FILTER {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_OXONE_FILTER", resourceCulture);
            }
        }

        /// <summary>
        ///   オゾンフィルター（黒） のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_OXONE_FILTER_B {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_OXONE_FILTER_B", resourceCulture);
            }
        }

        /// <summary>
        ///   オゾンフィルター（フル）押付 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_OXONE_FILTER_FUDOU {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_OXONE_FILTER_FUDOU", resourceCulture);
            }
        }

        /// <summary>
        ///   紙粉除去 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_PAPER_POWDER {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_PAPER_POWDER", resourceCulture);
            }
        }

        /// <summary>
        ///   ピンチローラ のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_PINCH_ROLLER {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_PINCH_ROLLER", resourceCulture);
            }
        }

        /// <summary>
        ///   　前帯電クリーナ のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_PRECHG_CLEN {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_PRECHG_CLEN", resourceCulture);
            }
        }

        /// <summary>
        ///   前帯電異常警告 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_PRECHG_UNIT {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_PRECHG_UNIT", resourceCulture);
            }
        }

        /// <summary>
        ///   ローラーユニット(R1A) のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_ROLLERUINT_R1A {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_ROLLERUINT_R1A", resourceCulture);
            }
        }

        /// <summary>
        ///   ローラーユニット(R1B) のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_ROLLERUINT_R1B {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_ROLLERUINT_R1B", resourceCulture);
            }
        }

        /// <summary>
        ///   定期メンテ部品 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_SCHEDULED_MAINTENANCE {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_SCHEDULED_MAINTENANCE", resourceCulture);
            }
        }

        /// <summary>
        ///   スモークフィルター のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_SMOKE_FILTER {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_SMOKE_FILTER", resourceCulture);
            }
        }

        /// <summary>
        ///   スモークフィルター（フル）押付 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_SMOKE_FILTER_FUDOU {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_SMOKE_FILTER_FUDOU", resourceCulture);
            }
        }

        /// <summary>
        ///   トナー(F) のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_TONNER_F {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_TONNER_F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トナー（黒A) のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_TONNER_KA {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_TONNER_KA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トナー（黒B) のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_TONNER_KB {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_TONNER_KB", resourceCulture);
            }
        }

        /// <summary>
        ///   トラ移行ガイド(黒) のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_TRA_GUIDE {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_TRA_GUIDE", resourceCulture);
            }
        }

        /// <summary>
        ///   トラ帯電クリーナ のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_TRACHG_CLEN {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_TRACHG_CLEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トラ帯電ユニット（黒）押付 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_TRACHG_UNIT_B_FUDOU {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_TRACHG_UNIT_B_FUDOU", resourceCulture);
            }
        }

        /// <summary>
        ///   トラ帯電ユニット（フル） のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_TRACHG_UNIT_F {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_TRACHG_UNIT_F", resourceCulture);
            }
        }

        /// <summary>
        ///   トラ帯電ユニット（フル／押付） のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_TRACHG_UNIT_F_FUDOU {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_TRACHG_UNIT_F_FUDOU", resourceCulture);
            }
        }

        /// <summary>
        ///   廃トナーボトル のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_WASTE_BOTTLE {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_WASTE_BOTTLE", resourceCulture);
            }
        }

        /// <summary>
        ///   廃トナーバケット のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_WASTE_TONNER_BUCKET {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_WASTE_TONNER_BUCKET", resourceCulture);
            }
        }

        /// <summary>
        ///   廃トナーバケット(フル/押付) のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_WASTE_TONNER_BUCKET_FUDOU {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_WASTE_TONNER_BUCKET_FUDOU", resourceCulture);
            }
        }

        /// <summary>
        ///   ワイパーゴム のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_WIPER_GUM {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_WIPER_GUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CMYサイドレイ移動 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_CMYK_SIDERAY {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_CMYK_SIDERAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下CMYKサイドレイ移動 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_LOWER_CMYK_SIDERAY {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_LOWER_CMYK_SIDERAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   上サイドレイ移動 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_UPPER_CMYK_SIDERAY {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_UPPER_CMYK_SIDERAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ヘッドボックスALLキャップ介入エラー(S8740A-00-00) のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_CAP_INTERVENTION {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_CAP_INTERVENTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   非常停止動作中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_EMERGENCYSTOP_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_EMERGENCYSTOP_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   異常あり のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_ERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ヘッドボックスカバー介入エラー(S8740B-00-00) のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_HEADBOX_COVER {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_HEADBOX_COVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ヘッドボックス上昇 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_HEADBOX_RISING {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_HEADBOX_RISING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ホームポジショニング動作中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_HOMEPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_HOMEPOSITIONING_MOVEMENT", resourceCulture);
            }
        }

        /// <summary>
        ///   ホームポジショニング動作完了 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_HOMEPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_HOMEPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下保守中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWER_TOWER_MENTENANCE {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWER_TOWER_MENTENANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下ブレードワイプ１終端ポジショニング動作中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND1POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND1POSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下ブレードワイプ１終端ポジショニング動作完了 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND1POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND1POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下ブレードワイプ２終端ポジショニング動作中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND2POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND2POSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下ブレードワイプ２終端ポジショニング動作完了 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND2POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND2POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下ブレードワイプ３終端ポジショニング動作中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND3POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND3POSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下ブレードワイプ３終端ポジショニング動作完了 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND3POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND3POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下ブレードワイプ１始端ポジショニング動作中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART1EPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART1EPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下ブレードワイプ始端１ポジショニング動作完了 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART1POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART1POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下ブレードワイプ始端２ポジショニング動作中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART2EPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART2EPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下ブレードワイプ始端２ポジショニング動作完了 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART2POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART2POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下ブレードワイプ始端３ポジショニング動作中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART3EPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART3EPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下ブレードワイプ始端３ポジショニング動作完了 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART3POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART3POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メンテナンスポジショニング動作中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_MAINTENANCEPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_MAINTENANCEPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メンテナンスポジショニング動作完了 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_MAINTENANCEPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_MAINTENANCEPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   マニュアル設定動作中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_MANUAL_SETTING {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_MANUAL_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   異常なし のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_NONE {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   原点復帰動作中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_ORIGIN_RETURN_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_ORIGIN_RETURN_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   原点復帰動作完了 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_ORIGIN_RETURN_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_ORIGIN_RETURN_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   OSカバー介入エラー(S8740C-00-00) のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_OSCOVER_INTERVENTION {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_OSCOVER_INTERVENTION", resourceCulture);
            }
        }

        /// <summary>
        ///   後拭き終了１ポジショニング動作中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_END1_POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_END1_POSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   後拭き終了１ポジショニング動作完了 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_END1_POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_END1_POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   後拭き終了２ポジショニング動作中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_END2_POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_END2_POSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   後拭き終了２ポジショニング動作完了 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_END2_POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_END2_POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   後拭き始め１ポジショニング動作中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_START1_POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_START1_POSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   後拭き始め１ポジショニング動作完了 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_START1_POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_START1_POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   後拭き始め２ポジショニング動作中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_START2_POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_START2_POSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   後拭き始め２ポジショニング動作完了 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_START2_POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_START2_POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   前拭き終了ポジショニング動作中 のルックアップ文字列。
        ///</summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRE_WIPE_END_POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRE_WIPE_END_POSITIONING_MOVEMENT", resourceCulture);
            }
        }
    }
}
