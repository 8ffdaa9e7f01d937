/*
 * A touch view whose more-info click handler opens a dialog built from the view's data context.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;
using VELDEVAN.JobProperty.ViewModels;
using System.Windows.Controls.Primitives;

namespace VELDEVAN.JobProperty.TouchViews
{
    public partial class MessageArea : VELDEVAN.Controls.UserControl
    {
        public MessageArea()
        {
            InitializeComponent();
        }

        private void MoreInfoButton_Click( object sender, RoutedEventArgs e )
        {
            // The as-cast hands the factory null whenever DataContext is not a JobPropsViewModel,
            // so the factory receives whatever the view is bound to at click time.
            MessageAreaDialogFactory messageAreaDialogFactory = new MessageAreaDialogFactory( DataContext as JobPropsViewModel );
            messageAreaDialogFactory.ShowDialog();
        }
    }
}
