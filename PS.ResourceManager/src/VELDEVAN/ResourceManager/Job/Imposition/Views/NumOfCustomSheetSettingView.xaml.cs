/*
 * Code-behind for the custom sheet count setting. Under the Theme7075 touch layout it gives the
 * numeric up-down control the small style and a width of 250. It registers sheetNumSetting with
 * the editor view model whenever DataContext becomes an ImpositionEditorViewModel, and outside WPF
 * it takes the current editor view model at construction.
 */
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;
using System.Windows.Controls;
using NumericUpDown = VELDEVAN.Portability.Controls.NumericUpDown;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class NumOfCustomSheetSettingView : VELDEVAN.Controls.UserControl
    {
        public NumOfCustomSheetSettingView()
        {
            InitializeComponent();

            if (VELDEVAN.Framework.SystemConfiguration.Current.Theme == VELDEVAN.Framework.ThemeType.Theme7075 &&
                VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == VELDEVAN.Framework.PointingDeviceType.Touch)
            {
                // A missing key or a resource that is not a Style gives null, which clears the
                // control's style.
                Style str = System.Windows.Application.Current.Resources["FxNumericUpDownStyle_Small"] as Style;
                this.NumberOfCustomSheetSetting.Style = str;
                this.NumberOfCustomSheetSetting.Width = 250.0;
            }

            // Subscribing before the assignment below makes that assignment register
            // sheetNumSetting straight away.
            this.DataContextChanged += this.NumOfCustomSheetSettingView_DataContextChanged;
            if (!VELDEVAN.Portability.Application.IsWpf &&
                    ImpositionEditorViewModel.Current != null)
            {
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }

        private void NumOfCustomSheetSettingView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any DataContext other than an ImpositionEditorViewModel, including null, leaves the
            // view model untouched.
            ImpositionEditorViewModel ieVM = this.DataContext as ImpositionEditorViewModel;
            if (ieVM != null)
            {
                // add new properties.
                ieVM.AddPropertyUnit(this.sheetNumSetting);
            }
        }
    }
}
