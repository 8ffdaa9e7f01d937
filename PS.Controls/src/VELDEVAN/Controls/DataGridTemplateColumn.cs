namespace VELDEVAN.Controls
{
    /// <summary>
    /// Data grid template column under this namespace, adding no behaviour.
    /// </summary>
    public class DataGridTemplateColumn : System.Windows.Controls.DataGridTemplateColumn
    {
    }
}
