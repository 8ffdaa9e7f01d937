namespace VELDEVAN.Controls
{
    /// <summary>
    /// Label whose items ItemsBuilder builds as DynamicDescriptionLabelItem.
    /// </summary>
    public class DynamicDescriptionLabel : Label
    {
    }
}
