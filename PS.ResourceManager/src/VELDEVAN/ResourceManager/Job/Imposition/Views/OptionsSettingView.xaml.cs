/*
 * Hands this view's option editor controls to the imposition editor view model when its data
 * context changes, and removes one copy-mark choice when the system configuration enables neither
 * IPDS nor AFPDS.
 */
using System;
using System.Linq;
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class OptionsSettingView:UserControl
    {
        public OptionsSettingView()
        {
            InitializeComponent();
            // InitializeComponent must run first so that the named controls used by the handler
            // exist when a view model is assigned.
            this.DataContextChanged += LayoutLayoutView_DataContextChanged;
        }
        void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = this.DataContext as ImpositionEditorViewModel;
            // Registration is skipped when the data context is null or not an
            // ImpositionEditorViewModel, or when the Options tab is not visible.
            if (viewModel != null && viewModel.OptionsTabVisibility == System.Windows.Visibility.Visible)
            {
                //添加每一个PropertyUnit的控件
                viewModel.AddPropertyUnit(optionsJobMark);
                viewModel.AddPropertyUnit(optionsCopyMark);
                viewModel.AddPropertyUnit(optionsCopyMarkNum);
                viewModel.AddPropertyUnit(optionsCopyMarkSwitch);
                viewModel.AddPropertyUnit(optionsOffsetMark);
                viewModel.AddPropertyUnit(optionsOffsetMarkByFilterControl);
                viewModel.AddPropertyUnit(optionsRecoverySeparator);
                viewModel.AddPropertyUnit(optionsJobMarkOnRecoverySeparator);
                viewModel.AddPropertyUnit(optionsPageSizeControl);
            }
            #region 未启用IPDS和AFPDS时隐藏IPDS复制标记选项
            if (!SystemConfiguration.Current.Enable_IPDS && !SystemConfiguration.Current.Enable_AFPDS)
            {
                // The match compares each item's Content to the localized string, and Cast
                // requires every item to be a ComboBoxItem; once the item is removed, later data
                // context changes find nothing and leave the list as it is.
                var p = copyMarkCmb.Items.Cast<ComboBoxItem>().ToList().FirstOrDefault(x => JobPropertyStrings.CopyMarkIpds_PDL.Equals(x.Content));                
                if (p != null)
                {
                    copyMarkCmb.Items.Remove(p);
                }
            }
            #endregion            
        }

    }
}
