/*
 * Shows one help entry as a three-column row: a title, a fixed " : " separator and a body. Changes
 * to AnchorContent, Path and Target all go to one callback that rebuilds the title cell. It shows
 * a help hyperlink when Path is set and plain text otherwise. Content has its own callback that
 * replaces the body cell. The title callback does nothing while AnchorContent is null, so Path and
 * Target can be set in any order and take effect once AnchorContent arrives.
 */
using TalviTec.PPSP.Controls;
using System;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Framework.Controls
{
    public class ExplanationBlockItem : TalviTec.PPSP.Controls.Grid
    {
        public static readonly DependencyProperty AnchorContentProperty = DependencyProperty.Register("AnchorContent", typeof(string), typeof(ExplanationBlockItem), new PropertyMetadata(new PropertyChangedCallback(OnAnchorContentPropertyChanged)));
        public string AnchorContent
        {
            get { return (string)GetValue(AnchorContentProperty); }
            set { SetValue(AnchorContentProperty, value); }
        }
        /// <summary>
        /// Example: AnchorContent "Media Size ({0})" loses every "({0})" placeholder and is trimmed
        /// to "Media Size". With Path set, that text becomes a HelpHyperLink carrying Path and the
        /// current Target; otherwise it becomes a TextBlock.
        /// </summary>
        private static void OnAnchorContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ExplanationBlockItem item = d as ExplanationBlockItem;
            if (item.AnchorContent != null)
            {
                // Setting Path back to null rebuilds the title as plain text and drops the link.
                if (item.Path != null)
                {
                    // Clearing first keeps the title cell to a single child, because this runs
                    // again on every change to AnchorContent, Path or Target.
                    item._helpTitle.Children.Clear();
                    string hyperlinkText = (string)d.GetValue(AnchorContentProperty);
                    string path = (string)d.GetValue(PathProperty);

                    if (hyperlinkText.Contains("({0})"))
                    {
                        hyperlinkText = hyperlinkText.Replace("({0})", "").Trim();
                    }

                    var hyperlinkCustom = new HelpHyperLink()
                    {
                        AnchorContent = hyperlinkText,
                        Path = path,
                        Target = item.Target
                    };
                    item._helpTitle.Children.Add(hyperlinkCustom);
                }
                else
                {
                    item._helpTitle.Children.Clear();
                    string content = (string)d.GetValue(AnchorContentProperty);
                    if (content.Contains("({0})"))
                    {
                        content = content.Replace("({0})", "").Trim();
                    }
                    TextBlock txtBlock = new TextBlock() { Text = content };
                    item._helpTitle.Children.Add(txtBlock);
                }
            }
        }

        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(string), typeof(ExplanationBlockItem), new PropertyMetadata(new PropertyChangedCallback(OnContentPropertyChanged)));
        private const string SPACE = " : ";
        public string Content
        {
            get { return (string)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }
        private static void OnContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ExplanationBlockItem item = d as ExplanationBlockItem;
            string content = (string)d.GetValue(ContentProperty);
            // The row shows the body on one line, trimmed at a word boundary with an ellipsis. The
            // tooltip holds the full text, wrapped within 500 units.
            TextBlock txtBlock = new TextBlock(){Text = content, TextTrimming = TextTrimming.WordEllipsis, HorizontalAlignment = HorizontalAlignment.Left};
            TextBlock txtBlockToolTip = new TextBlock() { Text = content, TextWrapping = TextWrapping.Wrap, MaxWidth = 500 };
            // Other themes keep the default tooltip text style.
            if (SystemConfiguration.Current.Theme == ThemeType.Ninth)
            {
                txtBlockToolTip.Style = (Style)Application.Current.Resources["TooltipTextBlock"];
            }
            ToolTipService.SetToolTip(txtBlock, txtBlockToolTip);
            item._helpContent.Children.Clear();
            item._helpContent.Children.Add(txtBlock);
        }

        public static readonly DependencyProperty PathProperty = DependencyProperty.Register("Path", typeof(string), typeof(ExplanationBlockItem), new PropertyMetadata(new PropertyChangedCallback(OnAnchorContentPropertyChanged)));
        public string Path
        {
            get { return (string)GetValue(PathProperty); }
            set { SetValue(PathProperty, value); }
        }

        private HelpTargetEnum _target;
        public HelpTargetEnum Target
        {
            get { return _target; }
            set
            {
                _target = value;
                // Target is a plain field, not a dependency property, so its setter calls the
                // title callback directly to rebuild the link with the new Target. That callback
                // never reads the empty event args.
                OnAnchorContentPropertyChanged(this, new DependencyPropertyChangedEventArgs());
            }
        }

        /// <summary>
        /// Field initializers create both cells before the constructor body places them in columns
        /// 0 and 2.
        /// </summary>
        internal TalviTec.PPSP.Controls.Grid _helpTitle = new TalviTec.PPSP.Controls.Grid();
        internal TalviTec.PPSP.Controls.Grid _helpContent = new TalviTec.PPSP.Controls.Grid();

        public ExplanationBlockItem()
        {
            // The two auto columns size to the title and the separator. The star column gives the
            // body the remaining width, which lets its text trim instead of overflowing.
            this.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
            this.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
            this.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });

            System.Windows.Controls.Grid.SetColumn(_helpTitle, 0);
            this.Children.Add(_helpTitle);

            var txtSpace = new TextBlock()
            {
                Text = SPACE
            };
            System.Windows.Controls.Grid.SetColumn(txtSpace, 1);
            this.Children.Add(txtSpace);
            System.Windows.Controls.Grid.SetColumn(_helpContent, 2);
            this.Children.Add(_helpContent);
        }
    }
}
