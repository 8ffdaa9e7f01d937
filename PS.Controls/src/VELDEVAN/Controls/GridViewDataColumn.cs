namespace VELDEVAN.Controls
{
    /// <summary>
    /// Thin subclass of the Telerik grid column, adding no behaviour.
    /// </summary>
    public class GridViewDataColumn : Telerik.Windows.Controls.GridViewDataColumn
    {
    }
}
