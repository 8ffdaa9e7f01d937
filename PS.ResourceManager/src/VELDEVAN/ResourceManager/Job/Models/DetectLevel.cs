namespace VELDEVAN.ResourceManager.Job.Models {
    #region DetectLevel クラス
    /// <summary>
    /// テンプレート-基本設定-用紙　色検知レベルコンボボックス　選択肢アイテムモデルクラス
    /// </summary>
    public class DetectLevel
    {
        /// <summary>
        /// 行数　ID
        /// </summary>
        public int RowId { get; set; }

        /// <summary>
        /// 色検知レベル値
        /// </summary>
        public string ColorThreshold { get; set; }

        /// <summary>
        /// 色検知レベルチェックボックスA
        /// </summary>
        public bool DetectLevelCheckBoxA { get; set; }

        /// <summary>
        /// 色検知レベルチェックボックスB
        /// </summary>
        public bool DetectLevelCheckBoxB { get; set; }

        /// <summary>
        /// 色検知レベルチェックボックスC
        /// </summary>
        public bool DetectLevelCheckBoxC { get; set; }

        /// <summary>
        /// 色検知レベルチェックボックスD
        /// </summary>
        public bool DetectLevelCheckBoxD { get; set; }

        /// <summary>
        /// 色検知レベルチェックボックスE
        /// </summary>
        public bool DetectLevelCheckBoxE { get; set; }

        /// <summary>
        /// 色検知レベルチェックボックスF
        /// </summary>
        public bool DetectLevelCheckBoxF { get; set; }

        /// <summary>
        /// 色検知レベルチェックボックスG
        /// </summary>
        public bool DetectLevelCheckBoxG { get; set; }

        /// <summary>
        /// 色検知レベルチェックボックスH
        /// </summary>
        public bool DetectLevelCheckBoxH { get; set; }

        /// <summary>
        /// 色検知レベル　編集可能状態
        /// </summary>
        public bool IsEditable { get; set; }
    }
    #endregion
}
