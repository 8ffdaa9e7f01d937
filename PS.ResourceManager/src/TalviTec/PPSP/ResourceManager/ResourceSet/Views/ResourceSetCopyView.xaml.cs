/*
 * Loads the XAML, restricts the RscName text box with a TextInputFilter, and copies each text
 * change into the ResourceSetCopyVM's ResourceSetCopyName.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetCopyView : TalviTec.PPSP.Controls.UserControl
    {
        public ResourceSetCopyView()
        {
            InitializeComponent();

            TextInputFilter filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.RscName);

            // DataContext must be a ResourceSetCopyVM whenever the text changes, because the
            // direct cast throws otherwise.
            this.RscName.TextChanged += (s, e) =>
                ((ViewModels.ResourceSetCopyVM)this.DataContext).ResourceSetCopyName = ((TextBox)this.RscName).Text;
        }
    }
}
