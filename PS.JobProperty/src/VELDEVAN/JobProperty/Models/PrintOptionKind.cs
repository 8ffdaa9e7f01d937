namespace VELDEVAN.JobProperty.Models
{
    ///<summary>
    ///印刷オプション動作を示す列挙型
    /// </summary>
    public enum PrintOptionKind
    {
        /// <summary>
        /// 通常状態
        /// </summary>
        Normal,

        /// <summary>
        /// テンプレート状態
        /// </summary>
        Template,

        /// <summary>
        /// ジョイントジョブ状態
        /// </summary>
        JointJob,

        /// <summary>
        /// メンバジョブ状態
        /// </summary>
        MemberJob,

        /// <summary>
        /// 複数選択状態
        /// </summary>
        MultiSelection,

        /// <summary>
        /// ドライバ起動時
        /// </summary>
        Driver,
        
        /// <summary>
        /// ドロップユティリティ経由
        /// </summary>
        DropUtility,

        // Kinds that the job property screens and the models compare against.
        Favorite,
        Footprint,
        FromResourceSet,
        LastJobCopied,
        QueryJobEX,
        RIP,
        SavedPressSettings
    }
}
