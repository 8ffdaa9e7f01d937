/*
 * Backs the dialog that picks the folder where a processed profile is saved. The constructor
 * builds a folder chooser that offers only client sources when the service is a loopback and all
 * sources otherwise. It then seeds the chooser's client and server starting folders from
 * application settings, picked by the screen that opened the dialog. Apply copies the chosen path,
 * source type and name into the model and lets the model finish the apply.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// [SFSDlgVM-001] Profile保存先の指定(ViewModel)
    /// </summary>
    public class SaveFolderSelectVM : PropsDialogViewModel<SaveFolderSelectModel>
    {
        #region プロパティ
        /// <summary>
        /// [SFSDlgVM-002] フォルダ選択(プロパティ)
        /// </summary>
        public FolderSelectionViewModel FolderSelection { get; set; }
        /// <summary>
        /// [SFSDlgVM-027] CMSからのSaveFolderSelect起動/DeviceLinkProFileTabからのSaveFolderSelect起動フラグ
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom
        {
            get
            {
                // The value is stored on the model rather than here; the constructor reads it, so
                // the model must already hold the value when this view model is built.
                return Model.WhereFrom;
            }
            set
            {
                Model.WhereFrom = value;
            }
        }
        #endregion

        /// <summary>
        /// [SFSDlgVM-020] 加工済Profileを保存するフォルダ名(コンストラクタ)
        /// </summary>
        public SaveFolderSelectVM(SaveFolderSelectModel model)
            : base(model)
        {
            FolderSelection = new FolderSelectionViewModel(ServiceBase.IsLoopback ? FileSelectionViewModel.SelectableSourceType.Client : FileSelectionViewModel.SelectableSourceType.All, false);
            // CMS output and device link callers read different pairs of settings, and each side
            // falls back to the chooser's default path when its setting is null or empty. Any
            // other WhereFrom value leaves the initial paths as the chooser set them.
            if (WhereFrom == WHERE_FROM_ENUM.CMSTAB_OUTPUT)
            {
                // OuputProfile保存先初期値
                if (!string.IsNullOrEmpty(AppSettings.Current.OutputProFileClientFolder))
                {
                    FolderSelection.InitialFolderPathClient = AppSettings.Current.OutputProFileClientFolder;
                }
                else
                {
                    FolderSelection.InitialFolderPathClient = FolderSelection.DefaultClientPath;
                }

                if (!string.IsNullOrEmpty(AppSettings.Current.OutputProFileServerFolder))
                {
                    FolderSelection.InitialFolderPathServer = AppSettings.Current.OutputProFileServerFolder;
                }
                else
                {
                    FolderSelection.InitialFolderPathServer = FolderSelection.DefaultServerPath;
                }
            }
            else if (WhereFrom == WHERE_FROM_ENUM.DEVICELINKPROFILE)
            {
                // DeviceLink(High Definition)保存先初期値
                if (!string.IsNullOrEmpty(AppSettings.Current.HighDefinitionProFileClientFolder))
                {
                    FolderSelection.InitialFolderPathClient = AppSettings.Current.HighDefinitionProFileClientFolder;
                }
                else
                {
                    FolderSelection.InitialFolderPathClient = FolderSelection.DefaultClientPath;
                }

                if (!string.IsNullOrEmpty(AppSettings.Current.HighDefinitionProFileServerFolder))
                {
                    FolderSelection.InitialFolderPathServer = AppSettings.Current.HighDefinitionProFileServerFolder;
                }
                else
                {
                    FolderSelection.InitialFolderPathServer =  FolderSelection.DefaultServerPath;
                }
            }
        }

        /// <summary>
        /// [SFSDlgVM-005] OKボタン処理(実行用)
        /// </summary>
        public override void Apply(Action<Boolean> completed)
        {   // [SFSDlgVM-006] SFSDlg.xamlにバインドしているFolderSelectionを読み取り、SaveFolderSelectModelに値渡しを行う
            // The values are copied before Model.Apply runs, so the model applies the current
            // choice. The chooser's file-named properties supply the folder path and name, and
            // completed is passed through to the model.
            Model.SelectedPath = FolderSelection.SelectedFilePath;
            Model.SourceType = FolderSelection.SourceType;
            Model.SelectedFolderName = FolderSelection.SelectedFileName; 
            Model.Apply(completed);  
        }
    }
}
