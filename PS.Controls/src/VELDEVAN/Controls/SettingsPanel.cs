/*
 * A plain RadDiagram subclass with an empty constructor that adds no panel or settings logic of
 * its own.
 */
namespace VELDEVAN.Controls
{
    public class SettingsPanel : Telerik.Windows.Controls.RadDiagram
    {
        public SettingsPanel()
        {
        }
    }
}
