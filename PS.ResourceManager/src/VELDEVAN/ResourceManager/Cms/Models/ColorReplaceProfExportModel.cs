/*
 * Drives a dialog that exports one or more color replacement profiles, either into a server folder
 * or into a client folder on the local disk. Apply checks the chosen destination, stores it in
 * AppSettings, copies the selection into a work queue (_exportItemList) and then handles the queue
 * head one item at a time through callbacks. Each item is removed once it is done, and the chain
 * recurses for the next one. On the server route each item is exported by
 * ResourceProxy.ExportColorSubstProfile; on the client route the same export runs first, then the
 * file is downloaded from a server temp path and written as a .csb file. Overwrite and skip
 * choices made with the "same way" option are kept in two flags that later items read, and
 * progress is recomputed from the queue length after each step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.Models
{
	/// <summary>
	/// Both export routes report back through the Action&lt;bool&gt; passed to Apply, then hand
	/// their results to the factory through SetFactoryProps.
	/// </summary>
	public class ColorReplaceProfExportModel : PropsDialogModel
	{
		#region Private Members

		private string _colorReplaceProfName = string.Empty;
		private string _comment = string.Empty;
		private string _selectedPath = string.Empty;
		private string _selectedFolderName = string.Empty;

		private FileSelectionSourceType _sourceType;
		/// <summary>
		/// The busy indicator starts indeterminate with a generic wait text; Apply switches it to a
		/// determinate percentage before the first item is exported.
		/// </summary>
		private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
		private bool _isIndeterminate = true;
		private int _busyStateProgressValue = 0;
		private ColorReplaceProfExportFactory _factory;
		/// <summary>
		/// Item count captured at construction. It stays fixed while the queue shrinks, so it is
		/// the denominator for progress. It also decides whether conflict prompts show the plain
		/// question or the variant with an apply-to-all option.
		/// </summary>
		private int fileItemsTotalNum;

		/// <summary>
		/// Work queue whose head element is the profile being exported; each finished or skipped
		/// item is removed with RemoveAt(0). It starts as the caller's list itself, so clearing it
		/// in Apply also clears that list.
		/// </summary>
		private List<ProFileItemModel> _exportItemList = new List<ProFileItemModel>();
		/// <summary>
		/// Separate copy of the constructor items, used by Apply to refill the work queue so that
		/// every run starts from the full selection.
		/// </summary>
		private List<ProFileItemModel> _selectedItemList = new List<ProFileItemModel>();
		/// <summary>
		/// The default taken from the first device entry is replaced by the constructor argument.
		/// </summary>
		private uint _iotId = DeviceInfo.Items[0].Id;

		//For confirm whether overwrite all
		private bool _bOverwriteAll;
		/// <summary>
		/// Set from the dialog's "same way" option: _bOverwriteAll makes later conflicts overwrite
		/// without asking, and _bNoOverwriteAll makes later conflicts skip without asking. Both are
		/// reset at the start of each Apply.
		/// </summary>
		private bool _bNoOverwriteAll;
		/// <summary>
		/// Names the server export reported as OK; passed to the factory when the server route
		/// finishes.
		/// </summary>
		private List<string> finallyExportNameList = new List<string>();

		/// <summary>
		/// Extension appended to the client-side destination file name.
		/// </summary>
		private const string CSB = ".csb";
		/// <summary>
		/// EXPORT_PATH_UI + ClientUniqueID + EXPORT_PATH_JOBRESCOLOREXPORT forms the per-client
		/// server folder, e.g. /UI/&lt;id&gt;/JobResColorExport/, that holds exported files before
		/// download.
		/// </summary>
		private const string EXPORT_PATH_UI = "/UI/";
		private const string EXPORT_PATH_JOBRESCOLOREXPORT = "/JobResColorExport/";
		#endregion

		#region Public Properties

		public string ColorReplaceProfName
		{
			get { return _colorReplaceProfName; }
			set
			{
				_colorReplaceProfName = value;
				OnPropertyChanged("ColorReplaceProfName");
			}
		}
		
		public string Comment
		{
			get { return _comment; }
			set
			{
				_comment = value;
				OnPropertyChanged("Comment");
			}
		}

		public string SelectedPath
		{
			get { return _selectedPath; }
			set
			{
				_selectedPath = value;
				OnPropertyChanged("SelectedPath");
			}
		}

		public string SelectedFolderName
		{
			get { return _selectedFolderName; }
			set
			{
				_selectedFolderName = value;
				OnPropertyChanged("SelectedFolderName");
			}
		}

		public FileSelectionSourceType SourceType
		{
			get { return _sourceType; }
			set
			{
				_sourceType = value;
				OnPropertyChanged("SourceType");
			}
		}

		public string BusyStateText
		{
			get { return _busyStateText; }
			set
			{
				_busyStateText = value;
				OnPropertyChanged("BusyStateText");
			}
		}

		public bool IsIndeterminateBusyState
		{
			get { return _isIndeterminate; }
			set
			{
				_isIndeterminate = value;
				OnPropertyChanged("IsIndeterminateBusyState");
			}
		}

		public int BusyStateProgressValue
		{
			get { return _busyStateProgressValue; }
			set
			{
				_busyStateProgressValue = value;
				OnPropertyChanged("BusyStateProgressValue");
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Name and comment are prefilled only when exactly one profile is exported; with several,
		/// both fields stay blank.
		/// </summary>
		public ColorReplaceProfExportModel(ColorReplaceProfExportFactory factory, List<ProFileItemModel> items, uint iotId)
		{
			_exportItemList = items;
			fileItemsTotalNum = items.Count;
			_factory = factory;
			_iotId = iotId;

			foreach (ProFileItemModel item in items)
			{
				_selectedItemList.Add(item);
			}

			if (items.Count == 1)
			{
				ColorReplaceProfName = items[0].Name;
				Comment = items[0].Comment;
			}
			else
			{
				ColorReplaceProfName = string.Empty;
				Comment = string.Empty;
			}
		}
		#endregion

		/// <summary>
		/// There is nothing to fetch before the dialog shows, so Load reports success at once.
		/// </summary>
		public override void Load(Action<bool> completed)
		{
			completed(true);
		}

		#region Export Profile

		/// <summary>
		/// Apply the ok button action.
		/// </summary>
		/// <param name="completed">The complete action.</param>
		public override void Apply(Action<bool> completed)
		{
			// A destination path and a folder name are both required; without them no export
			// starts.
			if (string.IsNullOrEmpty(SelectedPath) || string.IsNullOrEmpty(SelectedFolderName))
			{
				AsyncMessage.ShowWarningMessage(null, 1, "profile_export_notSelect");
				completed(false);					// not call close dialog view, because close dialog view will call cancel method.
				return;
			}

			// Source type and folder are stored before exporting, so they are kept even if the
			// export later fails or is cancelled.
			SaveSourceTypeFolderPath();
			// Apply-to-all choices from an earlier run must not carry over into this one.
			_bOverwriteAll = false;
			_bNoOverwriteAll = false;
			List<string> exportProfNames = new List<string>();
			// Rebuilds the queue from the selection copy, which restores items removed by an
			// earlier run.
			_exportItemList.Clear();
			foreach (ProFileItemModel item in _selectedItemList)
			{
				_exportItemList.Add(item);
				exportProfNames.Add(item.DisplayName);
			}

			string nameToConsoleLog = CmsCommonUtils.SetConsoleLogNames(exportProfNames);
			ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ExportCommonMode, new string[] { nameToConsoleLog });

			// Export info is built for the queue head only; later items either reuse this
			// dictionary (client route) or get a fresh one (server route).
			PropDict exportInfo = SetExportInfo(_exportItemList);
			IsIndeterminateBusyState = false;
			// Example: with 3 items and none removed yet, progress is (3-3)*100/3 = 0.
			SetBusyState(_exportItemList);
			// save the profile
			if (SourceType == FileSelectionSourceType.Server)
			{
				ExportProfileOnServer(exportInfo, completed);
			}
			else
			{
				ExportProfileOnClient(exportInfo, completed);
			}
		}

		/// <summary>
		/// Runs the client chain and then, on every outcome, removes the per-client server export
		/// folder before completing.
		/// </summary>
		private void ExportProfileOnClient(PropDict exportInfo, Action<bool> completed)
		{
			ConfirmationOverwriteExport(exportInfo, (ret) => {
				// This is the folder only, with no profile name, so the whole per-client export
				// folder is removed.
				StringBuilder exportPathClientUI = new StringBuilder();
				exportPathClientUI.Append(EXPORT_PATH_UI);
				exportPathClientUI.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
				exportPathClientUI.Append(EXPORT_PATH_JOBRESCOLOREXPORT);

				// Case order does not matter here: ERROR matches its own label even though default
				// is listed first, and default covers CANCEL and any other result.
				switch (ret)
				{
					case PROGRESS_RESULT.OK:
						// OK removes the folder and completes only once the queue is empty; with
						// items still queued, nothing happens here.
						if (_exportItemList.Count <= 0)
						{
							ServiceLocator.File.RemoveTempFolder(exportPathClientUI.ToString(), removeRet => {
								// when export successed, then close dialog
								completed(true);
								_factory.SetFactoryProps(string.Empty, null);
							});
						}
						break;

					default:
						ServiceLocator.File.RemoveTempFolder(exportPathClientUI.ToString(), removeRet => {
							// when cancelled, then close dialog
							completed(false);
							_factory.SetFactoryProps(string.Empty, null);
						});
						break;

					case PROGRESS_RESULT.ERROR:
						// The queue is cleared so the remaining items are dropped, and completion
						// then passes true as on success.
						_exportItemList.Clear();
						ServiceLocator.File.RemoveTempFolder(exportPathClientUI.ToString(), removeRet => {
							// when export failed, then close dialog
							completed(true);
							_factory.SetFactoryProps(string.Empty, null);
						});
						break;
				}
			});
		}

		/// <summary>
		/// Confirmation whether the file with the same name is overwritten
		/// </summary>
		/// <param name="exportInfo">ExportInfo</param>
		/// <param name="completed">completed callback with flag(PROGRESSRESULT) whether export successfully</param>
		private void ConfirmationOverwriteExport(PropDict exportInfo, Action<PROGRESS_RESULT> completed)
		{
			// Handles the queue head and recurses for the next item until the queue is empty, a
			// step fails or the user cancels. serverFilePath is the server-side file, e.g.
			// /UI/<id>/JobResColorExport/Name. clientFilePath is SelectedPath + Name + .csb, so
			// SelectedPath needs a trailing separator for the name to land inside the folder.
			StringBuilder exportPathClientUI = new StringBuilder();
			exportPathClientUI.Append(EXPORT_PATH_UI);
			exportPathClientUI.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
			exportPathClientUI.Append(EXPORT_PATH_JOBRESCOLOREXPORT);
			exportPathClientUI.Append(exportInfo.Get<string>("ColorReplaceProfName"));

			// Set current downloaded ColorReplace profile path
			string serverFilePath = exportPathClientUI.ToString();

			//check whether the same profile is exist under the selected directory
			exportPathClientUI = new StringBuilder();
			exportPathClientUI.Append(SelectedPath);
			exportPathClientUI.Append(exportInfo.Get<string>("ColorReplaceProfName"));
			exportPathClientUI.Append(CSB);

			string clientFilePath = exportPathClientUI.ToString();
			FileInfo fInfo = new FileInfo(clientFilePath);
			// Conflict handling runs only while overwrite-all is off; with overwrite-all on,
			// execution falls through to the delete-and-download below.
			if (!_bOverwriteAll)
			{
				if (fInfo.Exists)
				{
					// With skip-all set, an existing file is skipped silently in the block after
					// these prompts.
					if (!_bNoOverwriteAll)
					{
						// A single export gets a plain yes/no question; several exports get the
						// prompt with a same-way option that feeds the two all-flags.
						if (fileItemsTotalNum == 1)
						{
							//show messagebox: profile with the same name is exist, are you sure to overwrite?
							AsyncMessage.ShowMessageQuestion(delegate(object sender, AsyncMessageNotifyEventArgs e)
							{
								if (e.result == AsyncMessageResult.OK)
								{
									// delete the same profile
									try
									{
										// The file is deleted before the download; if the delete
										// fails, ERROR is reported once the error message is
										// dismissed, and the chain stops.
										fInfo.Delete();
									}
									catch (Exception ex)
									{
										Logger.Error(ex.ToString());
										AsyncMessage.ShowErrorMessage((s, ev) =>
										{
											//fail to delete the profile information
											completed(PROGRESS_RESULT.ERROR);
										}, "common_file_generalException", fInfo.FullName);
										return;
									}

									DownloadExportColorReplaceProf(serverFilePath, exportInfo, fInfo, completed);
								}
								else
								{
									// not delete the same profile
									completed(PROGRESS_RESULT.ERROR);
								}
							}, "common_resource_export_already_exist", clientFilePath);
						}
						else
						{
							//show messagebox: profile with the same name is exist, are you sure to overwrite?
							AsyncMessage.ShowQuestionMessageWithOption(delegate(object sender, AsyncMessageNotifyEventArgs e)
							{
								if (e.result == AsyncMessageResult.OK)
								{
									// Stores the same-way choice and downloads without deleting
									// the existing file first; FileStream with FileMode.Create
									// truncates that file when writing.
									_bOverwriteAll = e.sameway;
									// delete the same profile
									DownloadExportColorReplaceProf(serverFilePath, exportInfo, fInfo, delegate(PROGRESS_RESULT result)
									{
										if (result == PROGRESS_RESULT.OK)
										{
											// The download has already removed the head item, so
											// progress is recomputed and the next name is written
											// into the same exportInfo before recursing.
											SetBusyState(_exportItemList);
											//remove item
											if(_exportItemList.Count > 0)
											{
												//update exportInfo file name
												exportInfo.Set("ColorReplaceProfName", _exportItemList[0].Name);

												ConfirmationOverwriteExport(exportInfo, completed);
											}
											else
											{
												// not delete the same profile
												completed(PROGRESS_RESULT.OK);
											}
										}
										else
										{
											// not delete the same profile
											completed(result);
										}
									});
								}
								else if (e.result == AsyncMessageResult.Skip)
								{
									_bNoOverwriteAll = e.sameway;
									// Skip removes the head without exporting it; if the same-way
									// flag is set, later conflicts are skipped without a prompt.
									_exportItemList.RemoveAt(0);
									SetBusyState(_exportItemList);
									//remove item
									if(_exportItemList.Count > 0)
									{
										//update exportInfo file name
										exportInfo.Set("ColorReplaceProfName", _exportItemList[0].Name);

										ConfirmationOverwriteExport(exportInfo, completed);
									}
									else
									{
										// not delete the same profile
										completed(PROGRESS_RESULT.OK);
									}
								}
								else
								{
									// not delete the same profile
									completed(PROGRESS_RESULT.CANCEL);
								}

							}, "common_resource_export_already_exist", clientFilePath);
						}
						// The prompt callbacks continue the chain, so execution must return here
						// and not fall through to the download below.
						return;
					}
					//delete for no_overwrite_all
					_exportItemList.RemoveAt(0);
					// Skip-all path: the head was just removed. An empty queue ends the chain with
					// OK; otherwise progress is updated and the next item is checked.
					if(_exportItemList.Count == 0)
					{
						completed(PROGRESS_RESULT.OK);
						return;
					}
					SetBusyState(_exportItemList);

					//update exportInfo file name
					exportInfo.Set("ColorReplaceProfName", _exportItemList[0].Name);

					// filepath change
					ConfirmationOverwriteExport(exportInfo, completed);
					return;
				}
			}

			//check whether it exist, if exist, delete the file
			if (fInfo.Exists)
			{
				// Reached for a new file, or with overwrite-all on. Any existing file is removed
				// before the download, and a failed delete aborts with ERROR.
				try
				{
					fInfo.Delete();
				}
				catch (Exception ex)
				{
					Logger.Error(ex.ToString());

					AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
					{
						//fail to delete the profile information
						completed(PROGRESS_RESULT.ERROR);
					}, "common_file_generalException", fInfo.FullName);
					return;
				}
			}

			// Download and save file
			DownloadExportColorReplaceProf(serverFilePath, exportInfo, fInfo, (result) => {

				// Download successfully, check whether there are the other profiles
				if (result == PROGRESS_RESULT.OK)
				{
					// The download removes the head on success, so an empty queue here means every
					// item is done. Otherwise the next item runs with the same exportInfo
					// dictionary.
					if (_exportItemList.Count == 0)
					{
						completed(PROGRESS_RESULT.OK);
					}
					else
					{
						SetBusyState(_exportItemList);
						exportInfo.Set("ColorReplaceProfName", _exportItemList[0].Name);

						// Confirmation overwrite export, server path also change
						ConfirmationOverwriteExport(exportInfo, completed);
					}
				}
				else
				{
					completed(result);
				}
			});
		}

		/// <summary>
		/// The export profile, which will also be used for zip service
		/// </summary>
		/// <param name="exportInfo">The export information</param>
		/// <param name="completed">The finish method</param>
		private void ExportProfileOnServer(PropDict exportInfo, Action<bool> completed)
		{
			// Server route: each item is exported straight into the chosen server folder, with no
			// download step. On OK the head is removed and a fresh exportInfo is built from the
			// new head. Example with items A and B: A OK, remove, B OK, remove, queue empty,
			// completed(true).
			SaveColorReplaceProf(exportInfo, delegate(PROGRESS_RESULT ret)
			{
				if (ret == PROGRESS_RESULT.OK)
				{
					_exportItemList.RemoveAt(0);

					if (_exportItemList.Count == 0)
					{
						Logger.Debug("Export profile all of successful.");

						completed(true);
						_factory.SetFactoryProps(null, finallyExportNameList);
					}
					else
					{
						SetBusyState(_exportItemList);
						ExportProfileOnServer(SetExportInfo(_exportItemList), completed);
					}
				}
				else if (ret == PROGRESS_RESULT.ERROR)
				{
					// An error ends the whole run and later items are not attempted. The dialog
					// still completes with true, and the factory receives the names exported so
					// far.
					Logger.Error("Export ColorReplace profile on server failed.");
					// when export failed, should close the dialog.
					completed(true);
					_factory.SetFactoryProps(null, finallyExportNameList);
				}
				else
				{
					Logger.Error("Export profile on server cancel.");
					// close the dialog if user cancel the process
					completed(false);
					_factory.SetFactoryProps(null, finallyExportNameList);
				}
			});
		}

		/// <summary>
		/// Set export information
		/// </summary>
		/// <param name="items">The items to export</param>
		/// <returns>The PropDict contains the export information</returns>
		private PropDict SetExportInfo(List<ProFileItemModel> items)
		{
			// Only the head item's name is used; the other keys are the same for every item in a
			// run.
			PropDict exportInfo = new PropDict();
			// Set current export color & replacement profile  name
			exportInfo.Add("ColorReplaceProfName", items[0].Name);
			exportInfo.Add("IotId", _iotId);

			// Set export path
			exportInfo.Add("FullPath", SelectedPath);

			// Set ClientUniqueID
			exportInfo.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);

			// Set source type
			exportInfo.Add("IsServer", SourceType == FileSelectionSourceType.Server);

			// Set Boolean overwrite
			if(_bOverwriteAll)
			{
				// Overwrite mirrors the overwrite-all flag at build time; SaveColorReplaceProf may
				// later set it to true for a one-off retry.
				exportInfo.Add("Overwrite", true);
			}
			else
			{
				exportInfo.Add("Overwrite", false);
			}

			return exportInfo;
		}

		/// <summary>
		/// Save source type folder path
		/// </summary>
		private void SaveSourceTypeFolderPath()
		{
			// Any source type other than Client is stored as Server.
			if (SourceType == FileSelectionSourceType.Client)
			{
				AppSettings.Current.ColorReplaceProfSource = "Client";
				AppSettings.Current.ColorReplaceProfClientFolder = SelectedPath;
			}
			else
			{
				AppSettings.Current.ColorReplaceProfSource = "Server";
				AppSettings.Current.ColorReplaceProfServerFolder = SelectedPath;
			}
		}

		/// <summary>
		/// Save and export profile
		/// </summary>
		/// <param name="dict">The export information</param>
		/// <param name="completed">The done function</param>
		private void SaveColorReplaceProf(PropDict dict, Action<PROGRESS_RESULT> completed)
		{
			// Exports the profile named in dict and maps the ResourceResult to a PROGRESS_RESULT.
			// On a name conflict it prompts, and if the user agrees it calls itself again with
			// Overwrite set to true.
			string name = dict.Get<string>("ColorReplaceProfName");

			ResourceProxy.ExportColorSubstProfile(dict, (result) => {
				// Resets a one-off Overwrite=true from an earlier prompt so it does not reach the
				// next item that reuses this dict, unless overwrite-all is on.
				if (!_bOverwriteAll)
				{
					dict.Set("Overwrite", false);
				}
				if (result == ResourceResult.OK)
				{
					finallyExportNameList.Add(name);
					Logger.Info("Save ColorReplaceProf Succeeded.");
					completed(PROGRESS_RESULT.OK);
				}
				else if (result == ResourceResult.RscExist)
				{
					// Once an apply-to-all choice has been made, an existing resource counts as
					// done without a prompt. Such items are not added to finallyExportNameList.
					if (_bOverwriteAll || _bNoOverwriteAll)
					{
						Logger.Info("Save ColorReplaceProf Succeeded.");
						completed(PROGRESS_RESULT.OK);
					}
					else
					{
						if (fileItemsTotalNum == 1)
						{
							AsyncMessage.ShowMessageQuestion(delegate(object sender, AsyncMessageNotifyEventArgs e)
							{
								if (e.result == AsyncMessageResult.OK)
								{
									// Retries the same item with overwriting enabled; the retry's
									// result goes to the original completed callback.
									dict.Set("Overwrite", true);
									SaveColorReplaceProf(dict, completed);
								}
								else
								{
									completed(PROGRESS_RESULT.ERROR);
								}

							}, "common_resource_export_already_exist", SelectedPath + name + CSB);
						}
						else
						{
							AsyncMessage.ShowQuestionMessageWithOption(delegate(object sender, AsyncMessageNotifyEventArgs e)
							{
								bool sameway = e.sameway;
								if (e.result == AsyncMessageResult.OK)
								{
									_bOverwriteAll = sameway;
									dict.Set("Overwrite", true);
									SaveColorReplaceProf(dict, completed);
								}
								else if (e.result == AsyncMessageResult.Skip)
								{
									// Skip reports OK so the caller moves on to the next item; the
									// skipped item is not recorded in finallyExportNameList.
									_bNoOverwriteAll = sameway;
									completed(PROGRESS_RESULT.OK);
								}
								else
								{
									completed(PROGRESS_RESULT.CANCEL);
								}

							}, "common_resource_export_already_exist", SelectedPath + name + CSB);
						}
					}
				}
				else if (result == ResourceResult.RscUsing)
				{
					// Resource-in-use, disk-full and other failures each show their own message,
					// then report ERROR when it is dismissed.
					AsyncMessage.ShowErrorMessage((s, ev) =>
					{
						Logger.Error("Save ColorReplace failed by RscModifyNG from {0}", name);
						completed(PROGRESS_RESULT.ERROR);
					}, "jobRes_ResourceList_Modify_NG_Edit_Error", name);
				}
				else if (result == ResourceResult.DiskFull)
				{
					AsyncMessage.ShowErrorMessage((s, ev) =>
					{
						Logger.Error("Save ColorReplace failed. Error code is {0}", (int)result);
						completed(PROGRESS_RESULT.ERROR);
					}, "jobRes_ResourceList_DiskFull_Add_Error", name);
				}
				else
				{
					AsyncMessage.ShowErrorMessage((s, ev) =>
					{
						Logger.Error("Save ColorReplace failed. Error code is {0}", (int)result);
						completed(PROGRESS_RESULT.ERROR);
					}, "jobRes_ResourceList_Export_Error", name);
				}
			});
		}

		/// <summary>
		/// Download the ColorReplace profile from server folder to client folder
		/// </summary>
		/// <param name="serverFilePath">Server file path, in server UI temp folder</param>
		/// <param name="dict">profile information</param>
		/// <param name="fInfo">Client file info</param>
		/// <param name="completed">The complete callback function</param>
		private void DownloadExportColorReplaceProf(string serverFilePath, PropDict dict, FileInfo fInfo, Action<PROGRESS_RESULT> completed)
		{
			// Client route: the profile is first exported on the server, then the resulting file
			// is downloaded. Any non-OK save result is passed on without downloading.
			SaveColorReplaceProf(dict, (PROGRESS_RESULT ret) => {
				// if export successfully, then download the color replace profile
				if (ret == PROGRESS_RESULT.OK)
				{
					// The progress callback is empty; overall progress only changes per item
					// through SetBusyState.
					ServiceLocator.File.Download(serverFilePath, (progress, curr, total) => {
					}, (result, inStream) => {
						if (result == ServiceResult.OK)
						{
							try
							{
								// FileMode.Create creates the file or truncates an existing one.
								// Bytes are read in 1024-byte blocks and written one at a time
								// until Read returns 0.
								FileStream fs = new FileStream(fInfo.FullName, FileMode.Create);
								int count;
								int oneByteSize = 1024;
								byte[] buff = new byte[oneByteSize];
								while ((count = inStream.Read(buff, 0, oneByteSize)) > 0)
								{
									for (int i = 0; i < count; i++)
									{
										fs.WriteByte(buff[i]);
									}
								}
								fs.Close();

								Logger.Info("Download Succeeded.");
								// The head is removed only after the file is fully written, so an
								// OK from here means the item is finished.
								_exportItemList.RemoveAt(0);
								completed(PROGRESS_RESULT.OK);
							}
							catch(UnauthorizedAccessException)
							{
								// Access denied gets its own message; any other exception falls to
								// the general handler below. Both report ERROR once the message is
								// dismissed.
								AsyncMessage.ShowErrorMessage((s, ev) =>
								{
									Logger.Error("UnauthorizedAccessException");
									completed(PROGRESS_RESULT.ERROR);
								}, "common_file_unauthorizedAccess", fInfo.Name);
							}
							catch (Exception ex)
							{
								AsyncMessage.ShowErrorMessage((s, ev) =>
								{
									Logger.Error(ex.StackTrace);
									completed(PROGRESS_RESULT.ERROR);
								}, "common_file_generalException", fInfo.Name);
							}
							finally
							{
								// The download stream is closed on every path, including the
								// failure paths.
								inStream.Close();
							}
						}
						else
						{
							if (result == ServiceResult.DiskFull)
							{
								AsyncMessage.ShowErrorMessage((s, ev) =>
								{
									Logger.Error("Download error code is {0}", (int)result);
									completed(PROGRESS_RESULT.ERROR);
								}, "jobRes_ResourceList_DiskFull_Add_Error", fInfo.Name);
							}
							else
							{
								AsyncMessage.ShowErrorMessage((s, ev) =>
								{
									completed(PROGRESS_RESULT.ERROR);
									Logger.Error("Download error code is {0}", (int)result);
								}, "jobRes_ResourceList_Export_Error", fInfo.Name);
							}
						}

						// remove the server temp file
						StringBuilder tempFileOnServer = new StringBuilder();
						// The server temp file, at the UI temp directory plus serverFilePath, is
						// removed on success and failure alike, without waiting for the result.
						tempFileOnServer.Append(SystemConfiguration.Current.UiTempDirOnServer); // UI's temp folder
						tempFileOnServer.Append(serverFilePath); // export file name
						ServiceLocator.General.RemoveFileForce(tempFileOnServer.ToString(), removeFileRet => { });
					});
				}
				else
				{
					Logger.Error("Save ColorReplace failed. result is {0}", ret);
					completed(ret);
				}
			});
		}

		#endregion

		private void SetBusyState(List<ProFileItemModel> exportItemList)
		{
			// Progress counts the items already removed from the queue. Example: 4 items with 1
			// left gives (4-1)*100/4 = 75 and the text "3 of 4". Integer division rounds down, so
			// 1 of 3 done gives 33.
			BusyStateProgressValue = ((fileItemsTotalNum-exportItemList.Count)*100)/fileItemsTotalNum;
			BusyStateText = string.Format(MessageStrings.common_resource_export_progress, (fileItemsTotalNum - exportItemList.Count).ToString(), fileItemsTotalNum.ToString());
		}

	}

}
