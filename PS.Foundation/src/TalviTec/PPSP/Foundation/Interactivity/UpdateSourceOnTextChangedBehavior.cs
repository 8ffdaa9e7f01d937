/*
 * Writes a TextBox's bound Text back to its source on every text change. Without it, the binding
 * updates on its own trigger, which for TextBox.Text defaults to losing focus.
 */
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    public class UpdateSourceOnTextChangedBehavior : Behavior<TextBox>
    {
        protected override void OnAttached()
        {
            AssociatedObject.TextChanged += AssociatedObject_TextChanged;
            base.OnAttached();
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.TextChanged -= AssociatedObject_TextChanged;
        }

        void AssociatedObject_TextChanged(object sender, TextChangedEventArgs e)
        {
            // It updates binding
            var binding = AssociatedObject.GetBindingExpression(TextBox.TextProperty);
            // A TextBox whose Text is not bound has nothing to update.
            if (binding != null)
            {
                binding.UpdateSource();
            }
        }
    }
}
