namespace VELDEVAN.ResourceManager.Job.Imposition.Models
{
    // The operate modes the job property dialog hands the imposition editor through
    // SetOperateMode and the manager's JobRecOperate. The numbers are those the other version of
    // the same commands passes as literals: 1 saves the layout as a new resource, 2 edits the
    // resource the job names.

    public enum OperateMode
    {
        New_Save = 1,
        Edit_Save = 2
    }

    public enum JobResourceOperateMode
    {
        EditFromJobProp = 2
    }

    /// <summary>Modes passed to SetOperateMode as they are, without a cast.</summary>
    public static class ImpositionEditorOpMode
    {
        public const int InvokedFromMoreInformation = 2;
    }
}
