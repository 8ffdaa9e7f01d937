/*
 * Exposes the model's print mode, colour mode and tower type as ints for binding, and mirrors the
 * model's busy state. It runs the missing-nozzle update through a lazily created command, which
 * Apply also triggers.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.Services;
using System;
using System.Windows;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
	public class MediaNozzleUpdateVM : PropsDialogViewModel<MediaNozzleUpdateModel>
	{
		public MediaNozzleUpdateVM(MediaNozzleUpdateModel model)
			: base(model)
		{
			Model.BusyStateChanged += (s, e) =>
			  {
				  IsBusyState = e.Value;
			  };
		}

		/// <summary>
		/// PrintSpeed 2018/02/15
		/// </summary>
		public int PrintMode
		{
			get { return (int)Model.PrintMode; }
			set
			{
				// The int is converted by text with Enum.TryParse. A numeric string parses for any
				// int, even one that is not a defined member, and the change is raised only after
				// a successful parse.
				CommonInfoEnum.COMM_PRINT_MODE set_value;
				if (Enum.TryParse(value.ToString(), out set_value))
				{
					Model.PrintMode = set_value;
					OnPropertyChanged("PrintMode");
				}
			}
		}

		public int UIColorMode
		{
			get { return (int)Model.UIColorMode; }
			set
			{
				ColorModes set_value;
				if (Enum.TryParse(value.ToString(), out set_value))
				{
					Model.UIColorMode = set_value;
					OnPropertyChanged("UIColorMode");
				}
			}
		}

		public int UITowerType
		{
			get { return (int)Model.UITowerType; }
			set
			{
				TowerTypes set_value;
				if (Enum.TryParse(value.ToString(), out set_value))
				{
					Model.UITowerType = set_value;
					OnPropertyChanged("UITowerType");
				}
			}
		}

		public override void Apply(Action<bool> completed)
		{
			// Runs the same update as the command, with a null parameter.
			UpdateCommand.Execute(null);
		}

		#region UpdateCommand

		private ICommand _UpdateCommand;

		public ICommand UpdateCommand
		{
			get
			{
				// The command is created on first access and then cached.
				if (_UpdateCommand == null)
				{
					_UpdateCommand = new DelegateCommand<object>(obj =>
					{
						// Busy is set before the call starts, and the callback then sets it from
						// the returned flag.
						IsBusyState = true;
						Model.MissingNozzleUpdate((ret) =>
						{
							IsBusyState = ret;
						});
					});
				}
				return _UpdateCommand;
			}
		}

		#endregion
	}
}
