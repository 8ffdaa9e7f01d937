namespace VELDEVAN.JobProperty.Controls
{
    /// <summary>
    /// The overwrite button that a property item can hold.
    /// </summary>
    public class OverwriteButton : VELDEVAN.Controls.Button
    {
    }
}
