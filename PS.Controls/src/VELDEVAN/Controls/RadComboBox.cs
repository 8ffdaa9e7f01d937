/*
 * Extends the Telerik combo box so that the dropdown's caret and drop shadow follow the side on
 * which the popup actually opens. OnApplyTemplate looks up the popup, both carets and the dropdown
 * border, and hooks Popup_Opened only when the popup and the up caret exist. The handler also uses
 * the down caret and the border, so the template must supply them too.
 */
using VELDEVAN.Controls.Helper;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Shapes;
using Telerik.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class RadComboBox : Telerik.Windows.Controls.RadComboBox
    {
        private Popup popUp;
        private Path caretUp;
        private Path caretDown;
        private Border dropDownBorder;
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            popUp = GetTemplateChild("PART_Popup") as Popup;
            caretUp = GetTemplateChild("PART_CaretUp") as Path;
            caretDown = GetTemplateChild("PART_CaretDown") as Path;
            dropDownBorder = GetTemplateChild("DropDownBorder") as Border;

            if (popUp != null && caretUp != null)
                popUp.Opened += new EventHandler(Popup_Opened);
        }

        void Popup_Opened(object sender, EventArgs e)
        {
            Point point = (sender as Popup).PointToScreen(new Point(0, 0));
            Point pointBorder = dropDownBorder.PointToScreen(new Point(0, 0));

            // A border above the popup's screen origin means the list opened upward. Each branch
            // acts only when the side changes. With the up caret visible, an upward opening swaps
            // to the down caret and a shadow at -90 degrees, which falls below. A later downward
            // opening swaps back to the up caret with a shadow at 90 degrees, which falls above.
            if (pointBorder.Y < point.Y)
            {
                if (caretUp.Visibility == Visibility.Visible)
                {
                    DropShadowEffect e1 = new DropShadowEffect();
                    e1.Color = Colors.Black;
                    e1.Opacity = 0.4;
                    e1.BlurRadius = 10;
                    e1.ShadowDepth = 2;
                    e1.Direction = -90;
                    dropDownBorder.Effect = e1;

                    caretUp.Visibility = Visibility.Collapsed;
                    caretDown.Visibility = Visibility.Visible;
                }
            }
            else
            {
                if (caretUp.Visibility == Visibility.Collapsed)
                {
                    DropShadowEffect e2 = new DropShadowEffect();
                    e2.Color = Colors.Black;
                    e2.Opacity = 0.4;
                    e2.BlurRadius = 10;
                    e2.ShadowDepth = 2;
                    e2.Direction = 90;
                    dropDownBorder.Effect = e2;

                    caretUp.Visibility = Visibility.Visible;
                    caretDown.Visibility = Visibility.Collapsed;
                }
            }
        }
    }
}
