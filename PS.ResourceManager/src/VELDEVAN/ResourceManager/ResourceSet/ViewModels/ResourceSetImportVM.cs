/*
 * Drives the resource set import dialog. It sets up an open-file selector for .zip archives,
 * proposes a resource set name from the chosen file, and exposes a fixed tree of restore
 * checkboxes held by the model. The constructor decides which sources can be browsed and which one
 * starts selected, and takes the start folders from AppSettings. Apply writes the chosen source
 * and folder back to those same settings, so the next dialog opens where this one ended. A file
 * change is copied into the model, which answers through a callback while IsBusyState stays true;
 * Apply checks the selection and the name, asks before overwriting an existing set, and then hands
 * over to the model's Apply.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;

using VELDEVAN.Services;
using VELDEVAN.ResourceManager.ResourceSet.Models;
using VELDEVAN.Foundation.Resources.Messages;

using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.ResourceSet.ViewModels
{
  public class ResourceSetImportVM : DefaultDialogViewModel<ResourceSetImportModel>
  {
    public ResourceSetImportVM(ResourceSetImportModel model)
      :base(model)
    {
      // The filter pairs the localized description with the *.zip pattern, so only zip archives
      // are listed.
      string filter = ApplicationStrings.ResourceSet_file_filter + "|*.zip";
      FileSelectionViewModel.SelectableSourceType param = FileSelectionViewModel.SelectableSourceType.Both;
      // When the server address is loopback, only client-side browsing is offered; otherwise both
      // client and server can be browsed.
      if(ServiceBase.GetServerAddress().IsLoopback)
      {
        param   = FileSelectionViewModel.SelectableSourceType.Client;
      }
      else
      {
        param   = FileSelectionViewModel.SelectableSourceType.Both;
      }
      this.FileSelection
        = new OpenFileSelectionViewModel( filter, 
                                          false, 
                                          param);
      // With both sources available, the client side starts selected only if the last Apply saved
      // "Client" and ServiceBase.IsLoopback is false. Every other case starts on Server, and so
      // does the client-only branch below.
      if(param == FileSelectionViewModel.SelectableSourceType.Both)
      {
        //ネット接続時は、前回選択した方を優先する
        if( "Client" == AppSettings.Current.ResourceSetImportSource  && !(ServiceBase.IsLoopback))
        {
          this.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
        }
        else
        {
          this.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
        }
      }
      else
      {
        this.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
      }
      
      // An empty saved folder falls back to the selector's default client path; the server folder
      // below follows the same rule with the default server path.
      if ( AppSettings.Current.ResourceSetImportClientFolder != "" )
      {
        this.FileSelection.InitialFolderPathClient = AppSettings.Current.ResourceSetImportClientFolder;
      }
      else
      {
        this.FileSelection.InitialFolderPathClient = this.FileSelection.DefaultClientPath;
      }

      if ( AppSettings.Current.ResourceSetImportServerFolder != "" )
      {
        this.FileSelection.InitialFolderPathServer = AppSettings.Current.ResourceSetImportServerFolder;
      }
      else
      {
        this.FileSelection.InitialFolderPathServer = this.FileSelection.DefaultServerPath;
      }

//////////// when file name is determined to ask resource set name
      this.FileSelection.PropertyChanged += (s, e) =>
      {
        // Runs on every change of the selector's file name. A trailing .zip is removed without
        // regard to case to propose a set name: "Color01.ZIP" becomes "Color01", while "a.zip.bak"
        // stays unchanged because the match must end the string.
        if(e.PropertyName == "SelectedFileName")
        {
          string resSetName = ((FileSelectionViewModel)s).SelectedFileName;
          string ext = ".zip";
          int index = resSetName.LastIndexOf(ext, StringComparison.OrdinalIgnoreCase);
          if (index >= 0 && index == resSetName.Length - ext.Length)
          {
            resSetName  = resSetName.Substring(0, index);
          }

          // Assigning through the property, not the model, raises the change notifications for the
          // name and EnableComment.
          ResourceSetName = resSetName;
        }
      };
      this.FileSelection.SelectedFileChanged += (s, e) =>
      {
        // IsBusyState is set here and cleared only when the model invokes the callback below.
        this.IsBusyState = true;
        // Source type, folder and file are copied into the model before FileSelectionChanged is
        // called, so the call works on the current selection.
        this.Model.SourceType   = this.FileSelection.SourceType;
        this.Model.SelectedFolder   = this.FileSelection.SelectedFolderItem;
        this.Model.SelectedFile   = this.FileSelection.SelectedFileItem;
        this.Model.FileSelectionChanged((res)=> 
        {
          // ResourceSetComment reads straight from the model, so its change is raised here to make
          // the view fetch it again once the model has finished.
          this.OnPropertyChanged( "ResourceSetComment" );
          this.IsBusyState   = false;
        });
      };
    }

    public FileSelectionViewModel FileSelection { get; set; }

    /// <summary>
    /// The setter does nothing when the value equals the current name. Otherwise it also raises
    /// EnableComment, which is computed from the name.
    /// </summary>
    public string ResourceSetName
    {
      get
      {
        return this.Model.ResourceSetName;
      }
      set
      {
        if(!this.Model.ResourceSetName.Equals(value))
        {
          this.Model.ResourceSetName = value;
          this.OnPropertyChanged("ResourceSetName" );
          this.OnPropertyChanged("EnableComment" );
        }
      }
    }

    public string ResourceSetComment
    {
      get
      {
        return this.Model.ResourceSetComment;
      }
      set
      {
        this.Model.ResourceSetComment   = value;
      }
    }

    /// <summary>
    /// False only when the name equals the SYSTEM_DEFAULT entry of the current resource set list;
    /// any other name gives true.
    /// </summary>
    public bool EnableComment
    {
      get
      {
        return !(this.ResourceSetName.Equals(ResourceSetInfo.Current.RscSetList.SYSTEM_DEFAULT));
      }
    }

    public ObservableCollection<RestoreItem> RestoreItems { get { return this.Model.RestoreItems; } }

    //AFPDS非対応プリンタ判定
    //プリンタ情報からプリンタ機種判定
    public Visibility RestoreSelectionVisible
    {
      // Only the engine type of the first entry in DeviceInfo.Items is checked.
      get
      {
        //panther case
        if (DeviceInfo.Items[0].EngineType != Services.UPRTStructuresEnum.UPD_ENGINE.ENGINE_WBLACK)
        {
          return Visibility.Visible;
        }
        else
        {
          //Orion
          return Visibility.Collapsed;
        }
      }
    }

    /// <summary>
    /// The restore properties map fixed positions in the model's tree. RestoreItems[0] is the top
    /// entry, its SubRestoreItems[0], [1] and [2] are the color, job and printer groups, and each
    /// leaf sits at a fixed index in its group. Every setter writes the model and then calls
    /// IsCheckedChanged.
    /// </summary>
    public string RestoreAll    { get { return this.Model.RestoreItems[0].RestoreName; } }
    public bool IsChecked_All   { get{ return this.Model.RestoreItems[0].IsChecked; } 
      set{ this.Model.RestoreItems[0].IsChecked = value;  this.IsCheckedChanged(); }}

    public string RestoreColor { get { return this.Model.RestoreItems[0].SubRestoreItems[0].RestoreName; } }
    public bool IsChecked_Color 
    { 
      get{ return this.Model.RestoreItems[0].SubRestoreItems[0].IsChecked; } 
      set{ this.Model.RestoreItems[0].SubRestoreItems[0].IsChecked = value;  this.IsCheckedChanged();}
    }

    public string Color_DevLinkPro { get { return this.Model.RestoreItems[0].SubRestoreItems[0].SubRestoreItems[0].RestoreName; } }
    public bool IsChecked_Color_DevLinkPro
    { 
      get{ return this.Model.RestoreItems[0].SubRestoreItems[0].SubRestoreItems[0].IsChecked; } 
      set{ this.Model.RestoreItems[0].SubRestoreItems[0].SubRestoreItems[0].IsChecked = value;  this.IsCheckedChanged();}
    }

    public string Color_CmykInputPro { get { return this.Model.RestoreItems[0].SubRestoreItems[0].SubRestoreItems[1].RestoreName; } }
    public bool IsChecked_Color_CmykInputPro
    { 
      get{ return this.Model.RestoreItems[0].SubRestoreItems[0].SubRestoreItems[1].IsChecked; } 
      set{ this.Model.RestoreItems[0].SubRestoreItems[0].SubRestoreItems[1].IsChecked = value;  this.IsCheckedChanged();}
    }

    public string Color_RgbInputPro { get { return this.Model.RestoreItems[0].SubRestoreItems[0].SubRestoreItems[2].RestoreName; } }
    public bool IsChecked_Color_RgbInputPro
    { 
      get{ return this.Model.RestoreItems[0].SubRestoreItems[0].SubRestoreItems[2].IsChecked; } 
      set{ this.Model.RestoreItems[0].SubRestoreItems[0].SubRestoreItems[2].IsChecked = value;  this.IsCheckedChanged();}
    }

    public string Color_OutputPro { get { return this.Model.RestoreItems[0].SubRestoreItems[0].SubRestoreItems[3].RestoreName; } }
    public bool IsChecked_Color_OutputPro
    { 
      get{ return this.Model.RestoreItems[0].SubRestoreItems[0].SubRestoreItems[3].IsChecked; } 
      set{ this.Model.RestoreItems[0].SubRestoreItems[0].SubRestoreItems[3].IsChecked = value;  this.IsCheckedChanged();}
    }

    public string Color_UserAdjust { get { return this.Model.RestoreItems[0].SubRestoreItems[0].SubRestoreItems[4].RestoreName; } }
    public bool IsChecked_Color_UserAdjust
    { 
      get{ return this.Model.RestoreItems[0].SubRestoreItems[0].SubRestoreItems[4].IsChecked; } 
      set{ this.Model.RestoreItems[0].SubRestoreItems[0].SubRestoreItems[4].IsChecked = value;  this.IsCheckedChanged();}
    }

    public string RestoreJob { get { return this.Model.RestoreItems[0].SubRestoreItems[1].RestoreName; } }
    public bool IsChecked_Job 
    { 
      get{ return this.Model.RestoreItems[0].SubRestoreItems[1].IsChecked; } 
      set{ this.Model.RestoreItems[0].SubRestoreItems[1].IsChecked = value;  this.IsCheckedChanged();}
    }

    public string Job_Imposition { get { return this.Model.RestoreItems[0].SubRestoreItems[1].SubRestoreItems[0].RestoreName; } }
    public bool IsChecked_Job_Imposition 
    { 
      get{ return this.Model.RestoreItems[0].SubRestoreItems[1].SubRestoreItems[0].IsChecked; } 
      set{ this.Model.RestoreItems[0].SubRestoreItems[1].SubRestoreItems[0].IsChecked = value;  this.IsCheckedChanged();}
    }

    public string Job_Pagination { get { return this.Model.RestoreItems[0].SubRestoreItems[1].SubRestoreItems[1].RestoreName; } }
    public bool IsChecked_Job_Pagination
    { 
      get{ return this.Model.RestoreItems[0].SubRestoreItems[1].SubRestoreItems[1].IsChecked; } 
      set{ this.Model.RestoreItems[0].SubRestoreItems[1].SubRestoreItems[1].IsChecked = value;  this.IsCheckedChanged();}
    }

    public string Job_UserMark { get { return this.Model.RestoreItems[0].SubRestoreItems[1].SubRestoreItems[2].RestoreName; } }
    public bool IsChecked_Job_UserMark
    { 
      get{ return this.Model.RestoreItems[0].SubRestoreItems[1].SubRestoreItems[2].IsChecked; } 
      set{ this.Model.RestoreItems[0].SubRestoreItems[1].SubRestoreItems[2].IsChecked = value;  this.IsCheckedChanged();}
    }

    public string Job_AFPDS 
    {
      get{ 
        // The AFPDS entry of the job group is at index 3, or at index 4 when Enable_LCDS is set;
        // the getter and setter below repeat the same computation.
        int index   = 3;
        if( SystemConfiguration.Current.Enable_LCDS )  index  += 1;
        return this.Model.RestoreItems[0].SubRestoreItems[1].SubRestoreItems[index].RestoreName; 
      } 
    }

    public bool IsChecked_Job_AFPDS 
    { 
      get
      { 
        int index   = 3;
        if( SystemConfiguration.Current.Enable_LCDS )  index  += 1;
        return this.Model.RestoreItems[0].SubRestoreItems[1].SubRestoreItems[index].IsChecked; 
      } 
      set
      { 
        int index   = 3;
        if( SystemConfiguration.Current.Enable_LCDS )  index  += 1;
        this.Model.RestoreItems[0].SubRestoreItems[1].SubRestoreItems[index].IsChecked = value;  
        this.IsCheckedChanged();
      }
    }

    /// <summary>
    /// Shown only when Enable_AFPDS is set.
    /// </summary>
    public Visibility Job_AFPDS_Visible
    {
      get
      {
        if (!SystemConfiguration.Current.Enable_AFPDS)
        {
          return Visibility.Collapsed;
        }
        else
        {
          return Visibility.Visible;
        }
      }
    }

    public string Job_IPDS 
    {
      get{ 
        // The IPDS index adds one for each enabled option: 3 with neither flag, 4 with either
        // Enable_LCDS or Enable_AFPDS, and 5 with both.
        int index   = 3;
        if( SystemConfiguration.Current.Enable_LCDS )  index  += 1;
        if( SystemConfiguration.Current.Enable_AFPDS ) index  += 1;
        return this.Model.RestoreItems[0].SubRestoreItems[1].SubRestoreItems[index].RestoreName; 
      } 
    }
    public bool IsChecked_Job_IPDS 
    { 
      get
      { 
        int index   = 3;
        if( SystemConfiguration.Current.Enable_LCDS )  index  += 1;
        if( SystemConfiguration.Current.Enable_AFPDS ) index  += 1;
        return this.Model.RestoreItems[0].SubRestoreItems[1].SubRestoreItems[index].IsChecked; 
      } 
      set
      { 
        int index   = 3;
        if( SystemConfiguration.Current.Enable_LCDS )  index  += 1;
        if( SystemConfiguration.Current.Enable_AFPDS ) index  += 1;
        this.Model.RestoreItems[0].SubRestoreItems[1].SubRestoreItems[index].IsChecked = value;
        this.IsCheckedChanged();
      }
    }

    /// <summary>
    /// Depends only on Enable_IPDS, not on the flags that move the IPDS index.
    /// </summary>
    public Visibility Job_IPDS_Visible
    {
      get{ 
        if(!SystemConfiguration.Current.Enable_IPDS) 
        { return Visibility.Collapsed; 
        }
        else
        {
          return Visibility.Visible;
        }
      }
    }

    public string RestorePrinter { get { return this.Model.RestoreItems[0].SubRestoreItems[2].RestoreName; } }
    public bool IsChecked_Printer 
    { 
      get{ return this.Model.RestoreItems[0].SubRestoreItems[2].IsChecked; } 
      set{ this.Model.RestoreItems[0].SubRestoreItems[2].IsChecked = value;  this.IsCheckedChanged();}
    }

    public string Printer_MediaLib { get { return this.Model.RestoreItems[0].SubRestoreItems[2].SubRestoreItems[0].RestoreName; } }
    public bool IsChecked_Printer_MediaLib 
    { 
      get{ return this.Model.RestoreItems[0].SubRestoreItems[2].SubRestoreItems[0].IsChecked; } 
      set{ this.Model.RestoreItems[0].SubRestoreItems[2].SubRestoreItems[0].IsChecked = value;  this.IsCheckedChanged();}
    }



    /// <summary>
    /// Raises all 15 checkbox property names after any single change, so the view reads every level
    /// of the tree again and not only the box that was clicked.
    /// </summary>
    public void IsCheckedChanged()
    {
      this.OnPropertyChanged( "IsChecked_All" );
      this.OnPropertyChanged( "IsChecked_Color" );
      this.OnPropertyChanged( "IsChecked_Color_DevLinkPro" );
      this.OnPropertyChanged( "IsChecked_Color_CmykInputPro" );
      this.OnPropertyChanged( "IsChecked_Color_RgbInputPro" );
      this.OnPropertyChanged( "IsChecked_Color_OutputPro" );
      this.OnPropertyChanged( "IsChecked_Color_UserAdjust" );
      this.OnPropertyChanged( "IsChecked_Job" );
      this.OnPropertyChanged( "IsChecked_Job_Imposition" );
      this.OnPropertyChanged( "IsChecked_Job_Pagination" );
      this.OnPropertyChanged( "IsChecked_Job_UserMark" );
      this.OnPropertyChanged( "IsChecked_Job_IPDS" );
      this.OnPropertyChanged( "IsChecked_Job_AFPDS" );
      this.OnPropertyChanged( "IsChecked_Printer" );
      this.OnPropertyChanged( "IsChecked_Printer_MediaLib" );
    }

    /// <summary>
    /// Collects errors in a PropertyValidator and passes true to the callback only when ShowResult
    /// returns OK. The callback runs before this method returns.
    /// </summary>
    public void ValidateResourceSetName(string name, Action<bool> result)
    {
      PropertyValidator validate  =new PropertyValidator();
        // setting
        validate.ValidateStringLength(name, 48, "RscSetName_length_invalid");
        validate.ValidateMandatory(name, "RscSetName_empty_invalid");
// not allow path prohibit charactors     \ / : * ? " < > |
        validate.ValidateProhibitCharacters(name,"\\/:*?\"<>|","RscSetName_invalid");
        // A space is an error only in the first or last position: " a" and "a " fail, while "a b"
        // passes. For " a " the break stops at index 0, so the error is added only once.
        for( int i = 0, cnt = name.Length; i < cnt; i++ ) {
          if( name[i].CompareTo(' ') == 0 ) {
            if( i == 0 || i == cnt -1 ) {
              // error if space at start or end character
              validate.AddErrorString("RscSetName_halfspace_invalid");
              break;
            }
          }
        }
      result(validate.ShowResult() == ValidationResult.OK);
    }


    /// <summary>
    /// The folder is checked before the file. If either is missing, a warning is shown and false is
    /// reported without validating the name.
    /// </summary>
    public override void Apply(Action<bool> completed)
    {
      if(this.FileSelection.SelectedFolderItem == null)
      {
        //Folder未選択の場合、終了
        AsyncMessage.ShowWarningMessageOK(null, "jobRes_import_no_folder");
        completed(false);
        return;
      }
      else if(this.FileSelection.SelectedFileItem == null)
      {
        //File未選択の場合、終了
        AsyncMessage.ShowWarningMessageOK(null, "jobRes_Imposition_NotSelect");
        completed(false);
        return;
      }
      ValidateResourceSetName(ResourceSetName, (result) =>
      {
        if(result)
        {
          // The source and folder are saved before the duplicate check, so they are kept even when
          // the overwrite prompt is cancelled.
          if(this.FileSelection.SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Client)
          {
            AppSettings.Current.ResourceSetImportSource   = "Client";
            AppSettings.Current.ResourceSetImportClientFolder  = this.FileSelection.SelectedFolderItem.FullName;
          }
          else
          {
            AppSettings.Current.ResourceSetImportSource   = "Server";
            AppSettings.Current.ResourceSetImportServerFolder  = this.FileSelection.SelectedFolderItem.FullName;
          }
          // An existing set whose name matches exactly with Equals triggers an OK/Cancel warning
          // that shows the name. Only OK goes on to the model's Apply, which receives completed
          // and reports the final result; Cancel reports false.
          if (ResourceSetInfo.Current.RscSetList.FirstOrDefault(x => x.ResourceSetName.Equals(this.ResourceSetName)) != null)
          {
            AsyncMessage.ShowWarningMessage(
                (s, e) =>
                {
                  if (e.result == AsyncMessageResult.OK)
                  {
                    base.Model.Apply(completed);
                  }
                  else
                  {
                    completed(false);
                  }
                },
                (int)ASyncMessageButtons.OKCancel,
                "resourceset_copywarning",
                this.ResourceSetName);
          }
          else
          {
            base.Model.Apply(completed);
          }
        }
        else
        {
          completed(false);
        }
      });
    }
  }

}
