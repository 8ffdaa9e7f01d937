/*
 * Exposes the environment settings dialog's values to the view by forwarding each property to the
 * EnvironmentSettingModel handed to the constructor and reached through Model. The selected
 * indexes and colors read and write the model directly, and the option lists and the special-toner
 * enabled flags are read-only views of model state. Two values are computed here rather than
 * stored: image resolution is enabled by operating system bitness, and special-toner visibility
 * depends on the engine type of the first device entry. The back-side toner getter also normalizes
 * what the model holds before the view sees it.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Services;
using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// [ESTDlgVM-001] 環境設定ダイアログ(ViewModel)
    /// </summary>
    public class EnvironmentSettingVM : PropsDialogViewModel<EnvironmentSettingModel>
    {
        #region プロパティ
        /// <summary>
        /// [ESTDlgVM-102]イメージ解像度選択コンボボックス(プロパティ)
        /// </summary>
        public int SelectedImageResolutionIndex
        {
            get
            {
                // The index comes straight from the model with no range check, so any value stored
                // there reaches the combo box unchanged.
                return Model.SelectedImageResolutionIndex;
            }
            set
            {
                Model.SelectedImageResolutionIndex = value;
            }
        }

        /// <summary>
        /// [ESTDlgVM-103]イメージ解像度選択コンボボックス有効(プロパティ)
        /// </summary>
        public bool IsImageResolutionEnable
        {
            // Environment.Is64BitOperatingSystem reports the bitness of the operating system, not
            // the process, so a 32-bit process on 64-bit Windows still enables this combo box.
            get
            {
                // OS 64Bitなら制御しない
                if (Environment.Is64BitOperatingSystem)
                {
                    return true;
                }
                // OS 32Bitなら常時非活性
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// [ESTDlgVM-105]プレビューカスタム背景色(プロパティ)
        /// </summary>
        public int SelectedBackgroundColor
        {
            get
            {
                // Colors are plain ints, and neither direction of this property validates them
                // against the background color collection.
                return Model.SelectedBackgroundColor;
            }
            set
            {
                Model.SelectedBackgroundColor = value;
            }
        }

        /// <summary>
        /// [ESTDlgVM-107]ナビゲータ枠色(プロパティ)
        /// </summary>
        public int SelectedNavigatorColor
        {
            get
            {
                // Like the background color, the navigator frame color is passed through unchanged
                // in both directions.
                return Model.SelectedNavigatorColor;
            }
            set
            {
                Model.SelectedNavigatorColor = value;
            }
        }

        /// <summary>
        /// [ESTDlgVM-109]スペシャルトナー（おもて面）(プロパティ)
        /// </summary>
        public int SelectedSpTonerFront
        {
            get
            {
                // Unlike the back-side getter, the front-side value is returned without any
                // remapping.
                return Model.SelectedSpTonerFront;
            }
            set
            {
                Model.SelectedSpTonerFront = value;
            }
        }

        /// <summary>
        /// [ESTDlgVM-112]スペシャルトナー（うら面）(プロパティ)
        /// </summary>
        public int SelectedSpTonerBack
        {
            get
            {
                // Only 1, 2 and 3 pass through; any other stored value, including 0, displays as
                // 1, while the setter stores whatever it is given.
                if (Model.SelectedSpTonerBack == 1 || Model.SelectedSpTonerBack == 2 || Model.SelectedSpTonerBack == 3)
                {
                    return Model.SelectedSpTonerBack;
                }
                else
                {
                    return 1;
                }
            }
            set
            {
                // Because the getter remaps, storing 0 or 4 here leaves that value in the model
                // while the view reads back 1.
                Model.SelectedSpTonerBack = value;
            }
        }

        /// <summary>
        /// [ESTDlgVM-200]スペシャルトナー制御可否(プロパティ)
        /// </summary>
        public Visibility ShowSpecialToner
        {
            get
            {
                // Only the first device entry decides visibility, so Items must contain at least
                // one element or this getter throws.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.SIHL)
                {
                    // Only the SIHL engine shows the special toner controls; every other engine
                    // type collapses them.
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// [ESTDlgVM-106]プレビューカスタム背景色コレクション(プロパティ)
        /// </summary>
        public ObservableCollection<EnvironmentSettingItemModel<EnvironmentSettingModel.PreviewBgcolorKind>> BackgroundColorCollection
        {
            get
            {
                // The getter returns the model's own collection instance, so items the model adds
                // or removes reach the bound list through ObservableCollection change
                // notifications.
                return Model.BackgroundColorCollection;
            }
        }

        /// <summary>
        /// [ESTDlgVM-108]ナビゲータ枠色コレクション(プロパティ)
        /// </summary>
        public ObservableCollection<EnvironmentSettingItemModel<EnvironmentSettingModel.NaviBorderColorKind>> NavigatorColorCollection
        {
            get
            {
                // This is the model's navigator color list itself, with no filtering or copy made
                // in this view model.
                return Model.NavigatorColorCollection;
            }
        }

        /// <summary>
        /// [ESTDlgVM-110]スペシャルトナー（おもて面）コレクション(プロパティ)
        /// </summary>
        public ObservableCollection<EnvironmentSettingItemModel<SpTonerFrontKind>> SpTonerFrontCollection
        {
            get
            {
                // The front-side toner options come from the model, which owns the list and its
                // contents.
                return Model.SpTonerFrontCollection;
            }
        }

        /// <summary>
        /// [ESTDlgVM-113]スペシャルトナー（うら面）コレクション(プロパティ)
        /// </summary>
        public ObservableCollection<EnvironmentSettingItemModel<SpTonerBackKind>> SpTonerBackCollection
        {
            get
            {
                // The back-side list is passed through as is, even though the selected value is
                // remapped to 1 when it is outside 1 to 3.
                return Model.SpTonerBackCollection;
            }
        }

        /// <summary>
        /// [ESTDlgVM-111]スペシャルトナー（おもて面）有効(プロパティ)
        /// </summary>
        public Boolean IsSpTonerFrontEnabled
        {
            get
            {
                // There is no setter, so the enabled state can only change inside the model.
                return Model.IsSpTonerFrontEnabled;
            }
        }

        /// <summary>
        /// [ESTDlgVM-114]スペシャルトナー（うら面）有効(プロパティ)
        /// </summary>
        public Boolean IsSpTonerBackEnabled
        {
            get
            {
                // The back-side enabled flag is likewise read-only here and is independent of the
                // ShowSpecialToner visibility check.
                return Model.IsSpTonerBackEnabled;
            }
        }
        #endregion

        /// <summary>
        /// [ESTDlgVM-001] 環境設定ダイアログ(コンストラクタ)
        /// </summary>
        public EnvironmentSettingVM(EnvironmentSettingModel model)
            : base(model)
        {
        }
    }
}
