/*
 * Tab item that builds itself through ControlBuilder once initialization ends. When its header is
 * plain text, it copies that text into the Text dependency property and gives the item a shared
 * text header template. Nothing happens unless the application defines the
 * FxTabItem_TextHeaderTemplate resource.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class TabItem : VELDEVAN.Portability.Controls.TabItem
        , System.ComponentModel.ISupportInitialize, IControl
    {
        public string KeyName { get; set; }
        internal Helper.ControlBuilder ControlBuilder { get; set; }

        public string StyleResource { get; set; }
        public string Resource { get; set; }
        public static readonly System.Windows.DependencyProperty IconMarginProperty =
           DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(TabItem), null);
        public System.Windows.Thickness IconMargin
        {
            get { return (System.Windows.Thickness)GetValue(IconMarginProperty); }
            set
            {
                SetValue(IconMarginProperty, value);
            }
        }
        public static readonly System.Windows.DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(TabItem), null);
        public System.Windows.Thickness LabelMargin
        {
            get { return (System.Windows.Thickness)GetValue(LabelMarginProperty); }
            set
            {
                SetValue(LabelMarginProperty, value);
            }
        }

        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }
        public static readonly System.Windows.DependencyProperty TextProperty =
           DependencyProperty.Register("Text", typeof(string), typeof(TabItem), null);
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        public TabItem()
        {
            ControlBuilder = new Helper.ControlBuilder(this);
            // The builder is told to use Header as the title property, set before EndInit calls
            // ConstructControl.
            ControlBuilder.TitlePropertyName = "Header";
        }

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }

        protected override void OnHeaderChanged(object oldHeader, object newHeader)
        {
            base.OnHeaderChanged(oldHeader, newHeader);
            if (Header != null)
            {
                // Only a string or a TextBlock header counts as text. Any other header object is
                // left to its own template.
                if (Header.GetType() == typeof(string) || Header is System.Windows.Controls.TextBlock)
                {
                    if (Application.Current.TryFindResource("FxTabItem_TextHeaderTemplate") != null)
                    {
                        // A TextBlock with empty text leaves Text at its previous value.
                        if (Header is System.Windows.Controls.TextBlock && !string.IsNullOrEmpty((Header as System.Windows.Controls.TextBlock).Text))
                        {
                            Text = (Header as System.Windows.Controls.TextBlock).Text;
                        }
                        if (Header.GetType() == typeof(string))
                        {
                            // Example: Header "Settings" sets Text to "Settings".
                            Text = Header.ToString();
                        }

                        // A HeaderTemplate that is already set is kept, so the shared template is
                        // applied only as a default.
                        if (HeaderTemplate == null)
                        {
                            HeaderTemplate = (DataTemplate)Application.Current.Resources["FxTabItem_TextHeaderTemplate"];
                        }
                    }
                }
            }
        }
    }
}
