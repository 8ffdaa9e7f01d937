/*
 * Exposes a watermark copy model to a view. Most properties pass straight through to the model.
 * The source names and the list of all resource sets are read-only, with setters that drop any
 * value written. Only JobRecSetIndex adds logic: it ignores negative indexes and unchanged values.
 * The three Visibility properties let the view switch between the single-selection source list,
 * the multi-selection source list and the destination name. No setter here raises a change
 * notification of its own.
 */
using System.Windows;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using static VELDEVAN.Services.CommonInfoEnum;
using VELDEVAN.Framework.ResourceSet;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using VELDEVAN.Foundation.Collections;
using System.Collections.ObjectModel;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// ジョブレシピリスト情報（透かし合成）コピー ViewModelクラスです。
    /// </summary>
    public class WatermarkCopyVM : PropsDialogViewModel<VELDEVAN.ResourceManager.Job.Models.WatermarkCopyModel>
    {
        /// <summary>
        /// Typed reference to the same model passed to the base constructor, kept so the properties
        /// can reach its members directly.
        /// </summary>
        private WatermarkCopyModel _waterCopyModel;

        public WatermarkCopyVM(WatermarkCopyModel model)
            : base(model)
        {
            _waterCopyModel = model;
        }

        // コピージョブ | リソースセット名
        public string CopyJobRecSetName_Src
        {
            get
            {
                return this._waterCopyModel.CopyJobRecSetName_Src;
            }
            // The empty setter drops any written value; the source name comes only from the model.
            set
            {
            }
        }

        // コピージョブ | ジョブレシピリスト名
        public string CopyJobRecListName_Src
        {
            get
            {
                return this._waterCopyModel.CopyJobRecListName_Src;
            }
            set
            {
            }
        }

        // コピージョブ | ジョブレシピ情報リソースセット / 全リソースセット
        public System.Collections.ObjectModel.ObservableCollection<VELDEVAN.Framework.Job.ResourceInfo> CopyJobRecSetAll
        {
            get
            {
                // Returns the shared static ResourceInfo.Items collection, so every view bound
                // here sees the same list.
                return VELDEVAN.Framework.Job.ResourceInfo.Items;
            }
            set
            {
            }
        }
        // コピージョブ | インデックス / コピージョブ | ジョブレシピリスト(コピー元）
        public int JobRecSetIndex
        {
            get
            {
                return this._waterCopyModel.JobRecSetIndex;
            }
            set
            {
                int checkValue = value;
                // Negative values such as -1 are dropped and the previous index stays in place;
                // the model is written only when the value differs.
                if (0 <= checkValue)
                {
                    if (this._waterCopyModel.JobRecSetIndex != checkValue)
                    {
                        this._waterCopyModel.JobRecSetIndex = checkValue;
                    }
                }
            }
        }

        // コピージョブ | ジョブレシピリスト名(コピー先)
        public string CopyJobRecListName_Dist
        {
            get
            {
                return this._waterCopyModel.CopyJobRecListName_Dist;
            }
            set
            {
                // Unlike the source name, the destination name is writable and goes straight to
                // the model without checks.
                this._waterCopyModel.CopyJobRecListName_Dist = value;
            }
        }


        // コピージョブ | ジョブレシピリスト(コピー元）
        public System.Windows.Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                return this._waterCopyModel.IsVisibleCopyJobRecListName_Src;
            }
            set
            {
                this._waterCopyModel.IsVisibleCopyJobRecListName_Src = value;
            }
        }
        // コピージョブ | ジョブレシピリスト(コピー元、マルチ選択バージョン）
        public System.Windows.Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return this._waterCopyModel.IsVisibleMultiCopyJobRecListName_Src;
            }
            set
            {
                this._waterCopyModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }

        // コピージョブ | ジョブレシピリスト名(コピー先)
        public System.Windows.Visibility IsVisibleCopyJobRecListName_Dist
        {
            get
            {
                return this._waterCopyModel.IsVisibleCopyJobRecListName_Dist;
            }
            set
            {
                this._waterCopyModel.IsVisibleCopyJobRecListName_Dist = value;
            }
        }
    }
}
