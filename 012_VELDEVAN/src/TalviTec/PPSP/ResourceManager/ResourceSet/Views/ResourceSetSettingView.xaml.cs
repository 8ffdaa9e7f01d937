using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetSettingView : TalviTec.PPSP.Controls.UserControl
    {

        public ResourceSetSettingView()
        {
            InitializeComponent();
            // The same Windows character filter as the copy and import views applies to the name
            // box.
            TextInputFilter filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.RscName);
        }

    }
}
