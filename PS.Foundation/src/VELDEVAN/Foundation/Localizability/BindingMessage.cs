/*
 * Extracts, for one target UI element, either the binding path behind its displayed text or the
 * text itself, and also the title of the window that contains the element. GetMessageID and
 * GetMessageText both call the recursive GetBindingText. It dispatches on the element's type and
 * reads the relevant content, header or text property through GetBindingPropertyString. When that
 * property holds no usable value, it descends into nested content, headers, panel children or
 * tooltips. A boolean passed down through the recursion selects binding-path mode or current-value
 * mode. GetWindowTitleText walks up the visual tree from the same target.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Portability.Controls;
using VELDEVAN.Portability.Helper;
using Telerik.Windows.Controls;
using FrameworkElement = System.Windows.FrameworkElement;
using Button = System.Windows.Controls.Button;
using CheckBox = System.Windows.Controls.CheckBox;
using RadioButton = System.Windows.Controls.RadioButton;
using TabItem = System.Windows.Controls.TabItem;
using TreeViewItem = System.Windows.Controls.TreeViewItem;
using ContentControl = System.Windows.Controls.ContentControl;

namespace VELDEVAN.Foundation.Localizability
{
    /// <summary>
    /// ローカライズリング情報の抽出試験を行うためのメッセージ操作クラス
    /// </summary>
    public class BindingMessage
    {
        /// <summary>
        /// 表示要素を取得する.
        /// </summary>
        public FrameworkElement Target { get; private set; }

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="target">表示要素</param>
        public BindingMessage(FrameworkElement target)
        {
            // The target is not checked: with null, GetWindow returns null and GetBindingText
            // returns an empty string.
            this.Target = target;
        }



        /// <summary>
        /// ウィンドウのタイトルを取得する.
        /// </summary>
        /// <returns>ウィンドウのタイトル</returns>
        public string GetWindowTitleText()
        {
            ChildWindow w = GetWindow();
            if (w == null)
            {
                // When no enclosing ChildWindow is found, the element is taken to belong to the
                // main window, and that resource string is returned.
                return OperationStrings.main_window;
            }
            else
            {
                return w.Title.ToString();
            }
        }

        /// <summary>
        /// 要素に対応するウィンドウを取得する.
        /// </summary>
        /// <returns>ウィンドウ</returns>
        public ChildWindow GetWindow()
        {
            UIElement dlg = Target;
            while (dlg != null)
            {
                // The target itself is tested first, so a ChildWindow target returns itself.
                if (dlg is ChildWindow)
                {
                    return dlg as ChildWindow;
                }
                // The as cast ends the walk both at a parent that is not a UIElement and at the
                // root, where GetParent returns null.
                dlg = VisualTreeHelper.GetParent(dlg) as UIElement;
            }
            return null;
        }

        /// <summary>
        /// 対応するリソースキーを取得する.
        /// </summary>
        /// <returns>リソースキー</returns>
        public string GetMessageID()
        {
            // In ID mode each property yields the Path of its binding, so a TextBlock whose Text
            // is bound to a path gives that path string.
            return GetBindingText(this.Target, true/*ID*/);
        }

        /// <summary>
        ///対応するメッセージテキストを取得する
        /// </summary>
        /// <returns>メッセージ</returns>
        public string GetMessageText()
        {
            // Text mode returns current string values instead, so an unbound TextBlock still
            // yields its literal text.
            return GetBindingText(this.Target, false/*Text*/);
        }

        /// <summary>
        /// バインディングの各要素をデータ取得する.
        /// </summary>
        /// <param name="elem">対象の画面要素</param>
        /// <param name="isMessageID">LocalizabilityProperty のメッセージID</param>
        /// <returns>バインディングの情報</returns>
        private string GetBindingText(FrameworkElement elem, bool isMessageID)
        {
            // The first matching branch wins, and unlisted types fall through to an empty string.
            // A null element matches no is test and also yields an empty string, which is how the
            // recursive calls below end when Content or Header is not a FrameworkElement.
            if (elem is Panel)
            {
                string text = "";
                foreach (var obj in (elem as Panel).Children)
                {
                    if (obj is FrameworkElement)
                    {
                        // Child results are joined with single spaces; for example, two TextBlocks
                        // giving Save and All produce "Save All". The separator is added only once
                        // text is non-empty, so an empty first child adds nothing while a later
                        // empty child still adds a space.
                        text += (text == "" ? "" : " ") + GetBindingText((FrameworkElement)obj, isMessageID);
                    }
                }
                return text;
            }
            else if (elem is TextBlock)
            {
                string text = GetBindingPropertyString(elem, TextBlock.TextProperty, isMessageID);
                if (text != null)
                {
                    return text;
                }

                // A question mark stands for a TextBlock whose Text has no usable binding path in
                // ID mode, or no string value in text mode, and keeps the element visible in
                // joined output.
                return "?";
            }
            else if (elem is ToolTip)
            {
                string text = GetBindingPropertyString(elem, ToolTip.ContentProperty, isMessageID);
                if (text != null)
                {
                    return text;
                }

                return "?";
            }
            else if (elem is Button)
            {
                string text = GetBindingPropertyString(elem, Button.ContentProperty, isMessageID);
                if (text != null)
                {
                    return text;
                }

                // When Content is itself an element, such as a panel holding an icon and a label,
                // the text found inside it is used.
                text = GetBindingText((elem as Button).Content as FrameworkElement, isMessageID);
                // Only when the content yields nothing does the button fall back to its tooltip:
                // first as a bound or string value, then as a tooltip element searched
                // recursively.
                if (string.IsNullOrEmpty(text))
                {
                    text = GetBindingPropertyString(elem, ToolTipService.ToolTipProperty, isMessageID);
                    if (text != null)
                    {
                        return text;
                    }

                    return GetBindingText((elem as Button).GetValue(ToolTipService.ToolTipProperty) as FrameworkElement, isMessageID);
                }
                return text;
            }
            else if (elem is VELDEVAN.Portability.Controls.ToggleButton)
            {
                string text = GetBindingPropertyString(elem, ContentControl.ContentProperty, isMessageID);
                if (text != null)
                {
                    return text;
                }

                // Unbound string content in ID mode ends here as an empty string, because a string
                // is not a FrameworkElement.
                return GetBindingText((elem as VELDEVAN.Portability.Controls.ToggleButton).Content as FrameworkElement, isMessageID);
            }
            else if (elem is CheckBox)
            {
                string text = GetBindingPropertyString(elem, ContentControl.ContentProperty, isMessageID);
                if (text != null)
                {
                    return text;
                }
                return GetBindingText((elem as CheckBox).Content as FrameworkElement, isMessageID);
            }
            else if (elem is RadioButton)
            {
                string text = GetBindingPropertyString(elem, ContentControl.ContentProperty, isMessageID);
                if (text != null)
                {
                    return text;
                }
                return GetBindingText((elem as RadioButton).Content as FrameworkElement, isMessageID);
            }
            else if (elem is ComboBoxItem)
            {
                string text = GetBindingPropertyString(elem, ComboBoxItem.ContentProperty, isMessageID);
                if (text != null)
                {
                    return text;
                }
                return GetBindingText((elem as ComboBoxItem).Content as FrameworkElement, isMessageID);
            }
            else if (elem is TabItem)
            {
                // Header-based items follow the same pattern as content controls: first the header
                // property, then a header that is itself an element.
                string text = GetBindingPropertyString(elem, TabItem.HeaderProperty, isMessageID);
                if (text != null)
                {
                    return text;
                }
                return GetBindingText((elem as TabItem).Header as FrameworkElement, isMessageID);
            }
            else if (elem is RadMenuItem)
            {
                string text = GetBindingPropertyString(elem, RadMenuItem.HeaderProperty, isMessageID);
                if (text != null)
                {
                    return text;
                }
                return GetBindingText((elem as RadMenuItem).Header as FrameworkElement, isMessageID);
            }
            else if (elem is TreeViewItem)
            {
                string text = GetBindingPropertyString(elem, TreeViewItem.HeaderProperty, isMessageID);
                if (text != null)
                {
                    return text;
                }
                return GetBindingText((elem as TreeViewItem).Header as FrameworkElement, isMessageID);
            }
            else if (elem is MegaMenuButton)
            {
                string text = GetBindingPropertyString(elem, MegaMenuButton.HeaderProperty, isMessageID);
                if (text != null)
                {
                    return text;
                }
                return GetBindingText((elem as MegaMenuButton).Header as FrameworkElement, isMessageID);
            }
            else if (elem is MegaMenuRadioButton)
            {
                string text = GetBindingPropertyString(elem, MegaMenuRadioButton.HeaderProperty, isMessageID);
                if (text != null)
                {
                    return text;
                }
                return GetBindingText((elem as MegaMenuRadioButton).Header as FrameworkElement, isMessageID);
            }
            // Reached for any element type not listed above, and for null.
            return string.Empty;
        }

        /// <summary>
        /// 要素の指定した依存プロパティ値を取得する
        /// </summary>
        /// <param name="elem">対象の画面要素</param>
        /// <param name="dp">対象の依存プロパティ</param>
        /// <param name="isMessageID">LocalizabilityProperty のメッセージID</param>
        /// <returns>取得された値.取得できない場合はnull</returns>
        private static string GetBindingPropertyString(FrameworkElement elem, DependencyProperty dp, bool isMessageID)
        {
            //データバインディングで使われているか
            if (isMessageID)
            {
                // In ID mode the binding's path string serves as the resource key; no binding, or
                // a binding with an empty path, gives null.
                BindingExpression expression = elem.GetBindingExpression(dp);
                if (expression != null)
                {
                    Binding binding = expression.ParentBinding;
                    if (binding != null && binding.Path != null && !string.IsNullOrEmpty(binding.Path.Path))
                    {
                        return binding.Path.Path;
                    }
                }
            }
            else
            {
                // Text mode reads the effective value. Non-string values, such as an element
                // placed in Content, give null so the caller can descend into them.
                object obj = elem.GetValue(dp);
                if (obj is string)
                {
                    return obj as string;
                }
            }
            return null;
        }
    }
}
