/*
 * Extends the portability check box with the same builder steps as the other controls: a
 * ControlBuilder is made in the constructor, and ConstructControl runs from EndInit once XAML has
 * set the properties. It adds styling dependency properties that hide base members of the same
 * name through the new modifier. Each click is logged through OperationLogger after the base click
 * handling has run. Unlike Button, it has no window-lock check, so it does not drop any click.
 */
using System.ComponentModel;
using System.Windows;
using VELDEVAN.Foundation;
using VELDEVAN.Controls.Helper;
using System.Windows.Controls;
using static VELDEVAN.Controls.Theme;

namespace VELDEVAN.Controls
{
	public class CheckBox : VELDEVAN.Portability.Controls.CheckBox,IControl,ISupportInitialize
	{
		#region Members
		#region IControl Meber
		internal ControlBuilder ControlBuilder { get; set; }
		
		
		#endregion
		#endregion

		#region Constructors
        public CheckBox()
        {
            this.ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Content" };
        }
		#endregion

		#region Properties
		
		#region IControl Meber
		public string KeyName { get; set; }
		public bool IsAnimationEnable
		{
			get { return (bool)this.GetValue(CheckBox.IsAnimationEnableProperty); }
			set { this.SetValue(CheckBox.IsAnimationEnableProperty, value); }
		}
        /// <summary>
        /// Defaults to true, so animation stays on unless it is turned off.
        /// </summary>
        public static readonly DependencyProperty IsAnimationEnableProperty = DependencyProperty.Register("IsAnimationEnable", typeof(bool), typeof(CheckBox), new PropertyMetadata(true));
		
		public string StyleResource { get; set; }

		public string Resource { get; set; }

        public new Thickness IconMargin
        {
            get { return (Thickness)this.GetValue(CheckBox.IconMarginProperty); }
            set { this.SetValue(CheckBox.IconMarginProperty, value); }
        }
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(CheckBox), null);

        public new Thickness LabelMargin
        {
            get { return (Thickness)this.GetValue(CheckBox.LabelMarginProperty); }
            set { this.SetValue(CheckBox.LabelMarginProperty, value); }
        }
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(CheckBox), null);
		
		public string Icon { get; set; }

		public string ShortCutKey { get; set; }
		public string Accelarator { get; set; }

		public string ItemsKey { get; set; }

        /// <summary>
        /// Hides any base ThemeColor; the default is null, meaning no value.
        /// </summary>
        public new ThemeColor? ThemeColor
        {
            get { return (ThemeColor?)GetValue (ThemeColorProperty); }
            set { SetValue (ThemeColorProperty, value); }
        }

        public static readonly DependencyProperty ThemeColorProperty =
            DependencyProperty.Register ("ThemeColor", typeof (ThemeColor?), typeof (CheckBox), new PropertyMetadata (null));

        /// <summary>
        /// Hides any base OnBackground; the nullable type lets the default be null.
        /// </summary>
        public new Background? OnBackground
        {
            get { return (Background?)GetValue (OnBackgroundProperty); }
            set { SetValue (OnBackgroundProperty, value); }
        }

        public static readonly DependencyProperty OnBackgroundProperty =
            DependencyProperty.Register ("OnBackground", typeof (Background?), typeof (CheckBox), new PropertyMetadata (null));

        /// <summary>
        /// Registered under the name TextWrapping, the name that bindings and XAML use, even though
        /// the field name starts lower-case. The default is NoWrap.
        /// </summary>
        public new TextWrapping TextWrapping
        {
            get { return (TextWrapping)GetValue(textWrappingProperty); }
            set { SetValue(textWrappingProperty, value); }
        }

        public static readonly DependencyProperty textWrappingProperty =
        DependencyProperty.Register("TextWrapping", typeof(TextWrapping), typeof(CheckBox), new PropertyMetadata(TextWrapping.NoWrap));

		#endregion

		#endregion

		#region Methods
		#region IControl Meber

		public override void BeginInit ()
		{
		}

        public override void EndInit()
        {
			this.ControlBuilder.ConstructControl();
        }
		#endregion
		#endregion

        /// <summary>
        /// Logging follows base.OnClick, so the logger sees the state left by the base click
        /// handling.
        /// </summary>
        protected override void OnClick()
        {
            base.OnClick();

            OperationLogger.OnCheckBoxClicked(this);
        }

        public string ToolTipContent { get; set; }
	}
}
