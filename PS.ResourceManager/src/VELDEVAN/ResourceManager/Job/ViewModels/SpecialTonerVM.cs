/*
 * Builds the view model for the special toner list. Its constructor makes sure the model holds a
 * list, starting a server or local load when there is none, and marks the entry named by
 * selectName once that list is available. The list is then wrapped in a keyword filter for
 * searching. A preview handler stays subscribed to JobInfo.Current until OnClosed removes it.
 * Selection, index, counts and button flags are all read and written on the shared
 * SpecialTonerModel, which each command also passes to the properties dialog it builds.
 */
using System;
using System.Windows;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.ResourceManager.Job.Models;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
  public class SpecialTonerVM : SettingCommonVM
  {
    public SpecialTonerVM(SpecialTonerModel model, string selectName = null)
      : base(model)
    {
      // _KeyName's initializer runs before the base constructor, so the value is already set when
      // it is copied here.
      this.KeyName = _KeyName;
      _SpTonerModel = model;
      // Hides the copy control in the view for this resource type.
      IsCopyVisibleMode = Visibility.Collapsed;

      // With a resource list present, a load happens only when one of its items has the name of
      // the selected resource set; if none matches, nothing is loaded and an empty list is created
      // after this if.
      if(ResourceInfo.Items != null)
      {
        int curRscNum = ResourceInfo.Items.Count;
        for (var i = 0; i < curRscNum; i++)
        {
          // CompareTo returns 0 only for equal names, so this finds the first item matching the
          // selected set. The break at the end of this block stops the loop after that item,
          // whether or not a load was started.
          if(ResourceInfo.Items[i].Name.CompareTo(ResourceSetInfo.Current.RscSetList.SelectedResourceSet) == 0)
          {
            // jobRecList reads the model's list, so a list already built for this model is reused
            // rather than loaded again.
            if(jobRecList == null)
            {
              if(_SpTonerModel.IsLocalDataMode == false)
              {
                _SpTonerModel.jobRecList = new SpecialTonerListModel(_SpTonerModel);
                // The selection is made in the callback because the list is only filled once the
                // load completes; this callback does not look at result2.
                _SpTonerModel.jobRecList.LoadAsync((bool result2) =>
                {
                  if (selectName != null)
                  {
                    // Walks the list counting positions: for names A, B, C and selectName B it
                    // stops at index 1, sets item and index, and raises change notices so the
                    // bindings refresh. With no match, nothing is changed.
                    int iSel = 0;
                    foreach (SpecialTonerItemModel item in jobRecList)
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
                // Without a local special toner file the loop is left and no list is loaded; an
                // empty list is created below before FilteredList is built.
                if (FileAccessor.Exists(ResourceType.SpecialToner) == false) break;
                // The local loader fills the model's list, and the callback's null check covers
                // the case where the model still has no list when it runs.
                _SpTonerModel.GetLocalResourceList((bool result) =>
                {
                  if (selectName != null && jobRecList != null)
                  {
                    int iSel = 0;
                    foreach (SpecialTonerItemModel item in jobRecList)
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
            else
            {
              // The list already exists, so the selection is applied at once, before the filter
              // below is built.
              if (selectName != null)
              {
                int iSel = 0;
                foreach (SpecialTonerItemModel item in jobRecList)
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
            break;
          }
        }
      }
      else
      {
        // Without resource items no set name is checked; the list is created first and then
        // filled, either from the server or from the local file if that file exists.
        if(_SpTonerModel.jobRecList == null)
        {
          _SpTonerModel.jobRecList = new SpecialTonerListModel(_SpTonerModel);
          if(_SpTonerModel.IsLocalDataMode == false)
          {
            _SpTonerModel.jobRecList.LoadAsync((bool result2) =>
            {
              // Unlike the branch above, the selection is only searched for when the load reports
              // success.
              if (result2)
              {
                if (selectName != null)
                {
                  int iSel = 0;
                  foreach (SpecialTonerItemModel item in jobRecList)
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
            });
          }
          else
          {
            // Without a local file the newly created list stays empty.
            if (FileAccessor.Exists(ResourceType.SpecialToner) == true)
            {
              _SpTonerModel.GetLocalResourceList((bool result) =>
              {
                if (selectName != null && jobRecList != null)
                {
                  int iSel = 0;
                  foreach (SpecialTonerItemModel item in jobRecList)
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
          if (selectName != null)
          {
            int iSel = 0;
            foreach (SpecialTonerItemModel item in jobRecList)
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
      }
      // Creates the shared list if none exists yet, so the wrap is never over null and a later
      // load fills this same instance.
      if (_SpTonerModel.jobRecList == null)
        _SpTonerModel.jobRecList = new SpecialTonerListModel(_SpTonerModel);
      this.FilteredList = new FilteredCollection<SpecialTonerItemModel>(jobRecList);
      // An empty or null keyword keeps every item. Otherwise an item stays when its name or
      // comment contains the keyword, ignoring case under the current culture, so "blue" keeps an
      // item named "Light Blue".
      this.FilteredList.FilterAction = (item, kwd) =>
      {
        return string.IsNullOrEmpty(kwd)
                || (item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1)
                || (item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1);
      };

      // Reapplies the single selected grid row as the current entry when preview is toggled; with
      // zero or several rows selected it does nothing. OnClosed removes it again.
      JobInfo.Current.EnablePreviewChanged += _enablePreviewChanged = new EventHandler((s, e) =>
      {
        if (JobRscListSelectedCount == 1)
          JobRscListSelect = JobRscListSelectedItems[0] as SpecialTonerItemModel;
      });
    }

    /// <summary>
    /// The wrapper over the model's list that the view binds to; SetSearchKeyword changes its
    /// keyword.
    /// </summary>
    public FilteredCollection<SpecialTonerItemModel> FilteredList { get; private set; }
    #region <<SettingCommonVM>>

    /// <summary>
    /// Once the dialog has closed, the job info no longer holds this view model.
    /// </summary>
    public override void OnClosed()
    {
      base.OnClosed();
      JobInfo.Current.EnablePreviewChanged -= _enablePreviewChanged;
    }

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
    /// New passes null instead of the current selection; the other dialog commands pass the model's
    /// selected item as read at the time of the call.
    /// </summary>
    public override void NewCommandExecute(object parameter)
    {
      (propDlg ?? new SpecialTonerProps(null, _SpTonerModel)).ShowNew();
    }

    public override void EditCommandExecute(object parameter)
    {
      (propDlg ?? new SpecialTonerProps(_SpTonerModel.JobRscListSelect, _SpTonerModel)).ShowEdit();
    }

    public override void DeleteCommandExecute(object parameter)
    {
      (propDlg ?? new SpecialTonerProps(_SpTonerModel.JobRscListSelect, _SpTonerModel)).ShowDelete();
    }

    public override void CopyCommandExecute(object parameter)
    {
      if (propDlg == null) new SpecialTonerProps(_SpTonerModel.JobRscListSelect, _SpTonerModel);
    }

    public override void SaveCommandExecute(object parameter)
    {
      (propDlg ?? new SpecialTonerProps(_SpTonerModel.JobRscListSelect, _SpTonerModel)).ShowSave();
    }

    public override void LoadCommandExecute(object parameter)
    {
      (propDlg ?? new SpecialTonerProps(_SpTonerModel.JobRscListSelect, _SpTonerModel)).ShowLoad();
    }

    /// <summary>
    /// Prints the grid only when a view is attached, using the tab string as the title.
    /// </summary>
    public override void ListPrintCommandExecute(object parameter)
    {
      string title = TabStrings.JobResource_SpecialToner;
      if (this.view != null
          ) GridViewExtensions.Print(this.view, null, title);
    }

    /// <summary>
    /// The export dialog is made for the model's job record type and is shown only when a view is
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
      (propDlg ?? new SpecialTonerProps(_SpTonerModel.JobRscListSelect, _SpTonerModel)).ReDisplay();
    }
    #endregion

    /// <summary>
    /// Returns the model's current list itself, so callbacks that run after a load see the filled
    /// list.
    /// </summary>
    public SpecialTonerListModel jobRecList
    {
      get { return _SpTonerModel.jobRecList; }
    }

    private SpecialTonerProps propDlg = null;
    /// <summary>
    /// Keeps the exact delegate subscribed in the constructor, because -= removes a handler only
    /// when given that same delegate instance.
    /// </summary>
    private EventHandler _enablePreviewChanged;
    private SpecialTonerModel _SpTonerModel = null;
    private string _KeyName = "SpecialTonerView";

    /// <summary>
    /// Delegates to the model, so a count set through the view is the one the preview handler
    /// reads.
    /// </summary>
    public override int JobRscListSelectedCount
    {
      get
      {
        return _SpTonerModel.JobRscListSelectedCount;
      }
      set
      {
        _SpTonerModel.JobRscListSelectedCount = value;
      }
    }
    /// <summary>
    /// Stored on the model, so the selection set here is the item the commands pass to the
    /// properties dialog.
    /// </summary>
    public SpecialTonerItemModel JobRscListSelect
    {
      get
      {
        return _SpTonerModel.JobRscListSelect;
      }
      set
      {
        _SpTonerModel.JobRscListSelect = value;
      }
    }
    public int JobRecListIndex
    {
      get
      {
        return _SpTonerModel.JobRecListIndex;
      }
      set
      {
        _SpTonerModel.JobRecListIndex = value;
      }
    }

    /// <summary>
    /// The button flags are kept on the model, so any other view model built over the same model
    /// sees the same values.
    /// </summary>
    public bool IsBtnRscNew
    {
      get
      {
        return _SpTonerModel.IsBtnRscNew;
      }
      set
      {
        _SpTonerModel.IsBtnRscNew = value;
      }
    }
    public bool IsBtnRscEdit
    {
      get
      {
        return _SpTonerModel.IsBtnRscEdit;
      }
      set
      {
        _SpTonerModel.IsBtnRscEdit = value;
      }
    }
    public bool IsBtnRscDelete
    {
      get
      {
        return _SpTonerModel.IsBtnRscDelete;
      }
      set
      {
        _SpTonerModel.IsBtnRscDelete = value;
      }
    }
    public bool IsBtnRscCopy
    {
      get
      {
        return _SpTonerModel.IsBtnRscCopy;
      }
      set
      {
        _SpTonerModel.IsBtnRscCopy = value;
      }
    }
    public bool IsBtnRscSave
    {
      get
      {
        return _SpTonerModel.IsBtnRscSave;
      }
      set
      {
        _SpTonerModel.IsBtnRscSave = value;
      }
    }
    public bool IsBtnRscLoad
    {
      get
      {
        return _SpTonerModel.IsBtnRscLoad;
      }
      set
      {
        _SpTonerModel.IsBtnRscLoad = value;
      }
    }

    /// <summary>
    /// The count text as the model provides it; this view model only forwards it.
    /// </summary>
    public string JobRecListCount
    {
      get { return _SpTonerModel.JobRecListCount; }
    }

  }
}
