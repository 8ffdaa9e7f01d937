/*
 * Exposes a progress dialog's messages, current value and indeterminate flag for binding. Each
 * getter reads and each setter writes straight through to the ProgressDialogModel passed to the
 * constructor, and each setter then raises a change for its property.
 */
using System;

using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Services;

namespace VELDEVAN.Framework.ViewModels
{
	public class ProgressDialogViewModel : DefaultDialogViewModel<ProgressDialogModel>
	{
		#region CONSTRUCTORS
		private ProgressDialogModel _model;

		public ProgressDialogViewModel(ProgressDialogModel model) : base(model)
		{
			// A null model is stored as is and fails on the first property access here.
			_model = model;
		}
		#endregion

		public string preMessage
		{
			get { return _model.preMessage; }
			set
			{
				_model.preMessage = value;
				OnPropertyChanged("preMessage");
			}
		}

		public string postMessage
		{
			get { return _model.postMessage; }
			set
			{
				_model.postMessage = value;
				OnPropertyChanged("postMessage");
			}
		}

		public Int64 CurrentValue
		{
			get { return _model.CurrentValue; }
			set
			{
				// An Int64 value written to the model unchanged; no bounds are checked here.
				_model.CurrentValue = value;
				OnPropertyChanged("CurrentValue");
			}
		}

		public bool IsIndeterminate
		{
			get { return _model.IsIndeterminate; }
			set
			{
				// Stored and raised like the other properties; nothing here resets CurrentValue
				// when this flag changes.
				_model.IsIndeterminate = value;
				OnPropertyChanged("IsIndeterminate");
			}
		}
	}
}
