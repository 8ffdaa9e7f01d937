/*
 * Holds the state of the dialog that renames a device link profile and edits its comment, and
 * talks to the resource service through ResourceProxy. SelectedItem must be set before Load or
 * Apply runs, because both read it to build their requests. Load fetches the stored name and
 * comment into ProfileName and Comment. Apply sends the old and new values, and when the name is
 * already taken it asks the user before retrying with both boolean flags set to true. Both methods
 * report through the completed callback: each path calls it once, and on success the factory
 * receives the new name.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using System.IO;
using System.Diagnostics;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class DeviceLinkProfileEditModel : PropsDialogModel
    {
        /// <summary>
        /// Used only after a successful update, to pass the new profile name to SetFactoryProps.
        /// </summary>
        private DeviceLinkProfileEditFactory _factory;
        private bool _isEdit;
        private ProFileItemModel _selectedItem;

        public bool IsEdit
        {
            get { return this._isEdit; }
            set { this._isEdit = value; }
        }

        public ProFileItemModel SelectedItem
        {
            get { return this._selectedItem; }
            set { this._selectedItem = value; }
        }


        private ObservableCollection<ProFileItemModel> _collection = new ObservableCollection<ProFileItemModel>();

        public ObservableCollection<ProFileItemModel> Collection
        {
            get { return this._collection; }
            set { this._collection = value; }
        }

        private string _profileName = string.Empty;
        public string ProfileName
        {
            get { return this._profileName; }
            set { this._profileName = value; }
        }

        private string _comment = string.Empty;
        public string Comment
        {
            get { return this._comment; }

			set { this._comment = value; }
        }

        private string CopyName = string.Empty;

        /// <summary>
        /// Key strings for the PropDict requests built in Load and Apply, and for reading the Load
        /// reply.
        /// </summary>
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string FROMCOMMENT = "FromComment";
        private const string TYPE = "Type";
        private const string UPDATED = "Updated";
        private const string FROMNAME = "FromName";
        private const string TONAME = "ToName";
        private const string FILENAME = "FileName";
        private const string PATH = "Path";


        public DeviceLinkProfileEditModel(DeviceLinkProfileEditFactory Factory)
        {
            this._factory = Factory;
        }

        /// <summary>
        /// Sends the selected item's Type and Name and, on ServiceResult.OK, copies the returned
        /// Name and Comment into the dialog fields. Any other result shows a warning and completes
        /// with false.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            var getProps = new PropDict();
            getProps.Add<string>(TYPE, this.SelectedItem.Type);
            getProps.Add<string>(NAME, this.SelectedItem.Name);
            ResourceProxy.GetDeviceLinkProfileAttribute(getProps, (ServiceResult result, PropDict resinfo) =>
            {
                if (result == ServiceResult.OK)
                {
                    // Both fields are written before completed(true) runs, so the caller sees the
                    // loaded values as soon as it is notified.
                    this._profileName = resinfo.Get<string>(NAME);
                    this._comment = resinfo.Get<string>(COMMENT);
                    completed(true);
                }
                else
                {
                    AsyncMessage.ShowWarningMessage(null, "outputProf_Import_error");
                    completed(false);
                }

            });
        }

        public override void Apply(Action<bool> completed)
        {
            string type = this.SelectedItem.Type;
            // Only the exact empty string is rejected here, so a name made only of spaces still
            // goes to the service.
            if (string.Empty.Equals(this.ProfileName))
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "outputProfile_edit_none_error");
                completed(false);
                return;
            }

            // Pairs the old values taken from SelectedItem (FromName, FromComment, Path) with the
            // edited ones; Name and ToName both carry the new name.
            PropDict props = new PropDict();
            props.Add<string>(NAME, this.ProfileName);
            props.Add<string>(FROMNAME, this.SelectedItem.Name);
            props.Add<string>(TONAME, this.ProfileName);
            props.Add<string>(PATH, this.SelectedItem.FileName);
            props.Add<string>(COMMENT, this.Comment);
            props.Add<string>(FROMCOMMENT, this.SelectedItem.Comment);
            // The timestamp is local time formatted with the current culture's default DateTime
            // format.
            props.Add<string>(UPDATED, DateTime.Now.ToString());
            props.Add<string>(TYPE, this.SelectedItem.Type);

            // The first attempt passes false for both flags, and its result picks one of the
            // branches below.
            ResourceProxy.UpdateDeviceLinkProfile(null, false, false, this.ProfileName, props, (CmsResResult result) =>
            {

				switch (result)
				{
					// The callback returns right after showing the dialog, and completed is called
					// later from the dialog handler. OK retries the update, and Cancel completes
					// with false without calling the service again.
					case CmsResResult.RscExist: //ファイル名重複
						AsyncMessage.ShowWarningMessage(delegate(Object sender, AsyncMessageNotifyEventArgs e)
						{
							// Primaryのみチェック
							if (e.result == AsyncMessageResult.OK)
							{
								// The retry passes true for both flags and is made only after the
								// user confirms.
								ResourceProxy.UpdateDeviceLinkProfile(null, true, true, this.ProfileName, props, (CmsResResult secondresult) =>
								{
									// The retry handles OK, RscModifyNG and DiskFull the same way
									// as the first-attempt cases below, and maps every other
									// result to the generic import error.
									if (secondresult == CmsResResult.OK)
									{
										this._factory.SetFactoryProps(null, this.ProfileName);
										Logger.Debug("OutputProfile edit succeeded from {0}", result);
										completed(true);
										return;
									}
									else if (secondresult == CmsResResult.RscModifyNG) // NG ResourceManager権限がない場合
									{
										Logger.Error("OutputProfile edit failed by RscModifyNG from {0}", result);
										AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", this.ProfileName);
										completed(false);
										return;
									}
									else if (secondresult == CmsResResult.DiskFull) // NG ディスクフル
									{
										Logger.Error("OutputProfile edit failed by DiskFull from {0}", result);
										AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error",this.ProfileName);
										completed(false);
										return;
									}
									else
									{
										Logger.Error("OutputProfile edit failed by Other from {0}", result);
										AsyncMessage.ShowErrorMessage(null, "outputProf_Import_error");
										completed(false); return;
									}


								});
							}
							else
							{
								completed(false);
							}
						}, AsyncMessageButton.OK_BTN | AsyncMessageButton.CANCEL_BTN, "outputProfile_edit_same_override");
						break;
					// These failure cases log the attempted name, show a message keyed by the
					// result and complete with false.
					case CmsResResult.Error:
						Logger.Error("OutputProfile edit failed by Other from {0}", this.ProfileName);
						AsyncMessage.ShowErrorMessage(null, "outputProf_Import_error");
						completed(false);
						break;
					case CmsResResult.RscModifyNG:
						Logger.Error("OutputProfile edit RscModifyNG by other from {0}", this.ProfileName);
						AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", this.ProfileName);
						completed(false);
						break;
					case CmsResResult.DiskFull:
						Logger.Error("OutputProfile edit DiskFull by other from {0}", this.ProfileName);
						AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", this.ProfileName);
						completed(false);
						break;
					// The factory is updated before completed(true), so whatever the caller does
					// next sees the new name.
					case CmsResResult.OK:
						this._factory.SetFactoryProps(null, this.ProfileName);
						Logger.Debug("OutputProfile edit succeeded from {0}", this.ProfileName);
						completed(true);
						break;
					// Any result not listed above is treated as a generic failure.
					default:
						Logger.Error("OutputProfile edit failed by Other from {0}", this.ProfileName);
						AsyncMessage.ShowErrorMessage(null, "outputProf_Import_error");
						completed(false);
						break;

				}
			});
		}
	}

}
