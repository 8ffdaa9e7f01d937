/*
 * Builds the special-toner list for a resource set. SpecialTonerListModel.LoadAsync asks the job
 * service for the set's entries and wraps each returned PropDict in a SpecialTonerItemModel. It
 * fills the list either sorted by name or in server order, then broadcasts a list-count refresh
 * event. Each item copies only the keys it recognizes from its PropDict, and Refresh renumbers the
 * loaded entries by position. JobResourcePropItemModel is a separate name/value row with change
 * notifications.
 */
using System;
using System.Collections.Generic;

using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.ResourceSet;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.ResourceManager.Job.ViewModels;
using System.ComponentModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Controls;

using Telerik.Windows.Controls;
using odp = Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using tel = Telerik.Windows.Controls;


using System.Collections;
using System.Linq;


namespace VELDEVAN.ResourceManager.Job.Models
{
    public class SpecialTonerItemModel : JobResourceItemModel
    {
      public enum SPECIALTONER_ERROR_ID
      {
        JOB_RESOURCE_ALREADY = 7080,
        INPUT_JOB_RESOURCE_NAME = 7081,
        NOT_SELECT_FILE = 7082,
        NOT_SELECT_TEMPLATE = 7083,
      }

      public string PrtOptTemplateName { get; set; }
      public string SpecialTonerFileName { get; set; }
      public string SpecialTonerFileSufix { get; set; }
      public bool SpecialTonerSecurePrint { get; set; }

      private ResThumbImageViewModel _SpecialTonerThumbNailBitMapImage;
      public ResThumbImageViewModel SpecialTonerThumbNailBitMapImage
      {
        get
        {
          return _SpecialTonerThumbNailBitMapImage;
        }
        set
        {
          _SpecialTonerThumbNailBitMapImage = value;
        }

      }

      /// <summary>
      /// Copies known keys from props and ignores the rest. Each value is cast to the expected
      /// type, so a value of another type throws InvalidCastException. JobRecListDateTimeValue goes
      /// through its setter and so also sets LastUpdate. When props.item is null the constructor
      /// returns early and the display name and comment stay empty.
      /// </summary>
      public SpecialTonerItemModel(PropDict props)
      {
        if (props.item == null)
          return;
        foreach (PropKeyValue pkv in props.item)
        {
          switch (pkv.key)
          {
            case "JobRecListName":
              JobRecListName = (string)pkv.val;
              break;
            case "JobRecListComment":
              JobRecListComment = (string)pkv.val;
              break;
            case "JobRecListDateTimeValue":
              JobRecListDateTimeValue = (int)pkv.val;
              break;
            case "PrtOptTemplateName":
              PrtOptTemplateName = (string)pkv.val;
              break;
            case "SpecialTonerFileName":
              SpecialTonerFileName = (string)pkv.val;
              break;
            case "SpecialTonerSecurePrint":
              SpecialTonerSecurePrint = (bool)pkv.val;
              break;
          }
        }

        // Set after the loop from the final name and comment; a missing key leaves them null.
        DisplayName = JobRecListName;
        DisplayComment = JobRecListComment;
      }
    }

    public class SpecialTonerListModel : ListModel<SpecialTonerItemModel>
    {
        SpecialTonerModel _model;
        SpecialTonerItemModel _JobRecSpecialTonerItem;

        /// <summary>
        /// 1 means ascending order in CompareSort; any other value means descending.
        /// </summary>
        int _nSort = 1;      
       
        public SpecialTonerListModel(SpecialTonerModel model)
        {
          _model = model;
          // Starts with an item built from an empty PropDict, so the property is not null after
          // construction.
          _JobRecSpecialTonerItem = new SpecialTonerItemModel(new PropDict());
        }

        public SpecialTonerItemModel JobRecSpecialTonerItem
        {
          get
          {
            return _JobRecSpecialTonerItem;
          }
          set
          {
            _JobRecSpecialTonerItem = value;
          }
        }

        /// <summary>
        /// Only runs on cut-sheet devices, when a callback is given, a model is present, and the
        /// resource set name is not empty. A missing model or an empty name reports false; on
        /// other devices the callback is never called.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            // Only the first device entry is checked.
            if (DeviceInfo.Items[0].IsCutSheet)
            {
              if (completed != null)
              {
                string PrtOptResource = "";
                if (_model != null)
                {
                  if (_model.IsJobProp)
                  {
                    PrtOptResource = _model.JobPropResourceSet;
                  }
                  else
                  {
                    // Without job properties, the currently selected resource set is used.
                    PrtOptResource = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                  }

                  if (PrtOptResource != "")
                  {
                    int nType = 7;
                    ServiceLocator.Job.GetJobResourceList(nType, PrtOptResource,
                      (result, bRes, nDetail) =>
                      {
                        // A failed call shows an error, reports false and leaves the list as it
                        // was.
                        if (!bRes)
                        {
                          AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                          completed(false);
                          return;
                        }

                        if (result.Length > 0)
                        {
                          // The query is lazy: the items are built while the loop below enumerates
                          // it, after Clear has run.
                          IEnumerable<SpecialTonerItemModel> specialtonerlistModel = (from PropDict x in result.item select new SpecialTonerItemModel(x));

                          this.Clear();

                          // sort
                          if (SystemConfiguration.Current.IsResourceListSortByName)
                          {
                            // OrderBy is stable, so entries with equal names keep their server
                            // order.
                            foreach (SpecialTonerItemModel rm in specialtonerlistModel.OrderBy(d => d.JobRecListName))
                            {
                              this.Add(rm);
                            }
                          }
                          else
                          {
                            foreach (SpecialTonerItemModel rm in specialtonerlistModel)
                            {
                              this.Add(rm);
                            }
                          }
                        }
                        else
                        {
                          this.Clear();
                        }

                        // The refresh event is sent after both a filled and an emptied list, but
                        // not after a failed call.
                        ServerEvent ev = new ServerEvent();
                        ev.type = "JobResourceListCountRefresh";
                        ServiceLocator.Event.DispatchEvent(ev);

                        if (completed != null)
                          completed(true);
                      });
                  }
                  else
                  {
                    completed(false);
                  }
                }
                else
                {
                  completed(false);
                }
              }
            }
        }

        /// <summary>
        /// Renumbers each entry's JobRecListId to its 1-based position and rebuilds
        /// JobRecListIdStr, keeping a '* ' prefix on entries whose string contains an asterisk. For
        /// example, a third entry with id 5 and text '* 5' becomes 3 and '* 3'. Entries already at
        /// their position are left untouched.
        /// </summary>
        public void Refresh()
        {
            Int32 nCount = this.Count();
            for (Int32 i = 0; i < nCount; i++)
            {
                if (Items[i].JobRecListIdStr.Contains("*"))
                {
                    if (Items[i].JobRecListId != i + 1)
                    {
                        Items[i].JobRecListId = i + 1;

                        Items[i].JobRecListIdStr = "* " + Items[i].JobRecListId.ToString();
                    }
                }
                else if (Items[i].JobRecListId != i + 1)
                {
                    Items[i].JobRecListId = i + 1;
                    Items[i].JobRecListIdStr = Items[i].JobRecListId.ToString();
                }
            }
        }

        /// <summary>
        /// Orders two items by JobRecListName. With _nSort 1, a null item sorts first and names
        /// ascend; otherwise a null sorts last and names descend. For example, names 'A' and 'B'
        /// give -1 when ascending and 1 when descending.
        /// </summary>
        private Int32 CompareSort(WatermarkItemModel x, WatermarkItemModel y)
        {
            Int32 nRet = 0;

            if (x == null)
            {
                if (y == null)
                {
                    nRet = 0;
                }
                else
                {
                    if (_nSort == 1)
                    {
                      nRet = -1;
                    }
                    else
                    {
                      nRet = 1;
                    }
                }
            }
            else
            {
                if (y == null)
                {
                    if (_nSort == 1)
                    {
                      nRet = 1;
                    }
                    else
                    {
                      nRet = -1;
                    }
                }
                else
                {
                    if (_nSort == 1)
                    {
                      nRet = x.JobRecListName.CompareTo(y.JobRecListName);
                    }
                    else
                    {
                      nRet = y.JobRecListName.CompareTo(x.JobRecListName);
                    }
                }
            }

            return nRet;
        }

    }

  /// <summary>
  /// A name/value pair for a property row; both parts start empty and raise change notifications
  /// when set.
  /// </summary>
  public class JobResourcePropItemModel : ItemModel
  {

    string _ItemName = string.Empty;
    public string ItemName
    {
      get
      {
        return this._ItemName;
      }
      set
      {
        _ItemName = value;
        this.OnPropertyChanged("ItemName");
      }
    }
    string _ItemValue = string.Empty;
    public string ItemValue
    {
      get
      {
        return this._ItemValue;
      }
      set
      {
        _ItemValue = value;
        this.OnPropertyChanged("ItemValue");
      }
    }
  }
}
