/*
 * Names the kinds of job search condition with contiguous codes from 0 to 21, one code for each
 * job attribute that can be searched. An unset value of this type is JobName, and Template is the
 * highest code.
 */
namespace TalviTec.PPSP.Framework.Job.Models
{
    /// <summary>
    /// ジョブ検索条件の種類
    /// </summary>
    public enum JobSearchConditionEnums
    {
        JobName = 0,
        FileName = 1,
        StockSize = 2,
        Owner = 3,
        LogicalPrinter = 4,
        FileType = 5,
        ReceivedDate = 6,
        OutputDate = 7,
        Application = 8,
        Account = 9,
        UserComment = 10,
        ColorMode = 11,
        ImpositionMode = 12,
        AllowDeleteJob = 13,
        VariablePrintMode = 14,
        ColorPatch = 15,
        OptionMemo = 16,
        CustomMemo = 17,
        MemoComment = 18,
        MemoCommentText = 19,
        RipStatus = 20,
        Template = 21,
    }
}
