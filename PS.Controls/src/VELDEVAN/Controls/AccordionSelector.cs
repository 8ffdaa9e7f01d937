namespace VELDEVAN.Controls
{
    /// <summary>
    /// Accordion whose items ItemsBuilder builds as AccordionSelectorItem.
    /// </summary>
    public class AccordionSelector : Accordion
    {
    }
}
