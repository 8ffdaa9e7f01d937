/*
 * A radio button whose text content is shown through a shared text template and split into a first
 * label line and an overflow line. The template is looked up once in the constructor.
 * OnApplyTemplate and OnContentChanged both pass to OnApplyTextContentTemplate, which copies text
 * from Content into Text. Setting Text runs TextChanged, which fills LabelText and
 * OverFlowLabelText. The ControlBuilder made in the constructor runs in EndInit, and each click is
 * reported to OperationLogger after the base click handling.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using VELDEVAN.Controls.Helper.Resources;
using VELDEVAN.Foundation;
using ControlBuilder = VELDEVAN.Controls.Helper.ControlBuilder;
using Theme = VELDEVAN.Controls.Theme;

namespace VELDEVAN.Controls
{
    /// <summary>The FxRadioButton.</summary>
    public class RadioButton : Portability.Controls.RadioButton, IControl, ISupportInitialize
    {
        #region StaticFields
        /// <summary>the Icon Margin dependency Property</summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long",Justification = "Microsoft rules are followed for dependency properties")]
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(VELDEVAN.Controls.RadioButton), null);
        /// <summary>the Label Margin dependency Property</summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long",Justification = "Microsoft rules are followed for dependency properties")]
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(VELDEVAN.Controls.RadioButton), null);

        /// <summary>
        /// ThemeColor dependency property
        /// </summary>
        public static readonly DependencyProperty ThemeColorProperty =
            DependencyProperty.Register("ThemeColor", typeof(Theme.ThemeColor?), typeof(VELDEVAN.Controls.RadioButton), new PropertyMetadata(null));

        /// <summary>
        /// OnBackground dependency property
        /// </summary>
        public static readonly DependencyProperty OnBackgroundProperty =
           DependencyProperty.Register("OnBackground", typeof(Theme.Background?), typeof(VELDEVAN.Controls.RadioButton), new PropertyMetadata(null));

        /// <summary>The Text property.</summary>
        public static readonly DependencyProperty TextProperty = 
            DependencyProperty.Register("Text", typeof(string), typeof(VELDEVAN.Controls.RadioButton), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(TextChanged)));

        /// <summary>The Label Text property.</summary>
        public static readonly DependencyProperty LabelTextProperty = 
            DependencyProperty.Register("LabelText", typeof(string), typeof(VELDEVAN.Controls.RadioButton), null);

        /// <summary>The OverFlow Label Text property.</summary>
        public static readonly DependencyProperty OverFlowLabelTextProperty =
            DependencyProperty.Register("OverFlowLabelText", typeof(string), typeof(VELDEVAN.Controls.RadioButton), null);

        /// <summary>The OverFlow TextFont Size property.</summary>
        public static readonly DependencyProperty OverFlowTextFontSizeProperty =
            DependencyProperty.Register("OverFlowTextFontSize", typeof(double), typeof(VELDEVAN.Controls.RadioButton), null);

        /// <summary>The Icon Stroke property.</summary>
        public static readonly DependencyProperty IconStrokeProperty = 
            DependencyProperty.Register("IconStroke", typeof(bool), typeof(VELDEVAN.Controls.RadioButton), null);

        /// <summary>The Icon Size property.</summary>
        public static readonly DependencyProperty IconSizeProperty = 
            DependencyProperty.Register("IconSize", typeof(double), typeof(VELDEVAN.Controls.RadioButton), new FrameworkPropertyMetadata(0.0));

        /// <summary>The IconGlyph Size property.</summary>
        public static readonly DependencyProperty IconGlyphSizeProperty = 
            DependencyProperty.Register("IconGlyphSize", typeof(double), typeof(VELDEVAN.Controls.RadioButton), new FrameworkPropertyMetadata(0.0));

        /// <summary>The CornerRadius property.</summary>
        public static readonly DependencyProperty CornerRadiusProperty = 
            DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(VELDEVAN.Controls.RadioButton), null);
        #endregion

        #region Variables

        /// <summary>
        /// Holds the shared text template from application resources. It stays null when the
        /// resource is not found, and then OnApplyTemplate and OnContentChanged skip all template
        /// handling.
        /// </summary>
        private DataTemplate _TextContentTemplate;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes the FxRadioButton class.
        /// </summary>
        public RadioButton()
        {
            // Each instance gets its own builder, with TitlePropertyName set to Content; it is run
            // later from EndInit.
            this.ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Content" };
            // The template is cached only when the key resolves. The cached reference is later
            // compared by identity to tell the shared template apart from a ContentTemplate set by
            // the caller.
            if (System.Windows.Application.Current.TryFindResource("FxRadioButton_TextContentTemplate") != null)
            {
                _TextContentTemplate = (DataTemplate)Application.Current.Resources["FxRadioButton_TextContentTemplate"];
            }
        }

        #endregion

        #region InternalProperty

        /// <summary>
        /// Set in the constructor and used by EndInit.
        /// </summary>
        internal ControlBuilder ControlBuilder { get; set; }

        #endregion

        #region IControl Members

        /// <summary>Gets or sets Key Name</summary>
        public string KeyName { get; set; }

        /// <summary>Gets or sets Style.</summary>
        public string StyleResource { get; set; }

        /// <summary>Gets or sets Resource.</summary>
        public string Resource { get; set; }

        /// <summary>the IconMargin property</summary>
        public Thickness IconMargin
        {
            get { return (Thickness)base.GetValue(IconMarginProperty); }
            set { base.SetValue(IconMarginProperty, value); }
        }

        /// <summary>the LabelMargin property</summary>
        public Thickness LabelMargin
        {
            get { return (Thickness)base.GetValue(LabelMarginProperty); }
            set { base.SetValue(LabelMarginProperty, value); }
        }
        
        /// <summary>
        /// Gets or sets Text.
        /// </summary>
        public string Text
        {
            get { return (string)base.GetValue(TextProperty); }
            // Setting Text, including from OnApplyTextContentTemplate, runs TextChanged, which
            // rewrites LabelText and may set OverFlowLabelText.
            set { base.SetValue(TextProperty, value); }
        }

        /// <summary>
        /// Gets or sets Icon.
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Gets or sets LabelText.
        /// </summary>
        public string LabelText
        {
            get { return (string)base.GetValue(LabelTextProperty); }
            set { base.SetValue(LabelTextProperty, value); }
        }

        /// <summary>
        /// Gets or sets OverFlowLabelText.
        /// </summary>
        public string OverFlowLabelText
        {
            get { return (string)base.GetValue(OverFlowLabelTextProperty); }
            set { base.SetValue(OverFlowLabelTextProperty, value); }
        }

        /// <summary>
        /// Gets or sets OverFlowTextFontSize.
        /// </summary>
        public double OverFlowTextFontSize
        {
            get { return (double)base.GetValue(OverFlowTextFontSizeProperty); }
            set { base.SetValue(OverFlowTextFontSizeProperty, value); }
        }

        /// <summary>
        /// Gets or sets IconStroke.
        /// </summary>
        public bool IconStroke
        {
            get { return (bool)base.GetValue(IconStrokeProperty); }
            set { base.SetValue(IconStrokeProperty, value); }
        }

        /// <summary>
        /// Gets or sets Size.
        /// </summary>
        public double IconSize
        {
            get { return (double)base.GetValue(IconSizeProperty); }
            set { base.SetValue(IconSizeProperty, value); }
        }

        /// <summary>
        /// Gets or sets IconGlyph Size.
        /// </summary>
        public double IconGlyphSize
        {
            get { return (double)base.GetValue(IconGlyphSizeProperty); }
            set { base.SetValue(IconGlyphSizeProperty, value); }
        }

        /// <summary>
        /// Gets or sets CornerRadius.
        /// </summary>
        public CornerRadius CornerRadius
        {
            get { return (CornerRadius)base.GetValue(CornerRadiusProperty); }
            set { base.SetValue(CornerRadiusProperty, value); }
        }

        /// <summary>
        /// Gets Image.
        /// </summary>
        public BitmapImage Image
        {
            get
            {
                // With no icon key the getter returns null without a lookup. A key that is
                // missing, or that maps to anything other than a BitmapImage, also gives null
                // through the as cast; the lookup is repeated on every get.
                if (Icon == null) return null;
                return Portability.Application.Current.Resources[Icon] as BitmapImage;
            }
        }

        /// <summary>Gets or sets ShortCutKey Key.</summary>
        public string ShortCutKey { get; set; }

        /// <summary>Gets or sets Accelaration Key.</summary>
        public string Accelarator { get; set; }

        /// <summary>Gets or sets Items Key.</summary>
        public string ItemsKey { get; set; }

        /// <summary>
        /// Gets or sets ThemeColor used as dependency property
        /// </summary>
        public Theme.ThemeColor? ThemeColor
        {
            get { return (Theme.ThemeColor?)GetValue(ThemeColorProperty); }
            set { SetValue(ThemeColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets OnBackground color used as dependency property
        /// </summary>
        public Theme.Background? OnBackground
        {
            get { return (Theme.Background?)GetValue(OnBackgroundProperty); }
            set { SetValue(OnBackgroundProperty, value); }
        }

        #endregion

        #region RuntimeMethods

        #region ISupportInitialize

        /// <summary>Begin EndInit.</summary>
        public override void BeginInit()
        {

        }

        /// <summary>Start ControlBuilding.</summary>
        public override void EndInit()
        {
            // Control construction runs here, after every property set between BeginInit and
            // EndInit has been applied.
            this.ControlBuilder.ConstructControl();
        }

        #endregion

        #region Events
        /// <summary>
        /// OnClick Event
        /// </summary>
        protected override void OnClick()
        {
            base.OnClick();
            // The base click handling runs before the logger is told of the click.
            OperationLogger.OnRadioButtonClicked(this);
        }
        #endregion

        #region AssemblyResource

        /// <summary>
        /// Splits Text at its first line break: the part before the break goes to LabelText and the
        /// rest to OverFlowLabelText. Text with no break goes whole to LabelText and leaves
        /// OverFlowLabelText as it was.
        /// </summary>
        private static void TextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            RadioButton _this = obj as RadioButton;
            if (_this != null)
            {
                // Logic to split text content
                var content = _this.Text;

                // A null Text leaves both LabelText and OverFlowLabelText unchanged.
                if (content == null)
                    return;

                if (content.Contains("\r") || content.Contains("\n"))
                {
                    // Text with a line feed but no carriage return is split at the first \n, so
                    // "Yes\nNo" gives LabelText "Yes" and OverFlowLabelText "No".
                    if (_this.Text.IndexOf("\r") < 0)
                    {
                        int lineBreakIndex = _this.Text.IndexOf("\n");
                        content = _this.Text.Substring(0, lineBreakIndex);
                        _this.OverFlowLabelText = _this.Text.Substring(lineBreakIndex + 1);
                    }
                    else
                    {
                        // With a carriage return the label ends at the first \r, so "Yes\r\nNo"
                        // gives "Yes", and the remainder "\nNo" goes on to the next step.
                        content = _this.Text.Substring(0, _this.Text.IndexOf("\r"));
                        string overFlowText = _this.Text.Substring(_this.Text.IndexOf("\r")+1, _this.Text.Length - (_this.Text.IndexOf("\r")+1));
                        // The remainder is cut after its first \n, turning "\nNo" into "No". If no
                        // \n follows, IndexOf gives -1, the start becomes 0 and the whole
                        // remainder is kept, so "Yes\rNo" gives overflow "No".
                        overFlowText = overFlowText.Substring(overFlowText.IndexOf("\n")+1, overFlowText.Length - (overFlowText.IndexOf("\n")+1));
                        _this.OverFlowLabelText = overFlowText;
                    }
                }
                // LabelText is written last whether or not a break was found.
                _this.LabelText = content;
            }
        }

        /// <summary>
        /// OnApplyTemplate.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Template handling runs only when the shared text template was found.
            if (_TextContentTemplate != null)
            {
                this.OnApplyTextContentTemplate();
            }
        }

        /// <summary>
        /// OnContentChanged.
        /// </summary>
        /// <param name="oldContent">Old Content.</param>
        /// <param name="newContent">New Content.</param>
        protected override void OnContentChanged(object oldContent, object newContent)
        {
            base.OnContentChanged(oldContent, newContent);

            // A change of Content re-runs the template choice, so switching between text and an
            // element switches the template too.
            if (_TextContentTemplate != null)
            {
                this.OnApplyTextContentTemplate();
            }
        }

        /// <summary>
        /// Chooses between the shared text template and the caller's template from the kind of
        /// Content. The shared template is only assigned when ContentTemplate is empty, and only
        /// removed when it is the shared one, so a template set by the caller is neither replaced
        /// nor cleared.
        /// </summary>
        private void OnApplyTextContentTemplate()
        {
            if (Content != null)
            {
                // The GetType test matches only the exact string type, while TextBlock is matched
                // with is, so subclasses of TextBlock count too.
                if (Content.GetType() == typeof(string) || Content is TextBlock)
                {
                    // Copying into Text runs TextChanged, so a multi-line TextBlock text is split
                    // into label and overflow. Empty text leaves Text as it was.
                    if (Content is TextBlock && !string.IsNullOrEmpty((((TextBlock)(Content)).Text)))
                    {
                        Text = (((TextBlock)(Content)).Text);
                    }
                    if (Content.GetType() == typeof(string) && !string.IsNullOrEmpty(Content.ToString()))
                    {
                        Text = Content.ToString();
                    }
                    if (ContentTemplate == null)
                    {
                        ContentTemplate = _TextContentTemplate;
                    }
                }
                else if (Content is StackPanel && (((StackPanel)(Content)).Name) == "ControlBuilderPanel")
                {
                    // A ControlBuilderPanel with no resolvable Image is treated as text: the
                    // resource string, if any, becomes Text and the text template is applied.
                    if (Image == null)
                    {
                        if (!string.IsNullOrEmpty(this.Resource))
                        {
                            // GetResourceString is asked only when Resource is set; a null result
                            // keeps the current Text.
                            var strResource = AssemblyResource.GetResourceString(this);
                            if (strResource != null)
                            {
                                Text = strResource;
                            }
                        }
                        if (ContentTemplate == null)
                        {
                            ContentTemplate = _TextContentTemplate;
                        }
                    }
                    else
                    {
                        // With an icon, the panel keeps its own layout. Its TextBlocks are
                        // refreshed from Text only when the panel has children, Resource is empty
                        // and Text is not.
                        if (((StackPanel)(Content)).Children.Count > 0 && string.IsNullOrEmpty(this.Resource) && !string.IsNullOrEmpty(Text))
                        {
                            foreach (var control in ((StackPanel)(Content)).Children)
                            {
                                if (control is TextBlock)
                                {
                                    var tb = control as TextBlock;
                                    // A TextBlock is overwritten only if it has no name, no text,
                                    // or text still equal to its name. For example, a block named
                                    // "Save" showing "Save" takes Text, while one showing other
                                    // text keeps it.
                                    if (string.IsNullOrEmpty(tb.Name) || string.IsNullOrEmpty(tb.Text) || (tb.Name == tb.Text))
                                        tb.Text = Text;
                                }
                            }
                        }
                        // The shared template is dropped so the panel renders as built.
                        if (ContentTemplate == _TextContentTemplate)
                        {
                            ContentTemplate = null;
                        }
                    }
                }
                else
                {
                    // Any other content, such as an image or a plain panel, renders without the
                    // shared template.
                    if (ContentTemplate == _TextContentTemplate)
                    {
                        ContentTemplate = null;
                    }
                }
            }
            else
            {
                // With no Content, a non-empty Text alone is enough to show the text template.
                if (!string.IsNullOrEmpty(Text))
                {
                    if (ContentTemplate == null)
                    {
                        ContentTemplate = _TextContentTemplate;
                    }
                }
                else
                {
                    if (ContentTemplate == _TextContentTemplate)
                    {
                        ContentTemplate = null;
                    }
                }
            }
        }

        #endregion
        #endregion
    }
}
