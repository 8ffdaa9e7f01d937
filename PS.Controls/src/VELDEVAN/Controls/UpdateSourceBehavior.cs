/*
 * Attaches to a FrameworkElement and pushes the value of one chosen dependency property to its
 * binding source on demand. This happens when the key in KeyDown is pressed, seen through
 * PreviewKeyDown, or when the element loses focus while LostFocus is true. Both handlers read the
 * Property value when the event fires, and do nothing while it is null. When the element is a
 * NumericUpDown, they call UpdateValue first. The binding expression is looked up on each event,
 * so the behavior uses whatever binding the property carries at that moment.
 */
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace VELDEVAN.Controls
{
    public class UpdateSourceBehavior : Behavior<FrameworkElement>
    {
        /// <summary>
        /// KeyDown property implementation
        /// The key that pushes the value of the followed property to its binding source
        /// </summary>
        public static readonly DependencyProperty KeyDownProperty = DependencyProperty.Register("KeyDown", typeof(Key), typeof(UpdateSourceBehavior), new PropertyMetadata(default(Key)));
        /// <summary>
        /// Defaults to true, so losing focus pushes the value unless this is set to false.
        /// </summary>
        public static readonly DependencyProperty LostFocusProperty = DependencyProperty.Register("LostFocus", typeof(bool), typeof(UpdateSourceBehavior), new PropertyMetadata(true));
        public static readonly DependencyProperty PropertyProperty = DependencyProperty.Register("Property", typeof(DependencyProperty), typeof(UpdateSourceBehavior), new PropertyMetadata(default(DependencyProperty)));
        protected override void OnAttached()
        {
            base.OnAttached();
            // Removing before adding keeps each handler registered at most once on this element if
            // OnAttached runs again.
            this.AssociatedObject.PreviewKeyDown -= this.AssociatedObject_PreviewKeyDown;
            this.AssociatedObject.PreviewKeyDown += this.AssociatedObject_PreviewKeyDown;

            this.AssociatedObject.LostFocus -= this.AssociatedObject_LostFocus;
            this.AssociatedObject.LostFocus += this.AssociatedObject_LostFocus;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
        }

        /// <summary>
        /// Gets or sets the KeyDown property.
        /// </summary>
        public Key KeyDown
        {
            get { return (Key)GetValue(KeyDownProperty); }
            set { SetValue(KeyDownProperty, value); }
        }

        public bool LostFocus
        {
            get { return (bool)GetValue(LostFocusProperty); }
            set { SetValue(LostFocusProperty, value); }
        }

        /// <summary>
        /// Gets or sets the Property.
        /// The property whose binding source is updated.
        /// </summary>
        public DependencyProperty Property
        {
            get { return (DependencyProperty)GetValue(PropertyProperty); }
            set { SetValue(PropertyProperty, value); }
        }

        private void AssociatedObject_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            DependencyProperty isFollowed = (DependencyProperty)GetValue(PropertyProperty);
            // The pressed key must equal KeyDown and Property must be set; for example, with
            // KeyDown set to Enter, pressing Tab does nothing.
            if (((Key)GetValue(KeyDownProperty)) == e.Key && isFollowed != null)
            {

                if (this.AssociatedObject is NumericUpDown)
                {                   
                    ((NumericUpDown)AssociatedObject).UpdateValue();                  
                }

                // This returns null when Property has no binding on the element, in which case
                // nothing is pushed.
                var bindingExpr = BindingOperations.GetBindingExpression(this.AssociatedObject, isFollowed);
                if (bindingExpr != null)
                {
                    bindingExpr.UpdateSource();
                }
            }
        }

        private void AssociatedObject_LostFocus(object sender, RoutedEventArgs e)
        {
            DependencyProperty isFollowed = (DependencyProperty)GetValue(PropertyProperty);
            // Unlike the key path, there is no key check here; only a set Property and LostFocus
            // being true are required.
            if (isFollowed != null && LostFocus)
            {

                if (this.AssociatedObject is NumericUpDown)
                {
                    ((NumericUpDown)AssociatedObject).UpdateValue();
                }

                var bindingExpr = BindingOperations.GetBindingExpression(this.AssociatedObject, isFollowed);
                if (bindingExpr != null)
                {
                    bindingExpr.UpdateSource();
                }
            }
        }
    }
}
