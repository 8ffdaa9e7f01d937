/*
 * Describes one selectable image: a string Value plus an Image element whose source is filled in
 * EndInit. The source comes either from an application resource named by ImageKey or from the
 * Resource URI. The constructor creates the Image, keeps it in _contentImage and also exposes it
 * through the Content property, which DynamicImage reads when displaying the item. Stretch changes
 * are forwarded to that same Image.
 */
using VELDEVAN.Controls.Helper;
using VELDEVAN.Portability.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using portable = VELDEVAN.Portability.Controls;

namespace VELDEVAN.Controls
{
    public class DynamicImageItem : VELDEVAN.Portability.Controls.FrameworkElement, System.ComponentModel.ISupportInitialize, IControl
    {
        #region IControl 메소드
        public string KeyName { get; set; }
        internal ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }

        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(DynamicImageItem), null);

        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(DynamicImageItem), null);

        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        public string Value { get; set; }
        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }

        #endregion

        /// <summary>
        /// The Image built in the constructor. Stretch and pixel-size adjustments always target
        /// this instance, even if Content is later replaced.
        /// </summary>
        private Image _contentImage;

        public DynamicImageItem()
        {
            // Stretch.None keeps the bitmap at its natural size until the Stretch property or
            // UsePixelSize says otherwise. It also matches the default of StretchProperty, whose
            // callback fires only on a change.
            _contentImage = new Image();
            _contentImage.Stretch = Stretch.None;
            this.Content = _contentImage;
            this.ControlBuilder = new ControlBuilder(this);
        }

        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(Image), typeof(DynamicImageItem), null);

        public Image Content
        {
            get { return (Image)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        public static readonly DependencyProperty StretchProperty = DependencyProperty.Register("Stretch", typeof(Stretch), typeof(DynamicImageItem), 
            new PropertyMetadata(new PropertyChangedCallback(OnStretchPropertyPropertyChanged)));

        public Stretch Stretch
        {
            get { return (Stretch)GetValue(StretchProperty); }
            set { SetValue(StretchProperty, value); }
        }

        static void OnStretchPropertyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) 
        {
            var item = d as DynamicImageItem;
            item._contentImage.Stretch = item.Stretch;
        }

        public string ImageKey { get; set; }

        public bool UsePixelSize { get; set; }

        public override void BeginInit()
        { 
        }

        /// <summary>
        /// ImageKey takes priority: Resource is used only when ImageKey is null or empty, and
        /// nothing is loaded if both are empty.
        /// </summary>
        public override void EndInit()
        {
            ControlBuilder.ConstructControl();    

            if (!string.IsNullOrEmpty(ImageKey))
            {
                // The resource must be a BitmapImage, since the cast fails for other image source
                // types.
                Content.Source = (BitmapImage)Application.Current.Resources[this.ImageKey];
                // Sizing the element to the bitmap's pixel dimensions with Fill draws one unit per
                // pixel. For example, a 48×32 pixel image becomes 48 by 32 units whatever DPI the
                // file stores.
                if (UsePixelSize)
                {
                    _contentImage.Stretch = Stretch.Fill;
                    _contentImage.Width = ((BitmapSource)Content.Source).PixelWidth;
                    _contentImage.Height = ((BitmapSource)Content.Source).PixelHeight;
                }
            }
            else if (this.Resource != null && this.Resource.Length > 0)
            {
                // RelativeOrAbsolute lets Resource be either a full URI or a relative path.
                Content.Source = new BitmapImage(new Uri(this.Resource, UriKind.RelativeOrAbsolute));
            }            
        }
    }
}
