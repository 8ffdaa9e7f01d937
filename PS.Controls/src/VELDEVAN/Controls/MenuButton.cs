/*
 * A ContentControl whose template holds a Button and a Popup. OnApplyTemplate wires the button,
 * popup and mouse events. A click only ever sets IsSelected to true. A press inside the popup
 * closes it. Opening, closing and mouse activity all call UpdateHeaderState, which recomputes the
 * IsHoverHeader and IsActiveHeader flags only while the popup is open. The Image property resolves
 * Icon as an application resource key.
 */
using VELDEVAN.Portability;
using VELDEVAN.Portability.Helper;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;

namespace VELDEVAN.Controls
{
    public class MenuButton : ContentControl
    {
        public static readonly DependencyProperty HasSubMenuProperty = DependencyProperty.Register("HasSubMenu", typeof(bool), typeof(MenuButton), new PropertyMetadata(false));
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(MenuButton), new PropertyMetadata(false));
        public static readonly DependencyProperty GlyphIconProperty = DependencyProperty.Register("GlyphIcon", typeof(string), typeof(MenuButton));
        public static readonly DependencyProperty IconProperty = DependencyProperty.Register("Icon", typeof(string), typeof(MenuButton));
        /// <summary>
        /// IsHoverHeader and IsActiveHeader have private setters, and only UpdateHeaderState writes
        /// them. They start out false, the default for bool.
        /// </summary>
        public static readonly DependencyProperty IsHoverHeaderProperty = DependencyProperty.Register("IsHoverHeader", typeof(bool), typeof(MenuButton));
        public static readonly DependencyProperty IsActiveHeaderProperty = DependencyProperty.Register("IsActiveHeader", typeof(bool), typeof(MenuButton));

        [DefaultValue(false)]
        public bool HasSubMenu
        {
            get { return (bool)GetValue(HasSubMenuProperty); }
            set { SetValue(HasSubMenuProperty, value); }
        }

        [DefaultValue(false)]
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public string GlyphIcon
        {
            get { return (string)GetValue(GlyphIconProperty); }
            set { SetValue(GlyphIconProperty, value); }
        }

        public string Icon
        {
            get { return (string)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        public bool IsHoverHeader
        {
            get { return (bool)GetValue(IsHoverHeaderProperty); }
            private set { SetValue(IsHoverHeaderProperty, value); }
        }

        public bool IsActiveHeader
        {
            get { return (bool)GetValue(IsActiveHeaderProperty); }
            private set { SetValue(IsActiveHeaderProperty, value); }
        }

        /// <summary>
        /// Image is null when Icon is null, when no resource has that key, or when the resource is
        /// not a BitmapImage.
        /// </summary>
        public BitmapImage Image
        {
            get
            {
                if (Icon == null)
                {
                    return null;
                }
                return Portability.Application.Current.Resources[Icon] as BitmapImage;
            }
        }

        #region Override

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Handlers are attached only when both the Button and the Popup are found. Removing
            // each handler before adding it keeps a single subscription when the template is
            // applied again.
            var button = this.FindChild<System.Windows.Controls.Button>();
            var popup = this.FindChild<Popup>();

            if (button != null && popup != null)
            {
                button.Click -= MenuBtn_Click;
                button.Click += MenuBtn_Click;

                popup.PreviewMouseLeftButtonDown -= Popup_PreviewMouseLeftButtonDown;
                popup.PreviewMouseLeftButtonDown += Popup_PreviewMouseLeftButtonDown;

                popup.Opened -= Popup_Opened;
                popup.Opened += Popup_Opened;

                popup.Closed -= Popup_Closed;
                popup.Closed += Popup_Closed;

                MouseMove -= MenuButton_MouseMove;
                MouseMove += MenuButton_MouseMove;

                PreviewMouseLeftButtonDown -= MenuButton_PreviewMouseLeftButtonDown;
                PreviewMouseLeftButtonDown += MenuButton_PreviewMouseLeftButtonDown;

                PreviewMouseLeftButtonUp -= MenuButton_PreviewMouseLeftButtonUp;
                PreviewMouseLeftButtonUp += MenuButton_PreviewMouseLeftButtonUp;
            }
        }

        #endregion Override

        #region Private Event

        /// <summary>
        /// Nothing here sets IsSelected back to false.
        /// </summary>
        private void MenuBtn_Click(object sender, RoutedEventArgs e)
        {
            if (IsSelected == false)
            {
                IsSelected = true;
            }
        }

        /// <summary>
        /// The popup closes on a left-button press anywhere inside it, not on release.
        /// </summary>
        private void Popup_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var popup = sender as Popup;
            if (popup != null)
            {
                popup.IsOpen = false;
            }
        }

        /// <summary>
        /// Opening calls UpdateHeaderState with no event args. With the popup open, that reaches
        /// the last branch and sets IsHoverHeader to true.
        /// </summary>
        private void Popup_Opened(object sender, System.EventArgs e)
        {
            UpdateHeaderState();
        }

        /// <summary>
        /// Closing resets both header flags, because the popup is no longer open.
        /// </summary>
        private void Popup_Closed(object sender, System.EventArgs e)
        {
            UpdateHeaderState();
        }

        /// <summary>
        /// A move carries plain MouseEventArgs, not MouseButtonEventArgs, so it takes the
        /// hover-test branch.
        /// </summary>
        private void MenuButton_MouseMove(object sender, MouseEventArgs e)
        {
            UpdateHeaderState(e);
        }

        private void MenuButton_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            UpdateHeaderState(e);
        }

        private void MenuButton_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            UpdateHeaderState(e);
        }

        #endregion Private Event

        #region Private

        /// <summary>
        /// Chooses among three cases. A button press or release sets the active state. A move sets
        /// the hover state from a hit test. A null e, which comes from Opened, counts as the
        /// pointer being in the submenu.
        /// </summary>
        private void UpdateHeaderState(MouseEventArgs e = null)
        {
            // 서브 메뉴가 출력된 상태에서의 마우스 상태 업데이트
            var popup = this.FindChild<Popup>();
            if (popup == null || popup.IsOpen == false)
            {
                IsHoverHeader = false;
                IsActiveHeader = false;
                return;
            }

            //------------------------------------------------------
            // 셀렉트 콤보 박스 처럼, [메뉴 버튼]에 마우스 이벤트가 일어나는 경우
            if (e is MouseButtonEventArgs)
            {
                // [메뉴 버튼]의 버튼을 클릭하는 경우
                if (VisualTreeHelper.HitTest<ToggleButton>(e, this) != null)
                {
                    // Press sets the flag to true and release sets it to false. Marking the event
                    // handled stops it from being routed further, so the template's toggle does
                    // not also see it.
                    IsActiveHeader = (e.LeftButton == MouseButtonState.Pressed);
                    e.Handled = true;
                    return;
                }

                // [메뉴 버튼]을 클릭하고 드래그하거나, 이탈하여 다시 돌아오는 경우
                else
                {
                    IsActiveHeader = false;

                    // A release over this control, but not on the toggle, is handled as well. A
                    // drag that ends back on the header therefore does nothing more.
                    if (e.LeftButton == MouseButtonState.Released && VisualTreeHelper.HitTest<MenuButton>(e, this) != null)
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }

            //------------------------------------------------------
            // [버튼 바]에 마우스 이벤트가 일어나는 경우
            else if (e != null)
            {
                // Hovering is true over any Button or ToggleButton inside this control, and false
                // elsewhere.
                var scrollUpButton = VisualTreeHelper.HitTest<System.Windows.Controls.Button>(e, this);
                var subMenuButton = VisualTreeHelper.HitTest<ToggleButton>(e, this);

                if (scrollUpButton != null || subMenuButton != null)
                    IsHoverHeader = true;
                else
                    IsHoverHeader = false;
            }

            //------------------------------------------------------
            // [서브 메뉴]에 마우스 이벤트가 일어나는 경우            
            else
            {
                IsHoverHeader = true;
            }
        }

        #endregion Private
    }
}
