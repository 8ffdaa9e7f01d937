/*
 * Backs the resource set settings dialog. Most values pass straight through to the model, and the
 * model's boolean flags are turned into two-member enums for selection bindings. The LCDS areas
 * are shown or hidden according to the model's LCDSLicense and to whether the first printer in
 * DeviceInfo.Items uses continuous sheets. Some setters also raise change notifications for
 * properties computed from the same flag, alongside the DependentProperty attributes that declare
 * those links.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.ResourceManager.ResourceSet.Models;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Printer;
using System.Windows;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.ResourceSet.ViewModels
{
  public class ResourceSetSettingVM : PropsDialogViewModel<ResourceSetSettingModel>
  {
    /// <summary>
    /// In each of these enums the first member is 0 and stands for the model's false, and the
    /// second stands for true. For example, FullBitmapMode_Enum.Bitmap means bFullBitmapMode is
    /// true.
    /// </summary>
    public enum FullBitmapMode_Enum
    {
      Outline,
      Bitmap
    }

    public enum Hitachi78Table_Enum
    {
      NoSelection,
      Selection
    }

    /// <summary>
    /// KEL maps to bHorSkipFunc_KEL being false and Fujitsu to it being true.
    /// </summary>
    public enum KelHskipFunc_Enum
    {
      KEL,
      Fujitsu
    }
    
    public enum Available_Enum
    {
      Unavailable,
      Available
    }
    public ResourceSetSettingVM(ResourceSetSettingModel model)
      :base(model)
    {
    }

    public string SettingResourceSetName
    {
      get{ return this.Model.SettingResourceSetName; }
      set{ this.Model.SettingResourceSetName = value; }
    }

    public string SettingResourceSetComment
    {
      get{ return this.Model.SettingResourceSetComment; }
      set{ this.Model.SettingResourceSetComment = value; }
    }

    public Visibility LCDSResourceSetVisible
    {
      get
      {
        // Shows the LCDS resource set area only when the model holds LCDSLicense as true.
        if( this.Model.LCDSLicense == false )
        {
          return Visibility.Collapsed;
        }
        else
        {
          return Visibility.Visible;
        }
      }
    }

    /// <summary>
    /// Struct info and host code set are shown in opposite cases. Continuous-sheet printers
    /// collapse the struct info and show the code set, and other printers do the reverse.
    /// </summary>
    public Visibility LCDSStructInfoVisible 
    { 
      get 
      {
        if (!(DeviceInfo.Items[0].IsContinuousSheet))
        {
          return Visibility.Visible;
        }
        else
        {
          //no StructInfo in roll printer.
          return Visibility.Collapsed;
        }
      } 
    }

    public Visibility LCDSHostCodeSetVisible 
    {
      get 
      {
        if (!(DeviceInfo.Items[0].IsContinuousSheet))
        {
          //no CodeSet select in roll printer.
          return Visibility.Collapsed;
        }
        else
        {
          return Visibility.Visible;
        }
      } 
    }

    /// <summary>
    /// The vertical scroll bar follows the code set area: Auto on continuous-sheet printers, Hidden
    /// otherwise.
    /// </summary>
    public ScrollBarVisibility VScrollBarVisibility
    {
      get
      {
        if (!(DeviceInfo.Items[0].IsContinuousSheet))
        {
          //no StructInfo in roll printer.
          return ScrollBarVisibility.Hidden;
        }
        else
        {
          return ScrollBarVisibility.Auto;
        }
      }
    }

    public bool ResourceSetName_Comment_Enable      { 
      get    
      {
        // Compares against the literal text "SYSTEM_DEFAULT"; only that exact, case-sensitive name
        // returns false.
        if(SettingResourceSetName == "SYSTEM_DEFAULT")
        {
          return false;
        }
        else
        {
          return true;
        }
      }    
    }


    #region 913
    /// <summary>
    /// Both flags read bFullBitmapMode directly. The attributes tie them to that property, and its
    /// setter also raises them by name.
    /// </summary>
    [DependentProperty("bFullBitmapMode")]
    public bool IsBitmapModeEnable { get { return this.Model.bFullBitmapMode; } }

    [DependentProperty("bFullBitmapMode")]
    public bool IsOutlineModeEnable { get { return !(this.Model.bFullBitmapMode); } }
    #endregion

    #region 932 ユーザーテーブルの文字コードの選択を可能とする
    /// <summary>
    /// Separate from bPageSize: this property reads and writes the model's PaperSize field with no
    /// conversion.
    /// </summary>
    public ResourceSetSettingModel.PAPERSIZE SelectedPaperSize
    {
      get { return this.Model.PaperSize;}
      set { this.Model.PaperSize = value;}
    }

    /// <summary>
    /// Backed by two model flags. The setter sets bFXA4 for FXA4 and bA4 for A4 and clears the
    /// other, while the getter reports FXA4 only when bFXA4 is true. Any other PAPERSIZE value
    /// therefore clears both flags and reads back as A4.
    /// </summary>
    public ResourceSetSettingModel.PAPERSIZE bPageSize                  {
      get    
        { 
            if (this.Model.bFXA4) return ResourceSetSettingModel.PAPERSIZE.FXA4;
            return ResourceSetSettingModel.PAPERSIZE.A4;
         }
        set 
        { 
          Model.bFXA4 = value == ResourceSetSettingModel.PAPERSIZE.FXA4;
          Model.bA4 =   value == ResourceSetSettingModel.PAPERSIZE.A4;
          OnPropertyChanged("bPageSize");
        }
    }

    public ResourceSetSettingModel.CHAR_CODE_SET IBM_CharCode
    {
      get { return Model.IBM_CharCode; }
      set { Model.IBM_CharCode = value; }
    }
    public ResourceSetSettingModel.CHAR_CODE_SET JEF_CharCode
    {
      get { return Model.JEF_CharCode; }
      set { Model.JEF_CharCode = value; }
    }
    public ResourceSetSettingModel.CHAR_CODE_SET KEIS_CharCode
    {
      get { return Model.KEIS_CharCode; }
      set { Model.KEIS_CharCode = value; }
    }
    public ResourceSetSettingModel.CHAR_CODE_SET JISEUC_CharCode
    {
      get { return Model.JISEUC_CharCode; }
      set { Model.JISEUC_CharCode = value; }
    }
    public ResourceSetSettingModel.CHAR_CODE_SET SJIS_CharCode
    {
      get { return Model.SJIS_CharCode; }
      set { Model.SJIS_CharCode = value; }
    }


    public FullBitmapMode_Enum bFullBitmapMode                   {
        get    { 
            if (this.Model.bFullBitmapMode) return FullBitmapMode_Enum.Bitmap; 
            return FullBitmapMode_Enum.Outline;
         }
        set 
          { 
            // Stores true for Bitmap and false for Outline, then raises this property and the two
            // mode flags computed from it.
            Model.bFullBitmapMode = value == FullBitmapMode_Enum.Bitmap;
            OnPropertyChanged("bFullBitmapMode");
            OnPropertyChanged("IsBitmapModeEnable");
            OnPropertyChanged("IsOutlineModeEnable");
          }
    }

    public ResourceSetSettingModel.SubstituteChar_Enum SubstituteChar
    {
      get { return Model.substituteChar;  }
      set { Model.substituteChar =  value;  }
    }

    public ResourceSetSettingModel.KBMAP_Enum KbMapSys
    {
      get { return Model.kbMapSys;  }
      set { Model.kbMapSys  =   value; }
    }

    public ResourceSetSettingModel.PaperSizeClipMode_Enum PaperSizeClipMode
    {
      get { return Model.paperSizeClipMode; }
      set { Model.paperSizeClipMode = value;    }
    }

    public Available_Enum bFujitsuGothicFunc 
    { 
      get 
      { 
        if( this.Model.bFujitsuGothicFunc == false ) return Available_Enum.Unavailable; 
        return Available_Enum.Available; 
      } 
      set 
      {
        Model.bFujitsuGothicFunc = (value == Available_Enum.Available );
      }
    }

    public Available_Enum bFujitsuVerticalFunc   
    {
      get 
      { 
        if( this.Model.bFujitsuVerticalFunc == false ) return Available_Enum.Unavailable; 
        return Available_Enum.Available; 
      } 
      set 
      { 
        Model.bFujitsuVerticalFunc = (value == Available_Enum.Available );
      }
    }

    public Available_Enum bCharSizeFunc_KEL                      
    { 
      get 
      { 
        if( this.Model.bCharSizeFunc_KEL == false ) return Available_Enum.Unavailable; 
        return Available_Enum.Available; 
      } 
      set 
      { 
        // Besides this property, it raises IsKELFuncEnable, which returns the same model flag as a
        // plain bool.
        Model.bCharSizeFunc_KEL = (value == Available_Enum.Available);
        OnPropertyChanged("bCharSizeFunc_KEL");
        OnPropertyChanged("IsKELFuncEnable");
      }
    }

    [DependentProperty("bCharSizeFunc_KEL")]
    public bool IsKELFuncEnable
    {
      get { return Model.bCharSizeFunc_KEL; }
    }

    public Available_Enum bSIN_SOUT_Func_KEL                     
    { 
      get 
      { 
        if( this.Model.bSIN_SOUT_Func_KEL == false ) return Available_Enum.Unavailable; 
        return Available_Enum.Available; 
      } 
      set 
      { 
        Model.bSIN_SOUT_Func_KEL = (value == Available_Enum.Available);
      }
    }
    public KelHskipFunc_Enum bHorSkipFunc_KEL                    
    { 
      get 
      { 
        // False reads as KEL and true as Fujitsu; the setter stores true only for Fujitsu.
        if( this.Model.bHorSkipFunc_KEL == false ) return KelHskipFunc_Enum.KEL; 
        return KelHskipFunc_Enum.Fujitsu; 
      } 
      set 
      { 
        Model.bHorSkipFunc_KEL = (value == KelHskipFunc_Enum.Fujitsu);
      }
    }
    public Hitachi78Table_Enum bKeis78Table                      
    { 
      get 
      { 
        // False reads as NoSelection; the setter stores true only for Selection.
        if( this.Model.bKeis78Table == false ) return Hitachi78Table_Enum.NoSelection; 
        return Hitachi78Table_Enum.Selection; 
      } 
      set 
      { 
        Model.bKeis78Table = (value == Hitachi78Table_Enum.Selection);
      }
    }
    public Available_Enum bFxewtrCpiCtrl                           
    { 
      get 
      { 
        if( this.Model.bFxewtrCpiCtrl == false ) return Available_Enum.Unavailable; 
        return Available_Enum.Available; 
      } 
      set 
      { 
        Model.bFxewtrCpiCtrl = (value == Available_Enum.Available );
      }
    }
    #endregion


    #region 972 lcds client download
    public ObservableCollection<LcdsStructInfoCheckItemModel> LcdsStructInfoList
    {
      get { return Model.LcdsStructInfoList; }
      set { Model.LcdsStructInfoList = value; }
    }
    #endregion
  }

}
