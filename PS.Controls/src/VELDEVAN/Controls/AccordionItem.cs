namespace VELDEVAN.Controls
{
    /// <summary>
    /// Accordion item; ItemsBuilder builds its items as AccordionItem.
    /// </summary>
    public class AccordionItem : System.Windows.Controls.HeaderedItemsControl
    {
    }
}
