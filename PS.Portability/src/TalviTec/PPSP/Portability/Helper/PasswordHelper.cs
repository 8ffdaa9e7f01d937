/*
 * Bridges PasswordBox.Password, which is not a dependency property, to an attached Password
 * property that can be bound. Typing raises PasswordChanged, which copies the box's text into
 * Password with the private IsUpdating flag set, so OnPasswordPropertyChanged does not write it
 * back. A value set from outside is written into the box while the handler is detached. Attach
 * only subscribes or unsubscribes PasswordChanged. Password is registered without
 * BindsTwoWayByDefault, so a binding must state Mode=TwoWay for typed text to reach its source.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Helper
{
    /// <summary>
    /// PasswordBoxの為のHelper
    /// </summary>
    public static class PasswordHelper
    {
        /// <summary>
        /// PasswordのGetterSetterとなるプロパティ
        /// このプロパティが入力された際に、
        /// OnPasswordPropertyChangedメソッドが走ります。
        /// </summary>
        public static readonly DependencyProperty PasswordProperty =
            DependencyProperty.RegisterAttached("Password", typeof(string), typeof(PasswordHelper), new FrameworkPropertyMetadata(string.Empty, OnPasswordPropertyChanged));

        /// <summary>
        /// Setting Attach to true lets typing flow into Password before Password has ever changed;
        /// any later change also subscribes the handler.
        /// </summary>
        public static readonly DependencyProperty AttachProperty =
            DependencyProperty.RegisterAttached("Attach", typeof(bool), typeof(PasswordHelper), new PropertyMetadata(false, Attach));

        private static readonly DependencyProperty IsUpdatingProperty =
            DependencyProperty.RegisterAttached("IsUpdating", typeof(bool), typeof(PasswordHelper));

        public static void SetAttach(DependencyObject dp, bool value)
        {
            dp.SetValue(AttachProperty, value);
        }

        public static bool GetAttach(DependencyObject dp)
        {
            return (bool)dp.GetValue(AttachProperty);
        }

        /// <summary>
        /// Passwordのゲッター
        /// </summary>
        public static string GetPassword(DependencyObject dp)
        {
            return (string)dp.GetValue(PasswordProperty);
        }

        /// <summary>
        /// Passwordセッター
        /// </summary>
        public static void SetPassword(DependencyObject dp, string value)
        {
            dp.SetValue(PasswordProperty, value);
        }

        private static bool GetIsUpdating(DependencyObject dp)
        {
            return (bool)dp.GetValue(IsUpdatingProperty);
        }

        private static void SetIsUpdating(DependencyObject dp, bool value)
        {
            dp.SetValue(IsUpdatingProperty, value);
        }

        /// <summary>
        /// Passwordプロパティ変更時にPasswordBoxへ値を反映
        /// </summary>
        private static void OnPasswordPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // Password must only be set on a PasswordBox; on any other element passwordBox is null
            // and the next line throws.
            PasswordBox passwordBox = sender as PasswordBox;
            // Setting Password below raises PasswordChanged, so the handler is detached first, and
            // removing before adding keeps this path from subscribing it twice.
            passwordBox.PasswordChanged -= PasswordChanged;

            if (!GetIsUpdating(passwordBox))
            {
                passwordBox.Password = (string)e.NewValue;
            }
            passwordBox.PasswordChanged += PasswordChanged;
        }

        private static void Attach(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            PasswordBox passwordBox = sender as PasswordBox;
            if (passwordBox == null)
            {
                return;
            }

            if ((bool)e.OldValue)
            {
                passwordBox.PasswordChanged -= PasswordChanged;
            }

            if ((bool)e.NewValue)
            {
                passwordBox.PasswordChanged += PasswordChanged;
            }
        }

        private static void PasswordChanged(object sender, RoutedEventArgs e)
        {
            PasswordBox passwordBox = sender as PasswordBox;
            // The flag brackets SetPassword so that the change callback it triggers skips writing
            // the same text back into the box.
            SetIsUpdating(passwordBox, true);
            SetPassword(passwordBox, passwordBox.Password);
            SetIsUpdating(passwordBox, false);
        }
    }
}
