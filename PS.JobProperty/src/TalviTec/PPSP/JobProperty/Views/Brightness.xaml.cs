/*
 * Code-behind for a brightness slider that changes only under the Touch_v2 theme. There, the
 * RadSlider tick template switches between two resources: TickTemplate_Touch while idle and
 * TickTemplate_Touch2 while a mouse button is held on the slider. In other themes no handlers are
 * attached, and the markup's template stays in place.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty.ViewModels;
using Telerik.Windows.Data;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class Brightness : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public Brightness()
        {
            InitializeComponent();

            // Checked once at construction; a later theme change neither adds nor removes the
            // handlers.
            if (SystemConfiguration.Current.Theme == ThemeType.Touch_v2)
            {
                this.RadSlider.TickTemplate = (DataTemplate)this.Resources["TickTemplate_Touch"];

                // Preview events tunnel, so the template switches before the slider itself reacts
                // to the press or release.
                this.RadSlider.PreviewMouseDown += RadSlider_PreviewMouseDown;
                this.RadSlider.PreviewMouseUp += RadSlider_PreviewMouseUp;
            }
        }
        public void RadSlider_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            this.RadSlider.TickTemplate = (DataTemplate)this.Resources["TickTemplate_Touch2"];
        }

        public void RadSlider_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            // Puts back the same idle template that the constructor set, so a press and release
            // cycle returns to the starting look.
            this.RadSlider.TickTemplate = (DataTemplate)this.Resources["TickTemplate_Touch"];
        }
    }
}
