/*
 * Code-behind for two imposition editor views. FittingView registers its trimFitting and
 * trimCustomMagSize controls with the editor view model whenever its DataContext becomes an
 * ImpositionEditorViewModel, and outside WPF it takes the current editor view model as its
 * DataContext at construction. ImpositionEditorTouchView keeps only one of three setting lists,
 * chosen by the configured touch variant, and applies fixed sizes for the Theme7075 touch layout.
 * On Loaded it publishes itself to ImpositionProcess.view, runs the model's initial layout setup
 * and, for the new brand, replaces the margins.
 */
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class FittingView : VELDEVAN.Controls.UserControl
    {
        public FittingView()
        {
            InitializeComponent();
            // The handler is attached before DataContext is assigned below, so that assignment
            // already fires it and registers the controls.
            this.DataContextChanged += this.ViewDataContextChanged;

            // Outside WPF the view adopts the current editor view model directly when one exists;
            // otherwise the constructor leaves DataContext unset.
            if (!VELDEVAN.Portability.Application.IsWpf &&
                ImpositionEditorViewModel.Current != null)
            {
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }

        private void ViewDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A null DataContext or one of any other type is ignored, so registration only happens
            // for an ImpositionEditorViewModel, once per change of DataContext.
            ImpositionEditorViewModel ieVM = this.DataContext as ImpositionEditorViewModel;
            if (ieVM != null)
            {
                // add new properties.
                ieVM.AddPropertyUnit(this.trimFitting);
                ieVM.AddPropertyUnit(this.trimCustomMagSize);
            }
        }
    }

    public partial class ImpositionEditorTouchView : VELDEVAN.Controls.UserControl
    {
        public ImpositionEditorTouchView()
        {
            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(this.OnLayoutContentLoaded);

            // Only one list survives: Fenviro touch keeps SettingListTouch_Fenviro, Altabex touch
            // keeps SettingListTouch, and any other configuration keeps SettingList. Fenviro is
            // tested first, so it wins if both flags are set.
            if (VELDEVAN.Framework.SystemConfiguration.Current.IsFenviroTouch)
            {
                this.Views.Children.Remove(SettingList);
                this.Views.Children.Remove(SettingListTouch);
            }
            else if (VELDEVAN.Framework.SystemConfiguration.Current.IsAltabexTouch)
            {
               this.Views.Children.Remove(SettingList);
               this.Views.Children.Remove(SettingListTouch_Fenviro);
            }
            else
            {
                this.Views.Children.Remove(SettingListTouch_Fenviro);
                this.Views.Children.Remove(SettingListTouch);
            }

            // Fixed pixel sizes for the Theme7075 touch layout, for example a 97-pixel second row
            // and a 925-pixel third column.
            if ((VELDEVAN.Framework.SystemConfiguration.Current.Theme == VELDEVAN.Framework.ThemeType.Theme7075) &&
                (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == VELDEVAN.Framework.PointingDeviceType.Touch))
            {              
                SecondRow.Height = new GridLength(97.0);
                this.HeaderTouchView.Margin = new Thickness(0, -9, 0, 0);
                this.TabTouchView.Margin = new Thickness(-24,6,-24,0);
                this.Views.Margin = new Thickness(0, -2, 0, 5);
                this.ViewsColumn2.Width = new GridLength(71);
                this.ViewsColumn3.Width = new GridLength(925);

                this.NBSettingView.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                this.NBSettingView.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                this.NBSettingView.Margin = new Thickness(13, -13, 0, 0);

                this.ImpLayoutSettingView.Margin = new Thickness(7, 8, 0, 0);
                this.ImpSheetSettingView.Margin = new Thickness(7, 8, 0, 0);
                this.ImpMarkMarginSettingView.Margin = new Thickness(7, 8, 0, 0);
                this.ImpBlankSettingView.Margin = new Thickness(7, 8, 0, 0);
                this.ImpOtherSettingView.Margin = new Thickness(7, 8, 0, 0);
                this.ImpLayoutPreview.Margin = new Thickness(0, 20, 0, 0);
            }
        }

        void OnLayoutContentLoaded(object sender, RoutedEventArgs args)
        {
            // Directly access to VM of imposition editor.
            ImpositionProcess.view = this;
            this.UpdateLayout();
            if (DataContext == null) return;

            // A DataContext of another type throws InvalidCastException here, because this is a
            // direct cast and not an "as" conversion.
            ImpositionEditorViewModel vm = (ImpositionEditorViewModel)this.DataContext;

            // The initial setup.
            vm.Model.InitialSetupImpositionLayout((res) =>
            {
                // LayoutChanged runs only when the callback reports success, so a failed setup
                // leaves the layout unrefreshed.
                if (res) vm.Model.LayoutChanged();
            });

            if (VELDEVAN.Framework.ThemeSetting.IsNewBrand)
            {
                // These margins apply only when Parent is a FrameworkElement. They override the
                // Theme7075 margins that the constructor set on the header, tab and views.
                if (Parent is System.Windows.FrameworkElement)
                {
                    var pFrameworkElement = (Parent as FrameworkElement);
                    pFrameworkElement.Margin = new Thickness(0);
                    this.HeaderTouchView.Margin = new Thickness(24, 15, 24, 1);
                    this.TabTouchView.Margin = new Thickness(24, 15, 24, 0);
                    this.Views.Margin = new Thickness(24);
                    this.HeaderBackground.Visibility = Visibility.Visible;
                }
            }
        }
    }
}
