/*
 * View model for the LCDS reference dialog, where the user picks a search mode, ticks file types
 * and edits reference text. Every property reads and writes the LCDSReferenceModel it was built
 * with, so the model keeps all dialog state. When the dialog closes with a true result,
 * LCDSManagerVM reads GetReferenceText and SelectedSearchType from this object to set its own
 * search.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// LCDSReferenceVMクラスです。
    /// </summary>
    internal class LCDSReferenceVM : PropsDialogViewModel<LCDSReferenceModel>
    {
        /// <summary>
        /// モデルクラス
        /// </summary>
        private LCDSReferenceModel model = null;

        /// <summary>
        /// 作成を行います。
        /// </summary>
        /// <param name="_model">LCDSReferenceModelクラスのインスタンス</param>
        public LCDSReferenceVM(LCDSReferenceModel _model)
            : base(_model)
        {
            // Held under its own type so the members below can reach the model's checkbox, mode
            // and text members.
            this.model = _model;
        }

        /// <summary>
        /// リファレンステキスト取得
        /// </summary>
        public string GetReferenceText()
        {
            // No text is built here; the model produces the string the manager then uses as its
            // search keyword.
            return model.GetReferenceText();
        }
        #region 検索モード

        /// <summary>
        /// 選択した検索モード
        /// </summary>
        public LCDSReferenceModel.SearchType SelectedSearchType
        {
            get { return model.SelectedSearchType; }
            set { model.SelectedSearchType = value; }
        }
        #endregion     

        /// <summary>
        /// 全てにチェックを入れる
        /// </summary>
        public bool Check_All
        {
            get { return this.model.Check_All; }
            set
            {
                // After the all-types box changes, IsCheckEnable is announced so bindings re-read
                // it, though it returns true in every case.
                model.Check_All = value;
                OnPropertyChanged("IsCheckEnable");
            }
        }

        /// <summary>
        /// ファイルタイプFNTのチェックボックス
        /// </summary>
        public bool FNT_Check
        {
            // Each per-type checkbox property passes its value to the model and raises no change
            // notification from this class.
            get { return model.FNT_Check; }
            set { model.FNT_Check = value; }
        }

        /// <summary>
        /// ファイルタイプFRMのチェックボックス
        /// </summary>
        public bool FRM_Check
        {
            get { return model.FRM_Check; }
            set { model.FRM_Check = value; }
        }

        /// <summary>
        /// ファイルタイプIMGのチェックボックス
        /// </summary>
        public bool IMG_Check
        {
            get { return model.IMG_Check; }
            set { model.IMG_Check = value; }
        }

        /// <summary>
        /// ファイルタイプLGOのチェックボックス
        /// </summary>
        public bool LGO_Check
        {
            get { return model.LGO_Check; }
            set { model.LGO_Check = value; }
        }

        /// <summary>
        /// ファイルタイプTILのチェックボックス
        /// </summary>
        public bool TIL_Check
        {
            get { return model.TIL_Check; }
            set { model.TIL_Check = value; }
        }

        /// <summary>
        /// ファイルタイプJDLのチェックボックス
        /// </summary>
        public bool JDL_Check
        {
            get { return model.JDL_Check; }
            set { model.JDL_Check = value; }
        }

        /// <summary>
        /// ファイルタイプPDEのチェックボックス
        /// </summary>
        public bool PDE_Check
        {
            get { return model.PDE_Check; }
            set { model.PDE_Check = value; }
        }

        /// <summary>
        /// ファイルタイプCMEのチェックボックス
        /// </summary>
        public bool CME_Check
        {
            get { return model.CME_Check; }
            set { model.CME_Check = value; }
        }

        /// <summary>
        /// ファイルタイプTSTのチェックボックス
        /// </summary>
        public bool TST_Check
        {
            get { return model.TST_Check; }
            set { model.TST_Check = value; }
        }

        /// <summary>
        /// ファイルタイプSYSのチェックボックス
        /// </summary>
        public bool SYS_Check
        {
            get { return model.SYS_Check; }
            set { model.SYS_Check = value; }
        }

        /// <summary>
        /// ファイルタイプJSLのチェックボックス
        /// </summary>
        public bool JSL_Check
        {
            get { return model.JSL_Check; }
            set { model.JSL_Check = value; }
        }

        /// <summary>
        /// ファイルタイプFSLのチェックボックス
        /// </summary>
        public bool FSL_Check
        {
            get { return model.FSL_Check; }
            set { model.FSL_Check = value; }
        }

        /// <summary>
        /// Referenceテキスト
        /// </summary>
        public string ReferenceText
        {
            get
            {
                return model.ReferenceText;
            }

            set
            {
                // Writes go straight to the model, and no notification is raised here.
                model.ReferenceText = value;
            }
        }

        /// <summary>
        ///  ReadOnlyフラグ
        /// </summary>
        public bool FileNameReadOnly
        {
            get
            {
                // A read-only flag taken from the model, like FileTypeEnabled below; this class
                // offers no setter for either and raises no change for them.
                return model.FileNameReadOnly;
            }
        }

        /// <summary>
        ///  Enableフラグ
        /// </summary>
        public bool FileTypeEnabled
        {
            get
            {
                return model.FileTypeEnabled;
            }
        }

        /// <summary>
        /// 全チェックボタンの状態
        /// </summary>
        public bool IsCheckEnable
        {
            get
            {
                // Constant true, whatever the checkbox states are.
                return true;
            }
        }
    }
}
