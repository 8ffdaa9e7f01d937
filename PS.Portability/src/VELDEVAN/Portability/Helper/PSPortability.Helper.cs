/*
 * Bridges Silverlight-style calls onto WPF, so most members here are one-line forwards to WPF, the
 * Mouse class or the current AppDomain. Two attached-property groups carry real behaviour. Setting
 * ImageHelper.Source on an Image loads a bitmap from the string as a Uri and sizes the Image to
 * it. PasswordHelper keeps a PasswordBox's Password and a bindable attached Password in step in
 * both directions; a private IsUpdating flag on the box stops a change from echoing back. Its
 * Attach property hooks PasswordChanged and a paste filter, and unhooks them again.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media;
using VELDEVAN.Portability;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Reflection;
using System.IO.IsolatedStorage;

//Silverlightの代わりを担うクラスのHelperクラス
//クラス名を変えつつ、staticメソッドを逃げで追加していく

//FE.dllには移動しないと思われるクラスのヘルパー
namespace VELDEVAN.Portability.Helper
{
    public static class GlyphHelper
    {
        /// <summary>
        /// Glyph要素かどうか。
        /// ネストした場合の親要素は遡らずTextBlock/FontFamily判定で終わる。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsGlyphElement(object obj)
        {
            // Only a TextBlock can count, and it counts only when its FontFamily compares equal
            // with == to the FontFamily stored under the "NBGFont" application resource; every
            // other object gives false.
            TextBlock textBlock = obj as TextBlock;
            if (textBlock != null)
            {
                //Silverlightのリソースはbaseで取得できるはず
                var fontFamily = Application.Current.Resources["NBGFont"] as FontFamily;
                return (textBlock.FontFamily == fontFamily);
            }
            else
            {
                return false;
            }
        }
    }

    public static class ImageHelper
    {
        /// <summary>
        /// Source添付プロパティ
        /// </summary>
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.RegisterAttached("Source", typeof(string), typeof(ImageHelper), new PropertyMetadata(string.Empty, OnSourcePropertyChanged)); 

        public static string GetSource(DependencyObject dp)
        {
            return (string)dp.GetValue(SourceProperty);
        }

        public static void SetSource(DependencyObject dp, string value)
        {
            dp.SetValue(SourceProperty, value);
        }

        private static void OnSourcePropertyChanged(
            DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            //Image要素以外は相手にしない
            Image target = sender as Image;
            if (target == null) return;
            
            // Any exception in this block is swallowed, including one from a null new value or a
            // string that cannot be made into a Uri, so a bad value never surfaces to the caller.
            try
            {
                // An empty string clears the Image's Source. Any other text is treated as a
                // relative or absolute Uri.
                if (e.NewValue.ToString() != "")
                {
                    //指定有り
                    System.Windows.Media.Imaging.BitmapImage bitmapImage = new System.Windows.Media.Imaging.BitmapImage(new Uri(e.NewValue.ToString(), UriKind.RelativeOrAbsolute));
                    target.SetValue(Image.SourceProperty, bitmapImage);
                    // Sizes the Image to the bitmap's pixel dimensions, so a 120×80 pixel file
                    // gives Width 120 and Height 80, replacing any size set in markup.
                    target.Width = bitmapImage.PixelWidth;
                    target.Height = bitmapImage.PixelHeight;
                }
                else
                {
                    target.ClearValue(Image.SourceProperty);
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }
    }

    /// <summary>
    /// Popup要素に属性を指定できるようになったHelper
    /// </summary>
    public static class PopupHelper
    {
        public static void SetTransparency(Popup popup, bool isTransparent)
        {
            popup.AllowsTransparency = isTransparent;
        }

        public static void SetPlacementTarget(Popup popup, UIElement target)
        {
            // Popupの表示を縦池軸から見たあたりの先頭を合わせる
            popup.PlacementTarget = target;
            // With Relative placement, the popup's offsets are measured from the top-left corner
            // of the target.
            popup.Placement = PlacementMode.Relative;
        }
    }

    /// <summary>
    /// StaticUtilで使うAssemblyの情報を得る処理が
    /// SilverlightとWPFで指定方法が違う為、ブリッジするヘルパー
    /// </summary>
    public static class AssemblyHelper
    {
        public static Assembly[] GetAssemblies()
        {
            // Returns only the assemblies loaded into the current AppDomain at the moment of the
            // call.
            return System.AppDomain.CurrentDomain.GetAssemblies();
        }

        public static string GetBaseDirectory()
        {
            return System.AppDomain.CurrentDomain.BaseDirectory;
        }

        public static Version GetAssemblyVersion(Assembly asm)
        {
            // Reads the version from the assembly's name, i.e. its assembly version.
            return asm.GetName().Version;
        }

    }

    /// <summary>
    /// StaticUtilで使うIsolatedStorageFileを得る処理が
    /// SilverlightとWPFで指定方法が違う為、ブリッジするヘルパー
    /// </summary>
    public static class IsolatedStorageHelper
    {
        public static IsolatedStorageFile GetUserStore()
        {
            // Gets the user-scoped isolated store that is keyed to the current domain and assembly
            // identity.
            return System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForDomain();
        }
    }

    public class DesignerProperties
    {
        public static bool IsInDesignTool
        {
            // GetIsInDesignMode needs a DependencyObject, so a throwaway Button is created on each
            // read; the setter accepts a value and ignores it.
            get { return System.ComponentModel.DesignerProperties.GetIsInDesignMode(new Button()); }
            set { }
        }
    }

    /// <summary>
    /// PasswordBoxに対する添付プロパティ
    /// Silverlightで使われるPassWordのBindingする方法。
    /// FE.dllのViewM本体の外在化するコードにも使われているため、
    /// 属性なしコードビハインドで対処せず、ヘルパーにしておいてXamlから利用する。
    /// </summary>
    /// <example>
    ///         <PasswordBox HorizontalAlignment="Stretch" Grid.Column="2" Grid.Row="1" 
    ///                       Margin="3" PasswordChar="●"
    ///                       MaxLength="12"
    ///                       helpers:PasswordHelper.Attach="True" 
    ///                       helpers:PasswordHelper.Password="{Binding X, Mode=TwoWay}" />
    /// </example>
    public static class PasswordHelper
    {
        /// <summary>
        /// Runs when the attached Password changes, usually from a binding. The handler is removed
        /// before the box is written so the write does not loop back through PasswordChanged. The
        /// box is not written while IsUpdating is true, because then the change came from the box
        /// itself.
        /// </summary>
        private static void OnPasswordPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            PasswordBox passwordBox = sender as PasswordBox;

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

            // DesignModeではnullになる
            if (passwordBox == null)
                return;

            // The old value detaches and the new value attaches. Toggling Attach false, true,
            // false therefore leaves no handlers, and the callback does not run again when the
            // same value is set twice.
            if ((bool)e.OldValue)
            {
                passwordBox.PasswordChanged -= PasswordChanged;
                DataObject.RemovePastingHandler(passwordBox, Pasting);
            }

            if ((bool)e.NewValue)
            {
                passwordBox.PasswordChanged += PasswordChanged;
                DataObject.AddPastingHandler(passwordBox, Pasting);
            }
        }

        /// <summary>
        /// Copies the box's text into the attached Password, which feeds any binding on it.
        /// IsUpdating is true around the copy so OnPasswordPropertyChanged does not write the same
        /// text back into the box.
        /// </summary>
        private static void PasswordChanged(object sender, RoutedEventArgs e)
        {
            PasswordBox passwordBox = sender as PasswordBox;

            SetIsUpdating(passwordBox, true);
            SetPassword(passwordBox, passwordBox.Password);
            SetIsUpdating(passwordBox, false);
        }

        /// <summary>
        /// マルチバイをペーストさせないための処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Pasting(object sender, DataObjectPastingEventArgs e)
        {
            // Pastes that are empty or not plain text pass through untouched.
            string text = e.DataObject.GetData(typeof(string)) as string;
            if (!string.IsNullOrEmpty(text))
            {
                // UTF-8 byte count equals character count only when every character is ASCII.
                // "abc" is 3 bytes and 3 characters and is accepted, but any character outside
                // ASCII takes 2 to 4 bytes, so the counts differ and the paste is cancelled.
                if (System.Text.Encoding.GetEncoding("utf-8").GetByteCount(text) != text.Length)
                {
                    e.CancelCommand();
                }
            }
        }

        public static readonly
            DependencyProperty PasswordProperty =
            DependencyProperty.RegisterAttached("Password", typeof(string), typeof(PasswordHelper),
            new FrameworkPropertyMetadata(string.Empty, OnPasswordPropertyChanged));

        // AttachPropertyでPasswordBoxを特定し
        // PasswordChangedや添付プロパティのPasswordとつなげる処理を
        // ヘルパー化したもの
        public static readonly DependencyProperty AttachProperty =
            DependencyProperty.RegisterAttached("Attach", typeof(bool), typeof(PasswordHelper),
            new PropertyMetadata(false, Attach));

        /// <summary>
        /// Private and never exposed, it defaults to false and is true only while PasswordChanged
        /// is pushing the box's text outward.
        /// </summary>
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

        public static string GetPassword(DependencyObject dp)
        {
            return (string)dp.GetValue(PasswordProperty);
        }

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
    }

    /// <summary>
    /// Silverlightで使っていたKeyHelperをSilverlight以外で使う際の
    /// パッチとなるヘルパー
    /// </summary>
    public class KeyHelper {
        public static bool IsUnknownKey(System.Windows.Input.Key key)
        {
            // No key is treated as unknown here.
            return false;
        }
        public static bool IsCtrlKey(System.Windows.Input.Key key) {
            // Only the left and right Ctrl keys match; a modifier state held alongside another key
            // is not examined.
            return key.Equals(System.Windows.Input.Key.LeftCtrl)
                    || key.Equals(System.Windows.Input.Key.RightCtrl)
                    ? true : false;
        }

        public static bool IsShiftKey(System.Windows.Input.Key key)
        {
            return key.Equals(System.Windows.Input.Key.LeftShift)
                    || key.Equals(System.Windows.Input.Key.RightShift)
                    ? true : false;
        }

        public static int GetPlatformKeyCode(System.Windows.Input.KeyEventArgs args)
        {
            // Returns the numeric value of the WPF Key enumeration for the pressed key.
            return (int)args.Key;
        }
    }

    /// <summary>
    /// .NET FrameworkのLinq拡張対応版に合わせてのヘルパー
    /// </summary>
    public static class ItemCollectionHelper {
        /// <summary>
        /// Like ElementAtOrDefault, this returns null when the index is out of range.
        /// </summary>
        public static object ElementAtOrDefault(ItemCollection collection, int index) {
            // With Count 3, index 2 returns the third item, while index 3 or -1 returns null
            // instead of throwing.
            return index >= 0 && index < collection.Count ? collection.GetItemAt(index) : null;
        }
    }

    /// <summary>
    /// System.Windows.Input.Mouseの購買のMouseHelper
    /// 仮想化対応した独自のMouseHelperがあるためMouseHlperをクラス名とする
    /// </summary>
    public static class MouseHelper
    {
        /// <summary>
        /// Wraps the application-wide Mouse.OverrideCursor; setting it to null removes the override
        /// so element cursors apply again.
        /// </summary>
        public static System.Windows.Input.Cursor OverrideCursor
        {
            get { return System.Windows.Input.Mouse.OverrideCursor; }
            set { System.Windows.Input.Mouse.OverrideCursor = value; }
        }
    }
}
