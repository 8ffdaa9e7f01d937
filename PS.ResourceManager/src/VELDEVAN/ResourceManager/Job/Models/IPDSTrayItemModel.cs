/*
 * Holds tray settings for one item; side and tray type notify listeners when set, while the
 * resource set and media names do not.
 */
using VELDEVAN.Framework.Models;

namespace VELDEVAN.ResourceManager.Job.Models
{
	public class IPDSTrayItemModel : ItemModel
	{
		public string rscsetName { get; set; }

		public string mediaName { get; set; }

		private uint _side;
		public uint side
		{
			get { return _side; }
			set { _side = value;  OnPropertyChanged("side"); }
		}

		private uint _trayType;
		public uint trayType
		{
			get { return _trayType; }
			set { _trayType = value;  OnPropertyChanged("trayType"); }
		}

		public IPDSTrayItemModel()
		{
		}
	}
}
