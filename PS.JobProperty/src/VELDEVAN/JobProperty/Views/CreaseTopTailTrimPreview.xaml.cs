/*
 * Keeps the crease and top-and-tail trim previews in step with the view model. Whenever the
 * DataContext becomes a JobPropsViewModel, a handler is added to its CreaseCustomPreviewChanged
 * event, and that handler redraws both custom previews.
 */
using VELDEVAN.JobProperty.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for CreaseTopTailTrimPreview.xaml
    /// </summary>
    public partial class CreaseTopTailTrimPreview : IJobProperty
    {
        public CreaseTopTailTrimPreview()
        {
            InitializeComponent();

            DataContextChanged += CreaseTopTailTrimPreview_DataContextChanged;
        }

        private void CreaseTopTailTrimPreview_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any other DataContext, including null, leaves the previews without a redraw handler.
            if (this.DataContext is JobPropsViewModel vm)
            {
                vm.CreaseCustomPreviewChanged += (_s, _e) =>
                {
                    creasePreview.customPreview.Redraw();
                    topAndTailTrimPreview.customPreview.Redraw();
                };
            }
        }
    }
}
