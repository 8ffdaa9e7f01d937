/*
 * Code-behind for a job's message area, driven by a JobPropsViewModel taken from the DataContext.
 * Each time the DataContext changes, it compares informationGrid's laid-out height with the view
 * model's MessageAreaHeight to show or hide ExpanderIcon. Clicking the icon or the image passes a
 * new height, or 0, to ChangeMessageAreaMode. The error buttons open modal error information
 * dialogs for the job's history entry.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using VELDEVAN.Controls;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for MessageArea.xaml
    /// </summary>
    public partial class MessageArea : VELDEVAN.Controls.UserControl
    {
        public MessageArea()
        {
            InitializeComponent();
            // Subscribed once here, so the overflow check reruns for every new DataContext.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(this.MessageArea_DataContextChanged);
        }

        void MessageArea_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            JobPropsViewModel vm = this.DataContext as JobPropsViewModel;

            // A DataContext that is not a JobPropsViewModel leaves ExpanderIcon's visibility as it
            // was.
            if (vm != null)
            {
                // Queued at Loaded priority so the new content is bound and laid out before informationGrid's
                // ActualHeight is read against MessageAreaHeight.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded,
                    new Action(() =>
                    {
                        // The comparison is strictly greater, so a grid exactly MessageAreaHeight
                        // tall counts as fitting and hides the icon. The queued action uses the vm
                        // captured when the event fired.
                        if (this.informationGrid.ActualHeight > vm.MessageAreaHeight)
                        {
                            this.ExpanderIcon.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            this.ExpanderIcon.Visibility = Visibility.Collapsed;
                        }
                    }));
            }
        }

        private void ErrorInfoButton_Click(object sender, RoutedEventArgs e)
        {
            JobPropsViewModel vm = this.DataContext as JobPropsViewModel;
            // LCDS jobs get the extended dialog with the Technical button; every other data
            // type gets the plain dialog.
            if (vm.Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.LCDS)
            {
                // Both dialogs are keyed by the view model's Id and the model's HistoryId.
                new ErrorInfoExDialogFactory(vm.Id, vm.Model.HistoryId, vm.Model.ErrorCode, ButtonType.Technical).ShowDialog();
            }
            else
            {
                new ErrorInfoDialogFactory(vm.Id, vm.Model.HistoryId).ShowDialog();
            }
        }

        private void ErrorInfoExButton_Click(object sender, RoutedEventArgs e)
        {
            JobPropsViewModel vm = this.DataContext as JobPropsViewModel;
            // Always opens the extended dialog, with ButtonType.Additional instead of Technical.
            new ErrorInfoExDialogFactory(vm.Id, vm.Model.HistoryId, vm.Model.ErrorCode, ButtonType.Additional).ShowDialog();
        }

        /// <summary>
        /// Uses the same height check as ExpanderIcon_Click, so clicking the image and clicking the
        /// icon behave the same.
        /// </summary>
        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            JobPropsViewModel vm = this.DataContext as JobPropsViewModel;

            if (vm != null)
            {
                if (this.informationGrid.ActualHeight > vm.MessageAreaHeight)
                {
                    // Passes the grid's full height plus 10: an ActualHeight of 57.6 with a
                    // MessageAreaHeight of 40 truncates to 57 and passes 67.
                    vm.ChangeMessageAreaMode((Int32)this.informationGrid.ActualHeight + 10);
                }
                else
                {
                    // Passes 0 when the content already fits.
                    vm.ChangeMessageAreaMode(0);
                }
            }
        }

        private void ExpanderIcon_Click(object sender, RoutedEventArgs e)
        {
            JobPropsViewModel vm = this.DataContext as JobPropsViewModel;

            if (vm != null)
            {
                if (this.informationGrid.ActualHeight > vm.MessageAreaHeight)
                {
                    vm.ChangeMessageAreaMode((Int32)this.informationGrid.ActualHeight + 10);
                }
                else
                {
                    vm.ChangeMessageAreaMode(0);
                }
            }
        }
    }
}
