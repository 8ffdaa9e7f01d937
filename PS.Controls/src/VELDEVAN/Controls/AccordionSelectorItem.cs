namespace VELDEVAN.Controls
{
    /// <summary>
    /// Accordion item whose items ItemsBuilder builds as ListBoxSelectorItem.
    /// </summary>
    public class AccordionSelectorItem : AccordionItem
    {
    }
}
