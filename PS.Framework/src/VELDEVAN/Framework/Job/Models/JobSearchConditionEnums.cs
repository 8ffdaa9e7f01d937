/*
 * Integer codes for the conditions a job search can filter on. Every member has an explicit value
 * from 0 through 22, so reordering the members keeps any stored numbers stable.
 */
namespace VELDEVAN.Framework.Job.Models
{
    public enum JobSearchConditionEnums : int
    {
        JobName = 0,
        FileName = 1,
        MediaSize = 2,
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
        ImpositionName = 22,
    }
}
