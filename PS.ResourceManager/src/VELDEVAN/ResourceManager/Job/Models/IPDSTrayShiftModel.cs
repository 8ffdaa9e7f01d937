using VELDEVAN.Framework.Models;
using System;

namespace VELDEVAN.ResourceManager.Job.Models
{
	public class IPDSTrayShiftModel : PropsDialogModel
	{
		private string _mediaName;
		private uint _side;
		private uint _trayType;

		IIpdsAttachment_IPDS propmodel { get; set; }

		/// <summary>
		/// Media name, side and tray type are copied into fields and written to the selected tray
		/// on Apply.
		/// </summary>
		public IPDSTrayShiftModel(IIpdsAttachment_IPDS model)
		{
			propmodel = model;
			mediaName = propmodel.SelectedTrayItem.mediaName;
			side = propmodel.SelectedTrayItem.side;
			trayType = propmodel.SelectedTrayItem.trayType;
		}

		#region implement methods

		public override void Load(Action<bool> completed)
		{
		}

		public override void Apply(Action<bool> completed)
		{
			// rscsetName has only a getter that reads the selected tray, so this line assigns that
			// value back to itself.
			propmodel.SelectedTrayItem.rscsetName = rscsetName;
			propmodel.SelectedTrayItem.mediaName = mediaName;
			propmodel.SelectedTrayItem.side = side;
			propmodel.SelectedTrayItem.trayType = trayType;
			completed.Invoke(true);
		}

		#endregion

		public string rscsetName
		{
			get { return propmodel.SelectedTrayItem.rscsetName; }
		}

		public string mediaName
		{
			get { return _mediaName; }
			// Setting this property changes only this model; Apply copies it to the selected tray.
			set { _mediaName = value; }
		}

		public uint side
		{
			get { return _side; }
			set { _side = value; }
		}
		public uint trayType
		{
			get { return _trayType; }
			set { _trayType = value; }
		}
	}
}
