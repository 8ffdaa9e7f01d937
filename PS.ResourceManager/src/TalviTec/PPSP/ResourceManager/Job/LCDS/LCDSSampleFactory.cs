/*
 * Opens the LCDS sample dialog for a selection of list items. The constructor copies the items
 * into its own list, picks the dialog width from the configured pointing device, and takes the
 * title from the first item's file type. ShowDialog stops early when StartOpening returns true.
 * Otherwise it builds a sample model and a view model holding that list, and creates the view once
 * the model's asynchronous load succeeds, or calls CancelOpening if it fails.
 */
using System.Collections;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.LCDS
{
    internal class LCDSSampleFactory : DialogFactory<LCDSSampleModel, LCDSSampleVM, LCDSSampleView>
    {
        /// <summary>
        /// Copy of the selection made by the constructor; ShowDialog hands it to the view model.
        /// </summary>
        List<LCDSListItemModel> items = new List<LCDSListItemModel>();
        private LCDSListItemModel.FILETYPE _fileType;
        public LCDSSampleFactory(IList _items)
        {
            items.Clear();
            // Every element of _items must be an LCDSListItemModel, since the foreach casts each
            // one. The list must also not be empty, since items[0] below throws
            // ArgumentOutOfRangeException on an empty list.
            foreach (LCDSListItemModel item in _items)
            {
                items.Add(item);
            }
            this._fileType = items[0].FileType;
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                this.Width = 800;
            }
            else
            {
                this.Width = 550;
            }

            // Only the first item's type sets the title, so a mixed selection is titled after its
            // first element. A file type outside these nine cases leaves Title as it was.
            switch (this._fileType)
            {
                case LCDSListItemModel.FILETYPE.FNT:
                    this.Title = ApplicationStrings.LCDS_Sample_FNT_title;
                    break;
                case LCDSListItemModel.FILETYPE.FRM:
                    this.Title = ApplicationStrings.LCDS_Sample_FRM_title;
                    break;
                case LCDSListItemModel.FILETYPE.IMG:
                    this.Title = ApplicationStrings.LCDS_Sapmle_IMG_title;
                    break;
                case LCDSListItemModel.FILETYPE.LGO:
                    this.Title = ApplicationStrings.LCDS_Sample_LGO_title;
                    break;
                case LCDSListItemModel.FILETYPE.CME:
                    this.Title = ApplicationStrings.LCDS_Sample_CME_title;
                    break;
                case LCDSListItemModel.FILETYPE.JDL:
                    this.Title = ApplicationStrings.LCDS_Sample_JDL_title;
                    break;
                case LCDSListItemModel.FILETYPE.PDE:
                    this.Title = ApplicationStrings.LCDS_Sample_PDE_title;
                    break;
                case LCDSListItemModel.FILETYPE.TIL:
                    this.Title = ApplicationStrings.LCDS_Sample_TIL_title;
                    break;
                case LCDSListItemModel.FILETYPE.TST:
                    this.Title = ApplicationStrings.LCDS_Sample_TST_title;
                    break;
            }
        }

        public override void ShowDialog()
        {
            if (this.StartOpening())
                return;

            LCDSSampleModel model = new LCDSSampleModel();
            LCDSSampleVM vm = new LCDSSampleVM(model, items);
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    CreateDialogView(vm);
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
