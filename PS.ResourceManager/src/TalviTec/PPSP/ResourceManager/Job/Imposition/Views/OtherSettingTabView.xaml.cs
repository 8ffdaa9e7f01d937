/*
 * Code-behind for a PPSP user control. The constructor only builds its declared content through
 * InitializeComponent and adds no handlers, fields or view model wiring in code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Base;
using TalviTec.PPSP.ResourceManager.Base.BasePart;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class OtherSettingTabView : TalviTec.PPSP.Controls.UserControl
    {
        public OtherSettingTabView()
        {
            InitializeComponent();
        }
    }
}
