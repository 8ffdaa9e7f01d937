namespace VELDEVAN.Controls
{
    /// <summary>
    /// Combo box whose items ItemsBuilder builds as ComboBoxExItem.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
    }
}
