namespace VELDEVAN.Controls
{
    /// <summary>
    /// Data grid whose items ItemsBuilder builds as DynamicDataGridItem.
    /// </summary>
    public class DynamicDataGrid : DataGrid
    {
    }
}
