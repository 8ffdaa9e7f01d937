/*
 * A Button that shows a glyph named by its Glyph string, either as an image or as text, through
 * two optional template parts. Each time Glyph changes or the template is applied, SetGlyphImage
 * clears what those parts show and looks the string up in the application resources. A BitmapImage
 * found there goes into the image part, sized from a bound ImageHeight, a fixed ImageHeight or the
 * bitmap's own pixels, while a string with no resource is shown as text instead.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace VELDEVAN.Controls
{
    public class GlyphButton : Button
    {
        public static readonly DependencyProperty GlyphProperty =
            DependencyProperty.Register("Glyph", typeof(string), typeof(GlyphButton),
                new PropertyMetadata(new PropertyChangedCallback((d, e)=>{ (d as GlyphButton).SetGlyphImage(); })));

        public static readonly DependencyProperty ContentOrientationProperty =
            DependencyProperty.Register("ContentOrientation", typeof(Orientation), typeof(GlyphButton),
                new PropertyMetadata(Orientation.Horizontal));

        public static readonly DependencyProperty ImageHeightProperty =
            DependencyProperty.Register("ImageHeight", typeof(double), typeof(GlyphButton),
                new PropertyMetadata(0d));

        Image imageIcon;

        TextBlock textIcon;

        public string Glyph
        {
            get { return (string)GetValue(GlyphProperty); }
            set { SetValue(GlyphProperty, value); }
        }

        public Orientation ContentOrientation
        {
            get { return (Orientation)GetValue(ContentOrientationProperty); }
            set { SetValue(ContentOrientationProperty, value); }
        }

        public double ImageHeight
        {
            get { return (double)GetValue(ImageHeightProperty); }
            set { SetValue(ImageHeightProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            imageIcon = GetTemplateChild("ImageIcon") as Image;
            textIcon = GetTemplateChild("TextIcon") as TextBlock;
            SetGlyphImage();
        }

        public void SetGlyphImage()
        {
            // Old Source, Width and Height bindings are cleared first so a previous glyph's image
            // and size do not remain.
            if (imageIcon != null)
            {
                BindingOperations.ClearBinding(imageIcon, System.Windows.Controls.Image.SourceProperty);
                BindingOperations.ClearBinding(imageIcon, FrameworkElement.WidthProperty);
                BindingOperations.ClearBinding(imageIcon, FrameworkElement.HeightProperty);

            }
            if (textIcon != null)
            {
                textIcon.Text = "";
            }
            if (!String.IsNullOrEmpty(Glyph))
            {
                // The resource dictionary indexer gives null for an unknown key, which leads to
                // the text branch; a resource of another type makes this cast throw.
                BitmapImage image = (BitmapImage)Application.Current.Resources[Glyph];
                if (image != null)
                {
                    if (imageIcon != null)
                    {
                        if(BindingOperations.GetBinding(imageIcon, System.Windows.Controls.Image.SourceProperty) == null)
                        {
                            imageIcon.SetBinding(System.Windows.Controls.Image.SourceProperty, new Binding
                            {
                                Source = image
                            });
                        }
                        // If ImageHeight is itself bound, the image height is bound to the same
                        // source, so both follow it.
                        Binding b = BindingOperations.GetBinding(this, GlyphButton.ImageHeightProperty);
                        if (b != null)
                        {
                            imageIcon.SetBinding(FrameworkElement.HeightProperty, b);
                        }
                        else
                        {
                            // Zero, the default, means no height was asked for, so width and
                            // height come from the bitmap's pixel size.
                            if (ImageHeight == 0)
                            {
                                imageIcon.SetBinding(FrameworkElement.WidthProperty, new Binding
                                {
                                    Source = image.PixelWidth,
                                });
                                imageIcon.SetBinding(FrameworkElement.HeightProperty, new Binding
                                {
                                    Source = image.PixelHeight,
                                });
                            }
                            else
                            {
                                imageIcon.Height = ImageHeight;
                            }
                        }
                    }
                }
                else
                {
                    if (textIcon != null)
                    {
                        textIcon.Text = Glyph;
                    }
                }

            }
        }
    }
}
