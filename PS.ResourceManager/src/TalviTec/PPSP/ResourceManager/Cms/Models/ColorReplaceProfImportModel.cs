/*
 * Imports color-replacement profiles from a list of selected files, which are either already on
 * the server or are first uploaded from the client. Apply stores the chosen source and folder in
 * application settings, logs the file names, and for a client source uploads every file into a
 * per-client temporary folder before importing. CheckTypeImportProfile then imports the head of
 * FileItems through ImportProfile, which calls the resource proxy and settles name conflicts
 * through dialogs. On success it removes that item and repeats with the next one. A finished run
 * reports through the completion callback and passes the imported names to the factory.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
	public class ColorReplaceProfImportModel : PropsDialogModel
	{
		private const string FULLPATH = "FullPath";
		private const string NAME = "Name";
		private const string COMMENT = "Comment";
		private const string BFORCE = "bForce";
		private const string SOURCETYPE = "SourceType";
		/// <summary>
		/// Path pieces that UpLoadLocalFile wraps around the client ID to build the upload folder,
		/// giving /UI/&lt;id&gt;/ColorProfileUploads/.
		/// </summary>
		private const string UPLOAD_DIR_PATH_COLORPROFILEUPLOADS = "/ColorProfileUploads/";
		private const string UPLOAD_DIR_PATH_UI = "/UI/";
		private ColorReplaceProfImportFactory _factory;
		/// <summary>
		/// Collects the names of profiles the proxy reported as Success, and is handed to the
		/// factory when a run ends.
		/// </summary>
		private List<string> finallyImportNameList = new List<string>();
		private string _uploadProfileName = string.Empty;
		/// <summary>
		/// Compared with 1 to choose single-file naming and prompts, and used as the divisor in
		/// SetBusyState, so it is expected to hold the starting item count.
		/// </summary>
		public int FileItemsTotalNum;
		/// <summary>
		/// Set from the "same way" option of the multi-file conflict dialog, and cleared at the
		/// start of each import run.
		/// </summary>
		private bool _bOverwriteAll;
		private bool _bNoOverwriteAll;
		private FileSelectionSourceType _sourceType;
		private string _fullPath;
		/// <summary>
		/// Serves as the work queue: CheckTypeImportProfile removes each item once it has been
		/// imported or skipped.
		/// </summary>
		private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();
		private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
		private bool _isIndeterminate = true;
		private int _busyStateProgressValue;
		public string ProfileName
		{
			get;
			set;
		}
		public string Comment
		{
			get;
			set;
		}
		public FileSelectionSourceType SourceType
		{
			get
			{
				return _sourceType;
			}
			set
			{
				_sourceType = value;
			}
		}
		public string FolderPath
		{
			get;
			set;
		}
		public string FullPath
		{
			get
			{
				return _fullPath;
			}
			set
			{
				_fullPath = value;
			}
		}
		public string UploadProfileName
		{
			get
			{
				return _uploadProfileName;
			}
			set
			{
				_uploadProfileName = value;
			}
		}
		public ObservableCollection<FileItem> FileItems
		{
			get
			{
				return _fileItems;
			}
			set
			{
				if (_fileItems != value)
				{
					_fileItems = value;
					OnPropertyChanged("FileItems");
				}
			}
		}
		public string BusyStateText
		{
			get
			{
				return _busyStateText;
			}
			set
			{
				_busyStateText = value;
				OnPropertyChanged("BusyStateText");
			}
		}
		public bool IsIndeterminateBusyState
		{
			get
			{
				return _isIndeterminate;
			}
			set
			{
				_isIndeterminate = value;
				OnPropertyChanged("IsIndeterminateBusyState");
			}
		}
		public int BusyStateProgressValue
		{
			get
			{
				return _busyStateProgressValue;
			}
			set
			{
				_busyStateProgressValue = value;
				OnPropertyChanged("BusyStateProgressValue");
			}
		}
		public ColorReplaceProfImportModel(ColorReplaceProfImportFactory factory)
		{
			_factory = factory;
		}
		/// <summary>
		/// Nothing needs loading, so success is reported at once.
		/// </summary>
		public override void Load(Action<bool> completed)
		{
			completed(true);
		}
		public override void Apply(Action<bool> completed)
		{
			// The settings are saved before anything else, so the choice is kept even if the
			// import later fails.
			SaveSourceTypeFolderPath();
			List<string> list = new List<string>();
			using (IEnumerator<FileItem> enumerator = this.FileItems.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					FileItem current = enumerator.Current;
					string fileName = Path.GetFileNameWithoutExtension(current.Name);
					list.Add(fileName);
				}
			}
			// The log entry lists the names without their extensions.
			string conosoleValue = CmsCommonUtils.SetConsoleLogNames(list);
			ConsoleLogGenerator.Current.AddLog(ConsoleLogType.COLOR_REPLACEPROF_IMPORT_START, new string[]
			{
				conosoleValue
			});
			if (this.SourceType == FileSelectionSourceType.Client)
			{
				this.ImportProfileFromClient(completed);
				return;
			}
			this.ImportProfileFromServer(completed);
		}
		/// <summary>
		/// Server files are imported in place by their full names, so no upload folder is passed.
		/// </summary>
		private void ImportProfileFromServer(Action<bool> completed)
		{
			this._bOverwriteAll = false;
			this._bNoOverwriteAll = false;
			// With more than one item, the busy indicator switches to a determinate bar that
			// starts at 0 of N.
			if (this.FileItems.Count != 1)
			{
				this.IsIndeterminateBusyState = false;
				this.SetBusyState(this.FileItems);
			}
			this.CheckTypeImportProfile(this.FileItems, string.Empty, FileSelectionSourceType.Server, completed);
		}
		/// <summary>
		/// The files are uploaded first. If the upload fails, the run ends with false, and the
		/// factory still receives the name list.
		/// </summary>
		private void ImportProfileFromClient(Action<bool> completed)
		{
			this._bOverwriteAll = false;
			this._bNoOverwriteAll = false;
			this.UpLoadLocalFile(this.FileItems, delegate(string uploadPath, bool uploadResult)
			{
				if (!uploadResult)
				{
					completed(false);
					this._factory.SetFactoryProps(null, this.finallyImportNameList);
					return;
				}
				if (this.FileItems.Count != 1)
				{
					this.IsIndeterminateBusyState = false;
					this.SetBusyState(this.FileItems);
				}
				this.CheckTypeImportProfile(this.FileItems, uploadPath, FileSelectionSourceType.Client, completed);
			});
		}
		/// <summary>
		/// Keeps separate remembered folders for the client and server sources.
		/// </summary>
		private void SaveSourceTypeFolderPath()
		{
			if (this.SourceType == FileSelectionSourceType.Client)
			{
				AppSettings.Current.ColorReplaceProfSource = "Client";
				AppSettings.Current.ColorReplaceProfClientFolder = this.FolderPath;
				return;
			}
			AppSettings.Current.ColorReplaceProfSource = "Server";
			AppSettings.Current.ColorReplaceProfServerFolder = this.FolderPath;
		}
		private void CheckTypeImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath, FileSelectionSourceType sourceType, Action<bool> completed)
		{
			string text = string.Empty;
			// A client file is addressed as upload folder plus file name, because the upload
			// folder already ends with '/'.
			if (sourceType == FileSelectionSourceType.Client)
			{
				text = uploadPath + fileItems[0].Name;
			}
			else
			{
				text = fileItems[0].FullName;
			}
			string profName = string.Empty;
			// A typed ProfileName is used only for a single-file import. Otherwise the name is the
			// file name without its last extension, so "Photo.v2.icc" gives "Photo.v2". A name
			// with no dot leaves profName empty.
			if (this.FileItemsTotalNum != 1 || string.IsNullOrEmpty(this.ProfileName))
			{
				int lastIndex = fileItems[0].Name.LastIndexOf('.');
				if (lastIndex >= 0)
				{
					profName = fileItems[0].Name.Substring(0, lastIndex);
				}
			}
			else
			{
				profName = this.ProfileName;
			}
			this.ImportProfile(this.CreateInputProps(text, profName), delegate(bool ret)
			{
				if (ret)
				{
					// An item is removed only after a true result, so index 0 is always the next
					// file to import.
					fileItems.RemoveAt(0);
					if (fileItems.Count == 0)
					{
						if (sourceType == FileSelectionSourceType.Client)
						{
							// The temporary upload folder is deleted once the last client file is
							// done, and the result of the delete is ignored.
							ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), delegate(ServiceResult res)
							{
							});
						}
						Logger.Debug("ImportProfile all of successful.", new object[0]);
						completed(true);
						this._factory.SetFactoryProps(null, this.finallyImportNameList);
						return;
					}
					// Progress is refreshed before the next item is imported from the proxy
					// callback.
					this.SetBusyState(fileItems);
					this.CheckTypeImportProfile(fileItems, uploadPath, sourceType, completed);
					return;
				}
				else
				{
					// The first false result stops the run, so the remaining items are left
					// unimported and the temporary folder is removed.
					if (sourceType == FileSelectionSourceType.Client)
					{
						ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), delegate(ServiceResult res)
						{
						});
					}
					Logger.Error("ImportProfile filed.", new object[0]);
					completed(false);
					this._factory.SetFactoryProps(null, this.finallyImportNameList);
					return;
				}
			});
		}
		private void SetBusyState(ObservableCollection<FileItem> fileItems)
		{
			// Gives the percentage done with integer division. With a total of 5 and 3 items left,
			// (5-3)*100/5 = 40, and the text shows 2 of 5.
			this.BusyStateProgressValue = (this.FileItemsTotalNum - fileItems.Count) * 100 / this.FileItemsTotalNum;
			this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (this.FileItemsTotalNum - fileItems.Count).ToString(), this.FileItemsTotalNum.ToString());
		}
		/// <summary>
		/// Builds the request for one file. bForce starts as true only when the user has already
		/// chosen to overwrite all.
		/// </summary>
		private PropDict CreateInputProps(string path, string name)
		{
			PropDict propDict = new PropDict();
			propDict.Add<string>("Name", name);
			propDict.Add<string>("Comment", this.Comment);
			if (this._bOverwriteAll)
			{
				propDict.Set<bool>("bForce", true);
			}
			else
			{
				propDict.Set<bool>("bForce", false);
			}
			// The source enum is sent as its numeric value.
			propDict.Add<uint>("SourceType", (uint)this.SourceType);
			propDict.Add<string>("FullPath", path);
			return propDict;
		}
		private void ImportProfile(PropDict props, Action<bool> completed)
		{
			// The name is read once so that retries and messages refer to the same profile.
			string propName = props.Get<string>("Name");
			ResourceProxy.ImportColorSubstProfile(props, delegate(ResourceResult importResult)
			{
				switch (importResult)
				{
				case ResourceResult.Success:
					this.finallyImportNameList.Add(propName);
					completed(true);
					return;
				// If the user earlier chose to skip all, the file is treated as done without being
				// imported, and its name is not recorded.
				case ResourceResult.AlreadyExists:
					if (this._bNoOverwriteAll)
					{
						completed(true);
						return;
					}
					// A single file gets a plain question. OK retries the same request with bForce
					// set, and any other answer fails the run.
					if (this.FileItemsTotalNum == 1)
					{
						AsyncMessage.ShowMessageQuestion(delegate(object send, AsyncMessageNotifyEventArgs f)
						{
							if (f.result == AsyncMessageResult.Ok)
							{
								props.Set<bool>("bForce", true);
								this.ImportProfile(props, completed);
								return;
							}
							completed(false);
						}, "common_resource_import_already_exist", new object[]
						{
							propName
						});
						return;
					}
					// With several files, the question offers a "same way" option. Ok forces this
					// file and can turn on overwrite-all. No skips the file but returns true so
					// the run goes on, and can turn on skip-all. Any other answer fails the run.
					AsyncMessage.ShowQuestionMessageWithOption(delegate(object sender, AsyncMessageNotifyEventArgs e)
					{
						bool sameWay = e.sameway;
						if (e.result == AsyncMessageResult.Ok)
						{
							this._bOverwriteAll = sameWay;
							props.Set<bool>("bForce", true);
							this.ImportProfile(props, completed);
							return;
						}
						if (e.result == AsyncMessageResult.No)
						{
							this._bNoOverwriteAll = sameWay;
							completed(true);
							return;
						}
						completed(false);
					}, "common_resource_import_already_exist", new object[]
					{
						propName
					});
					return;
				// Each error result shows a message, and completion with false is reported only
				// after the user dismisses it, which ends the run.
				case ResourceResult.OtherError:
					AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
					{
						Logger.Error("Profile import failed by Other from {0}", new object[]
						{
							propName
						});
						completed(false);
					}, "profile_import_fail", new object[]
					{
						MessageStrings.profile_import_colorReplace,
						propName
					});
					return;
				case ResourceResult.NGWithEditError:
					AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
					{
						Logger.Error("Profile import failed by RscModifyNG from {0}", new object[]
						{
							propName
						});
						completed(false);
					}, "jobRes_ResourceList_Modify_NG_Edit_Error", new object[]
					{
						propName
					});
					return;
				case ResourceResult.DiskFullError:
					AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
					{
						Logger.Error("Profile import failed by DiskFull from {0}", new object[]
						{
							propName
						});
						completed(false);
					}, "jobRes_ResourceList_DiskFull_Add_Error", new object[]
					{
						propName
					});
					return;
				case ResourceResult.MaxEntryError:
					AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
					{
						Logger.Error("Profile import failed by Other from {0}", new object[]
						{
							propName
						});
						completed(false);
					}, "jobRes_ResourceList_MaxEntry_Import_Error", new object[]
					{
						propName
					});
					return;
				case ResourceResult.MissMatchVersion:
					AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
					{
						Logger.Error("Profile import failed by version miss match from {0}", new object[]
						{
							propName
						});
						completed(false);
					}, "jobRes_ResourceList_MissMatchVersion_Import_Error", new object[]
					{
						propName
					});
					return;
				default:
					AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
					{
						Logger.Error("Profile import failed by Other from {0}", new object[]
						{
							propName
						});
						completed(false);
					}, "profile_import_fail", new object[]
					{
						MessageStrings.profile_import_colorReplace,
						propName
					});
					return;
				}
			});
		}
		/// <summary>
		/// Uploads all the selected files in one call, using their local full paths, into a folder
		/// named after the client's unique ID. The callback receives that folder and whether the
		/// upload succeeded.
		/// </summary>
		private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
		{
			StringBuilder _uploadProfileFullPath = new StringBuilder();
			_uploadProfileFullPath.Append(ColorReplaceProfImportModel.UPLOAD_DIR_PATH_UI);
			_uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
			_uploadProfileFullPath.Append(ColorReplaceProfImportModel.UPLOAD_DIR_PATH_COLORPROFILEUPLOADS);
			List<string> uploadFileList = new List<string>();
			foreach (FileItem fileItem in fileItems)
			{
				uploadFileList.Add(fileItem.FullName);
			}
			// Counts successful completion callbacks. The upload counts as finished only when this
			// equals the number of items, so a callback is expected for each file.
			int counter = 0;
			try
			{
				// Progress updates from the upload are ignored.
				ServiceLocator.File.UploadFiles(_uploadProfileFullPath.ToString(), uploadFileList, delegate(int progress, long curr, long total)
				{
				}, delegate(ServiceResult result)
				{
					if (result == ServiceResult.Success)
					{
						Logger.Debug("template file upload completed.", new object[0]);
						int counter2 = counter;
						counter = counter2 + 1;
						// For several files, the display is reset to 0 of N before any import
						// starts.
						if (fileItems.Count != 1)
						{
							this.IsIndeterminateBusyState = false;
							this.BusyStateProgressValue = 0;
							this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, "0", fileItems.Count.ToString());
						}
						if (counter == fileItems.Count)
						{
							Logger.Debug("Upload completed. count={0}", new object[]
							{
								counter
							});
							uploadResult(_uploadProfileFullPath.ToString(), true);
							return;
						}
					}
					else
					{
						// On an error the message is shown first. When it is dismissed, failure is
						// reported and the temporary folder is deleted. fileItems[counter] names
						// the file that follows those already counted as uploaded.
						if (result == ServiceResult.FileNotFound)
						{
							AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
							{
								Logger.Error("File Not Found.", new object[0]);
								uploadResult(string.Empty, false);
								ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), delegate(ServiceResult res)
								{
								});
							}, "common_import_upload_fail", new object[]
							{
								ApplicationStrings.shortcutBar_ColorReplace_text,
								this.FolderPath + fileItems[counter].Name
							});
							return;
						}
						if (result == ServiceResult.FileLockError)
						{
							AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
							{
								Logger.Error("File Lock Error.", new object[0]);
								uploadResult(string.Empty, false);
								ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), delegate(ServiceResult res)
								{
								});
							}, "common_file_unauthorizedAccess", new object[]
							{
								fileItems[counter].Name
							});
							return;
						}
						AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
						{
							Logger.Error("General Exception.", new object[0]);
							uploadResult(string.Empty, false);
							ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), delegate(ServiceResult res)
							{
							});
						}, "common_file_generalException", new object[]
						{
							fileItems[counter].Name
						});
					}
				}, null, null);
			}
			catch (UnauthorizedAccessException)
			{
				// This path handles exceptions thrown while starting the upload. Here counter is
				// still 0, so the first file is named, and no temporary folder is removed.
				AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
				{
					Logger.Error("UnauthorizedAccessException.", new object[0]);
					uploadResult(string.Empty, false);
				}, "common_file_unauthorizedAccess", new object[]
				{
					fileItems[counter].Name
				});
			}
			catch (Exception ex)
			{
				AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
				{
					Logger.Error(ex.StackTrace, new object[0]);
					uploadResult(string.Empty, false);
				}, "common_file_generalException", new object[]
				{
					fileItems[counter].Name
				});
			}
		}
	}
}
