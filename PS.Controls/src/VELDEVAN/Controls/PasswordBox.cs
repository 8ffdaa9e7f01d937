using System.Windows;
using System.Windows.Controls;
using static VELDEVAN.Controls.Theme;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// Password box that takes the theme colour and background of the user control it stands in.
    /// WPF's PasswordBox is sealed, so this one holds it as its content and passes the password,
    /// the length limit and the focus through.
    /// </summary>
    public class PasswordBox : ContentControl
    {
        private readonly System.Windows.Controls.PasswordBox box = new System.Windows.Controls.PasswordBox();

        public PasswordBox()
        {
            Focusable = false;
            IsTabStop = false;
            Content = box;
        }

        public string Password
        {
            get { return box.Password; }
            set { box.Password = value; }
        }

        public int MaxLength
        {
            get { return box.MaxLength; }
            set { box.MaxLength = value; }
        }

        public new bool IsFocused
        {
            get { return box.IsFocused; }
        }

        public event RoutedEventHandler PasswordChanged
        {
            add { box.PasswordChanged += value; }
            remove { box.PasswordChanged -= value; }
        }

        public ThemeColor? ThemeColor
        {
            get { return (ThemeColor?)GetValue(ThemeColorProperty); }
            set { SetValue(ThemeColorProperty, value); }
        }

        public static readonly DependencyProperty ThemeColorProperty =
            DependencyProperty.Register("ThemeColor", typeof(ThemeColor?), typeof(PasswordBox), new PropertyMetadata(null));

        public Background? OnBackground
        {
            get { return (Background?)GetValue(OnBackgroundProperty); }
            set { SetValue(OnBackgroundProperty, value); }
        }

        public static readonly DependencyProperty OnBackgroundProperty =
            DependencyProperty.Register("OnBackground", typeof(Background?), typeof(PasswordBox), new PropertyMetadata(null));
    }
}
