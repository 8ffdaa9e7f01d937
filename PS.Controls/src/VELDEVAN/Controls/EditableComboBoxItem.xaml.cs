/*
 * Gives combo box items whose content is a StackPanel a readable text form. ToString returns the
 * Text of the panel's first TextBlock child, and falls back to the base result otherwise.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using VELDEVAN.Portability.Controls;
using portable = VELDEVAN.Portability.Controls;

namespace VELDEVAN.Controls
{
    public class EditableComboBoxItem : ComboBoxItem
    {
        public override string ToString()
        {
            if (this.Content is StackPanel)
            { 
                foreach (var child in (this.Content as StackPanel).Children)
                {
                    if (child is TextBlock)
                    {
                        return (child as TextBlock).Text;
                    }
                }
            }
            return base.ToString();
        }
    }
}
