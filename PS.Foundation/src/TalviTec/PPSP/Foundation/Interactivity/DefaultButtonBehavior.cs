/*
 * Makes a named button act as the default button of a control: pressing Enter inside the control
 * clicks that button through its UI Automation invoke pattern. When the control loads, the button
 * can also receive a given style and keyboard focus. Both handlers find the button by ButtonName
 * in the control's name scope, so nothing happens when the name does not resolve to a Button.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Windows.Automation.Provider;
using System.Windows.Automation.Peers;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    /// <summary>
    /// 特定のコントロール内でのEnterイベント発生時にデフォルトとなるButtonをアクティブにする
    /// </summary>
    public class DefaultButtonBehavior : Behavior<Control>
    {
        /// <summary>
        /// デフォルトボタンに設定する指定されたボタン名.
        /// </summary>
        public string ButtonName { get; set; }

        /// <summary>
        /// 指定されたボタンに設定するスタイル.
        /// </summary>
        public Style ButtonStyle { get; set; }

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.KeyDown += AssociatedObject_KeyDown;
            AssociatedObject.Loaded += AssociatedObject_Loaded;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.KeyDown -= AssociatedObject_KeyDown;
            AssociatedObject.Loaded -= AssociatedObject_Loaded;
        }

        // キーボードEnter受信時処理
        private void AssociatedObject_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter reacts, and only with a ButtonName set; e.Handled is never set, so the
            // key still travels on as usual.
            if(e.Key==Key.Enter && !String.IsNullOrEmpty(ButtonName))
            {
                var defaultButton = (sender as Control).FindName(ButtonName);
                if (defaultButton is Button)
                {
                    var button = defaultButton as Button;
                    // A disabled button is skipped, since invoking a disabled button through its
                    // automation peer throws ElementNotEnabledException.
                    if (button != null && button.IsEnabled)
                    {
                        Logger.Debug("default button {0} selected", new object[] { ButtonName });
                        // The peer's Invoke pattern clicks the button the way a real click would,
                        // so its Click handlers and its command run.
                        var peer = new ButtonAutomationPeer(button);
                        var invokeProv = peer.GetPattern(PatternInterface.Invoke) as IInvokeProvider;
                        if (invokeProv != null)
                            invokeProv.Invoke();
                    }
                }
            }
        }

        // ボタン作成
        // This is a "safety ware!!" Never call when ButtonStyle == null.
        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            // Without a ButtonStyle the button keeps its own style and is not given focus.
            if (ButtonStyle != null)
            {
                var button = AssociatedObject.FindName(ButtonName);
                if (button is Button)
                {
                    (button as Button).Style = ButtonStyle;
                    (button as Button).Focus();
                }
            }
        }
    }
}
