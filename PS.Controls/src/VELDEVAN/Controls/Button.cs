/*
 * Extends the portability button with a two-part text label, icon placement and a shared text
 * template, and blocks clicks while a window is locked. Setting Text runs TextChanged, which
 * splits it at a line break into LabelText and OverFlowLabelText for the template to show.
 * OnApplyTemplate and OnContentChanged both call OnApplyTextContentTemplate, which picks between
 * the application's text template and any ContentTemplate already set, judging by Content, Text,
 * Resource and Image. The ControlBuilder is created in the constructor and its ConstructControl
 * runs from EndInit, after XAML has set the properties. A click is dropped while the hosting
 * ChildWindow or the main window is locked, and is logged otherwise.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using VELDEVAN.Portability.Controls;
using VELDEVAN.Controls.Converter;
using VELDEVAN.Foundation;
using VELDEVAN.Controls.Helper;
using VELDEVAN.Controls.Helper.Resources;
using static VELDEVAN.Controls.Theme;
using VELDEVAN.Portability.Helper;
using VELDEVAN.Controls.Helper.Reflection;
using System.Windows.Shapes;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// Declares the placeholder rectangle that OnApplyTemplate swaps for the Icon image; a template
    /// without this part gets no icon swap.
    /// </summary>
    [TemplatePart(Name = ElementDummy_Rectangle, Type = typeof(Rectangle))]
    public class Button : VELDEVAN.Portability.Controls.Button, ISupportInitialize,IControl
    {
        #region MemeberVariable


        private const string ElementDummy_Rectangle = "Dummy_Rectangle";

        /// <summary>
        /// Read once per instance from the application resources in the constructor. While it stays
        /// null, OnApplyTextContentTemplate is never called and ContentTemplate is left as the
        /// caller set it.
        /// </summary>
        private DataTemplate _TextContentTemplate;
        #endregion MemeberVariable
        #region Properties

        #region IControl Meber
        public string KeyName { get; set; }
        /// <summary>
        /// Created in the constructor with Content as its title property; EndInit relies on it
        /// already existing.
        /// </summary>
        internal ControlBuilder ControlBuilder { get; set; }

        public string StyleResource { get; set; }

        public string Resource { get; set; }



        /// <summary>
        /// The new modifier hides any base member of the same name, so code holding the base type
        /// reads the base member and not this property. Registered without metadata, so the default
        /// is a zero Thickness.
        /// </summary>
        public new Thickness IconMargin
        {
            get { return (Thickness)this.GetValue(Button.IconMarginProperty); }
            set { this.SetValue(Button.IconMarginProperty, value); }
        }
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(Button), null);

        public new Thickness LabelMargin
        {
            get { return (Thickness)this.GetValue(Button.LabelMarginProperty); }
            set { this.SetValue(Button.LabelMarginProperty, value); }
        }
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(Button), null);

		/// <summary>
		/// Hides any base ThemeColor. The nullable type and the null default let the property hold
		/// no colour at all.
		/// </summary>
		public new ThemeColor? ThemeColor
		{
			get { return (ThemeColor?)GetValue (ThemeColorProperty); }
			set { SetValue (ThemeColorProperty, value); }
		}

		public static readonly DependencyProperty ThemeColorProperty =
			DependencyProperty.Register ("ThemeColor", typeof (ThemeColor?), typeof (Button), new PropertyMetadata (null));

		public new Background? OnBackground
		{
			get { return (Background?)GetValue (OnBackgroundProperty); }
			set { SetValue (OnBackgroundProperty, value); }
		}

		public static readonly DependencyProperty OnBackgroundProperty =
			DependencyProperty.Register ("OnBackground", typeof (Background?), typeof (Button), new PropertyMetadata (null));


        /// <summary>
        /// Hides the base Text. Every change runs TextChanged, which derives LabelText and
        /// OverFlowLabelText. OnApplyTextContentTemplate also writes this property from string or
        /// TextBlock content.
        /// </summary>
        public new string Text
        {
            get 
            {
                return (string)this.GetValue(Button.TextProperty); 
            }
            set 
            {
                this.SetValue(Button.TextProperty, value);
            }
        }
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(Button), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(TextChanged)));

        /// <summary>
        /// Splits at the first \r and then at the first \n; when a \n is found, its split
        /// overwrites the values from the \r split. Example: "Save\nAll" gives LabelText "Save" and
        /// OverFlowLabelText "All", while "Save" gives LabelText "Save". OverFlowLabelText is
        /// written only when a break is present, so a single-line value leaves an earlier second
        /// line in place. A null Text returns before anything is written.
        /// </summary>
        private static void TextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            VELDEVAN.Controls.Button theObj = obj as VELDEVAN.Controls.Button;
            if (theObj != null)
            {
                var text = theObj.Text;
                if (text == null)
                    return;
                if (text.Contains("\r") || text.Contains("\n"))
                {
                    // 如果含有换行符，则分开显示两行文字。第一行为Text,第二行为OverFlowLabelText
                    string strOverFlowText = "";

                    int pos = theObj.Text.IndexOf("\r");
                    if (pos != -1)
                    {
                        text = theObj.Text.Substring(0, pos);
                        strOverFlowText = theObj.Text.Substring(
                            theObj.Text.IndexOf("\r") + 1,
                            theObj.Text.Length - (theObj.Text.IndexOf("\r") + 1));
                    }

                    // "\n"也分为换行
                    pos = theObj.Text.IndexOf("\n");
                    if (pos != -1)
                    {
                        text = theObj.Text.Substring(0, pos);
                        strOverFlowText = theObj.Text.Substring(pos + 1);
                    }

                    theObj.OverFlowLabelText = strOverFlowText;
                }
                theObj.LabelText = text;
            }
        }

        /// <summary>
        /// 判断按钮是否为双行按钮
        /// </summary>
        public bool IsLineBreak
        {
            get
            {
                // Unlike TextChanged, this needs both \r and \n. A non-empty Resource takes
                // precedence: the text is then read through AssemblyResource, and Text is ignored
                // even when it is set.
                if (!string.IsNullOrEmpty(this.Resource))
                {
                    string content = VELDEVAN.Controls.Helper.Resources.AssemblyResource.GetResourceString(this);
                    return content != null && content.Contains("\r") && content.Contains("\n");
                }
                else
                {
                    return !string.IsNullOrEmpty(Text) &&
                        (Text.Contains("\r") && Text.Contains("\n")); 
                }
            }
        }

        public double OverFlowTextFontSize
        {
            get { return (double)this.GetValue(OverFlowTextFontSizeProperty); }
            set { this.SetValue(OverFlowTextFontSizeProperty, value); }
        }

        public static readonly DependencyProperty OverFlowTextFontSizeProperty = DependencyProperty.Register("OverFlowTextFontSize", typeof(double), typeof(Button), null);

        /// <summary>
        /// Written by TextChanged with the text before the line break, or with the whole Text when
        /// there is no break.
        /// </summary>
        public string LabelText
        {
            get 
			{ 
				return (string)this.GetValue(Button.LabelTextProperty); 
			}
            set 
			{ 
				this.SetValue(Button.LabelTextProperty, value); 
			}
        }

        public static readonly DependencyProperty LabelTextProperty = DependencyProperty.Register("LabelText", typeof(string), typeof(Button), null);

        /// <summary>
        /// Written here only by TextChanged, and only when Text contains a line break.
        /// </summary>
        public string OverFlowLabelText
        {
            get { return (string)this.GetValue(Button.OverFlowLabelTextProperty); }
            set { this.SetValue(Button.OverFlowLabelTextProperty, value); }
        }

        public static readonly DependencyProperty OverFlowLabelTextProperty = DependencyProperty.Register("OverFlowLabelText", typeof(string), typeof(Button), null);

        public bool IconStroke
        {
            get { return (bool)this.GetValue(Button.IconStrokeProperty); }
            set { this.SetValue(Button.IconStrokeProperty, value); }
        }

        public static readonly DependencyProperty IconStrokeProperty = DependencyProperty.Register("IconStroke", typeof(bool), typeof(Button), null);


        public double IconSize
        {
            get { return (double)this.GetValue(Button.IconSizeProperty); }
            set { this.SetValue(Button.IconSizeProperty, value); }
        }

        public static readonly DependencyProperty IconSizeProperty = DependencyProperty.Register(
			"IconSize", 
			typeof(double), 
			typeof(Button),
			new FrameworkPropertyMetadata(0.0));

        public double IconGlyphSize
        {
            get { return (double)this.GetValue(Button.IconGlyphSizeProperty); }
            set { this.SetValue(Button.IconGlyphSizeProperty, value); }
        }

        public static readonly DependencyProperty IconGlyphSizeProperty = DependencyProperty.Register(
			"IconGlyphSize", 
			typeof(double), 
			typeof(Button),
			new FrameworkPropertyMetadata(0.0));
		
		public Brush IconGlyphColor {
			get { return (Brush)this.GetValue(Button.IconGlyphColorProperty); }
			set { this.SetValue(Button.IconGlyphColorProperty, value); }
		}
		public static readonly DependencyProperty IconGlyphColorProperty = DependencyProperty.Register(
			"IconGlyphColor", 
			typeof(Brush), 
			typeof(Button),
			new FrameworkPropertyMetadata(null));
		
		
		public string GlyphIcon {
			get { return (string)this.GetValue(Button.GlyphIconProperty); }
			set { this.SetValue(Button.GlyphIconProperty, value); }
		}
		public static readonly DependencyProperty GlyphIconProperty = DependencyProperty.Register(
			"GlyphIcon", 
			typeof(string), 
			typeof(Button),
			null);
		
		

        /// <summary>
        /// A resource key, not a path: Image looks it up in the application resources, and
        /// OnApplyTemplate binds it as a static resource. As a plain CLR property, setting it
        /// raises no change notification.
        /// </summary>
        public string Icon { get; set; }

        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }

        public string ItemsKey { get; set; }
        public string TextKey { get; set; }

        /// <summary>
        /// Returns null when Icon is unset, when the key is absent, or when the resource is not a
        /// BitmapImage. OnApplyTextContentTemplate treats null as a button with no icon.
        /// </summary>
        public BitmapImage Image
        {
            get
            {
                if (Icon == null)
                    return null;
                return VELDEVAN.Portability.Application.Current.Resources[Icon] as BitmapImage;
            }

        }
        #endregion
        #endregion Properties

        #region Constructors
        /// <summary>
        /// The text template is looked up only here, so a resource added to the application later
        /// does not reach a button that already exists.
        /// </summary>
        public Button()
            :base()
        {
            ToolTipService.SetShowOnDisabled(this, true);

            this.ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Content" };

            // TryFindResource returns null instead of throwing when the key is missing, so the
            // indexer below runs only for a key that was found.
            if (System.Windows.Application.Current.TryFindResource("FxButton_TextContentTemplate") != null)
            {
                    _TextContentTemplate = (DataTemplate)System.Windows.Application.Current.Resources["FxButton_TextContentTemplate"];
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Does nothing. EndInit runs after XAML has set the properties, so ConstructControl can
        /// see all of them.
        /// </summary>
        public override void BeginInit()
        {}

        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();
        }
        #endregion

        #region Interface Methods

        /// <summary>
        /// Takes the same guarded path as a user click and returns true even when a lock drops the
        /// click.
        /// </summary>
        public bool Select() {
            OnClick();
            return true;
        }
        /// <summary>
        /// Uses the nearest Window ancestor. A ChildWindow checks only its own IsLock, any other
        /// window checks the application's IsMainWindowLock, and a button with no Window ancestor
        /// is never blocked. Logging comes before base.OnClick, so a click that passes the lock
        /// check is logged even if a Click handler then throws.
        /// </summary>
        protected override void OnClick()
        {
            
        
			Window parentWindow = VELDEVAN.Portability.Helper.VisualTreeHelper.FindParent<Window>(this);
			if (parentWindow != null)
			{
				ChildWindow childWindow = parentWindow as ChildWindow;
				if (childWindow != null)
				{
					if (childWindow.IsLock)
						return;
				}
				else if (VELDEVAN.Portability.Application.Current.IsMainWindowLock)
					return;
			}
			OperationLogger.OnButtonClicked(this);
            base.OnClick();		
        }

        /// <summary>
        /// Acts only when Tag is exactly the string "InvertedIcon". With UIElement content, the
        /// image is either the content itself or an Image that FindChild locates beneath it.
        /// Otherwise the template's PartIcon part is used. A missing image makes BindingImage do
        /// nothing.
        /// </summary>
        private void AddInvertedImage()
        {
            if ( this.Tag is string && ((string)this.Tag) == "InvertedIcon")
            { 
                 
                if (this.Content is UIElement  )
                {
                    Image img = null;

                    if (this.Content is Image)
                    {
                        img = this.Content as Image;
                    }
                    else
                    {
                        img = VELDEVAN.Portability.Helper.VisualTreeHelper.FindChild<Image>((UIElement)this.Content);
                    }
                    BindingImage(img);
                    return;
                }

                Image theImage = null;
                // A missing part gives null, but a PartIcon of another element type makes this
                // cast throw.
                theImage = (Image)this.GetTemplateChild("PartIcon");
                BindingImage(theImage);
            }
        }

        /// <summary>
        /// Replaces the image's Source with a MultiBinding that passes InvertedIconConverter two
        /// inputs in this order: the nearest ancestor Button's IsPressed, then the icon source.
        /// With no Icon key, the second input is the ImageSource the image holds at this moment.
        /// With a key, the second input is the Icon string itself.
        /// </summary>
        private void BindingImage(Image img)
        {
            if (img != null)
            {
                MultiBinding bind = new MultiBinding();
                bind.Converter = new InvertedIconConverter();
                // FindAncestor starts above the image, so this resolves to the first Button that
                // contains it in its content or template.
                bind.Bindings.Add(new Binding("IsPressed") { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(Button), 1) });
                if (string.IsNullOrEmpty(Icon))
                {
                    bind.Bindings.Add(new Binding { Source = img.Source });

                }
                else
                {
                    bind.Bindings.Add(new Binding("Icon") { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(Button), 1) });

                }
                bind.NotifyOnSourceUpdated = true;
                img.SetBinding(System.Windows.Controls.Image.SourceProperty, bind);
            }
        }

        /// <summary>
        /// Holds the Dummy_Rectangle part after OnApplyTemplate; it is read for its grid position
        /// and then removed from the grid.
        /// </summary>
        Rectangle IconPlace { get; set; }

        /// <summary>
        /// Runs on every template application. The inverted-icon binding comes first, then the
        /// placeholder swap, then the text template choice. The choice must come last because the
        /// swap clears Content.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();


            AddInvertedImage();
            // Only when both the placeholder and an Icon key exist is the rectangle replaced by an
            // Image bound to the Icon resource. The rectangle's parent must be a Grid.
            IconPlace = GetTemplateChild(ElementDummy_Rectangle) as Rectangle;
            if (IconPlace != null && Icon != null)
            {
                // Clearing Content fires OnContentChanged, which reruns the template choice with
                // no content. From then on the icon sits in the template cell and the label comes
                // from Text.
                this.Content = null;
                Image img = new Image();
                img.Stretch = Stretch.None;
                ObjectBinder.BindStaticResource(img, "Source", Icon, this);
                Grid grid = IconPlace.Parent as Grid;
                // Copies only the row and column, not any spans, before removing the rectangle so
                // the image takes its cell.
                Grid.SetColumn(img, Grid.GetColumn(IconPlace));
                Grid.SetRow(img, Grid.GetRow(IconPlace));
                grid.Children.Remove(IconPlace);

                grid.Children.Add(img);

            }


            // Repeated here because OnContentChanged fires only when Content actually changes, and
            // a new template may arrive with the same content.
            if (_TextContentTemplate != null)
            {
                OnApplyTextContentTemplate();

            }
            
        }

        #endregion

        private void removeBtn_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            this.Visibility = Visibility.Collapsed; 
        }

        /// <summary>
        /// Every content change, including the null set by OnApplyTemplate, triggers a new template
        /// choice.
        /// </summary>
        protected override void OnContentChanged(object oldContent, object newContent)
        {
            base.OnContentChanged(oldContent, newContent);
            if (_TextContentTemplate != null)
            {
                OnApplyTextContentTemplate();
            }
        }

        /// <summary>
        /// Sets the shared text template only when ContentTemplate is null, and removes it only
        /// when ContentTemplate is that same object, so a template set by the caller is never
        /// replaced or cleared. Example: Content "OK" with no template sets Text to "OK" and
        /// applies the text template. Replacing it with an Image content removes the text template
        /// again.
        /// </summary>
        private void OnApplyTextContentTemplate()
        {
            if (this.Content != null)
            {
                // String or TextBlock content is copied into Text, which also refreshes LabelText
                // for the template to show. Empty text leaves Text as it was.
                if (this.Content.GetType() == typeof(string) || this.Content is TextBlock)
                {
                    if (this.Content is TextBlock && !string.IsNullOrEmpty((this.Content as TextBlock).Text))
                    {
                        this.Text = (this.Content as TextBlock).Text;
                    }

                    if (this.Content.GetType() == typeof(string) && !string.IsNullOrEmpty(this.Content.ToString()))
                    {
                        this.Text = this.Content.ToString();
                    }

                    if (this.ContentTemplate == null)
                    {
                        this.ContentTemplate = _TextContentTemplate;
                    }
                    return;
                }
                else if (this.Content is StackPanel && (this.Content as StackPanel).Name == "ControlBuilderPanel")
                {
                    // The panel built by ControlBuilder is recognised by its name. Without a
                    // resolvable Icon image the button is handled as text only, and a Resource
                    // string that resolves overrides Text.
                    if (this.Image == null)
                    {
                        if (!string.IsNullOrEmpty(this.Resource))
                        {
                            string text = AssemblyResource.GetResourceString(this);
                            if (text != null)
                            {
                                this.Text = text;
                            }
                        }

                        if (this.ContentTemplate == null)
                        {
                            this.ContentTemplate = _TextContentTemplate;
                        }
                        return;
                    }
                    else
                    {
                        // With an image, the panel keeps its own layout and gets no text template.
                        // When no Resource is set, each TextBlock is centred and receives Text if
                        // it is unnamed, empty, or still shows its own name as its text.
                        if ((this.Content as StackPanel).Children.Count > 0 && string.IsNullOrEmpty(this.Resource) && !string.IsNullOrEmpty(this.Text))
                        {
                            foreach (var item in (this.Content as StackPanel).Children)
                            {
                                if (item is TextBlock)
                                {
                                    TextBlock txt_block = item as TextBlock;
                                    if (txt_block != null)
                                        txt_block.VerticalAlignment = VerticalAlignment.Center;
                                    if (string.IsNullOrEmpty(txt_block.Name) || string.IsNullOrEmpty(txt_block.Text) || txt_block.Name == txt_block.Text)
                                    {
                                        txt_block.Text = this.Text;
                                    }
                                }
                            }
                        }

                        if (this.ContentTemplate == _TextContentTemplate)
                        {
                            this.ContentTemplate = null;
                        }
                        return;
                    }
                }
                // Any other content, such as a custom element, gets no shared text template.
                if (this.ContentTemplate == _TextContentTemplate)
                {
                    this.ContentTemplate = null;
                }
                return;
            }
            else if (!string.IsNullOrEmpty(this.Text))
            {
                // With no content but a Text value, the template alone draws the label.
                if (this.ContentTemplate == null)
                {
                    this.ContentTemplate = _TextContentTemplate;
                }
                return;
            }
            // With neither content nor Text, the shared template is removed if it was the one
            // applied.
            if (this.ContentTemplate == _TextContentTemplate)
            {
                this.ContentTemplate = null;
            }
            return;
        }
    }
}
