/*
 * Holds a stacker output tray number and notifies listeners whenever it is set.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
	public class IPDSStackerItemModel : ItemModel
	{
		private uint _outputTray;

		public uint outputTray
		{
			get { return _outputTray; }
			set { _outputTray = value; OnPropertyChanged("outputTray"); }
		}

		/// <summary>
		/// Reads and writes the same stored number as outputTray, so setting either one raises the
		/// outputTray notification.
		/// </summary>
		public CommonInfoEnum.COMM_OUTPUTTYPE DestinationType
		{
			get { return (CommonInfoEnum.COMM_OUTPUTTYPE)outputTray; }
			set { outputTray = (uint)value; }
		}

		public IPDSStackerItemModel()
		{
		}
	}
}
