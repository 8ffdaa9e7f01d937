/*
 * Two factories open the LCDS sample dialog. LCDSSampleFactory takes the selected list items,
 * copies them and picks the title from the first item's file type; its ShowDialog hands those
 * items to the LCDSSampleVM. LCDSTouchSampleFactory, for the touch view, keeps one item and the
 * manager model but builds its view model from the loaded model alone. In both, StartOpening
 * guards the call and the LCDSSampleModel is loaded asynchronously. A failed load only calls
 * CancelOpening, with no error message.
 */
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System.Collections;
using System.Collections.Generic;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.LCDS
{
    /// <summary>
    /// LCDS Sample用Dialog的工廠
    /// </summary>
    class LCDSSampleFactory : DialogFactory<LCDSSampleModel, LCDSSampleVM, LCDSSampleView>
    {
        /// <summary>
        /// 檔案種類
        /// </summary>
        LCDSListItemModel.FILETYPE _fileType;

        /// <summary>
        /// sample檔項目列表
        /// </summary>
        List<LCDSListItemModel> items = new List<LCDSListItemModel>();

        /// <summary>
        /// LCDS Sample用Dialog的工廠
        /// </summary>
        /// <param name="_items">表格可以連帶被選中的</param>
        public LCDSSampleFactory(IList _items)
        {
            items.Clear();
            // The foreach casts each element of the non-generic IList to LCDSListItemModel, so an
            // element of another type throws InvalidCastException.
            foreach (LCDSListItemModel item in _items)
            {
                items.Add(item);
            }
            // The selection must hold at least one item, because items[0] throws
            // ArgumentOutOfRangeException on an empty list. Only the first item's file type
            // chooses the title, so a mixed selection is titled after whichever item comes first.
            _fileType = items[0].FileType;
            this.Width = 700;

            // Nine file types have titles; a type outside these cases leaves Title unset by this
            // constructor.
            switch (_fileType)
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


        /// <summary>
        /// 開啟LCDS Sample用Dialog
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
                return;

            var sampleModel = new LCDSSampleModel();
            // The view model receives the copied selection before loading and is used only if the
            // load succeeds.
            var sampleVM = new LCDSSampleVM(sampleModel, items);
            sampleModel.Load((result) =>
            {
                if (result)
                {
                    base.CreateDialogView(sampleVM);
                }
                else
                {
                    // A failed load only cancels the opening; the view model built above is
                    // discarded.
                    this.CancelOpening();
                }
            });
        }
    }

    /// <summary>
    /// LCDS Sample用Dialog的工廠(專屬Touch用)
    /// </summary>
    class LCDSTouchSampleFactory : DialogFactory<LCDSSampleModel, LCDSSampleVM, LCDSSampleTouchView>
    {
        LCDSListItemModel item = null;

        LCDSManagerModel mgrModel = null;

        /// <summary>
        /// LCDS Sample用Dialog的工廠
        /// </summary>
        /// <param name="_item">表格項目目標</param>
        /// <param name="_model">Listmanager Model</param>
        public LCDSTouchSampleFactory(LCDSListItemModel _item, LCDSManagerModel _model)
        {
            this.item = _item;
            this.mgrModel = _model;

            // The touch factory uses a fixed 800 by 600 size, whatever the pointing device.
            this.Width = 800;
            this.Height = 600;
        }


        /// <summary>
        /// 開啟LCDS Sample用 Dialog
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
                return;
            var sampleModel = new LCDSSampleModel();
            sampleModel.Load((result) =>
            {
                if (result)
                {
                    // Unlike LCDSSampleFactory, the view model here is created only after a
                    // successful load, and from the model alone.
                    var sampleVM = new LCDSSampleVM(sampleModel);
                    base.CreateDialogView(sampleVM);
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
    }
}
