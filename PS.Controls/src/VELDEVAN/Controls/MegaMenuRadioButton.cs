/*
 * Wraps the portability mega-menu radio button with the same ControlBuilder lifecycle as the other
 * mega-menu controls. The constructor creates the builder with Header as its title property,
 * BeginInit does nothing, and EndInit calls ConstructControl. Clicks are reported to
 * OperationLogger unless OperationLogEnable has been turned off.
 */
using VELDEVAN.Controls.Helper;
using VELDEVAN.Foundation;
using System.ComponentModel;
using System.Windows;
using VELDEVAN.Controls.Helper.Reflection;

namespace VELDEVAN.Controls
{
    public class MegaMenuRadioButton : VELDEVAN.Portability.Controls.MegaMenuRadioButton, ISupportInitialize, IControl
    {
        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(MegaMenuRadioButton), null);
        public Thickness IconMargin { get { return (Thickness)GetValue(IconMarginProperty); } set { SetValue(IconMarginProperty, value); } }
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(MegaMenuRadioButton), null);
        public Thickness LabelMargin { get { return (Thickness)GetValue(LabelMarginProperty); } set { SetValue(LabelMarginProperty, value); } }
        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }
        /// <summary>
        /// This flag gates click logging. It is a plain CLR property, so it cannot be bound or
        /// styled, and it starts as true, which means logging stays on unless a caller clears it.
        /// </summary>
        public bool OperationLogEnable
        {
            get { return _operationLogEnable; }
            set { _operationLogEnable = value; }
        }
        private bool _operationLogEnable = true;

        public MegaMenuRadioButton()
        {
            ControlBuilder = new ControlBuilder(this);
            ControlBuilder.TitlePropertyName = "Header";
        }

        public override void BeginInit()
        {
        }
        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }

        /// <summary>
        /// The override only reports the click, and only while OperationLogEnable is true.
        /// </summary>
        protected override void OnClick()
        {
            if (OperationLogEnable)
                OperationLogger.OnMegaMenuRadioButtonClicked(this);
        }
    }
}
