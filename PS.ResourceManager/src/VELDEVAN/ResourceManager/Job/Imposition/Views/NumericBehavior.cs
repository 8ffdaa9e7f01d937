/*
 * Keeps a bindable double Value in step with a NumericUpDown, copying the control's number out
 * only at commit points rather than on every change. Value flows from the binding into the control
 * through OnValueChanged. It flows back out when focus is lost or the soft keyboard closes, when
 * Return is pressed, when a press and release land on the same spin button, or when the control
 * reaches its Maximum or Minimum. The spin-button and key handlers are hooked by
 * AddButtonEventHandler once at least two buttons exist, triggered by Loaded or by the control
 * becoming visible. After a Return commit, focus moves to a focusable ancestor until the editor
 * model reports its physical pages changed, and then it returns to the inner TextBox.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interactivity;
using VELDEVAN.Controls;
using VELDEVAN.Portability.Helper;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using TextBox = System.Windows.Controls.TextBox;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Attached 型 Behavior（Numeric用）
    /// </summary>
    public class NumericBehavior : Behavior<NumericUpDown>
    {
        /// <summary>
        /// 値プロパティ[Model <--> View]
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
        DependencyProperty.Register("Value", typeof(double), typeof(NumericBehavior), new PropertyMetadata((d, e) =>
        {
            ((NumericBehavior)d).OnValueChanged(e);
        }));

        /// <summary>
        /// 値プロパティ
        /// </summary>
        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set
            {
                // Assigning the number already held does nothing here, so the commit handlers
                // below may assign repeatedly without extra writes.
                if (Value != value)
                {
                    this.SetValue(ValueProperty, value);
                }
            }
        }

        /// <summary>
        /// アタッチ時処理
        /// </summary>
        protected override void OnAttached()
        {
            base.OnAttached();

            // The commit trigger depends on the keyboard flags at attach time. With neither
            // on-screen keyboard enabled, losing focus commits; otherwise the control's
            // SoftkeyboardClosed event commits through the same handler.
            if (!SoftKeyboardManager.Instance.ShowSoftKeyboard && !TouchKeyboardManager.Instance.ShowTouchKeyboard)
            {
                this.AssociatedObject.LostFocus += AssociatedObject_LostFocus;
            }
            else
            {
                this.AssociatedObject.SoftkeyboardClosed += AssociatedObject_LostFocus;
            }
            // ValueChanged is watched only to commit at a limit, while IsVisibleChanged and Loaded
            // exist to call AddButtonEventHandler once the buttons can be found.
            this.AssociatedObject.ValueChanged += AssociatedObject_ValueChanged;
            this.AssociatedObject.IsVisibleChanged += AssociatedObject_IsVisibleChanged;
            this.AssociatedObject.Loaded += AssociatedObject_Loaded;
        }

        /// <summary>
        /// 解除時処理
        /// </summary>
        protected override void OnDetaching()
        {
            // New delegates built from the same methods match those added in
            // AddButtonEventHandler, so this removes them from every ButtonBase found now.
            VisualTreeHelper.GetVisualDescendants(this.AssociatedObject).OfType<ButtonBase>().ToList().ForEach(x =>
            {
                x.RemoveHandler(ButtonBase.MouseLeftButtonDownEvent, new MouseButtonEventHandler(UpDownBtn_MouseDown));
                x.RemoveHandler(ButtonBase.MouseLeftButtonUpEvent, new MouseButtonEventHandler(UpDownBtn_MouseUp));
            });
            // The same flag test as in OnAttached picks which commit event to unhook.
            if (!SoftKeyboardManager.Instance.ShowSoftKeyboard && !TouchKeyboardManager.Instance.ShowTouchKeyboard)
            {
                this.AssociatedObject.LostFocus -= AssociatedObject_LostFocus;
            }
            else
            {
                this.AssociatedObject.SoftkeyboardClosed -= AssociatedObject_LostFocus;
            }
            this.AssociatedObject.ValueChanged -= AssociatedObject_ValueChanged;
            // PreviewKeyDown is added in AddButtonEventHandler rather than OnAttached, so it is
            // unhooked here whether or not the buttons were ever wired.
            this.AssociatedObject.PreviewKeyDown -= AssociatedObject_PreviewKeyDown;

            base.OnDetaching();
        }
        /// <summary>
        /// ボタンにイベント追加
        /// </summary>
        public void AddButtonEventHandler()
        {
            // With fewer than two buttons found, the method returns and leaves the Loaded and
            // visibility triggers hooked for a later try.
            var button = VisualTreeHelper.GetVisualDescendants(this.AssociatedObject).OfType<ButtonBase>();
            if (button.Count() < 2) { return; }
            // Handlers are added with handledEventsToo set to true, because ButtonBase marks
            // mouse-down as handled itself and an ordinary handler would not see it.
            button.ToList().ForEach(x => { x.AddHandler(ButtonBase.MouseLeftButtonDownEvent, new MouseButtonEventHandler(UpDownBtn_MouseDown), true); x.AddHandler(ButtonBase.MouseLeftButtonUpEvent, new MouseButtonEventHandler(UpDownBtn_MouseUp), true); });
            this.AssociatedObject.PreviewKeyDown += AssociatedObject_PreviewKeyDown;

            // Once wiring succeeds, both triggers are unhooked, so later Loaded or visibility
            // changes do not add the button handlers a second time.
            this.AssociatedObject.IsVisibleChanged -= AssociatedObject_IsVisibleChanged;
            this.AssociatedObject.Loaded -= AssociatedObject_Loaded;
        }

        /// <summary>
        /// KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AssociatedObject_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                this.AssociatedObject.UpdateValue();
                // Return is consumed. If the control's value after UpdateValue equals the bound
                // one, nothing else happens, and focus stays where it is.
                if (Value == this.AssociatedObject.Value) { return; }
                Value = this.AssociatedObject.Value;

                // After a real change, focus moves to the nearest focusable ancestor, and
                // parent_LostFocus is hooked on it to stop waiting for the page recalculation once
                // focus leaves that ancestor.
                var parent = FindFocusableObject(this.AssociatedObject);
                if (parent != null)
                {
                    parent.Focus();
                    parent.LostFocus += parent_LostFocus;
                }

                // Subscribes for one notification only; without an ImpositionEditorViewModel as
                // DataContext, no refocus follows.
                var vm = AssociatedObject.DataContext;
                if (vm is ImpositionEditorViewModel)
                {
                    (vm as ImpositionEditorViewModel).Model.PhygicalPageChangedEventHandler += PhygicalPageChanged;
                }
            }
        }
        /// <summary>
        /// 強制フォーカス系設定時、強制フォーカスが変わった際の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void parent_LostFocus(object sender, RoutedEventArgs e)
        {
            var element = sender as FrameworkElement;
            if (element != null)
            {
                // Runs once per Return commit. It unhooks itself and drops the page-changed
                // subscription, so if focus leaves the ancestor before the model reports, the text
                // box is not refocused.
                element.LostFocus -= parent_LostFocus;
            }

            var vm = AssociatedObject.DataContext;
            if (vm is ImpositionEditorViewModel)
            {
                (vm as ImpositionEditorViewModel).Model.PhygicalPageChangedEventHandler -= PhygicalPageChanged;
            }
        }
        /// <summary>
        /// 出力面数再計算後のデータ反映処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PhygicalPageChanged(object sender, EventArgs e)
        {
            // Unsubscribing first limits the refocus to a single page-change event. If no TextBox
            // is found, only the unsubscribe happens.
            var vm = AssociatedObject.DataContext;
            if (vm is ImpositionEditorViewModel)
            {
                (vm as ImpositionEditorViewModel).Model.PhygicalPageChangedEventHandler -= PhygicalPageChanged;
            }
            var tb = FindTextElement();
            if (tb != null)
            {
                tb.Focus();
                tb.SelectAll();
            }
        }
        /// <summary>
        /// 自分の親で最初にFucusableなObjectを検索する
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        private UIElement FindFocusableObject(UIElement element)
        {
            // Recurses up one parent at a time, starting above the given element, and returns the
            // first Focusable ancestor, or null when the helper finds no parent. Example: a
            // control in a non-focusable Grid in a focusable panel skips the Grid and returns the
            // panel.
            var parent = VisualTreeHelper.FindParent<UIElement>(element);
            if (parent != null)
            {
                if (parent.Focusable) { return parent; }
                else { return FindFocusableObject(parent); }
            }
            return null;
        }
        /// <summary>
        /// TextElementを検索する
        /// </summary>
        /// <returns></returns>
        private TextBox FindTextElement()
        {
            // Returns the first TextBox in the order the helper lists the descendants, or null
            // when there is none.
            var children = VisualTreeHelper.GetVisualDescendants(this.AssociatedObject).ToList().OfType<TextBox>().ToList();
            if (children != null && children.Count() > 0) { return children[0]; }
            return null;
        }

        /// <summary>
        /// 押下元のButtonを覚えておく
        /// パネル番号のElement間をすばやく切り替えた場合は、イベント後値が反映されないので
        /// </summary>
        private ButtonBase mouseDownBtn = null;

        /// <summary>
        /// マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpDownBtn_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Remembers which spin button got the press, so that the mouse-up can check it.
            mouseDownBtn = sender as ButtonBase;
        }

        /// <summary>
        /// マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpDownBtn_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Commits only when release lands on the pressed button. Example: press Up, drag off
            // and release on Down; the senders differ, so nothing commits until focus loss or a
            // limit.
            if (mouseDownBtn != null && mouseDownBtn == sender as ButtonBase)
            {
                Value = this.AssociatedObject.Value;
                mouseDownBtn = null;
            }
        }
        /// <summary>
        /// LostFocus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AssociatedObject_LostFocus(object sender, RoutedEventArgs e)
        {
            // Commits whatever the spin clicks or typing left in the control, and clears any
            // pending press because this commit already covers it.
            Value = this.AssociatedObject.Value;
            mouseDownBtn = null;

        }

        /// <summary>
        /// 値が変わった際
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AssociatedObject_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Max Min にきたら反映する
            if (this.AssociatedObject.Value == this.AssociatedObject.Maximum || this.AssociatedObject.Value == this.AssociatedObject.Minimum)
            {
                // Values between the limits wait for a release, Return or focus loss. Example:
                // with Minimum 1 and Maximum 10, spinning from 9 to 10 commits at once, but 5 to 6
                // does not.
                Value = this.AssociatedObject.Value;
                mouseDownBtn = null;
            }
        }

        /// <summary>
        /// サイズ変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AssociatedObject_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            AddButtonEventHandler();
        }
        /// <summary>
        /// 表示状態変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AssociatedObject_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only a hidden-to-visible change retries the wiring; becoming hidden is ignored.
            if (!(bool)e.OldValue && (bool)e.NewValue)
            {
                AddButtonEventHandler();
            }
        }
        /// <summary>
        /// 配置完了後
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            AddButtonEventHandler();
        }

        /// <summary>
        /// 値プロパティが変更した際
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected virtual void OnValueChanged(DependencyPropertyChangedEventArgs e)
        {
            // The control is written only when it differs, so a number that came from the control
            // through Value is not written back to it.
            if (this.AssociatedObject.Value != (double)e.NewValue)
            {
                this.AssociatedObject.Value = (double)e.NewValue;
            }
        }
    }
}
