/*
 * Wraps the portability label so that it can be declared with the IControl fields (key, resource,
 * icon, shortcut and margins). Construction is deferred to a ControlBuilder that is created with
 * the label and targets its Content property. BeginInit does nothing, and EndInit runs
 * ConstructControl, so the building sees every property that was set during XAML initialization.
 * IconMargin and LabelMargin are dependency properties, so they can be styled or bound; the other
 * fields are plain auto-properties.
 */
using System;
using TalviTec.PPSP.Portability;
using System.ComponentModel;
using System.Windows;

namespace TalviTec.PPSP.Controls
{
    public class Label : TalviTec.PPSP.Portability.Controls.Label, IControl, ISupportInitialize
    {
        /// <summary>
        /// Registered with null metadata, so both margins default to a zero Thickness.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(Label), (PropertyMetadata)null);

        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(Label), (PropertyMetadata)null);

        #region IControl interface hundler

        public string KeyName
        {
            get;
            set;
        }

        public string StyleResource
        {
            get;
            set;
        }

        public string Resource
        {
            get;
            set;
        }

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

        public string Icon
        {
            get;
            set;
        }

        public string ShortCutKey
        {
            get;
            set;
        }

        public string Accelarator
        {
            get;
            set;
        }

        public string ItemsKey
        {
            get;
            set;
        }

        #endregion

        internal TalviTec.PPSP.Controls.Helper.ControlBuilder ControlBuilder
        {
            get;
            set;
        }

        /// <summary>
        /// The builder is created here, before initialization, so that EndInit always finds it; the
        /// title it builds goes into Content.
        /// </summary>
        public Label()
        {
            this.ControlBuilder = new Helper.ControlBuilder(this)
            {
                TitlePropertyName = "Content",
            };
        }

        public override void BeginInit()
        {
        }

        /// <summary>
        /// Runs once after all XAML properties are assigned. Building earlier would miss values
        /// such as Icon or Resource.
        /// </summary>
        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();
        }

        public String ToolTipContent { get; set; }
    }
}
