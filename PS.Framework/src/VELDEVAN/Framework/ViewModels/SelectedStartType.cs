namespace VELDEVAN.Framework.ViewModels
{
    /// <summary>
    /// Each start button has a fixed uint from 0 to 4. Keep these numbers stable when adding
    /// buttons.
    /// </summary>
    public enum SelectedStartType : uint
    {
        /// <summary>
        ///印刷ボタン
        /// </summary>
        Print = 0,
        /// <summary>
        ///印刷して保留ボタン
        /// </summary>
        PrintAndHold = 1,
        /// <summary>
        ///試し刷りボタン
        /// </summary>
        ProofPrint = 2,
        /// <summary>
        ///RIP保留ボタン
        /// </summary>
        RipAndHold = 3,
        /// <summary>
        ///複数印刷ボタン
        /// </summary>
        CopyPrint = 4,
    }
}
