/*
 * Code-behind that loads its XAML and then caps the length of the paperColorCustomName text box
 * and attaches a TextInputFilter to it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty.ViewModels;
using Telerik.Windows.Data;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class AutoSelectTrayPaperColor : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayPaperColor()
        {
            InitializeComponent();

            // Runs after InitializeComponent because paperColorCustomName is created by loading
            // the markup; the cap comes from the shared filter constant rather than a local
            // number.
            paperColorCustomName.MaxLength = TextInputFilter.RESOURCE_CUSTOM_NAME_LENGTH;
            TextInputFilter filter = new TextInputFilter();
            // Hooks the filter to the box's text-changed event; this filter gets no
            // prohibited-character list of its own.
            filter.AddTextChangedEventHander(paperColorCustomName);
        }
    }
}
