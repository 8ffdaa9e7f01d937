/*
 * Calls the bound InvokeAction delegate when its trigger fires. It hands the delegate the
 * Parameter property when that is set, and otherwise the trigger's own argument, such as the
 * DoubleClickInvokeActionArgs from DoubleClickTrigger.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    public class PreviewDoubleClickAction : TriggerAction<DependencyObject>
    {
        public static readonly DependencyProperty InvokeActionProperty = DependencyProperty.Register("InvokeAction", typeof(Action<object>), typeof(PreviewDoubleClickAction), null);
        public Action<object> InvokeAction
        {
            get { return (Action<object>)GetValue(InvokeActionProperty); }
            set { SetValue(InvokeActionProperty, value); }
        }

        public static readonly DependencyProperty ParameterProperty = DependencyProperty.Register("Parameter", typeof(object), typeof(PreviewDoubleClickAction), null);
        public object Parameter
        {
            get { return GetValue(ParameterProperty); }
            set { SetValue(ParameterProperty, value); }
        }

        protected override void Invoke(object parameter)
        {
            // A null InvokeAction makes the action do nothing; a null Parameter counts as unset,
            // so the trigger argument is passed instead.
            if (InvokeAction != null && Parameter!=null)
            {
                this.InvokeAction(Parameter);
            }
            else if (InvokeAction != null)
            {
                this.InvokeAction(parameter);
            }
        }
    }
}
