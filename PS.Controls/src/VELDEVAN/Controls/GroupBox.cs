/*
 * A titled box built on the Grid above. Its constructor nests a two-row grid: the auto-height top
 * row holds the title and the lower row holds the user content, indented by Indent. EndInit runs
 * the ControlBuilder and then turns Title into a child of the title row.
 */
using VELDEVAN.Controls.Helper;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace VELDEVAN.Controls
{
    public class GroupBox : Grid, ISupportInitialize
    {
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(object), typeof(GroupBox),
            new PropertyMetadata(OnTitlePropertyChanged));

        /// <summary>
        /// The callback keeps the content grid's margin in step with Indent; the field initializer
        /// has already created that grid before any value can be set.
        /// </summary>
        public static readonly DependencyProperty IndentProperty =
            DependencyProperty.Register("Indent", typeof(Thickness), typeof(GroupBox),
            new PropertyMetadata(new Thickness(20, 0, 0, 0), (d, e) =>
            {
                (d as GroupBox).userContentGrid.Margin = (d as GroupBox).Indent;
            }));

        private UIElement content;

        private static void OnTitlePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

        }

        public object Title
        {
            get { return GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public Thickness Indent
        {
            get { return (Thickness)GetValue(IndentProperty); }
            set { SetValue(IndentProperty, value); }
        }

        public UIElement Content
        {
            get
            {
                return content;
            }
            set
            {
                content = value;
                // Each non-null assignment adds the element to the content grid.
                if (Content != null)
                {
                    userContentGrid.Children.Add(Content);
                }
            }
        }

        private Grid userContentGrid = new Grid();
        
        private Grid titileGrid = new Grid();
        
        private Rectangle box = new Rectangle();
        
        public Brush BoxStroke { get;set; }

        public GroupBox()
        {
            box.Stroke = new SolidColorBrush(Colors.Black);
            // The change callback does not run for the default value, so the default indent is
            // applied here.
            userContentGrid.Margin = Indent;
            titileGrid.HorizontalAlignment = HorizontalAlignment.Stretch;
            titileGrid.VerticalAlignment = VerticalAlignment.Top;
            Grid destinyGrid = new Grid();
            destinyGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            destinyGrid.RowDefinitions.Add(new RowDefinition());
            destinyGrid.Children.Add(titileGrid);
            destinyGrid.Children.Add(userContentGrid);
            Grid.SetRow(titileGrid, 0);
            Grid.SetRow(userContentGrid, 1);
            this.Children.Add(destinyGrid);
            this.ControlBuilder = new ControlBuilder(this);
        }


        /// <summary>
        /// Because the class lists ISupportInitialize again, calls through that interface reach
        /// these methods instead of the base Grid's.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ControlBuilder.ConstructControl();

            FrameworkElement ele;
            // A string becomes a TextBlock, a Control is used as is, and any other Title,
            // including null, adds nothing.
            if (Title is string)
            {
                TextBlock text = new TextBlock
                {
                    Text = Title as string,
                };
                ele = text;
            }
            else if (Title is Control)
            {
                Control ctrl = (Control)Title;
                ele = ctrl;
            }
            else
            {
                return;
            }

            titileGrid.Children.Add(ele);
        }
    }

}
