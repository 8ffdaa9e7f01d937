/*
 * Exports the rows of a Telerik RadGridView to a file, either on the local machine or on the
 * server, once a dialog has set the folder, name, extension and source type. Apply records the
 * chosen folder in AppSettings and then branches. The local path writes the grid straight to disk.
 * The server path uploads the grid to a per-client temporary location and then asks the server to
 * place it at the target path. Both paths ask before overwriting an existing file, call themselves
 * again with a force flag when the user agrees, and report the outcome through the completed
 * callback.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.IO;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
	public class JobResListExportModel : DefaultDialogModel
	{
		public JobResListExportModel(RadGridView grid)
		{
			_contentGrid = grid;
		}
		public FileSelectionSourceType SourceType { get; set; }
		private RadGridView _contentGrid { get; set; }
		/// <summary>
		/// Each read re-exports the whole grid into a new stream and leaves its position wherever
		/// the export stopped. Callers therefore use WriteTo, which copies the full buffer whatever
		/// the position is.
		/// </summary>
		private MemoryStream Content
		{
			get
			{
				var ms = new MemoryStream();

				// Only an exact, case-sensitive ".xlsx" selects Excel output. Any other extension,
				// including null, produces UTF-8 CSV.
				if (this.FileExtension == ".xlsx")
				{
					_contentGrid.ExportToXlsx(ms, new GridViewDocumentExportOptions()
					{
						ExportDefaultStyles = true,
						ShowColumnFooters = _contentGrid.ShowColumnFooters,
						ShowColumnHeaders = _contentGrid.ShowColumnHeaders,
						ShowGroupFooters = _contentGrid.ShowGroupFooters,
						AutoFitColumnsWidth = true});
				}
				else
				{
					_contentGrid.Export(ms, new GridViewExportOptions()
					{
						Format = ExportFormat.Csv,
						ShowColumnFooters = _contentGrid.ShowColumnFooters,
						ShowColumnHeaders = _contentGrid.ShowColumnHeaders,
						ShowGroupFooters = _contentGrid.ShowGroupFooters,
						Encoding = System.Text.Encoding.UTF8,
					});
				}

				return ms;
			}
		}

		public string FolderPath { get; set; }
		public string FileName { get; set; }
		public string FileExtension { get; set; }

		public override void Apply(Action<bool> completed)
		{
			var path = Path.Combine(this.FolderPath, this.FileName);

			// The source and folder go to separate client and server keys before saving starts, so
			// they are recorded even if the save later fails or is declined.
			if (this.SourceType == FileSelectionSourceType.LocalFolder)
			{
				AppSettings.Current.ConsumptionGridExportSource = "Client";
				AppSettings.Current.ConsumptionGridExportClientFolder = this.FolderPath;
			}
			else
			{
				AppSettings.Current.ConsumptionGridExportSource = "Server";
				AppSettings.Current.ConsumptionGridExportServerFolder = this.FolderPath;
			}

			if ( this.SourceType == FileSelectionSourceType.LocalFolder )
			{
				SaveToClient(completed, path);
			}
			else
			{
				SaveToServer(completed, path);
			}

		}

		/// <summary>
		/// force skips the existence check. It is set only by the warning callback after the user
		/// answers Yes. FileMode.Create then truncates the existing file.
		/// </summary>
		private void SaveToClient(Action<bool> completed, string path, bool force=false)
		{
			try
			{
				if (!force && File.Exists(path))
				{
					AsyncMessage.ShowWarningMessage((s, e) =>
					{
						if (e.result == AsyncMessageResult.Yes)
						{
							SaveToClient(completed, path, true);
						}
						else
						{
							completed(false);
						}
					}, "deviceLinkProf_New_override", new object[] { path });
					// Returns at once because completion is reported later from the message
					// callback.
					return;
				}
				using (var fs = new FileStream(path, FileMode.Create))
				{
					this.Content.WriteTo(fs);
				}
			}
			catch (UnauthorizedAccessException)
			{
				completed(false);
				AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", new object[] { path });
				return;
			}
			catch (Exception ex)
			{
				Logger.Error("{0}: {1}", ex.GetType().Name, ex.Message);
				completed(false);
				AsyncMessage.ShowErrorMessage(null, "common_file_generalException", new object[] { path });
				return;
			}

			completed(true);
		}

		private void SaveToServer(Action<bool> completed, string path)
		{
			// Content is copied into a second stream and rewound to position 0 so the upload reads
			// from the start.
			var ms = new MemoryStream();
			Content.WriteTo(ms);
			ms.Seek(0, SeekOrigin.Begin);
			ServiceLocator.File.Upload("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/" + this.FileName, ms, null, ret =>
			{
				ms.Close();
				if (ret == ServiceResult.Success)
				{
					// An empty PropArray is passed as the log list. The temporary upload is then
					// removed, whatever the copy result, and the removal result is ignored.
					this.CopyToDestination(path, new PropArray(), (ret2) =>
					{
						ServiceLocator.General.RemoveFileForce(SystemConfiguration.Current.UiTempDirOnServer + "/" + SystemConfiguration.Current.ClientUniqueID + "/" + this.FileName, res => { });
						completed(ret2);
					});
				}
				else
				{
					completed(false);
					AsyncMessage.ShowErrorMessage(null, "common_file_generalException", new object[] { path });
				}
			}, 0, 0);
		}

		/// <summary>
		/// Sends Force, ToFilePath, ClientUniqueID and an empty ConsoleLogList through
		/// SaveConsoleLog. If that fails with AlreadyExist on an unforced call, the user is asked,
		/// and Yes retries with force=true, so a second failure is not prompted again.
		/// </summary>
		private void CopyToDestination(string path, PropArray lineAry, Action<bool> completed, bool force = false)
		{
			var prop = new PropDict();
			prop.Add("Force", force);
			prop.Add("ToFilePath", path);
			prop.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
			prop.Add("ConsoleLogList", lineAry);
			ServiceLocator.General.SaveConsoleLog(prop, (pd, res) =>
			{
				if (res == ServiceResult.Success)
				{
					completed(true);
				}
				else
				{
					if (pd.Get<bool>("AlreadyExist") && !force)
					{
						AsyncMessage.ShowWarningMessage((s, e) =>
						{
							if (e.result == AsyncMessageResult.Yes)
							{
								this.CopyToDestination(path, lineAry, completed, true);
							}
							else
							{
								completed(false);
							}
						}, "deviceLinkProf_New_override", new object[] { path });
						return;
					}
					// Reached for any other failure, or when a forced retry fails.
					Logger.Error("failed to upload: result={0}", res);
					AsyncMessage.ShowErrorMessage(null, "fileManager_exportError", new object[] { path });
					completed(false);
				}
			});
		}
	}
}
