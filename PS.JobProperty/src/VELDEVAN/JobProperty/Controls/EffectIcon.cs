namespace VELDEVAN.JobProperty.Controls
{
    /// <summary>
    /// One image of the effect icon of a property item; like an overwrite icon, its Value is the
    /// key that selects it.
    /// </summary>
    public class EffectIcon : OverwriteIcon
    {
    }
}
