/*
 * Code-behind for the job thumbnail preview. It turns Return or Tab in the page box into a page
 * jump on the view model's ThumbImages. When a preview icon is pressed, it opens a large preview.
 * It also binds each Border's size to PreviewImage and the data's ImageAngle through the rotation
 * converters. Icon click handlers are attached on Loaded and detached on Unloaded.
 */
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.Controls;
using VELDEVAN.Controls.Converter;
using VELDEVAN.Framework.Job.ViewModels;
using VELDEVAN.Portability.Helper;
using VELDEVAN.PrintService;
using PSControls = VELDEVAN.Controls;
using PSPortability = VELDEVAN.Portability;

namespace VELDEVAN.Framework.Job.Views
{
    public partial class JobThumbImageView : PSControls.UserControl
    {
        public JobThumbImageView()
        {
            InitializeComponent();

            // The indicator template is replaced with this view's IndicatorTemplate resource only
            // for the older brand theme. Otherwise the control keeps its own template.
            if (!ThemeSetting.IsNewBrand)
            {
                PreviewIndicator.IndicatorTemplate = (System.Windows.DataTemplate)Resources["IndicatorTemplate"];
            }

        }

        private void CurrentPageKeyDown(object sender, KeyEventArgs e)
        {
            // The key is marked handled even when the view model or text box is missing. Tab then
            // does not move focus and Return goes no further. Other keys pass through.
            if (e.Key == Key.Return || e.Key == Key.Tab)
            {
                var viewModel = this.DataContext as JobThumbImageViewModel;
                var textBox = e.OriginalSource as PSControls.TextBox;
                if (viewModel != null && textBox != null)
                {
                    viewModel.ThumbImages.MoveToPage(textBox.Text);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the large preview for the Image nearest to the icon that was clicked, searching
        /// upward from the icon within this view's visual tree.
        /// </summary>
        private void Icon_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var viewModel = this.DataContext as JobThumbImageViewModel;
            Image image = null;
            // The condition is tested before each search, so the walk stops at the first Image
            // found, at the view itself without searching it, or at the tree root.
            for (var element = sender as System.Windows.DependencyObject; element != null && image == null && element != this; element = System.Windows.Media.VisualTreeHelper.GetParent(element))
            {
                image = VisualTreeHelper.FindChild<Image>(element);
            }

            // The click is not marked handled, so the icon still receives it.
            if (viewModel != null && image != null)
            {
                viewModel.LargePreview(image);
            }
        }

        /// <summary>
        /// Paired with PreviewIcon_Unloaded, so each load and unload adds and removes the handler
        /// once.
        /// </summary>
        private void PreviewIcon_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            (sender as System.Windows.FrameworkElement).PreviewMouseLeftButtonDown += Icon_PreviewMouseLeftButtonDown;
        }

        private void Bd_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            var bd = sender as Border;
            if (bd != null)
            {
                // The converter receives values in the order added: PreviewImage height,
                // PreviewImage width, then ImageAngle. ImageAngle has no source, so it is read
                // from the Border's DataContext.
                var widthBinding = new System.Windows.Data.MultiBinding();
                widthBinding.Converter = new RotateWidthConverter();
                widthBinding.Bindings.Add(new System.Windows.Data.Binding() { ElementName = "PreviewImage", Path = new System.Windows.PropertyPath("ActualHeight") });
                widthBinding.Bindings.Add(new System.Windows.Data.Binding() { ElementName = "PreviewImage", Path = new System.Windows.PropertyPath("ActualWidth") });
                widthBinding.Bindings.Add(new System.Windows.Data.Binding() { Path = new System.Windows.PropertyPath("ImageAngle") });
                bd.SetBinding(Border.WidthProperty, widthBinding);

                // The same three inputs, in the same order, are passed to the height converter.
                var heightBinding = new System.Windows.Data.MultiBinding();
                heightBinding.Converter = new RotateHeightConverter();
                heightBinding.Bindings.Add(new System.Windows.Data.Binding() { ElementName = "PreviewImage", Path = new System.Windows.PropertyPath("ActualHeight") });
                heightBinding.Bindings.Add(new System.Windows.Data.Binding() { ElementName = "PreviewImage", Path = new System.Windows.PropertyPath("ActualWidth") });
                heightBinding.Bindings.Add(new System.Windows.Data.Binding() { Path = new System.Windows.PropertyPath("ImageAngle") });
                bd.SetBinding(Border.HeightProperty, heightBinding);
            }
        }

        private void PreviewIcon_Unloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            (sender as System.Windows.FrameworkElement).PreviewMouseLeftButtonDown -= Icon_PreviewMouseLeftButtonDown;
        }
    }
}
