/*
 * Builds the job property screen's list of setting views from a comma-separated list of view class
 * names, and loads and saves the per-user display state that goes with it.
 * ReSetMySettingsViewContents replaces the shared static view collections and calls
 * AddViewContents twice per accepted name, once for an editable copy and once for a read-only
 * copy. LoadUserInfo fills the expander, tree and summary state from the general service, and
 * SaveUserInfo writes the expander and tree state back. The protected helpers run one asynchronous
 * job-service step each and report through a completed callback, so callers chain them by
 * continuing inside that callback. Whether a step does any work is decided mostly by which keys
 * appear in _modifiedDict and _originalDict.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using VELDEVAN.Controls;
using static VELDEVAN.Controls.Theme;
using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.JobProperty.Controls;
using VELDEVAN.JobProperty.MySettings.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System.Windows;
using VELDEVAN.Controls.Helper.Reflection;

namespace VELDEVAN.JobProperty.Models {
  public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel {
    #region Statics
    /// <summary>
    /// Namespace prefix for view types: a title such as "SpTonerPatternFront" becomes
    /// "VELDEVAN.JobProperty.Views.SpTonerPatternFront" before the object is created.
    /// </summary>
    private static readonly string HEADER_PATH = "VELDEVAN.JobProperty.Views.";
    private static readonly string DEFAULT_VALUE = "DefaultValue";
    /// <summary>
    /// Comma-separated view class names, in the same format that ReSetMySettingsViewContents
    /// splits.
    /// </summary>
    private static string _defaultSettings = "Collated,BothSidedPrint";

    public static double preScrollOffset = 0;
    /// <summary>
    /// 初期表示のツリーアイテムを保持
    /// </summary>
    public static string DefaultTreeItem = null;


    // 現在のツリーで選択されているアイテムを保持
    /// <summary>
    /// 現在のツリーで選択されているアイテムを保持
    /// </summary>
    public static string SelectedTreeItem {
      get {
        return _selectedTreeItem;
      }
      set {
        _selectedTreeItem = value;
      }
    }
    private static string _selectedTreeItem = null;

    /// <summary>
    /// Holds name and date strings, each name field followed by its date field; nothing here parses
    /// them.
    /// </summary>
    public struct CALIB_TIME_INFO {
      public string mediaName;
      public string calibName;
      public string calibDate;
      public string spFName;
      public string spFDate;
      public string spBName;
      public string spBDate;
      public string imageCalib;
      public string imageCalibDate;
      public string textCalib;
      public string textCalibDate;
      public string spCalibFront;
      public string spCalibFrontDate;
      public string spCalibBack;
      public string spCalibBackDate;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Returns without adding anything when the title is blank, when no FrameworkElement can be
    /// created for it, or when no summary entry matches it. When a view is added to the editable
    /// list, a title entry is added with it, so ViewTitles stays parallel to ViewContents, while
    /// read-only copies get no title.
    /// </summary>
    public static void AddViewContents( string title, bool isTargetReadOnly = false, bool isGateWay = false ) {
      if( string.IsNullOrWhiteSpace( title ) ) {
        return;
      }

      // The `as` cast yields null for a created object that isn't a FrameworkElement, which the
      // next check turns into a silent return.
      FrameworkElement item = ObjectExproler.CreateObject( HEADER_PATH + title ) as FrameworkElement;
      if( item == null ) {
        return;
      }
      item.Margin = new Thickness( 5, 15, 5, 15 );
      item.HorizontalAlignment = HorizontalAlignment.Left;

      // Device-based default width; a positive MinWidth on the inner PropertyItemUnit replaces it
      // further down.
      if( SystemConfiguration.Current.PointingDevice == PointingDeviceType.TouchPanel ) {
        item.Width = 750;
      } else {
        item.Width = 600;
      }

      string title2 = "";
      var item2 = StaticSummaryItemListAll.FirstOrDefault( ( item3 ) => {
        return item3.ItemClassType.Name == title;
      } );
      // The FIMP list is searched only when the title contains "FIMP"; a name found in neither
      // list is dropped even though its control was already created.
      if( item2 == null ) {
        if( title.Contains( "FIMP" ) ) {
          item2 = StaticSummaryItemListFIMP.FirstOrDefault( ( item3 ) => {
            return item3.ItemClassType.Name == title;
          } );
        }
        if( item2 == null ) {
          return;
        }
      }

      title2 = item2.DisplayName;

      // Only a UserControl whose Content is a PropertyItemUnit gets the MinWidth override and the
      // side suffix.
      if( item is UserControl ) {
        UserControl userControl = item as UserControl;
        if( userControl.Content is PropertyItemUnit ) {
          var propertyItem = userControl.Content as PropertyItemUnit;
          if( propertyItem.MinWidth > 0 ) {
            item.Width = propertyItem.MinWidth;
          }
          // Front views get a suffix such as " (<front title>)", added both to the control's extra
          // label and to its title entry so the two read the same; back, inspection and decode
          // views follow the same pattern with their own titles.
          if( title == nameof( SpTonerPatternFront ) 
          || title == nameof( ImpositionSpTonerPatternFront )
          || title == "SpTonerPlateReplaceFront"
          || title == nameof( SpTonerColorReplaceFront )
          || title == nameof( SpTonerSpecifyColorFront )
          || title == "SpTonerPinkForMagentaFront"
          || title == nameof( SpTonerDensityLevelFront )
          || title == nameof( SpTonerPageRangeModeFront )
          || title == nameof( SpTonerCalibrationTypeFront )
          || title == nameof( SpTonerInvertDensityFront )
          ) {
            string ext = string.Format( " ({0})", JobPropertyStrings.SpecialTonerFrontView_Title );
            propertyItem.AddExtraLabel( ext );
            title2 += ext;
          } else if( title == nameof( SpTonerPatternBack ) 
          || title == nameof( ImpositionSpTonerPatternBack )
          || title == "SpTonerPlateReplaceBack"
          || title == nameof( SpTonerColorReplaceBack )
          || title == nameof( SpTonerSpecifyColorBack )
          || title == "SpTonerPinkForMagentaBack"
          || title == nameof( SpTonerDensityLevelBack )
          || title == nameof( SpTonerPageRangeModeBack )
          || title == nameof( SpTonerCalibrationTypeBack )
          || title == nameof( SpTonerInvertDensityBack )
          ) {
            string ext = string.Format( " ({0})", JobPropertyStrings.SpecialTonerBehindView_Title );
            propertyItem.AddExtraLabel( ext );
            title2 += ext;
          } else if( title == nameof( InspectionDefectAction ) ||  title == nameof( InspectionPurgeAction ) ) {
            string ext = string.Format( " ({0})", JobPropertyStrings.InspectionDefectActionView_Title );
            propertyItem.AddExtraLabel( ext );
            title2 += ext;
          } else if( title == nameof( DecodeDefectAction ) || title == nameof( DecodePurgeAction ) ) {
            string ext = string.Format( " ({0})", JobPropertyStrings.DecodeDefectActionView_Title );
            propertyItem.AddExtraLabel( ext );
            title2 += ext;
          }
        }
      }
      
      // Read-only copies go only into ViewContentsReadOnly and never get a title entry.
      if( isTargetReadOnly ) {
        ViewContentsReadOnly.Add( item );
      } else {
        ViewContents.Add( item );
        ViewTitles.Add( new PropertyListItem( title2, item.GetType(), null ) );
      }
    }

    /// <summary>
    /// Picks green for Template options and orange for any other kind. The three collections are
    /// recolored separately, and each loop stops at the first element that already has the target
    /// color and leaves the elements after it as they are.
    /// </summary>
    public void UpdateMySettingThemeColor() {
      if( ViewContents == null || ViewContentsReadOnly == null ) {
        return;
      }
      ThemeColor themeColor = OptionKind == PrintOptionKind.Template ? ThemeColor.Green : ThemeColor.Orange;

      foreach( FrameworkElement item in ViewContents ) {
        var uc = item as UserControl;
        if( uc.ThemeColor == themeColor ) {
          break;
        }
        uc.ThemeColor = themeColor;
        uc.ApplyThemeColors( true );
      }
      foreach( FrameworkElement item in ViewContentsReadOnly ) {
        var uc = item as UserControl;
        if( uc.ThemeColor == themeColor ) {
          break;
        }
        uc.ThemeColor = themeColor;
        uc.ApplyThemeColors( true );
      }
      foreach( PropertyListItem item in ViewTitles ) {
        if( item.ThemeColor == themeColor ) {
          break;
        }
        item.ThemeColor = themeColor;
      }
    }

    #region 親クラスの共通処理を使う場合

    /// <summary>
    /// Works only when ImpositionTypeUI was modified, its parsed value is not RowAlignment, and
    /// MemberId is 0. It then asks the service whether the job has sheet break pages and removes
    /// them if it does. completed(false) means a service call failed; completed(true) means the
    /// pages were removed or there was nothing to do.
    /// </summary>
    protected void RemoveBreakPage(uint jobId, Action<bool> completed) {
      if( _modifiedDict.Contains( "ImpositionTypeUI" ) ) {
        int impositionTypeUI = int.Parse( ImpositionTypeUI );
        if( impositionTypeUI != ( (int)PageOrderType.RowAlignment ) ) {
          if( MemberId == 0 ) {
            ServiceLocator.Job.GetHaveSheetBreakPage( jobId,
                       ( res3, dict ) => {
                         if( res3 != ServiceResult.Success ) {
                           Logger.Error( "GetHaveSheetBreakPage is failed. id:{0}", jobId );
                           completed( false );
                           return;
                         }

                         bool isHaveSheet = dict.Get<bool>( "HaveSheetBreakPage" );
                         if( !isHaveSheet ) {
                           completed( true );
                           return;
                         }

                         // The removal request names the job and carries HaveSheetBreakPage set to
                         // false.
                         var beforePropDict = new PropDict();
                         beforePropDict.Add<uint>( "JobID", jobId );
                         beforePropDict.Add<bool>( "HaveSheetBreakPage", false );
                         ServiceLocator.Job.RemoveSheetBreakPage(
                              SystemConfiguration.Current.ClientUniqueID,
                              beforePropDict,
                              res4 => {

                                if( res4 != ServiceResult.Success ) {
                                  Logger.Error( "RemoveSheetBreakPage is failed. id:{0}", jobId );
                                  completed( false );
                                  return;
                                }
                                completed( true );
                                return;
                              }
                           );
                       }
                  );
            // Returning here keeps the trailing completed(true) from firing before the
            // asynchronous result arrives, so completed runs once per call.
            return;
          }
        }
      }
      completed( true );
    }

    /// <summary>
    /// completed(proceed, hasThumbnail). A modified FavoriteDict, or no change to
    /// LogicalPageRangeMode or LogicalPageRange, skips the check as (true, false). Otherwise
    /// isUpdatePageOrder is set before the query, even if the query later fails. If thumbnail info
    /// exists, the user is warned unless alreadyCheck is set: Yes gives (true, true) and any other
    /// answer gives (false, true).
    /// </summary>
    protected void CheckThumnailInfo( uint jobId, bool alreadyCheck, Action<bool, bool> completed ) {
      if( _modifiedDict.Contains( "FavoriteDict" ) ) {
        completed( true, false );
        return;
      }
      if( !_modifiedDict.Contains( "LogicalPageRangeMode" ) && !_modifiedDict.Contains( "LogicalPageRange" ) ) {
        completed( true, false );
        return;
      }
      isUpdatePageOrder = true;
      ServiceLocator.Job.GetHaveThumbnailInfo( jobId,
                 ( res, dict ) => {
                   if( res != ServiceResult.Success ) {
                     Logger.Error( "GetHaveThumbnailInfo is failed. id:{0}", jobId );
                     completed( false, false );
                     return;
                   }

                   bool isHaveThumnail = dict.Get<bool>( "HaveThumbnailInfo" );
                   if( !isHaveThumnail ) {
                     completed( true, false );
                     return;
                   }

                   //既にユーザーに説明してるとき
                   if( alreadyCheck ) {
                     completed( true, true );
                     return;
                   }

                   AsyncMessage.ShowWarningMessage( ( sender, e ) => {
                     if( e.result == AsyncMessageResult.Yes ) {
                       completed( true, true );
                       return;
                     } else {
                       completed( false, true );
                       return;
                     }
                   }, 12, 8, nameof( Foundation.Resources.Messages.MessageStrings.jobProps_setJobProps_DeleteThumnailInfo ) );
                 }
      );
    }

    /// <summary>
    /// completed(proceed, hasThumbnail, skip, unShowAsk) lets the caller feed the last two values
    /// back in for the next job. Unlike the single-job check, this does not look at FavoriteDict
    /// and does not set isUpdatePageOrder.
    /// </summary>
    protected void CheckThumnailInfoMulti( uint jobId, bool alreadyChecked, bool isSkip, bool unShowAsk, Action<bool, bool, bool, bool> completed ) {
      if( !_modifiedDict.Contains( "LogicalPageRangeMode" ) && !_modifiedDict.Contains( "LogicalPageRange" ) ) {
        completed( true, false, false, unShowAsk );
        return;
      }

      ServiceLocator.Job.GetHaveThumbnailInfo( jobId,
                 ( res, dict ) => {
                   if( res != ServiceResult.Success ) {
                     Logger.Error( "GetHaveThumbnailInfo is failed. id:{0}", jobId );
                     completed( false, false, false, unShowAsk );
                     return;
                   }

                   bool isHaveThumnail = dict.Get<bool>( "HaveThumbnailInfo" );
                   // With no thumbnail info, the incoming isSkip is passed through unchanged.
                   if( !isHaveThumnail ) {
                     completed( true, false, isSkip, unShowAsk );
                     return;
                   }

                   //既にユーザーに説明してるとき
                   if( unShowAsk || alreadyChecked ) {
                     completed( true, true, isSkip, unShowAsk );
                     return;
                   }

                   // For a member job, Yes returns unShowAsk as true, so later calls don't ask
                   // again. A No keeps the caller's unShowAsk.
                   if( MemberId != 0 ) {
                     AsyncMessage.ShowWarningMessage( ( sender, e ) => {
                       if( e.result == AsyncMessageResult.Yes ) {
                         completed( true, true, false, true );
                         return;
                       } else {
                         completed( false, true, false, unShowAsk );
                         return;
                       }
                     }, 12, 8, nameof( Foundation.Resources.Messages.MessageStrings.jobProps_setJobProps_DeleteThumnailInfo_multi ), jobId );
                   } else {
                     // This dialog adds a SkipAll answer and a "same way" check box; the box's
                     // state becomes the returned unShowAsk only for Yes or SkipAll. Example:
                     // SkipAll with the box ticked gives (true, true, true, true).
                     AsyncMessage.ShowWarningMessageWithCustomOptionLong( ( sender, e ) => {
                       bool sameway = e.sameway;
                       switch(e.result) {
                         case AsyncMessageResult.Yes:
                           completed( true, true, false, sameway );
                           return;
                         case AsyncMessageResult.SkipAll:
                           completed( true, true, true, sameway );
                           return;
                         default:
                           completed( false, true, false, unShowAsk );
                           return;
                       }
                     }, nameof( Foundation.Resources.Messages.MessageStrings.jobProps_setJobProps_DeleteThumnailInfo_multi ), nameof( Foundation.Resources.Messages.ApplicationStrings.jobProps_setJobProps_DeleteRun_multi_check ), jobId );

                   }
                 }
      );
    }

    /// <summary>
    /// When haveThumnail is false it succeeds at once without a service call. Otherwise the page
    /// order is reset with an empty PropArray.
    /// </summary>
    protected void RemoveThumnailInfo( uint jobId, Action<bool> completed, bool haveThumnail = true ) {
      if( !haveThumnail ) {
        completed( true );
        return;
      }

      // Joint and member jobs ask the reset to include sheet break pages.
      bool isSheetBreakPage = OptionKind == PrintOptionKind.JointJob || OptionKind == PrintOptionKind.MemberJob;

      ServiceLocator.Job.ResetPageOrder(
                   SystemConfiguration.Current.ClientUniqueID,
                   jobId,
                   isSheetBreakPage,
                   new PropArray(),
                   res2 => {
                     if( res2 != ServiceResult.Success ) {
                       Logger.Error( "ResetPageOrder is failed. id:{0}", jobId );
                       completed( false );
                       return;
                     }
                     completed( true );
                     return;
                   }
      );

    }

    /// <summary>
    /// For MultiSelection, pages are sent only when SpecialPagesViewPreIcon is set. For other
    /// kinds, a non-empty array is always sent, and an empty one is sent only when ExceptionPage
    /// was on originally and is off in the modified values.
    /// </summary>
    protected void SetSpecialPages( uint id, uint memId, PropArray arry, Action<bool> completed ) { 
      if( OptionKind == PrintOptionKind.MultiSelection ) {
        if( !SpecialPagesViewPreIcon ) {
          completed( true );
          return;
        }
      } else {
        if( arry.Length == 0 ) {
          if( !_originalDict.Get<bool>( "ExceptionPage" ) || _modifiedDict.Get<bool>("ExceptionPage") ) {
            completed( true );
            return;
          }
        }
      }
      ServiceLocator.Job.SetSpecialPagesProps( id, memId, arry,
                 ( res4 ) => {
                   if( res4 == ServiceResult.Success ) {
                     Logger.Info( "SetSpecialPagesProps succeeded: id={0} memId={1}", id, memId );
                     completed( true );
                     return;
                   } else {
                     Logger.Error( "SetSpecialPagesProps failed: id={0} memId={1}", id, memId );
                     // The failure message names the member id as well when memId is non-zero.
                     // completed(false) runs only after the user closes the dialog.
                     if( memId != 0 ) {
                       AsyncMessage.ShowErrorMessage( ( sender, e ) => {
                         completed( false );
                       }, nameof( Foundation.Resources.Messages.MessageStrings.jobProps_setMemberJobProps_failed ), id, memId );
                     } else {
                       AsyncMessage.ShowErrorMessage( ( sender, e ) => {
                         completed( false );
                       }, nameof( Foundation.Resources.Messages.MessageStrings.jobProps_setJobProps_failed ), id );
                     }
                   }
                 }
      );
    }

    #endregion
    /// <summary>
    /// The request identifies the user by logon level and name. Each section of the reply is
    /// applied only if present. The callback always receives true, and the service's second
    /// argument is not examined.
    /// </summary>
    public void LoadUserInfo( Action<bool> callback ) {
      var info = new PropDict();
      info.Add( "LogonLevel", (uint)VELDEVAN.Foundation.SystemState.LogonState.CurrentLevel );
      info.Add( "LogonUser", VELDEVAN.Foundation.SystemState.LogonState.CurrentUserName );

      ServiceLocator.General.GetUserInfo( info, ( res, ret ) => {
        if( res.Contains( "JobPropsExpanderInfo" ) ) {
          this.JobPropsExpanderInfo = res.Get<PropDict>( "JobPropsExpanderInfo" );
        }
        if( res.Contains( "AdvancedTreeInfo" ) ) {
          this.AdvancedTreeInfo = res.Get<PropDict>( "AdvancedTreeInfo" );
        }

        // Without a MySettingsInfo section the view lists are not rebuilt here; a section that
        // lacks the MySettings key falls back to DefaultSettings.
        string mySettings = string.Empty;
        if( res.Contains( "MySettingsInfo" ) ) {
          var settingsInfo = res.Get<PropDict>( "MySettingsInfo" );
          if( settingsInfo.Contains( "MySettings" ) ) {
            mySettings = settingsInfo.Get<string>( "MySettings" );
          } else { 
            mySettings = DefaultSettings;
          }

          // Maps a list saved in the other mode onto the current one. Example: in FIMP mode
          // "Collated,ImpositionSettingsFileFavorite" becomes
          // "Collated,ImpositionSettingsFileFIMP"; outside FIMP mode the replacement goes the
          // other way.
          if (IsFIMP) { 
            if (mySettings.Contains("ImpositionSettingsFileFavorite")) { 
              ReSetMySettingsViewContents(mySettings,"ImpositionSettingsFileFavorite" , "ImpositionSettingsFileFIMP");
            } else { 
              ReSetMySettingsViewContents(mySettings, string.Empty, string.Empty);
            }
          
          } else { 
            if (mySettings.Contains("ImpositionSettingsFileFIMP")) {
              ReSetMySettingsViewContents(mySettings,"ImpositionSettingsFileFIMP" , "ImpositionSettingsFileFavorite");
            } else { 
              ReSetMySettingsViewContents(mySettings, string.Empty, string.Empty);
            }
          
          }
        }

        if( res.Contains( "SummaryColumnInfo" ) ) {
          this.SummaryColumnInfo = res.Get<PropDict>( "SummaryColumnInfo" );
          bool isPreState = false;
          if( SummaryColumnInfo.Contains( "JobPropMemoryPreState" ) ) {
            isPreState = SummaryColumnInfo.Get<bool>( "JobPropMemoryPreState" );
          }
          if( SummaryColumnInfo.Contains( "JobPropFirstTab" ) ) {
            // When pre-state memory is on and there are previous selections, the first tab is left
            // alone so the earlier selection stays.
            if( !isPreState || preSelectedIndexes.Count() == 0 ) {
              ChangeFirstTab( SummaryColumnInfo.Get<string>( "JobPropFirstTab" ) );
            }
          }
          if( SummaryColumnInfo.Contains( "SummaryFilterType" ) ) {
            this.SummaryFilterType = SummaryColumnInfo.Get<string>( "SummaryFilterType" );
          }
        } else {
          // With no saved summary section, the application defaults are used.
          SetDefaultSummary();
        }
        callback( true );
      } );
    }

    /// <summary>
    /// Replaces all three collections with new instances before refilling them. The output follows
    /// the order of names in the settings string, not the order of the summary list. Names that are
    /// unknown or filtered out are dropped, and a repeated name is added twice.
    /// </summary>
    public void ReSetMySettingsViewContents (string mySettnigs, string replaceBefore, string replaceAfter) {       

      ViewContents = new ObservableCollection<FrameworkElement>();
      ViewTitles = new ObservableCollection<PropertyListItem>();
      ViewContentsReadOnly = new ObservableCollection<FrameworkElement>();      

      string element = mySettnigs;
      // An empty replaceBefore means no mapping; string.Replace throws ArgumentException for an
      // empty oldValue, so that call must be skipped.
      if (!string.Empty.Equals(replaceBefore)) { 
        element = mySettnigs.Replace(replaceBefore, replaceAfter);
      }
      string[] arry = element.Split( ',' );
      if( arry.Length == 0 ) {
        return;
      }

      ObservableCollection<PropertyItemUnit> vs;
      ObservableCollection<PropertyListItem> filterTitles = new ObservableCollection<PropertyListItem>();

      if( IsFIMP ) {
        vs = StaticSummaryItemListFIMP;
      } else {
        vs = StaticSummaryItemListAll;
      }

      // Only items for which IsDisplayTarget(item, 1) returns true can be named in the settings
      // string.
      foreach( PropertyItemUnit item in vs ) {
        if( IsDisplayTarget( item, 1 ) ) {
          var title = new PropertyListItem( item.DisplayName, item.ItemClassType, item.Category );
          filterTitles.Add( title );
        }
      }

      foreach( string item in arry ) {
        var title = filterTitles.FirstOrDefault( ( v ) => {
          return v.ItemClassType.Name == item;
        } );
        if( title != null ) {
          // Each accepted name creates two separate controls: an editable one and a read-only one.
          AddViewContents( item );
          AddViewContents( item, true );
        }
      }
    }

    /// <summary>
    /// Tree groups come from the item settings for the first device's engine type. Each ItemGroup
    /// KeyName starts as false in a fresh AdvancedTreeInfo, and the group marked IsDefault="true"
    /// (case-insensitive) becomes DefaultTreeItem, the last such group winning. With no settings,
    /// AdvancedTreeInfo is left unchanged.
    /// </summary>
    public void SetDefaultTree() {
      var itemsSettings = (System.Windows.Application.Current as IItemsSettingsManager).ItemsSettingsDict.Get( DeviceInfo.Items[0].StringEngineType );

      if( itemsSettings != null ) {
        AdvancedTreeInfo = new PropDict();
        var el = itemsSettings.GetElement( new TreeSelector(), "JobPropTree_JobProperty" );
        foreach( var e in el.Elements( System.Xml.Linq.XName.Get( "ItemGroup" ) ) ) {
          var nameAttribute = e.Attribute( System.Xml.Linq.XName.Get( "KeyName" ) );
          AdvancedTreeInfo.Add<bool>( nameAttribute.Value, false );
          if( e.Attribute( "IsDefault" ) != null && String.Compare( e.Attribute( "IsDefault" ).Value, "true", StringComparison.OrdinalIgnoreCase ) == 0 ) {
            DefaultTreeItem = nameAttribute.Value;
          }
        }
      }

      // SelectedTreeItem is static, so an existing selection survives later calls and only a null
      // one falls back to the default.
      if( SelectedTreeItem == null ) {
        SelectedTreeItem = DefaultTreeItem;
      }
    }

    /// <summary>
    /// SummaryColumnSetting must hold at least two comma-separated flags. Example: "1,0" gives
    /// ModifiedEnabled true and IsNotDefaultEnabled false.
    /// </summary>
    public void SetDefaultSummary() {
      var defaultSummaryValue = AppSettings.Current.GetDefaultValueString( "SummaryColumnSetting" ).Split( ',' );
      SummaryColumnInfo.Add<bool>( "ModifiedEnabled", defaultSummaryValue[ 0 ] == "1" );
      SummaryColumnInfo.Add<bool>( "IsNotDefaultEnabled", defaultSummaryValue[ 1 ] == "1" );
      SummaryColumnInfo.Add<string>( "SummaryFilterType", AppSettings.Current.GetDefaultValueString( "SummaryFilterType" ) );
      SummaryColumnInfo.Add<bool>( "JobPropMemoryPreState", AppSettings.Current.GetDefaultValueBool( "JobPropMemoryPreState" ) );
      SummaryColumnInfo.Add<string>( "JobPropFirstTab", AppSettings.Current.GetDefaultValueString( "JobPropFirstTab" ) );
      // With pre-state memory off, the screen moves to the default first tab.
      if( !SummaryColumnInfo.Get<bool>( "JobPropMemoryPreState" ) ) {
        ChangeFirstTab( SummaryColumnInfo.Get<string>( "JobPropFirstTab" ) );
      }
      this.SummaryFilterType = SummaryColumnInfo.Get<string>( "SummaryFilterType" );
    }

    /// <summary>
    /// Templates and user-queue data are not saved. Only expander and tree state are written here,
    /// not MySettings or the summary columns, and the service result is ignored.
    /// </summary>
    public void SaveUserInfo() {
      if( DataType == CommonInfoEnum.COMM_INPUT_FILE.JOB_TEMPLATE || DataType == CommonInfoEnum.COMM_INPUT_FILE.JOB_USERQUEUE ) {
        return;
      }
      // With pre-state memory off, the remembered state is reset before saving.
      if( !(bool)GetSummarySetting( "JobPropMemoryPreState" ) ) {
        InitializeJobPropPreState();
      }

      var setInfo = new PropDict();
      setInfo.Add( "LogonLevel", (uint)VELDEVAN.Foundation.SystemState.LogonState.CurrentLevel );
      setInfo.Add( "LogonUser", VELDEVAN.Foundation.SystemState.LogonState.CurrentUserName );
      setInfo.Add<PropDict>( "JobPropsExpanderInfo", JobPropsExpanderInfo );
      setInfo.Add<PropDict>( "AdvancedTreeInfo", AdvancedTreeInfo );
      ServiceLocator.General.SetUserInfo( setInfo, ( res, ret ) => { } );
    }

    /// <summary>
    /// Returns null when AppSettings has no such key. Otherwise it uses the per-user
    /// SummaryColumnInfo value when the theme isn't TabletMobile, the key exists there, and the
    /// option kind is neither Driver nor DropUtility; in every other case it uses the application
    /// setting.
    /// </summary>
    public object GetSummarySetting( string key ) {
      if( AppSettings.Current.Get( key ) != null ) {
        if( SystemConfiguration.Current.Theme != ThemeType.TabletMobile
         && SummaryColumnInfo.Contains( key )
         && OptionKind != PrintOptionKind.Driver
         && OptionKind != PrintOptionKind.DropUtility ) {
          return SummaryColumnInfo.Get<object>( key );
        } else {
          return AppSettings.Current.Get( key );
        }
      } else {
        return null;
      }
    }

    /// <summary>
    /// Uses the same routing as GetSummarySetting, except that the key need not exist yet in
    /// SummaryColumnInfo.
    /// </summary>
    public void SetSummarySetting( string key, bool value ) {
      if( SystemConfiguration.Current.Theme != ThemeType.TabletMobile
       && OptionKind != PrintOptionKind.Driver
       && OptionKind != PrintOptionKind.DropUtility ) {
        SummaryColumnInfo.Set<bool>( key, value );
      } else {
        AppSettings.Current.Set( key, value );
      }
    }

    public void SetSummarySetting( string key, string value ) {
      if( SystemConfiguration.Current.Theme != ThemeType.TabletMobile
       && OptionKind != PrintOptionKind.Driver
       && OptionKind != PrintOptionKind.DropUtility ) {
        SummaryColumnInfo.Set<string>( key, value );
      } else {
        AppSettings.Current.Set( key, value );
      }
    }

    /// <summary>
    /// With isGet, "." becomes the UI culture's decimal separator, so under a culture using "," the
    /// string "1.5" becomes "1,5"; otherwise the conversion runs back. When the separator is ".",
    /// the string comes back unchanged.
    /// </summary>
    public string ReplaceDOT( string str, bool isGet = true ) {
      string replaceString = str;
      string sep = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
      if( isGet ) {
        replaceString = str.Replace( ".", sep );
      } else {
        replaceString = str.Replace( sep, "." );
      }
      return replaceString;
    }

    /// <summary>
    /// Works only when ExceptionPage is true and SPages is present; every other path reports
    /// completed(true). The SPages text is turned into an "[SpPages]" block stored as SpFileTXT,
    /// and the queue service then builds the special page items from it.
    /// </summary>
    public void GetSpecialPagesPropsForFavorite( PropDict props, Action<bool> completed ) {
      if( props.Contains( "ExceptionPage" ) && props.Get<bool>( "ExceptionPage" ) == true ) {
        if( props.Contains( "SPages" ) ) {
          // The separator is the four-character literal backslash-r-backslash-n, not a real CR LF.
          String[] specialPages = props.Get<String>( "SPages" ).Split( new string[] { "\\r\\n" }, StringSplitOptions.None );
          StringBuilder builder = new StringBuilder();
          builder.AppendLine( "[SpPages]" );
          if( specialPages.Length > 0 ) {
            builder.AppendLine( "Header = " + specialPages[ 0 ] );
            // The first part becomes the Header and the last part is not written. Example:
            // "H\r\nA\r\nB\r\n" (literal) splits into H, A, B and an empty string, giving Header =
            // H, Value0000 = A and Value0001 = B.
            for( int i = 1; i < specialPages.Length - 1; ++i ) {
              string index = ( i - 1 ).ToString( "D4" );
              builder.AppendLine( "Value" + index + " = " + specialPages[ i ] );
            }
            props.Set<string>( "SpFileTXT", builder.ToString() );
            ServiceLocator.Queue.GetSpecialPagesPropsForTemplate( props,
                   ( res2, ary ) => {
                     if( res2 == ServiceResult.Success ) {
                       CreateSpecialPageItems( ary );
                       completed( true );
                       return;
                     }
                     Logger.Error( "GetSpecialPagesPropsForTemplate failed: " + FavoriteName + res2.ToString() );
                     completed( false );
                   } );
          } else {
            completed( true );
          }
        } else {
          completed( true );
        }
      } else {
        completed( true );
      }
    }

    /// <summary>
    /// Writes the value to both _originalDict and DefaultFIMPPropertyDict, so the same value is
    /// held as the original and as the FIMP default.
    /// </summary>
    private void SetDefaultFIMPProperty( string key, string value ) { 
      this._originalDict.Set( key, value );
      DefaultFIMPPropertyDict.Set( key, value );
    }

    #endregion
  }
}
