/*
 * View model for editing a resource set's properties. Each property passes straight through to the
 * matching field of the model, so the model holds all the state. Besides name and comment, it
 * carries the paper size, one character code set each for IBM, JEF, KEIS, JIS/EUC and SJIS, and
 * the LCDS structure list. Two derived flags drive the view: LCDS settings show only with an LCDS
 * license, and name and comment lock for the system default set.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels
{
    public class ResourceSetSettingVM : PropsDialogViewModel<ResourceSetSettingModel>
    {
        public ResourceSetSettingVM(ResourceSetSettingModel model) : base(model) { }

        public String SettingResourceSetName
        {
            get { return base.Model.SettingResourceSetName; }
            set { base.Model.SettingResourceSetName = value; }
        }

        public String SettingResourceSetComment
        {
            get { return base.Model.SettingResourceSetComment; }
            set { base.Model.SettingResourceSetComment = value; }
        }
        public Visibility LCDSResourceSetVisible
        {
            get
            {
                // Collapsed rather than Hidden, so without the LCDS license the section also gives
                // up its layout space.
                if (!base.Model.LCDSLicense) return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }

        public bool ResourceSetName_Comment_Enable
        {
            get
            {
                // The literal "SYSTEM_DEFAULT" is compared exactly, so only that name in that case
                // disables editing. The setters here raise no notifications, so the flag reflects
                // the name at the moment the binding reads it.
                if (this.SettingResourceSetName == "SYSTEM_DEFAULT") return false;
                return true;
            }
        }

        /// <summary>
        /// 用紙サイズ
        /// </summary>
        public ResourceSetSettingModel.PAPERSIZE SelectedPaperSize
        {
            get { return base.Model.PaperSize ; }
            set { base.Model.PaperSize  = value; }
        }

        /// <summary>
        /// IBM文字コードセット
        /// </summary>
        public ResourceSetSettingModel.CHAR_CODE_SET IBM_Selected_Code
        {
            get { return base.Model.IBM_CharCode  ; }
            set { base.Model.IBM_CharCode  = value; }
        }

        /// <summary>
        /// JEF文字コードセット
        /// </summary>
        public ResourceSetSettingModel.CHAR_CODE_SET JEF_Selected_Code
        {
            get { return base.Model.JEF_CharCode  ; }
            set { base.Model.JEF_CharCode = value; }
        }

        /// <summary>
        /// KEIS文字コードセット
        /// </summary>
        public ResourceSetSettingModel.CHAR_CODE_SET KEIS_Selected_Code
        {
            get { return base.Model.KEIS_CharCode  ; }
            set { base.Model.KEIS_CharCode  = value; }
        }

        /// <summary>
        /// JIS/EUC文字コードセット
        /// </summary>
        public ResourceSetSettingModel.CHAR_CODE_SET JIS_EUC_Selected_Code
        {
            get { return base.Model.JISEUC_CharCode  ; }
            set { base.Model.JISEUC_CharCode  = value; }
        }

        /// <summary>
        /// SJIS文字コードセット
        /// </summary>
        public ResourceSetSettingModel.CHAR_CODE_SET SJIS_Selected_Code
        {
            get { return base.Model.SJIS_CharCode; }
            set { base.Model.SJIS_CharCode = value; }
        }

        /// <summary>
        /// The getter hands out the model's own collection, so changes to its items in the view
        /// land directly in the model.
        /// </summary>
        public ObservableCollection<LcdsStructInfoCheckItemModel> LcdsStructInfoList
        {
            get { return base.Model.LcdsStructInfoList; }
            set { base.Model.LcdsStructInfoList = value; }
        }
    }
}
