namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// The insert position unit that the clear coat type view places above its edit buttons; it
    /// shows the data context it is given and has no parts of its own.
    /// </summary>
    public class InsertPosition : VELDEVAN.Controls.UserControl, IJobProperty
    {
    }
}
