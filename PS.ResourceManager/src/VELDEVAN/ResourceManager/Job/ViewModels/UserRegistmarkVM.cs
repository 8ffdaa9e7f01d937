/*
 * Builds the view model for the user registration mark list. Its constructor creates the model's
 * list when there is none and starts a server or local load, then marks the entry named by
 * selectName once the entries are known. The list is wrapped in a keyword filter for searching.
 * Each dialog command picks a touch or standard properties dialog from the configured pointing
 * device, passing the shared model and, except for New, its current selection. Selection, index,
 * counts and button flags are read and written on the model itself.
 */
using System;
using System.Windows;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
  public class UserRegistmarkVM : SettingCommonVM
  {
    public UserRegistmarkVM(UserRegistmarkModel model, string selectName = null)
      : base(model)
    {
      // _KeyName is initialised before the base constructor runs, so it is already set when it is
      // copied here.
      this.KeyName = _KeyName;
      _regmarkModel = model;

      // jobRecList reads the model, so a list left on the model by an earlier view model is reused
      // and not loaded again.
      if (jobRecList == null)
      {
        // Created before the load, so the load fills the same list the filter below wraps.
        _regmarkModel.jobRecList = new UserRegistmarkListModel(_regmarkModel);
        if (_regmarkModel.IsLocalDataMode == false)
        {
          _regmarkModel.regmarkListModel.LoadAsync((bool result2) =>
          {
            // The search runs in the callback because the entries are only there once the load
            // completes; result2 is not examined.
            if (selectName != null)
            {
              // Counts positions while walking: for names A, B, C and selectName C the index
              // becomes 2, item and index are set, and change notices refresh the bindings. No
              // match leaves both unchanged.
              int iSel = 0;
              foreach (UserRegistmarkItemModel item in jobRecList)
              {
                if (item.JobRecListName == selectName)
                {
                  this.JobRscListSelect = item;
                  this.JobRecListIndex = iSel;
                  this.OnPropertyChanged("JobRscListSelect");
                  this.OnPropertyChanged("JobRecListIndex");
                  break;
                }
                iSel++;
              }
            }
          });
        }
        else
        {
          // The local list is read only when the file exists; otherwise the newly created list
          // stays empty.
          if (FileAccessor.Exists(ResourceType.UserColor) == true)
          {
            _regmarkModel.GetLocalResourceList((bool result) =>
            {
              // Covers the case where the model has no list when the callback runs.
              if (selectName != null && jobRecList != null)
              {
                int iSel = 0;
                foreach (UserRegistmarkItemModel item in jobRecList)
                {
                  if (item.JobRecListName == selectName)
                  {
                    this.JobRscListSelect = item;
                    this.JobRecListIndex = iSel;
                    this.OnPropertyChanged("JobRscListSelect");
                    this.OnPropertyChanged("JobRecListIndex");
                    break;
                  }
                  iSel++;
                }
              }
            });
          }
        }
      }
      else
      {
        // The list already exists, so the selection is made at once, before FilteredList is built.
        if (selectName != null)
        {
          int iSel = 0;
          foreach (UserRegistmarkItemModel item in jobRecList)
          {
            if (item.JobRecListName == selectName)
            {
              this.JobRscListSelect = item;
              this.JobRecListIndex = iSel;
              this.OnPropertyChanged("JobRscListSelect");
              this.OnPropertyChanged("JobRecListIndex");
              break;
            }
            iSel++;
          }
        }
      }

      // Wraps the list as it is now.
      this.FilteredList = new FilteredCollection<UserRegistmarkItemModel>(jobRecList);
      // An empty or null keyword keeps every item. Otherwise the name or comment must contain the
      // keyword, ignoring case under the current culture, so "reg" keeps an item named "MyReg".
      this.FilteredList.FilterAction = (item, kwd) =>
      {
        return string.IsNullOrEmpty(kwd)
                || (item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1)
                || (item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != - 1);
      };
    }

    public FilteredCollection<UserRegistmarkItemModel> FilteredList { get; private set; }
    #region <<SettingCommonVM>>

    /// <summary>
    /// Hands the search text to FilteredList, whose FilterAction decides which items remain.
    /// </summary>
    public override void SetSearchKeyword(string keyword)
    {
      this.FilteredList.SearchKeyword = keyword;
    }
    #endregion

    #region Button Command

    /// <summary>
    /// Touch devices get the touch dialog and other devices the standard one. New passes null where
    /// the other commands pass the model's selected item.
    /// </summary>
    public override void NewCommandExecute(object parameter)
    {
      if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
      {
        (touch_propDlg ?? new UserRegistmarkTouchProps(null, _regmarkModel)).ShowNew();
      }
      else
      {
        (propDlg ?? new UserRegistmarkProps(null, _regmarkModel)).ShowNew();
      }
    }

    public override void EditCommandExecute(object parameter)
    {
      if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
      {
        (touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowEdit();
      }
      else
      {
        (propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowEdit();
      }
    }

    public override void DeleteCommandExecute(object parameter)
    {
      if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
      {
        (touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowDelete();
      }
      else
      {
        (propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowDelete();
      }
    }

    /// <summary>
    /// Uses the same device choice as the other commands, with the model's selection read at the
    /// time of the call.
    /// </summary>
    public override void CopyCommandExecute(object parameter)
    {
      if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
      {
        (touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowCopy();
      }
      else
      {
        (propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowCopy();
      }
    }

    public override void SaveCommandExecute(object parameter)
    {
      if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
      {
        (touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowSave();
      }
      else
      {
        (propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowSave();
      }
    }

    public override void LoadCommandExecute(object parameter)
    {
      if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
      {
        (touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowLoad();
      }
      else
      {
        (propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowLoad();
      }
    }

    /// <summary>
    /// Prints only when a grid view is attached, titled with the tab string.
    /// </summary>
    public override void ListPrintCommandExecute(object parameter)
    {
      string title = TabStrings.JobResource_UserRegistmark;
      if (this.view != null
        ) GridViewExtensions.Print(this.view, null, title);
    }

    /// <summary>
    /// The export dialog is built for the model's job record type but is shown only when a view is
    /// attached.
    /// </summary>
    public override void ListSaveCommandExecute(object parameter)
    {
      var loader = new JobResListExportDialogFactory(_model.JobRecType);
      if (this.view != null)
      {
        loader.ShowDialog(view);
      }
    }

    public override void RedispCommandExecute(object parameter)
    {
      if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
      {
        (touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ReDisplay();
      }
      else
      {
        (propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ReDisplay();
      }
    }

    #endregion

    /// <summary>
    /// Returns the model's list itself, so callbacks that run after a load read the filled list.
    /// </summary>
    public UserRegistmarkListModel jobRecList
    {
      get { return _regmarkModel.jobRecList; }
    }

    private UserRegistmarkProps propDlg = null;
    private UserRegistmarkTouchProps touch_propDlg = null;
    private UserRegistmarkModel _regmarkModel = null;
    private string _KeyName = "UserRegistmarkView";

    /// <summary>
    /// Kept on the model like the other state below, so every view model or dialog sharing the
    /// model sees the same value.
    /// </summary>
    public override int JobRscListSelectedCount
    {
      get
      {
        return _regmarkModel.JobRscListSelectedCount;
      }
      set
      {
        _regmarkModel.JobRscListSelectedCount = value;
      }
    }
    /// <summary>
    /// The item that the dialog commands pass as the entry to edit, delete, copy, save, load or
    /// redisplay.
    /// </summary>
    public UserRegistmarkItemModel JobRscListSelect
    {
      get
      {
        return _regmarkModel.JobRscListSelect;
      }
      set
      {
        _regmarkModel.JobRscListSelect = value;
      }
    }
    public int JobRecListIndex
    {
      get
      {
        return _regmarkModel.JobRecListIndex;
      }
      set
      {
        _regmarkModel.JobRecListIndex = value;
      }
    }

    /// <summary>
    /// The button enable flags live on the model and are only forwarded here.
    /// </summary>
    public bool IsBtnRscNew
    {
      get
      {
        return _regmarkModel.IsBtnRscNew;
      }
      set
      {
        _regmarkModel.IsBtnRscNew = value;
      }
    }
    public bool IsBtnRscEdit
    {
      get
      {
        return _regmarkModel.IsBtnRscEdit;
      }
      set
      {
        _regmarkModel.IsBtnRscEdit = value;
      }
    }
    public bool IsBtnRscDelete
    {
      get
      {
        return _regmarkModel.IsBtnRscDelete;
      }
      set
      {
        _regmarkModel.IsBtnRscDelete = value;
      }
    }
    public bool IsBtnRscCopy
    {
      get
      {
        return _regmarkModel.IsBtnRscCopy;
      }
      set
      {
        _regmarkModel.IsBtnRscCopy = value;
      }
    }
    public bool IsBtnRscSave
    {
      get
      {
        return _regmarkModel.IsBtnRscSave;
      }
      set
      {
        _regmarkModel.IsBtnRscSave = value;
      }
    }
    public bool IsBtnRscLoad
    {
      get
      {
        return _regmarkModel.IsBtnRscLoad;
      }
      set
      {
        _regmarkModel.IsBtnRscLoad = value;
      }
    }

    /// <summary>
    /// The count text as the model holds it.
    /// </summary>
    public string JobRecListCount
    {
      get { return _regmarkModel.JobRecListCount; }
    }
  }

}
