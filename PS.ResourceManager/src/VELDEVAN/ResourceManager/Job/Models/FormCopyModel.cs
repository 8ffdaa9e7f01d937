/*
 * Copies one or more form resources out of the currently selected resource set and chooses
 * destination names for the copies. Apply reads the names of the items selected in the FormModel
 * given to the constructor. With at most one name, it makes a single service call and passes that
 * call's result to the caller. With two or more names, it first loads a fresh form list, builds a
 * copy name for each source name that does not clash with that list, and then issues the copy.
 * Load does no work and reports success at once.
 */
namespace VELDEVAN.ResourceManager.Job.Models
{
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.Framework.ResourceSet;
    using VELDEVAN.Foundation.Resources.Messages;
    using VELDEVAN.PrintService;
    using VELDEVAN.Services;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// フォームリソース(複写)画面 Logic
    /// </summary>
    public class FormCopyModel : SettingCommonModel
    {
        public FormCopyModel(FormItemModel item, FormModel model)
        {
            _formItem = item;
            _formModel = model;

            // 初期化
            if (_formItem == null)
            {
                // A null item is replaced by a blank one whose name, comment and date strings are
                // empty, so _formItem is set after construction.
                _formItem = new FormItemModel(new PropDict());
                _formItem.JobRecListName = "";
                _formItem.JobRecListComment = "";
                _formItem.JobRecListDateTime = "";
            }
        }

        /// <summary>
        /// 初期ロード
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// アプリケーションデータ更新
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // Suffix counter for copy names; it is reset to 1 after each source name, so every
            // name's numbering starts at 1.
            int newIdNum = 1;
            int type = (int)JOB_RESOURCE_ID.FORM;
            List<String> nameSet = new List<String>();
            List<String> nameSet_Dist = new List<String>();
            foreach (FormItemModel item in _formModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }

            String newName = "";
            // Zero or one selected item takes the single-copy path, which uses the value last
            // given to CopyJobRecListName_Dist as the destination name.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);

                // サービスコール(データ複写)
                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false
                    , result =>
                    {
                        if (result)
                        {
                            completed(true);
                        }
                        else
                        {
                            completed(false);
                        }
                    });
            }
            else
            {
                // A new list is loaded on each multi-copy Apply, so names are checked against the
                // set as it stands now; the callback proceeds the same way whatever the load
                // result.
                _formList = new FormListModel(new FormModel());
                _formList.LoadAsync(result =>
                {
                    foreach (var nameItem in nameSet)
                    {
                        // For example, if the formatted copy name already exists, jobRes_copyName2
                        // is used with suffix 1, then 2 for each further match, and the list is
                        // scanned again until a full pass finds no match.
                        newName = string.Format(ApplicationStrings.jobRes_copyName, nameItem);
                        bool renamed;
                        do
                        {
                            renamed = false;
                            foreach (FormItemModel item in _formList)
                            {
                                if (newName.Equals(item.JobRecListName))
                                {
                                    newName = string.Format(ApplicationStrings.jobRes_copyName2, nameItem, newIdNum);
                                    renamed = true;
                                    newIdNum++;
                                }
                            }
                        } while (renamed);
                        nameSet_Dist.Add(newName);
                        newIdNum = 1;
                    }
                    // サービスコール(データ複写)
                    this.CopyJobResource(type, CopyJobRecSetName_Src,
                                        nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false);
                    completed(true);
                });
            }
        }

        private FormItemModel _formItem;

        private FormModel _formModel;

        private FormListModel _formList;

        /// <summary>
        /// Destination name for the single-copy path; it stays an empty string until it is set
        /// through CopyJobRecListName_Dist.
        /// </summary>
        private String _CopyJobRecListName_Dist = "";

        /// <summary>
        /// コピー情報：コピー元RSセット名
        /// </summary>
        public String CopyJobRecSetName_Src
        {
            get
            {
                // Read on every access, so the source set follows whatever resource set is
                // selected at that moment; the setter discards its value.
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            set 
            {
            }
        }

        /// <summary>
        /// コピー情報：コピー元リソース名
        /// </summary>
        public String CopyJobRecListName_Src
        {
            get
            {
                // Name of the single list selection in _formModel, which is separate from the
                // multi-selection that Apply reads; the setter discards its value.
                return _formModel.JobRscListSelect.JobRecListName;
            }
            set
            {
            }
        }

        /// <summary>
        /// コピー情報：コピー先リソース名
        /// </summary>
        public String CopyJobRecListName_Dist
        {
            get
            {
                return _CopyJobRecListName_Dist;
            }
            set
            {
                _CopyJobRecListName_Dist = value;
            }
        }
    }
}
