/*
 * Builds the OK/Cancel dialog, 520 wide, for editing a special page of an imposition preview. The
 * constructor stores its arguments, creates the model at once and picks the title from the page
 * type. ShowDialog loads the model asynchronously. Only after a successful load does it create the
 * view model, register the close callback and create the view; a failed load shows an error
 * instead. After the dialog closes, callers read the changed and the original property lists
 * through the two getters, which forward to the model.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview
{
    /// <summary>
    /// 集約面 仕切り線の追加/Edit スプルーフ面 Dialog
    /// </summary>
    public class ImpositionEditSpecialPageFactory : DialogFactory<ImpositionEditSpecialPageModel, ImpositionEditSpecialPageViewModel, ImpositionEditSpecialPageView>
    {
        /// <summary>
        /// These fields only hold the constructor arguments so they can be passed to the model; the
        /// two repeat arguments go straight to the model and are not kept here.
        /// </summary>
        private List<int> _pageNo;
        private Dictionary<int, PhysicalPagePreviewModel> _selectedItemInfo;
        private uint _jobId;
        private bool _isDuplex;
        private List<string> _pageRange;

        private ImpositionEditSpecialPageModel.ImpositionSpecialPageType _type;

        /// <summary>
        /// Public and set from outside the constructor path: _model exists from construction, while
        /// _viewmodel stays null until a ShowDialog load succeeds.
        /// </summary>
        public ImpositionEditSpecialPageModel _model;
        public ImpositionEditSpecialPageViewModel _viewmodel;

        private bool _isNew;

        /// <summary>
        /// ImpositionEditSpecialPageFactory
        /// </summary>
        /// <param name="type">Type</param>
        /// <param name="jobid">JOBid </param>
        /// <param name="pageNo">ページNO</param>
        /// <param name="selectedItemInfo">選択情報</param>
        /// <param name="isDuplex">ダブレット区分</param>
        /// <param name="pageRange">ページの範囲</param>
        /// <param name="isNew">新規か</param>
        /// <param name="repeatExceptionPage">ExceptionPageの重複印刷区分</param>
        /// <param name="repeatExceptionPageNum">ExceptionPageの重複印刷枚数</param>
        public ImpositionEditSpecialPageFactory(ImpositionEditSpecialPageModel.ImpositionSpecialPageType type, uint jobid
            , List<int> pageNo, Dictionary<int, PhysicalPagePreviewModel> selectedItemInfo
            , bool isDuplex,List<string> pageRange,bool isNew
            , bool repeatExceptionPage, uint repeatExceptionPageNum)
        {
            Buttons = ObjectButtons.OK | ObjectButtons.Cancel;
            Width = 520;
           

			_type = type;
            _jobId = jobid;
            _pageNo = pageNo;
            _selectedItemInfo = selectedItemInfo;
            _isDuplex = isDuplex;
            _pageRange = pageRange;
            _isNew = isNew;

            // The model is built here, not in ShowDialog, so the getters below read this same
            // model whether or not the dialog was ever shown.
            _model = new ImpositionEditSpecialPageModel(_type, _jobId, _pageNo, _selectedItemInfo, _isDuplex, _pageRange, _isNew, repeatExceptionPage, repeatExceptionPageNum);

            // Only InsertBlankSheetSP gets the insert-blank-sheet title; every other page type
            // falls to the change-paper title.
            if (type == ImpositionEditSpecialPageModel.ImpositionSpecialPageType.InsertBlankSheetSP)
            {
                Title = ApplicationStrings.ImpositionInsertBlankSheet_title;
            }
            else
            {
                Title = ApplicationStrings.ImpositionChangePaper_title;
            }
        }

        /// <summary>
        /// Dialog表示
        /// </summary>
        public override void ShowDialog()
        {
            // Passes an empty callback, so a caller using this overload never learns whether OK or
            // Cancel closed the dialog.
            ShowDialog((b) => { });
        }

        /// <summary>
        /// Dialog表示
        /// </summary>
        public void ShowDialog(Action<bool> onClosed)
        {
            // Load reports success through b; the view model must not be built before this point
            // because it reads the loaded model.
            _model.Load((b) =>
            {
                if (b)
                {
                    _viewmodel = new ImpositionEditSpecialPageViewModel(_model);
                    // onClosed gets true only when the dialog result is set and true, so Cancel
                    // and a close without a result both report false.
                    CloseHandler += new EventHandler((s, e) => onClosed((DialogView as TalviTec.PPSP.Portability.Controls.ChildWindow).DialogResult.HasValue && (DialogView as TalviTec.PPSP.Portability.Controls.ChildWindow).DialogResult.Value));
                    // The close handler is registered before the view exists so that no close can
                    // happen without the callback attached.
                    CreateDialogView(_viewmodel);
                }
                else
                {
                    // On failure no view is created and onClosed is never called, so callers must
                    // not wait on it.
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }

        /// <summary>
        /// 変更値のDictionaryを返却
        /// </summary>
        /// <returns></returns>
        public List<PropDict> GetModifyDictList()
        {
            // Returns the model's list of values changed in the dialog, as distinct from the
            // values first loaded from the print service.
            return _model.GetModifyDictList();
        }
        /// <summary>
        /// 初期化時のPrintService取得値を返却
        /// </summary>
        /// <returns></returns>
        public List<PropDict> GetOriginalDictList()
        {
            return _model.GetOriginalDictList();
        }

    }
}
