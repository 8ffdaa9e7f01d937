/*
 * Resolves the chosen CMYK profile to a local file and then launches an external gamut viewer
 * program, with command-line options built from that profile and, optionally, a second comparison
 * profile. Load asks ResourceProxy for the profile's path and file name, downloads the file
 * through ServiceLocator.File into a per-client folder, and stores the local file name. It reports
 * the outcome through its callback. Apply picks one of three argument builders from the compare
 * checkbox and the category, and each builder passes its string to ExecuteGamutViewer. That method
 * locks the dialog view and runs the process on a separate thread. When the process exits it
 * closes the dialog; on an exception it unlocks the view, in both cases through the view's
 * dispatcher.
 */
#region

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Portability.Helper;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

#endregion

namespace VELDEVAN.ResourceManager.Cms.Models
{
  public class CmykGamutViewerModel : PropsDialogModel
  {
    #region Constants

    private const string strICC = "ICC";
    /// <summary>
    /// Type codes that Load stores in _selectedFileType: an item of type "ICC" gets 1 and any other
    /// type gets 2. The builders turn 1 into "/t1 0" and 2 into "/t1 1".
    /// </summary>
    private const uint valICC = 1u;
    private const uint valMes = 2u;
    private const string TYPE = "Type";
    private const string NAME = "Name";
    private const string PATH = "Path";
    private const string BASEDIR_KEY = "BaseDir";
    #endregion

    #region Fields

    private CmykGamutViewerFactory _factory;
    private ProFileItemModel _selectedItem;
    // SelectedItem
    private string _selectedFileRscName = "";
    private string _selectedFilePath = "";
    private uint _selectedFileType;
    // CompareTarget RsName Info
    private bool _isCompareWithOtherFileCheck;
    /// <summary>
    /// Category is kept as a string. "0" and "1" compare against a named target file, while "2"
    /// hides the target-file controls and sends only the selected profile.
    /// </summary>
    private string _compareTargetFileCategorySelected = "0";

    private string _compareTargetRscName = "";
    private string _compareTargetFilePath = "";
    /// <summary>
    /// 0 matches neither type code, so GamutViewerExeDoComp adds no /r2 group until a caller sets
    /// this to 1 or 2.
    /// </summary>
    private uint _compareTargetFileType = 0;
    private Visibility _compTargetFileVisibility = Visibility.Collapsed;

    /// <summary>
    /// One shared overlay that LockDialogView adds to LayoutRoot. At opacity 0 it stays invisible
    /// but still takes hit tests, because its background is non-null, so it covers the controls
    /// beneath it.
    /// </summary>
    private Border _dialogViewLockObject = new Border
    {
      Opacity = 0,
      Background = new SolidColorBrush(Colors.White),
      Name = "DialogViewLock"
    };

    #endregion

    #region Propertys
    private string GmtPath
    {
      get
      {
        // Plain concatenation adds no separator, so the base directory must already end with one
        // for this path to resolve.
        return AssemblyHelper.GetBaseDirectory() + "GamutViewer.exe";
      }
    }

    public ProFileItemModel SelectedItem
    {
      get
      {
        return this._selectedItem;
      }
      set
      {
        this._selectedItem = value;
      }
    }

    public string SelectedFileRscName
    {
      get
      {
        return this._selectedFileRscName;
      }
      set
      {
        this._selectedFileRscName = value;
      }
    }

    public string SelectedFilePath
    {
      get
      {
        return this._selectedFilePath;
      }
      set
      {
        this._selectedFilePath = value;
      }
    }

    public uint SelectedFileType
    {
      get
      {
        return this._selectedFileType;
      }
      set
      {
        this._selectedFileType = value;
      }
    }

    public bool IsCompareWithOtherFileCheck
    {
      get
      {
        return this._isCompareWithOtherFileCheck;
      }
      set
      {
        this._isCompareWithOtherFileCheck = value;

        // The target-file controls show only when the box is checked and the category is not "2";
        // the category setter repeats this rule, so both changes keep it in step.
        if (this._isCompareWithOtherFileCheck && (this.CompareTargetFileCategorySelected != "2"))
        {
          this.CompTargetFileVisibility = Visibility.Visible;
        }
        else
        {
          this.CompTargetFileVisibility = Visibility.Collapsed;
        }

        this.OnPropertyChanged("IsCompareWithOtherFileCheck");
      }
    }

    public string CompareTargetFileCategorySelected
    {
      get
      {
        return this._compareTargetFileCategorySelected;
      }
      set
      {
        // A null value is ignored and the previous category stays. Any accepted value clears
        // CompareTargetRscName, so Apply's empty-name check forces a fresh pick after each
        // category change.
        if (value != null)
        {
          this._compareTargetFileCategorySelected = value;
          this.CompareTargetRscName = "";

          if (this._isCompareWithOtherFileCheck && (this.CompareTargetFileCategorySelected != "2"))
          {
            this.CompTargetFileVisibility = Visibility.Visible;
          }
          else
          {
            this.CompTargetFileVisibility = Visibility.Collapsed;
          }
        }
      }
    }

    public string CompareTargetRscName
    {
      get
      {
        return this._compareTargetRscName;
      }
      set
      {
        this._compareTargetRscName = value;
        this.OnPropertyChanged("CompareTargetRscName");
      }
    }

    public string CompareTargetFilePath
    {
      get
      {
        return this._compareTargetFilePath;
      }
      set
      {
        this._compareTargetFilePath = value;
      }
    }

    public uint CompareTargetFileType
    {
      get
      {
        return this._compareTargetFileType;
      }
      set
      {
        this._compareTargetFileType = value;
      }
    }

    public Visibility CompTargetFileVisibility
    {
      get
      {
        return this._compTargetFileVisibility;
      }
      set
      {
        this._compTargetFileVisibility = value;
        this.OnPropertyChanged("CompTargetFileVisibility");
      }
    }
    #endregion

    #region Constructor
    public CmykGamutViewerModel(CmykGamutViewerFactory factory)
    {
      this._factory = factory;
    }
    #endregion

    #region Event Handling
    public override void Load(Action<bool> completed)
    {
      // Requires SelectedItem to be set before Load runs. The base directory key and the later
      // download folder use the same per-client path.
      PropDict inProp = new PropDict();
      inProp.Add<string>(TYPE, this.SelectedItem.Type);
      inProp.Add<string>(NAME, this.SelectedItem.Name);
      inProp.Add<string>(BASEDIR_KEY, "UI/GamutViewer/" + SystemConfiguration.Current.ClientUniqueID.ToString());
      inProp.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
      this._selectedFileRscName = this.SelectedItem.Name;

      // Example: an item of type "ICC" gives 1; a type such as "MES" or any other string falls to
      // default and gives 2.
      switch (this.SelectedItem.Type)
      {
        case strICC:
          this._selectedFileType = valICC;
          break;
        default:
          this._selectedFileType = valMes;
          break;
      }

      ResourceProxy.GetCMYKInputProfilePath(inProp, (result, resinfo) =>
      {
        if (result == ResourceResult.OK)
        {

          // The server-side path is kept only until the download succeeds, when it is replaced by
          // the local file name.
          this._selectedFilePath = resinfo.Get<string>(PATH);

          string fileName = resinfo.Get<string>("FileName");
          string dirPath = "UI/GamutViewer/" + SystemConfiguration.Current.ClientUniqueID.ToString();
          ServiceLocator.File.GetCMYKProfile(true, dirPath, fileName, null, (downLoadFileResult, filename) =>
          {
            // Only ServiceResult.OK reports true. Every other result logs and reports false,
            // including UnexpectedFallbackUsed whether or not a file name came back.
            if (downLoadFileResult == ServiceResult.OK)
            {
              this._selectedFilePath = filename;
              completed.Invoke(true);
            }
            else if (downLoadFileResult == ServiceResult.FileNotFoundInDevice)
            {
              Logger.Error("Failed to get Cmyk input profile path {0}", downLoadFileResult);
              completed.Invoke(false);
            }
            else if (downLoadFileResult == ServiceResult.FileNotFoundInResource)
            {
              Logger.Error("Failed to get Cmyk input profile path {0}", downLoadFileResult);
              completed.Invoke(false);
            }
            else if (downLoadFileResult == ServiceResult.UnexpectedFallbackUsed && filename != string.Empty)
            {
              Logger.Error("Failed to get Cmyk input profile path {0}", downLoadFileResult);
              completed.Invoke(false);
            }
            else
            {
              Logger.Error("Failed to get CMYK InputProfile path {0}", downLoadFileResult);
              completed.Invoke(false);
            }
          });
        }
        else
        {
          Logger.Error("Failed to get CMYK InputProfile path {0}", result);
          completed.Invoke(false);
        }
      });
    }

    public override void Apply(Action<bool> completed)
    {
      // The log entry is written before any checks, so it is recorded even when the warning below
      // stops the launch.
      ConsoleLogGenerator.Current.AddLog(
         ConsoleLogType.AdvancedImage_GamutViewer,
         this.SelectedFileRscName);

      if (this.IsCompareWithOtherFileCheck)
      {
        // ON 
        switch (this.CompareTargetFileCategorySelected)
        {
          case "0":
          case "1":
            // An empty target name shows a warning and launches nothing. A category other than
            // "0", "1" or "2" also launches nothing.
            if (this.CompareTargetRscName == "")
            {
              AsyncMessage.ShowWarningMessage(null, 1, "GamutViewer_not_file_selected_error");
            }
            else
            {
              this.GamutViewerExeDoComp();
            }
            break;
          case "2":
            this.GamutViewerExeDoCompOther();
            break;
        }
      }
      else
      {
        // OFF
        this.GamutViewerExeCompNone();
      }

      // The viewer runs on its own thread, so this callback fires right away with false, whichever
      // branch ran, and before the program exits.
      completed.Invoke(false);
    }
    #endregion

    #region Private Methods

    /// <summary>
    /// Sends the selected profile alone. /do2 appears only in this mode; neither compare builder
    /// adds it.
    /// </summary>
    private void GamutViewerExeCompNone()
    {
      string profileAndSettingTag = "";
      string loadOptions = "";

      switch (this._selectedFileType)
      {
        case valICC:
          // Example result: /r1 "Name" /f1 "C:\x.icc" /t1 0 /df1. /t1 is 0 for ICC and 1 otherwise.
          // The file path is quoted, so a path containing spaces stays a single
          // argument.
          profileAndSettingTag = "/r1 " + CmsCommonUtils.SetDoubleQuotes(this._selectedFileRscName)
            + " /f1" + " " + CmsCommonUtils.SetDoubleQuotes(this._selectedFilePath) + " /t1 0" + " /df1";
          break;
        case valMes:
          profileAndSettingTag = "/r1 " + CmsCommonUtils.SetDoubleQuotes(this._selectedFileRscName)
            + " /f1" + " " + CmsCommonUtils.SetDoubleQuotes(this._selectedFilePath) + " /t1 1" + " /df1";
          break;
      }

      // Example: name A, path C:\p.icc and type 2 give: /r1 "A" /f1 "C:\p.icc" /t1 1 /df1 /do2
      // /log "<log folder>".
      loadOptions = profileAndSettingTag + " /do2" + " /log " + CmsCommonUtils.SetDoubleQuotes(Logger.LogFolder);

      // GamutViewer.exeを実行

      this.ExecuteGamutViewer(loadOptions);
    }

    /// <summary>
    /// Sends the selected profile as group 1 and the comparison target as group 2, each with its
    /// own /r, /f, /t and /df switches.
    /// </summary>
    private void GamutViewerExeDoComp()
    {
      string profileAndSettingTag1 = "";
      string profileAndSettingTag2 = "";
      string loadOptions = "";

      switch (this._selectedFileType)
      {
        case valICC:
          profileAndSettingTag1 = "/r1 " + CmsCommonUtils.SetDoubleQuotes(this._selectedFileRscName)
            + " /f1" + " " + CmsCommonUtils.SetDoubleQuotes(this._selectedFilePath) + " /t1 0" + " /df1";
          break;
        case valMes:
          profileAndSettingTag1 = "/r1 " + CmsCommonUtils.SetDoubleQuotes(this._selectedFileRscName)
            + " /f1" + " " + CmsCommonUtils.SetDoubleQuotes(this._selectedFilePath) + " /t1 1" + " /df1";
          break;
      }
      switch (this.CompareTargetFileType)
      {
        case valICC:
          profileAndSettingTag2 = "/r2 " + CmsCommonUtils.SetDoubleQuotes(this.CompareTargetRscName)
            + " /f2" + " " + CmsCommonUtils.SetDoubleQuotes(this._compareTargetFilePath) + " /t2 0" + " /df2";

          break;

        case valMes:
          profileAndSettingTag2 = "/r2 " + CmsCommonUtils.SetDoubleQuotes(this.CompareTargetRscName)
            + " /f2" + " " + CmsCommonUtils.SetDoubleQuotes(this._compareTargetFilePath) + " /t2 1" + " /df2";
          break;

      }

      // Example: /r1 "A" /f1 "a.icc" /t1 0 /df1 /r2 "B" /f2 "b.icc" /t2 1 /df2 /log "<log
      // folder>". Tag 2 uses the field _compareTargetFilePath, which its public property sets.
      loadOptions = profileAndSettingTag1
          + " " + profileAndSettingTag2
          + " /log " + CmsCommonUtils.SetDoubleQuotes(Logger.LogFolder);

      //GamutViewer.exeを実行

      this.ExecuteGamutViewer(loadOptions);
    }

    /// <summary>
    /// Used for category "2": the same group-1 tag and log folder as the other builders, but with
    /// no second profile and no /do2.
    /// </summary>
    private void GamutViewerExeDoCompOther()
    {
      string profileAndSettingTag1 = "";
      string loadOptions = "";

      switch (this._selectedFileType)
      {
        case valICC:
          profileAndSettingTag1 = "/r1 " + CmsCommonUtils.SetDoubleQuotes(this._selectedFileRscName)
            + " /f1" + " " + CmsCommonUtils.SetDoubleQuotes(this._selectedFilePath) + " /t1 0" + " /df1";
          break;
        case valMes:
          profileAndSettingTag1 = "/r1 " + CmsCommonUtils.SetDoubleQuotes(this._selectedFileRscName)
            + " /f1" + " " + CmsCommonUtils.SetDoubleQuotes(this._selectedFilePath) + " /t1 1" + " /df1";
          break;
      }

      loadOptions = profileAndSettingTag1 + " /log " + CmsCommonUtils.SetDoubleQuotes(Logger.LogFolder);

      //GamutViewer.exeを実行

      this.ExecuteGamutViewer(loadOptions);
    }

    private void ExecuteGamutViewer(string args)
    {
      // Runs on the calling thread, which must own the dialog view because it edits the view's
      // visual tree.
      this.LockDialogView();
      string path = GmtPath;
      // Waiting on a separate thread keeps the UI thread free while the viewer is open. A thread
      // created this way is a foreground thread, so it can keep the process alive until the viewer
      // exits.
      var t1 = new Thread((_) =>
      {
        using (Process p = new Process())
        {
          try
          {
            p.StartInfo.FileName = path;
            p.StartInfo.Arguments = args;
            p.Start();

            // The dialog stays locked for as long as the external program runs.
            p.WaitForExit();

            p.Close();
            p.Dispose();

            if (this._factory.DialogView != null)
            {
              // This thread does not own the view, so closing is marshalled through the view's
              // Dispatcher.
              this._factory.DialogView.Dispatcher.BeginInvoke(new Action(() =>
              {
                this._factory.DialogView.Close();
              }), null);
            }
          }
          catch (Exception ex)
          {
            // Reached if, for example, Process.Start cannot find the executable. The dialog is
            // unlocked rather than closed, so the user can try again or cancel.
            Logger.Error("Exception Error in GamutViewerExeCompNone() Message:{0}", ex.Message);
            if (this._factory.DialogView != null)
            {
              this._factory.DialogView.Dispatcher.BeginInvoke(new Action(() =>
              {
                this.UnLockDialogView();
              }), null);
            }
            return;
          }
        }
      });
      t1.Start();
    }

    /// <summary>
    /// Maps the application locale to a three-letter code. ja-JP, en-US, zh-CN, zh-TW, ko-KR and
    /// th-TH get their own codes; every other locale, listed or not, returns "JPN".
    /// </summary>
    private string GetCurrentLocale()
    {
      // 現在ロケールの取得 現在ロケールを作成
      switch (AppSettings.Current.CurrentLocale)
      {
        case "ja-JP":
          return ("JPN");
        case "en-US":
          return ("ENU");
        case "zh-CN":
          return ("CHS");
        case "zh-TW":
          return ("CHT");
        case "ko-KR":
          return ("KOR");
        case "th-TH":
          return ("THA");
        case "fr-FR":
          return ("JPN");  // フランス語(仮)
        case "de-DE":
          return ("JPN");  // ドイツ語(仮)
        case "es-ES":
          return ("JPN");  // スペイン語(仮)
        case "pt-PT":
          return ("JPN");	 // ポルトガル語(仮)
        case "ar":
          return ("JPN");	 // アラブ語(仮)
        default:
          return ("JPN");
      }
    }

    /// <summary>
    /// ダイアログをロックし、Viewの操作ができないようにします
    /// </summary>
    private void LockDialogView()
    {
      // If LayoutRoot is missing or is not a Grid, no overlay is added and only the close button
      // is disabled.
      Grid layoutRoot = this._factory.DialogView.FindName("LayoutRoot") as Grid;
      if (layoutRoot != null)
      {
        // The Contains check keeps the single shared Border from being added twice. A second add
        // would throw, because a WPF element can have only one parent.
        if (!layoutRoot.Children.Contains(_dialogViewLockObject))
        {
          layoutRoot.Children.Add(this._dialogViewLockObject);
          // A row span of 10 stretches the overlay across up to ten grid rows, so it covers a
          // multi-row layout and not just the first row.
          Grid.SetRowSpan(this._dialogViewLockObject, 10);
        }
      }
      this._factory.DialogView.HasCloseButton = false;
    }

    /// <summary>
    /// ダイアログのロックを解除し、Viewの操作が可能になります
    /// </summary>
    private void UnLockDialogView()
    {
      if (this._dialogViewLockObject != null)
      {
        // The overlay is collapsed rather than removed, so it stays in LayoutRoot's children, and
        // the Contains check in LockDialogView skips re-adding it.
        this._dialogViewLockObject.Visibility = Visibility.Collapsed;
      }
      this._factory.DialogView.HasCloseButton = true;
    }
    #endregion
  }
}
