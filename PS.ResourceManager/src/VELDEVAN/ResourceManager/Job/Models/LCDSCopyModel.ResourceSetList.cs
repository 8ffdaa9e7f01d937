/*
 * Gives the LCDS copy model a view of the resource set list held by ResourceSetInfo.Current,
 * reading it there on every access instead of storing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// LCDSコピークラス
    /// </summary>
    public partial class LCDSCopyModel : SettingCommonModel
    {
        #region "ProgressStatus列挙型"
        #endregion "ProgressStatus列挙型"








        #region CopyJobRecListName_Dist


        #endregion // CopyJobRecListName_Dist



        #region SettingCommonModel メンバ




        #endregion



        /// <summary>
        /// リソースセットナビゲーションビューアイテムリスト
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            // No value is cached, so if Current or its list is replaced, the next read returns the
            // new list.
            get
            {
                // Callers get the same list object that ResourceSetInfo.Current exposes, not one
                // owned by this model.
                return ResourceSetInfo.Current.RscSetList;
            }

            // Any assigned value is discarded, so setting this property never changes what later
            // reads return.
            set
            {
            }
        }


        #region CopyJobRecListName_Dist


        #endregion // CopyJobRecListName_Dist



    }
}
