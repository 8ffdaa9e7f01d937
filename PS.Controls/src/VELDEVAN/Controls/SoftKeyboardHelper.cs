/*
 * Registers three attached properties that any DependencyObject can carry: a
 * SoftKeyboardManager.KeyCategory defaulting to None, and two strings defaulting to null. Each has
 * the static GetX/SetX pair that XAML needs to set it as an attribute such as
 * SoftKeyboardHelper.AllowedChars. Nothing in this class reads the values.
 */
using System.Windows;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// What a text field lets the soft keyboard type, set on the field: the key category (None
    /// leaves it to the caller of Show) and the characters always allowed or always refused.
    /// </summary>
    public static class SoftKeyboardHelper
    {
        /// <summary>
        /// Registered with SoftKeyboardHelper as owner and KeyCategory as property type, so the
        /// cast in GetCategory holds for any value the property accepts.
        /// </summary>
        public static readonly DependencyProperty CategoryProperty = DependencyProperty.RegisterAttached(
            "Category", typeof(SoftKeyboardManager.KeyCategory), typeof(SoftKeyboardHelper), new PropertyMetadata(SoftKeyboardManager.KeyCategory.None));

        public static readonly DependencyProperty AllowedCharsProperty = DependencyProperty.RegisterAttached(
            "AllowedChars", typeof(string), typeof(SoftKeyboardHelper), new PropertyMetadata(null));

        public static readonly DependencyProperty ForbiddenCharsProperty = DependencyProperty.RegisterAttached(
            "ForbiddenChars", typeof(string), typeof(SoftKeyboardHelper), new PropertyMetadata(null));

        public static SoftKeyboardManager.KeyCategory GetCategory(DependencyObject obj)
        {
            return (SoftKeyboardManager.KeyCategory)obj.GetValue(CategoryProperty);
        }

        public static void SetCategory(DependencyObject obj, SoftKeyboardManager.KeyCategory value)
        {
            obj.SetValue(CategoryProperty, value);
        }

        /// <summary>
        /// Returns null, the registered default, when the field has no AllowedChars set; obj must
        /// not be null, since GetValue is called on it.
        /// </summary>
        public static string GetAllowedChars(DependencyObject obj)
        {
            return (string)obj.GetValue(AllowedCharsProperty);
        }

        public static void SetAllowedChars(DependencyObject obj, string value)
        {
            obj.SetValue(AllowedCharsProperty, value);
        }

        public static string GetForbiddenChars(DependencyObject obj)
        {
            return (string)obj.GetValue(ForbiddenCharsProperty);
        }

        public static void SetForbiddenChars(DependencyObject obj, string value)
        {
            obj.SetValue(ForbiddenCharsProperty, value);
        }
    }
}
