using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using TalviTec.MIRILIX.Controls.Helper;
using TalviTec.MIRILIX.Foundation;

namespace TalviTec.MIRILIX.Controls
{
    /// <summary>
    /// Dialog window that builds its own content when XAML initialisation ends, and reports every
    /// open and close to a static event.
    /// </summary>
    public class ChildWindow : TalviTec.MIRILIX.Portability.Controls.ChildWindow, ISupportInitialize, IControl
    {
        /// <summary>
        /// Gets or sets the name to map the definition at the Keys.xaml.
        /// </summary>
        public string KeyName { get; set; }
        internal ControlBuilder ControlBuilder { get; set; }

        /// <summary>
        /// Gets or sets the name to find in the StyleDictionary.xaml.
        /// </summary>
        public string StyleResource { get; set; }
        /// <summary>
        /// Gets or sets the resource name to find the text.
        /// </summary>
        public string Resource { get; set; }

        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ChildWindow), null);
        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ChildWindow), null);

        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }


        /// <summary>
        /// Name of the item displayed as ChildWindow.
        /// </summary>
        public string Icon { get; set; }
        /// <summary>
        /// A short cut key for ChildWindow opening event.
        /// </summary>
        public string ShortCutKey { get; set; }
        /// <summary>
        /// Depending on the value set in the ShortCutKey, it is a property set in the KeyGesture.
        /// </summary>
        public string Accelarator { get; set; }
        /// <summary>
        /// Following the resource name, it stores the content to be displayed as the Items property.
        /// </summary>
        public string ItemsKey { get; set; }
        /// <summary>
        /// Specify the default button button used in ChildWindow.
        /// Following the settings you have made, the focus is moved in this button when ChildWindow opens.
        /// If you do not specify a default button button, this function is not activated.
        /// </summary>
        public Button DefaultButton { get; set; }
        /// <summary>
        /// Indicate whether to record operation log automatically.
        /// If you inherit this class, you must handle this by yourself coding.
        /// </summary>
        protected bool ShowOperationLog { get; set; }

        public ChildWindow()
        {
            // Defaults to true. A subclass that turns it off takes over logging of open and close
            // itself.
            ShowOperationLog = true;
            ControlBuilder = new ControlBuilder(this);
            MouseRightButtonDown += ChildWindow_MouseRightButtonDown;
            Closed += ChildWindow_Closed;
        }

        private void ChildWindow_Closed(object sender, EventArgs e)
        {
            if (ShowOperationLog)
            {
                OperationLogger.OnChildWindowClosed(this);
            }
            // Raised after the operation log entry, and raised even when ShowOperationLog is
            // false, so static listeners always hear about every close. _isModeless is passed as
            // it stands at close time.
            OnChildWindowClosed(_isModeless);
        }

        #region XAML Support

        /// <summary>
        /// Marks this element as initializing.
        /// </summary>
        public override void BeginInit()
        {
        }

        /// <summary>
        /// Constructs the UI control at the time XAML initialization is completed.
        /// </summary>
        public override void EndInit()
        {
            // The content is built only once XAML has set every property, so KeyName, Resource,
            // ItemsKey and the others are read with their final values.
            ControlBuilder.ConstructControl();
        }

        private void ChildWindow_MouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Marking the event handled stops right-clicks, and any context menu they would raise,
            // from reaching this window or its parents.
            e.Handled = true;
        }

        #endregion

        #region Generating UI Control Support

        /// <summary>
        /// Sets the upper parent control.
        /// </summary>
        /// <param name="parent">upper parent control</param>
        public void SetParent(object parent)
        {
            ControlBuilder.LogicalParent = parent;
        }

        #endregion

        /// <summary>
        /// Occurs when this object is displayed.
        /// </summary>
        public event EventHandler Opened;
        protected override void OnOpened()
        {
            base.OnOpened();

            // Focus is set only after base.OnOpened has run, so the button is part of a shown
            // window. With no DefaultButton, focus is left as the base class sets it.
            if (DefaultButton != null)
            {
                DefaultButton.Focus();
            }

            // Copied to a local so that a handler removing itself between the null check and the
            // call cannot leave a null delegate to invoke.
            var handler = Opened;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }

            if (ShowOperationLog)
            {
                OperationLogger.OnChildWindowOpened(this);
            }

            // This comes last, after focus, the instance Opened event and logging, so static
            // listeners see the window with its default button already focused.
            OnChildWindowOpened(_isModeless);
        }

        public class ChildWindowOpenCloseEventArgs
        {
            public bool IsOpen { get; private set; }
            public bool IsModeless { get; private set; }

            public ChildWindowOpenCloseEventArgs(bool isOpen, bool isModeless)
            {
                IsOpen = isOpen;
                IsModeless = isModeless;
            }
        }

        public delegate void ChildWindowOpenCloseEventHandler(ChildWindowOpenCloseEventArgs e);

        /// <summary>
        /// Static, so one subscription hears every ChildWindow in the process. A subscriber stays
        /// referenced until it unsubscribes, which keeps it alive for the life of the app.
        /// </summary>
        public static event ChildWindowOpenCloseEventHandler ChildWindowOpenClose;

        private static void OnChildWindowOpened(bool isModeless)
        {
            // Null means no subscribers. The check and the call read the field twice, so an
            // unsubscribe on another thread between them can leave it null at the call.
            if (ChildWindowOpenClose != null)
                ChildWindowOpenClose(new ChildWindowOpenCloseEventArgs(true, isModeless));

        }

        private static void OnChildWindowClosed(bool isModeless)
        {
            if (ChildWindowOpenClose != null)
                ChildWindowOpenClose(new ChildWindowOpenCloseEventArgs(false, isModeless));

        }
    }
}
