/*
 * Opens the dialog that saves a user TRC under another name. The constructor keeps the profile
 * name, the comment and the property model. SetJobPropRecSetName may be called before ShowDialog
 * to mark the copy as a job property and choose its resource set. ShowDialog builds a
 * UserTrcCopyModel from these values and loads it. On success it opens the view under the modeless
 * dialog registered for OTHERSAVE.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
  public class UserTrcCopyFactory : DialogFactory<UserTrcCopyModel, UserTrcCopyVM, UserTrcCopyView>
  {
    private const int DIALOG_HEIGHT = 330;
    private const int DIALOG_WIDTH = 460;

    public UserTrcModel TrcModel { get; set; }
    public UserTrcPropModel PropModel { get; set; }
    private string _profileName = string.Empty;
    private string _comment = string.Empty;
    private bool _isJobProp;
    /// <summary>
    /// Defaults to the resource set selected when the factory is created; it is passed to the model
    /// only after SetJobPropRecSetName has set _isJobProp.
    /// </summary>
    private string _strRecSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
    public UserTrcCopyFactory(string profileName, string comment, UserTrcPropModel trcpropmodel)
    {
      // The touch configuration uses 454 by 350; otherwise the size is 460 by 330.
      if (SystemConfiguration.Current.IsFenviroTouch)
      {
        this.Width = 454;
        this.Height = 350;
      }
      else
      {
        this.Height = 330;
        this.Width = 460;
      }

      this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.UserTrcProp_SaveAtOtherName_Button;

      this._profileName = profileName;
      this._comment = comment;
      this.PropModel = trcpropmodel;
    }

    public override void ShowDialog()
    {
      // 중복된 창 띄우기 방지
      if (StartOpening())
        return;

      throw new NotImplementedException();
    }

    public override void ShowDialog(Action<string, object> callerback)
    {
      // 중복된 창 띄우기 방지
      if (StartOpening())
        return;
      UserTrcCopyModel model = new UserTrcCopyModel(_profileName, _comment, this, PropModel);
      if (_isJobProp)
      {
        model.IsJobProp = _isJobProp;
        model.JobPropResourceSet = _strRecSetName;
      }
      model.Load(result =>
      {
        if (result)
        {
          var viewModel = new UserTrcCopyVM(model);
          // The type is set first because the next call looks up the parent dialog by it.
          model.ParentModelessDialogType = DialogFactoryManager.ModelessDialogTypes.OTHERSAVE;
          this.CreateDialogView(viewModel, callerback, false, DialogFactoryManager.Instance.GetModelessDialog(model.ParentModelessDialogType));
        }
        else
        {
          AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
          CancelOpening();
        }
      });
    }

    /// <summary>
    /// Only affects dialogs opened after this call, since the model is built inside ShowDialog.
    /// </summary>
    public void SetJobPropRecSetName(string strRecSetName)
    {
      _strRecSetName = strRecSetName;
      _isJobProp = true;
    }
  }
}
