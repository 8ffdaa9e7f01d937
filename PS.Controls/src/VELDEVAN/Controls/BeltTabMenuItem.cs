/*
 * A menu item for a belt-style tab menu that hands its own construction to a ControlBuilder. The
 * constructor creates the builder with "Header" as its title property name. BeginInit is left
 * empty and EndInit calls ConstructControl, so construction runs once the markup has assigned the
 * item's properties. IconMargin and LabelMargin are dependency properties. The other settings are
 * plain CLR properties, which means they cannot be binding targets.
 */
using VELDEVAN.Controls.Helper;
using VELDEVAN.Portability.Controls;
using VELDEVAN.Portability.Helper;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;


namespace VELDEVAN.Controls
{
    public class BeltTabMenuItem : Portability.Controls.BeltTabMenuItem, ISupportInitialize, IControl
    {
        /// <summary>
        /// Both margin properties default to a Thickness of zero on every side.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness),
typeof(BeltTabMenuItem), new System.Windows.PropertyMetadata(new Thickness()));
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness),
typeof(BeltTabMenuItem), new System.Windows.PropertyMetadata(new Thickness()));

        public string KeyName { get; set; }
        internal ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }

        public Thickness IconMargin
        {
            get
            {
                return (Thickness)GetValue(IconMarginProperty);
            }
            set
            {
                SetValue(IconMarginProperty, value);
            }
        }
        public Thickness LabelMargin
        {
            get
            {
                return (Thickness)GetValue(LabelMarginProperty);
            }
            set
            {
                SetValue(LabelMarginProperty, value);
            }
        }
        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        /// <summary>
        /// click or opened 시 Display Items[Settigns]
        /// </summary>
        public string ItemsKey { get; set; }

        /// <summary>
        /// ISupportInitialize.BeginInit()실행 후,
        /// 속성들이 할당되기 전에 ISupportInitialize.EndInit()가 실행되므로,
        /// 해당 속성들은 ISupportInitialize.EndInit()단계에서 설정한다.
        /// </summary>
        public BeltTabMenuItem() : base()
        {
            // The builder is created here because EndInit calls it without a null check, and
            // EndInit can only run after construction.
            ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Header" };
        }

        /// <summary>
        /// The empty override means the base BeginInit is not run.
        /// </summary>
        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            // ConstructControl runs each time EndInit is called, so a second BeginInit/EndInit
            // pair builds the control again.
            ControlBuilder.ConstructControl();
        }

    }
}
