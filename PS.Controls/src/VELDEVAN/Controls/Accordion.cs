namespace VELDEVAN.Controls
{
    /// <summary>
    /// Accordion under this namespace; ItemsBuilder builds its items as AccordionItem.
    /// </summary>
    public class Accordion : System.Windows.Controls.ItemsControl
    {
    }
}
