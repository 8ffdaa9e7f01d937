using System;
using System.Diagnostics;
using TalviTec.PPSP.PrintService;
using System.ServiceModel;
using PS.Foundation;

namespace TalviTec.PPSP.PrintService
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
	{
		public void addWinShareFolderAsync(PropDict setting, object userState)
		{
			if ((this.onBeginaddWinShareFolderDelegate == null))
			{
				this.onBeginaddWinShareFolderDelegate = new BeginOperationDelegate(this.OnBeginaddWinShareFolder);
			}
			if ((this.onEndaddWinShareFolderDelegate == null))
			{
				this.onEndaddWinShareFolderDelegate = new EndOperationDelegate(this.OnEndaddWinShareFolder);
			}
			if ((this.onaddWinShareFolderCompletedDelegate == null))
			{
				this.onaddWinShareFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddWinShareFolderCompleted);
			}
			base.InvokeAsync(this.onBeginaddWinShareFolderDelegate, new object[] {
				setting}, this.onEndaddWinShareFolderDelegate, this.onaddWinShareFolderCompletedDelegate, userState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		editFtpServerResponse PrintServicePortType.editFtpServer(editFtpServerRequest request)
		{
			return base.Channel.editFtpServer(request);
		}

		public ServiceResult editFtpServer(PropDict setting)
		{
			editFtpServerRequest inValue = new editFtpServerRequest();
			inValue.setting = setting;
			editFtpServerResponse retVal = ((PrintServicePortType)(this)).editFtpServer(inValue);
			return retVal.result;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BegineditFtpServer(editFtpServerRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BegineditFtpServer(request, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegineditFtpServer(PropDict setting, System.AsyncCallback callback, object asyncState)
		{
			editFtpServerRequest inValue = new editFtpServerRequest();
			inValue.setting = setting;
			return ((PrintServicePortType)(this)).BegineditFtpServer(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		editFtpServerResponse PrintServicePortType.EndeditFtpServer(System.IAsyncResult result)
		{
			return base.Channel.EndeditFtpServer(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public ServiceResult EndeditFtpServer(System.IAsyncResult result)
		{
			editFtpServerResponse retVal = ((PrintServicePortType)(this)).EndeditFtpServer(result);
			return retVal.result;
		}

		private System.IAsyncResult OnBegineditFtpServer(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			PropDict setting = ((PropDict)(inValues[0]));
			return this.BegineditFtpServer(setting, callback, asyncState);
		}

		private object[] OnEndeditFtpServer(System.IAsyncResult result)
		{
			ServiceResult retVal = this.EndeditFtpServer(result);
			return new object[] {
				retVal};
		}

		private void OneditFtpServerCompleted(object state)
		{
			if ((this.editFtpServerCompleted != null))
			{
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.editFtpServerCompleted(this, new editFtpServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		public void editFtpServerAsync(PropDict setting)
		{
			this.editFtpServerAsync(setting, null);
		}

		public void editFtpServerAsync(PropDict setting, object userState)
		{
			if ((this.onBegineditFtpServerDelegate == null))
			{
				this.onBegineditFtpServerDelegate = new BeginOperationDelegate(this.OnBegineditFtpServer);
			}
			if ((this.onEndeditFtpServerDelegate == null))
			{
				this.onEndeditFtpServerDelegate = new EndOperationDelegate(this.OnEndeditFtpServer);
			}
			if ((this.oneditFtpServerCompletedDelegate == null))
			{
				this.oneditFtpServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditFtpServerCompleted);
			}
			base.InvokeAsync(this.onBegineditFtpServerDelegate, new object[] {
				setting}, this.onEndeditFtpServerDelegate, this.oneditFtpServerCompletedDelegate, userState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		editWinShareFolderResponse PrintServicePortType.editWinShareFolder(editWinShareFolderRequest request)
		{
			return base.Channel.editWinShareFolder(request);
		}

		public ServiceResult editWinShareFolder(PropDict setting)
		{
			editWinShareFolderRequest inValue = new editWinShareFolderRequest();
			inValue.setting = setting;
			editWinShareFolderResponse retVal = ((PrintServicePortType)(this)).editWinShareFolder(inValue);
			return retVal.result;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BegineditWinShareFolder(editWinShareFolderRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BegineditWinShareFolder(request, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegineditWinShareFolder(PropDict setting, System.AsyncCallback callback, object asyncState)
		{
			editWinShareFolderRequest inValue = new editWinShareFolderRequest();
			inValue.setting = setting;
			return ((PrintServicePortType)(this)).BegineditWinShareFolder(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		editWinShareFolderResponse PrintServicePortType.EndeditWinShareFolder(System.IAsyncResult result)
		{
			return base.Channel.EndeditWinShareFolder(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public ServiceResult EndeditWinShareFolder(System.IAsyncResult result)
		{
			editWinShareFolderResponse retVal = ((PrintServicePortType)(this)).EndeditWinShareFolder(result);
			return retVal.result;
		}

		private System.IAsyncResult OnBegineditWinShareFolder(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			PropDict setting = ((PropDict)(inValues[0]));
			return this.BegineditWinShareFolder(setting, callback, asyncState);
		}

		private object[] OnEndeditWinShareFolder(System.IAsyncResult result)
		{
			ServiceResult retVal = this.EndeditWinShareFolder(result);
			return new object[] {
				retVal};
		}

		private void OneditWinShareFolderCompleted(object state)
		{
			if ((this.editWinShareFolderCompleted != null))
			{
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.editWinShareFolderCompleted(this, new editWinShareFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		public void editWinShareFolderAsync(PropDict setting)
		{
			this.editWinShareFolderAsync(setting, null);
		}

		public void editWinShareFolderAsync(PropDict setting, object userState)
		{
			if ((this.onBegineditWinShareFolderDelegate == null))
			{
				this.onBegineditWinShareFolderDelegate = new BeginOperationDelegate(this.OnBegineditWinShareFolder);
			}
			if ((this.onEndeditWinShareFolderDelegate == null))
			{
				this.onEndeditWinShareFolderDelegate = new EndOperationDelegate(this.OnEndeditWinShareFolder);
			}
			if ((this.oneditWinShareFolderCompletedDelegate == null))
			{
				this.oneditWinShareFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditWinShareFolderCompleted);
			}
			base.InvokeAsync(this.onBegineditWinShareFolderDelegate, new object[] {
				setting}, this.onEndeditWinShareFolderDelegate, this.oneditWinShareFolderCompletedDelegate, userState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		deleteFtpServerResponse PrintServicePortType.deleteFtpServer(deleteFtpServerRequest request)
		{
			return base.Channel.deleteFtpServer(request);
		}

		public ServiceResult deleteFtpServer(string destName)
		{
			deleteFtpServerRequest inValue = new deleteFtpServerRequest();
			inValue.destName = destName;
			deleteFtpServerResponse retVal = ((PrintServicePortType)(this)).deleteFtpServer(inValue);
			return retVal.result;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BegindeleteFtpServer(deleteFtpServerRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BegindeleteFtpServer(request, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegindeleteFtpServer(string destName, System.AsyncCallback callback, object asyncState)
		{
			deleteFtpServerRequest inValue = new deleteFtpServerRequest();
			inValue.destName = destName;
			return ((PrintServicePortType)(this)).BegindeleteFtpServer(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		deleteFtpServerResponse PrintServicePortType.EnddeleteFtpServer(System.IAsyncResult result)
		{
			return base.Channel.EnddeleteFtpServer(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public ServiceResult EnddeleteFtpServer(System.IAsyncResult result)
		{
			deleteFtpServerResponse retVal = ((PrintServicePortType)(this)).EnddeleteFtpServer(result);
			return retVal.result;
		}

		private System.IAsyncResult OnBegindeleteFtpServer(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			string destName = ((string)(inValues[0]));
			return this.BegindeleteFtpServer(destName, callback, asyncState);
		}

		private object[] OnEnddeleteFtpServer(System.IAsyncResult result)
		{
			ServiceResult retVal = this.EnddeleteFtpServer(result);
			return new object[] {
				retVal};
		}

		private void OndeleteFtpServerCompleted(object state)
		{
			if ((this.deleteFtpServerCompleted != null))
			{
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.deleteFtpServerCompleted(this, new deleteFtpServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		public void deleteFtpServerAsync(string destName)
		{
			this.deleteFtpServerAsync(destName, null);
		}

		public void deleteFtpServerAsync(string destName, object userState)
		{
			if ((this.onBegindeleteFtpServerDelegate == null))
			{
				this.onBegindeleteFtpServerDelegate = new BeginOperationDelegate(this.OnBegindeleteFtpServer);
			}
			if ((this.onEnddeleteFtpServerDelegate == null))
			{
				this.onEnddeleteFtpServerDelegate = new EndOperationDelegate(this.OnEnddeleteFtpServer);
			}
			if ((this.ondeleteFtpServerCompletedDelegate == null))
			{
				this.ondeleteFtpServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteFtpServerCompleted);
			}
			base.InvokeAsync(this.onBegindeleteFtpServerDelegate, new object[] {
				destName}, this.onEnddeleteFtpServerDelegate, this.ondeleteFtpServerCompletedDelegate, userState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		deleteWinShareFolderResponse PrintServicePortType.deleteWinShareFolder(deleteWinShareFolderRequest request)
		{
			return base.Channel.deleteWinShareFolder(request);
		}

		public ServiceResult deleteWinShareFolder(string destName)
		{
			deleteWinShareFolderRequest inValue = new deleteWinShareFolderRequest();
			inValue.destName = destName;
			deleteWinShareFolderResponse retVal = ((PrintServicePortType)(this)).deleteWinShareFolder(inValue);
			return retVal.result;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BegindeleteWinShareFolder(deleteWinShareFolderRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BegindeleteWinShareFolder(request, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegindeleteWinShareFolder(string destName, System.AsyncCallback callback, object asyncState)
		{
			deleteWinShareFolderRequest inValue = new deleteWinShareFolderRequest();
			inValue.destName = destName;
			return ((PrintServicePortType)(this)).BegindeleteWinShareFolder(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		deleteWinShareFolderResponse PrintServicePortType.EnddeleteWinShareFolder(System.IAsyncResult result)
		{
			return base.Channel.EnddeleteWinShareFolder(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public ServiceResult EnddeleteWinShareFolder(System.IAsyncResult result)
		{
			deleteWinShareFolderResponse retVal = ((PrintServicePortType)(this)).EnddeleteWinShareFolder(result);
			return retVal.result;
		}

		private System.IAsyncResult OnBegindeleteWinShareFolder(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			string destName = ((string)(inValues[0]));
			return this.BegindeleteWinShareFolder(destName, callback, asyncState);
		}

		private object[] OnEnddeleteWinShareFolder(System.IAsyncResult result)
		{
			ServiceResult retVal = this.EnddeleteWinShareFolder(result);
			return new object[] {
				retVal};
		}

		private void OndeleteWinShareFolderCompleted(object state)
		{
			if ((this.deleteWinShareFolderCompleted != null))
			{
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.deleteWinShareFolderCompleted(this, new deleteWinShareFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		public void deleteWinShareFolderAsync(string destName)
		{
			this.deleteWinShareFolderAsync(destName, null);
		}

		public void deleteWinShareFolderAsync(string destName, object userState)
		{
			if ((this.onBegindeleteWinShareFolderDelegate == null))
			{
				this.onBegindeleteWinShareFolderDelegate = new BeginOperationDelegate(this.OnBegindeleteWinShareFolder);
			}
			if ((this.onEnddeleteWinShareFolderDelegate == null))
			{
				this.onEnddeleteWinShareFolderDelegate = new EndOperationDelegate(this.OnEnddeleteWinShareFolder);
			}
			if ((this.ondeleteWinShareFolderCompletedDelegate == null))
			{
				this.ondeleteWinShareFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteWinShareFolderCompleted);
			}
			base.InvokeAsync(this.onBegindeleteWinShareFolderDelegate, new object[] {
				destName}, this.onEnddeleteWinShareFolderDelegate, this.ondeleteWinShareFolderCompletedDelegate, userState);
		}

		public PropArray getMountDestList(out ServiceResult result)
		{
			return base.Channel.getMountDestList(out result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetMountDestList(System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BegingetMountDestList(callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public PropArray EndgetMountDestList(out ServiceResult result1, System.IAsyncResult result)
		{
			return base.Channel.EndgetMountDestList(out result1, result);
		}

		private System.IAsyncResult OnBegingetMountDestList(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			return this.BegingetMountDestList(callback, asyncState);
		}

		private object[] OnEndgetMountDestList(System.IAsyncResult result)
		{
			ServiceResult result1 = this.GetDefaultValueForInitialization<ServiceResult>();
			PropArray retVal = this.EndgetMountDestList(out result1, result);
			return new object[] {
				result1,
				retVal};
		}

		private void OngetMountDestListCompleted(object state)
		{
			if ((this.getMountDestListCompleted != null))
			{
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.getMountDestListCompleted(this, new getMountDestListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		public void getMountDestListAsync()
		{
			this.getMountDestListAsync(null);
		}

		public void getMountDestListAsync(object userState)
		{
			if ((this.onBegingetMountDestListDelegate == null))
			{
				this.onBegingetMountDestListDelegate = new BeginOperationDelegate(this.OnBegingetMountDestList);
			}
			if ((this.onEndgetMountDestListDelegate == null))
			{
				this.onEndgetMountDestListDelegate = new EndOperationDelegate(this.OnEndgetMountDestList);
			}
			if ((this.ongetMountDestListCompletedDelegate == null))
			{
				this.ongetMountDestListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMountDestListCompleted);
			}
			base.InvokeAsync(this.onBegingetMountDestListDelegate, null, this.onEndgetMountDestListDelegate, this.ongetMountDestListCompletedDelegate, userState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mountDestinationResponse PrintServicePortType.mountDestination(mountDestinationRequest request)
		{
			return base.Channel.mountDestination(request);
		}

		public ServiceResult mountDestination(string drive, string dest)
		{
			mountDestinationRequest inValue = new mountDestinationRequest();
			inValue.drive = drive;
			inValue.dest = dest;
			mountDestinationResponse retVal = ((PrintServicePortType)(this)).mountDestination(inValue);
			return retVal.result;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BeginmountDestination(mountDestinationRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginmountDestination(request, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginmountDestination(string drive, string dest, System.AsyncCallback callback, object asyncState)
		{
			mountDestinationRequest inValue = new mountDestinationRequest();
			inValue.drive = drive;
			inValue.dest = dest;
			return ((PrintServicePortType)(this)).BeginmountDestination(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mountDestinationResponse PrintServicePortType.EndmountDestination(System.IAsyncResult result)
		{
			return base.Channel.EndmountDestination(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public ServiceResult EndmountDestination(System.IAsyncResult result)
		{
			mountDestinationResponse retVal = ((PrintServicePortType)(this)).EndmountDestination(result);
			return retVal.result;
		}

		private System.IAsyncResult OnBeginmountDestination(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			string drive = ((string)(inValues[0]));
			string dest = ((string)(inValues[1]));
			return this.BeginmountDestination(drive, dest, callback, asyncState);
		}

		private object[] OnEndmountDestination(System.IAsyncResult result)
		{
			ServiceResult retVal = this.EndmountDestination(result);
			return new object[] {
				retVal};
		}

		private void OnmountDestinationCompleted(object state)
		{
			if ((this.mountDestinationCompleted != null))
			{
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.mountDestinationCompleted(this, new mountDestinationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		public void mountDestinationAsync(string drive, string dest)
		{
			this.mountDestinationAsync(drive, dest, null);
		}

		public void mountDestinationAsync(string drive, string dest, object userState)
		{
			if ((this.onBeginmountDestinationDelegate == null))
			{
				this.onBeginmountDestinationDelegate = new BeginOperationDelegate(this.OnBeginmountDestination);
			}
			if ((this.onEndmountDestinationDelegate == null))
			{
				this.onEndmountDestinationDelegate = new EndOperationDelegate(this.OnEndmountDestination);
			}
			if ((this.onmountDestinationCompletedDelegate == null))
			{
				this.onmountDestinationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmountDestinationCompleted);
			}
			base.InvokeAsync(this.onBeginmountDestinationDelegate, new object[] {
				drive,
				dest}, this.onEndmountDestinationDelegate, this.onmountDestinationCompletedDelegate, userState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		unmountDestinationResponse PrintServicePortType.unmountDestination(unmountDestinationRequest request)
		{
			return base.Channel.unmountDestination(request);
		}

		public ServiceResult unmountDestination(string drive, string dest)
		{
			unmountDestinationRequest inValue = new unmountDestinationRequest();
			inValue.drive = drive;
			inValue.dest = dest;
			unmountDestinationResponse retVal = ((PrintServicePortType)(this)).unmountDestination(inValue);
			return retVal.result;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BeginunmountDestination(unmountDestinationRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginunmountDestination(request, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginunmountDestination(string drive, string dest, System.AsyncCallback callback, object asyncState)
		{
			unmountDestinationRequest inValue = new unmountDestinationRequest();
			inValue.drive = drive;
			inValue.dest = dest;
			return ((PrintServicePortType)(this)).BeginunmountDestination(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		unmountDestinationResponse PrintServicePortType.EndunmountDestination(System.IAsyncResult result)
		{
			return base.Channel.EndunmountDestination(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public ServiceResult EndunmountDestination(System.IAsyncResult result)
		{
			unmountDestinationResponse retVal = ((PrintServicePortType)(this)).EndunmountDestination(result);
			return retVal.result;
		}

		private System.IAsyncResult OnBeginunmountDestination(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			string drive = ((string)(inValues[0]));
			string dest = ((string)(inValues[1]));
			return this.BeginunmountDestination(drive, dest, callback, asyncState);
		}

		private object[] OnEndunmountDestination(System.IAsyncResult result)
		{
			ServiceResult retVal = this.EndunmountDestination(result);
			return new object[] {
				retVal};
		}

		private void OnunmountDestinationCompleted(object state)
		{
			if ((this.unmountDestinationCompleted != null))
			{
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.unmountDestinationCompleted(this, new unmountDestinationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		public void unmountDestinationAsync(string drive, string dest)
		{
			this.unmountDestinationAsync(drive, dest, null);
		}

		public void unmountDestinationAsync(string drive, string dest, object userState)
		{
			if ((this.onBeginunmountDestinationDelegate == null))
			{
				this.onBeginunmountDestinationDelegate = new BeginOperationDelegate(this.OnBeginunmountDestination);
			}
			if ((this.onEndunmountDestinationDelegate == null))
			{
				this.onEndunmountDestinationDelegate = new EndOperationDelegate(this.OnEndunmountDestination);
			}
			if ((this.onunmountDestinationCompletedDelegate == null))
			{
				this.onunmountDestinationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnunmountDestinationCompleted);
			}
			base.InvokeAsync(this.onBeginunmountDestinationDelegate, new object[] {
				drive,
				dest}, this.onEndunmountDestinationDelegate, this.onunmountDestinationCompletedDelegate, userState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		getDirResponse PrintServicePortType.getDir(getDirRequest request)
		{
			return base.Channel.getDir(request);
		}

		public PropArray getDir(string path, out ServiceResult result)
		{
			getDirRequest inValue = new getDirRequest();
			inValue.path = path;
			getDirResponse retVal = ((PrintServicePortType)(this)).getDir(inValue);
			result = retVal.result;
			return retVal.fileList;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BegingetDir(getDirRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BegingetDir(request, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetDir(string path, System.AsyncCallback callback, object asyncState)
		{
			getDirRequest inValue = new getDirRequest();
			inValue.path = path;
			return ((PrintServicePortType)(this)).BegingetDir(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		getDirResponse PrintServicePortType.EndgetDir(System.IAsyncResult result)
		{
			return base.Channel.EndgetDir(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public PropArray EndgetDir(System.IAsyncResult result, out ServiceResult result1)
		{
			getDirResponse retVal = ((PrintServicePortType)(this)).EndgetDir(result);
			result1 = retVal.result;
			return retVal.fileList;
		}

		private System.IAsyncResult OnBegingetDir(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			string path = ((string)(inValues[0]));
			return this.BegingetDir(path, callback, asyncState);
		}

		private object[] OnEndgetDir(System.IAsyncResult result)
		{
			ServiceResult result1 = this.GetDefaultValueForInitialization<ServiceResult>();
			PropArray retVal = this.EndgetDir(result, out result1);
			return new object[] {
				result1,
				retVal};
		}

		private void OngetDirCompleted(object state)
		{
			if ((this.getDirCompleted != null))
			{
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.getDirCompleted(this, new getDirCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		public void getDirAsync(string path)
		{
			this.getDirAsync(path, null);
		}

		public void getDirAsync(string path, object userState)
		{
			if ((this.onBegingetDirDelegate == null))
			{
				this.onBegingetDirDelegate = new BeginOperationDelegate(this.OnBegingetDir);
			}
			if ((this.onEndgetDirDelegate == null))
			{
				this.onEndgetDirDelegate = new EndOperationDelegate(this.OnEndgetDir);
			}
			if ((this.ongetDirCompletedDelegate == null))
			{
				this.ongetDirCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDirCompleted);
			}
			base.InvokeAsync(this.onBegingetDirDelegate, new object[] {
				path}, this.onEndgetDirDelegate, this.ongetDirCompletedDelegate, userState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		getFontListResponse PrintServicePortType.getFontList(getFontListRequest request)
		{
			return base.Channel.getFontList(request);
		}

		public ServiceResult getFontList(string lang, out PropArray stdFontList, out PropArray optFontList)
		{
			getFontListRequest inValue = new getFontListRequest();
			inValue.lang = lang;
			getFontListResponse retVal = ((PrintServicePortType)(this)).getFontList(inValue);
			stdFontList = retVal.stdFontList;
			optFontList = retVal.optFontList;
			return retVal.result;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BegingetFontList(getFontListRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BegingetFontList(request, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetFontList(string lang, System.AsyncCallback callback, object asyncState)
		{
			getFontListRequest inValue = new getFontListRequest();
			inValue.lang = lang;
			return ((PrintServicePortType)(this)).BegingetFontList(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		getFontListResponse PrintServicePortType.EndgetFontList(System.IAsyncResult result)
		{
			return base.Channel.EndgetFontList(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public ServiceResult EndgetFontList(System.IAsyncResult result, out PropArray stdFontList, out PropArray optFontList)
		{
			getFontListResponse retVal = ((PrintServicePortType)(this)).EndgetFontList(result);
			stdFontList = retVal.stdFontList;
			optFontList = retVal.optFontList;
			return retVal.result;
		}

		private System.IAsyncResult OnBegingetFontList(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			string lang = ((string)(inValues[0]));
			return this.BegingetFontList(lang, callback, asyncState);
		}

		private object[] OnEndgetFontList(System.IAsyncResult result)
		{
			PropArray stdFontList = this.GetDefaultValueForInitialization<PropArray>();
			PropArray optFontList = this.GetDefaultValueForInitialization<PropArray>();
			ServiceResult retVal = this.EndgetFontList(result, out stdFontList, out optFontList);
			return new object[] {
				stdFontList,
				optFontList,
				retVal};
		}
	}
}
