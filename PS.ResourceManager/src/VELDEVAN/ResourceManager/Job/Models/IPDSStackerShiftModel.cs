/*
 * Edits a copy of the selected stacker item's output tray and writes it back to that item only
 * when Apply runs.
 */
using VELDEVAN.Framework.Models;
using System;

namespace VELDEVAN.ResourceManager.Job.Models
{
	public class IPDSStackerShiftModel : PropsDialogModel
	{
		private uint _outputTray;

		IIpdsAttachment_IPDS Iattachmentmodel { get; set; }

		public IPDSStackerShiftModel(IIpdsAttachment_IPDS ipdsmodel)
		{
			Iattachmentmodel = ipdsmodel;
			// The constructor reads SelectedStackerItem, so the attachment must already have an
			// item selected.
			this.outputTray = ipdsmodel.SelectedStackerItem.outputTray;
		}

		#region implement methods

		public override void Load(Action<bool> completed)
		{
		}

		public override void Apply(Action<bool> completed)
		{
			// Any change made before this call stays local to the dialog model.
			Iattachmentmodel.SelectedStackerItem.outputTray = this.outputTray;
			completed.Invoke(true);
		}


		#endregion

		public uint outputTray
		{
			get { return _outputTray; }
			set { _outputTray = value; OnPropertyChanged("outputTray"); }
		}
	}
}
