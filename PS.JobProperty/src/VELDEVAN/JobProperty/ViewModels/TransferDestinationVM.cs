/*
 * View model for the transfer-destination dialog: it exposes the model's destination list and
 * selected item to the view, and picks a data grid style from the system configuration. It keeps
 * no state of its own, so every read and write goes straight to TransferDestinationModel.
 */
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using System.Windows;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.ResourceManager.Job;

using Application=VELDEVAN.Portability.Application;

namespace VELDEVAN.JobProperty.ViewModels
{
	public class TransferDestinationVM : PropsDialogViewModel<TransferDestinationModel>
	{
		public TransferDestinationVM(TransferDestinationModel model)
			: base(model)
		{
			
		}

		public ObservableCollection<SaveDestinationItemModel> destList
		{
			get { return Model.destList; }
			set { Model.destList = value; }
		}

		public SaveDestinationItemModel SelectedItem
		{
			get { return Model.SelectedItem; }
			set
			{
				Model.SelectedItem = value;
				// Raised only after the model is updated, so a binding that re-reads SelectedItem
				// gets the new value back from the model.
				OnPropertyChanged("SelectedItem");
			}
		}
		/// <summary>
		/// Touch configurations use the smaller grid style; both resources must exist in the
		/// application resources, or FindResource throws.
		/// </summary>
		public Style DataGridStyle
		{
			get
			{
                if (!SystemConfiguration.Current.IsFenviroTouch)
				return (Style)Application.Current.FindResource("FxDataGridStyle");
                else
                    return (Style)Application.Current.FindResource("FxDataGridStyle_Small");

			}
		}
	}
}
