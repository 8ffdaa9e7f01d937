namespace VELDEVAN.Controls
{
    /// <summary>
    /// Data grid text column under this namespace, adding no behaviour.
    /// </summary>
    public class DataGridTextColumn : System.Windows.Controls.DataGridTextColumn
    {
    }
}
