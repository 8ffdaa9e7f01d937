/*
 * Builds the content for the summary edit dialog. It instantiates the UI element type that the job
 * model reports for the selected summary item, binds that element to the shared JobPropsViewModel
 * and places it as the single entry of ViewContents.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Models;


namespace VELDEVAN.JobProperty.Summary.ViewModels
{
    public class SummaryEditViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        private JobPropsViewModel _vm;
        /// <summary>
        /// The base receives vm.Model, while the created element is bound to the full view model.
        /// This lets the editor reach commands and properties beyond the model.
        /// </summary>
        public SummaryEditViewModel(JobPropsViewModel vm) : base(vm.Model)
        {
            _vm = vm;

            // If the model reports no type, ViewContents is never assigned and stays null.
            Type itemType = _vm.Model.GetSelectedItemType();

            if (itemType != null)
            {
                // Activator.CreateInstance needs the type to have a public parameterless
                // constructor.
                FrameworkElement summaryEditItem = Activator.CreateInstance(itemType) as FrameworkElement;
                // Adds 5 units of space above and below the element and none at the sides.
                summaryEditItem.Margin = new Thickness(0, 5, 0, 5);
                summaryEditItem.DataContext = _vm;

                this.ViewContents = new ObservableCollection<UIElement>();
				this.ViewContents.Add(summaryEditItem);
			}
        }

        public ObservableCollection<UIElement> ViewContents { get; set; }
	}
}
