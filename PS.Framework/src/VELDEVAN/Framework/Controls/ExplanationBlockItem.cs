/*
 * Lays out a one-row WPF grid of a title, a fixed " : " separator and a content text, each in its
 * own column. The title and content cells are child grids that property-changed callbacks empty
 * and refill. AnchorContent, Path and the Target setter all run one title callback, which shows
 * plain text without a Path and a HelpHyperLink with one, while Content rebuilds the content cell.
 * The callbacks read current property values, not the change arguments, so setting these
 * properties in any order gives the same result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Framework.Printer;

namespace VELDEVAN.Framework.Controls
{
    /// <summary>
    /// Three-column row with an auto-width title, a " : " separator, and content that fills the
    /// remaining width.
    /// </summary>
    public class ExplanationBlockItem : VELDEVAN.Controls.Grid
    {
        private const String SPACE = " : ";
        /// <summary>
        /// Holds the title cell's child; OnAnchorContentPropertyChanged clears it before adding the
        /// new TextBlock or HelpHyperLink, so one title is shown at a time.
        /// </summary>
        internal VELDEVAN.Controls.Grid _helpTitle = new VELDEVAN.Controls.Grid();
        /// <summary>
        /// Holds the content cell's child, replaced on every Content change.
        /// </summary>
        internal VELDEVAN.Controls.Grid _helpContent = new VELDEVAN.Controls.Grid();

        public ExplanationBlockItem()
        {
            this.ColumnDefinitions.Add(
                new ColumnDefinition
                {
                    Width = new GridLength(1, GridUnitType.Auto)
                });

            this.ColumnDefinitions.Add(
                new ColumnDefinition
                {
                    Width = new GridLength(1, GridUnitType.Auto)
                });

            this.ColumnDefinitions.Add(
                new ColumnDefinition
                {
                    Width = new GridLength(1, GridUnitType.Star),
                });

            // The child grids are added once here; later changes only swap their children, so the
            // three columns keep their positions.
            Grid.SetColumn(_helpTitle, 0);
            this.Children.Add(_helpTitle);

            TextBlock space = new TextBlock();
            space.Text = SPACE;
            Grid.SetColumn(space, 1);
            this.Children.Add(space);
            
            Grid.SetColumn(_helpContent, 2);
            this.Children.Add(_helpContent);
        }

        #region Title
        public string AnchorContent
        {
            get { return (string)GetValue(AnchorContentProperty); }
            set { SetValue(AnchorContentProperty, value); }
        }
        public static readonly DependencyProperty AnchorContentProperty =
            DependencyProperty.Register(
                "AnchorContent",
                typeof(string),
                typeof(ExplanationBlockItem),
                new PropertyMetadata(OnAnchorContentPropertyChanged));

        /// <summary>
        /// Also registered as the Path change callback, so the title is rebuilt whenever either
        /// property changes. With no Path the title is plain text; with a Path it becomes a
        /// HelpHyperLink. A literal "({0})" placeholder is stripped from the title.
        /// </summary>
        private static void OnAnchorContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var actn = d as ExplanationBlockItem;
            // When AnchorContent is null the title cell is left as it was, so setting Path or
            // Target before a title shows nothing until AnchorContent arrives.
            if (actn.AnchorContent != null)
            {
                // Plain text or link is chosen by Path alone; an empty Path string is not null and
                // still produces a link.
                if (actn.Path == null)
                {
                    actn._helpTitle.Children.Clear();

                    String help_title = (string)d.GetValue(AnchorContentProperty);
                    if (help_title.Contains("({0})") == true)
                    {
                        help_title = help_title.Replace("({0})", "").Trim();
                    }

                    TextBlock txt = new TextBlock
                    {
                        Text = help_title
                    };
                    actn._helpTitle.Children.Add(txt);
                }
                else
                {
                    actn._helpTitle.Children.Clear();

                    String help_title = (string)d.GetValue(AnchorContentProperty);
                    String path = (string)d.GetValue(PathProperty);
                    if (help_title.Contains("({0})") == true)
                    {
                        help_title = help_title.Replace("({0})", "").Trim();
                    }
                    // Target is copied at the time the link is built; setting Target rebuilds the link.
                    HelpHyperLink link = new HelpHyperLink 
                    {
                        AnchorContent = help_title,
                        Path = path,
                        Target = actn.Target
                    };
                    actn._helpTitle.Children.Add(link);
                }
            }
        }

        #endregion

        #region Content
        public string Content
        {
            get { return (string)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register(
                "Content",
                typeof(string),
                typeof(ExplanationBlockItem),
                new PropertyMetadata(OnContentPropertyChanged));
        /// <summary>
        /// Each change clears the old TextBlock and adds a new one for the current text.
        /// </summary>
        private static void OnContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var actn = d as ExplanationBlockItem;
            String content = (string)d.GetValue(ContentProperty);

            // The text is trimmed with an ellipsis in the cell; the tooltip shows the full text
            // wrapped at a width of 500.
            TextBlock text = new TextBlock
            {
                Text = content,
                TextTrimming = TextTrimming.WordEllipsis,
                HorizontalAlignment = HorizontalAlignment.Left
            };
            TextBlock tool_tip_text = new TextBlock
            {
                Text = content,
                TextWrapping = TextWrapping.Wrap,
                MaxWidth = 500
            };
            // Under the new brand theme the tooltip text takes the TooltipTextBlock_Default style
            // from the application resources; otherwise it keeps the default TextBlock style.
            if (ThemeSetting.IsNewBrand)
            {
                tool_tip_text.Style = (Style)(Application.Current.Resources["TooltipTextBlock_Default"]);
            }
            ToolTipService.SetToolTip(text, tool_tip_text);

            // The old child is removed before the new one is added, so only the latest text stays
            // in the cell.
            actn._helpContent.Children.Clear();
            actn._helpContent.Children.Add(text);
        }
        #endregion

        #region path to help link

        public string Path
        {
            get { return (string)GetValue(PathProperty); }
            set { SetValue(PathProperty, value); }
        }

        /// <summary>
        /// Shares the title callback with AnchorContentProperty, so a new Path rebuilds the title
        /// as a link with the current text.
        /// </summary>
        public static readonly DependencyProperty PathProperty =
            DependencyProperty.Register(
                "Path",
                typeof(string),
                typeof(ExplanationBlockItem),
                new PropertyMetadata(OnAnchorContentPropertyChanged));
        /// <summary>
        /// Not a dependency property; it holds the enum's default value until set.
        /// </summary>
        private HelpTargetEnum _target;
        public HelpTargetEnum Target
        {
            get { return _target; }
            set
            {
                _target = value;
                // Passes empty event args because the callback reads AnchorContent, Path and
                // Target from the control itself, not from the change arguments.
                OnAnchorContentPropertyChanged(this, new DependencyPropertyChangedEventArgs());
            }
        }

        #endregion

    }
}
