/*
 * Loads the XAML and attaches a TextInputFilter to the RscName text box. ProhibitWinDefaultChars
 * is called on the filter first, so the restriction is configured before the filter is hooked up.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetImportView : TalviTec.PPSP.Controls.UserControl
    {

        public ResourceSetImportView()
        {
            InitializeComponent();
            TextInputFilter filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.RscName);
        }
    }
}
