/*
 * Opens the OK/Cancel dialog for inserting a blank sheet or changing the paper of selected pages
 * in the imposition preview. The constructor passes all its arguments straight into a new special
 * page model, so the model exists before ShowDialog and the two dictionary list getters read from
 * it. ShowDialog loads that model, builds the view model and dialog, and reports through a
 * callback whether the dialog was confirmed.
 */
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Views;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages;
using System.Collections.Generic;
using VELDEVAN.PrintService;


namespace VELDEVAN.ResourceManager.Job.Imposition.Preview
{
    /// <summary>
    /// The factory class to edit the special page(blank/cover) setting on Imposition Manager.
    /// </summary>
    public class ImpositionEditSpecialPageFactory : DialogFactory<ImpositionEditSpecialPageModel, ImpositionEditSpecialPageViewModel, ImpositionEditSpecialPageView>
    {
        ImpositionEditSpecialPageModel.ImpositionSpecialPageType _type;
        List<int> _pageNo;
        Dictionary<int, PhysicalPagePreviewModel> _selectedItemInfo;
        uint _jobId;
        bool _isDuplex;
        List<string> _pageRange;
        /// <summary>
        /// Public so callers can reach the model and view model directly; _viewmodel stays null
        /// until a load succeeds.
        /// </summary>
        public ImpositionEditSpecialPageModel _model;
        public ImpositionEditSpecialPageViewModel _viewmodel;
        bool _isNew;

        public ImpositionEditSpecialPageFactory(ImpositionEditSpecialPageModel.ImpositionSpecialPageType type, uint jobid, List<int> pageNo, Dictionary<int, PhysicalPagePreviewModel> selectedItemInfo, bool isDuplex, List<string>pageRange, bool isNew, bool repeatExceptionPage, uint repeatExceptionPageNum)
        {
            this.Buttons = DialogButtons.OkCancel;
            this.Width = 650;
            _type = type;
            _jobId = jobid;
            _pageNo = pageNo;
            _selectedItemInfo = selectedItemInfo;
            _isDuplex = isDuplex;
            _pageRange = pageRange;
            _isNew = isNew;

            _model = new ImpositionEditSpecialPageModel(_type, _jobId, _pageNo, _selectedItemInfo, _isDuplex, _pageRange, _isNew, repeatExceptionPage, repeatExceptionPageNum);
            // Only BlankSheet gets the insert blank sheet title; every other type gets the change
            // paper title.
            if (type == ImpositionEditSpecialPageModel.ImpositionSpecialPageType.BlankSheet)
            {
                this.Title = ApplicationStrings.ImpositionInsertBlankSheet_title;
            }
            else
            {
                this.Title = ApplicationStrings.ImpositionChangePaper_title;
            }
        }

        /// <summary>
        /// Create Dialog.
        /// </summary>
        public override void ShowDialog()
        {
            // Passes a callback that ignores the result.
            ShowDialog(b => { });
        }

        /// <summary>
        /// There is no StartOpening call here, so the model is loaded on each call. onClosed runs
        /// only if the load succeeds and the dialog later closes; after a failed load only the
        /// error message appears.
        /// </summary>
        public void ShowDialog(System.Action<bool> onClosed)
        {
            _model.Load(result =>
            {
                if (result)
                {
                    _viewmodel = new ImpositionEditSpecialPageViewModel(_model);
                    // onClosed gets true only when DialogResult is true; a null or false result
                    // gives false.
                    this.CloseHandler += (s, e) => onClosed(this.DialogView.DialogResult != null && this.DialogView.DialogResult.Value);
                    this.CreateDialogView(_viewmodel);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }

        /// <summary>
        /// Both list getters delegate to the model built in the constructor.
        /// </summary>
        public List<VELDEVAN.PrintService.PropDict> GetModifyDictList()
        {
            return _model.GetModifyDictList();
        }

        public List<PropDict> GetOriginalDictList()
        {
            return _model.GetOriginalDictList();
        }
    }


}
