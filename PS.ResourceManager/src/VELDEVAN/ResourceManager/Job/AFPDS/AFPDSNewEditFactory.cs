/*
 * Two dialog factories open the AFPDS new-and-edit dialog. One uses the standard view and one the
 * _Fenviro touch view, and they differ only in that view type and in how the constructor sizes the
 * window. Both keep the parent IPDSModel. Each ShowDialog call builds an IPDSNewEditModel and
 * loads it asynchronously; once loading succeeds, it sets the title, wraps the model in an
 * AFPDSNewEditVM and hands it to CreateDialogView. The parameterless ShowDialog builds the model
 * for a new entry, and the overload taking an IPDSItemModel builds it for that item. A failed load
 * shows the serviceCall_error message and then calls CancelOpening instead of creating a view.
 */
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System;
using System.Resources;
using static VELDEVAN.Foundation.SystemState;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.AFPDS
{
    /// <summary>
    /// AFPDSNewEdit用Dialog的工廠
    /// </summary>
    class AFPDSNewEditFactory : DialogFactory<IPDSNewEditModel, AFPDSNewEditVM, AFPDSNewEditView>
    {
        /// <summary>
        /// 父視窗的Model
        /// </summary>
        IPDSModel model;

        /// <summary>
        /// Dialog 高度
        /// </summary>
        const int DIALOG_HEIGHT = 800;

        /// <summary>
        /// Dialog 寬度
        /// </summary>
        const int DIALOG_WIDTH = 870;

        /// <summary>
        /// 新增編輯用工廠
        /// </summary>
        /// <param name="model">父視窗的Model</param>
        public AFPDSNewEditFactory(IPDSModel _model)
        {
            model = _model;
            // Only Touch gets the fixed 800 by 750 window; any other pointing device, Hitouch
            // included, falls to the constants and gets 870 by 800.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                this.Width = 800;
                this.Height = 750;
            }
            else
            {
                this.Width = DIALOG_WIDTH;
                this.Height = DIALOG_HEIGHT;
            }
        }

        /// <summary>
        /// 顯示新增資料Dialog
        /// </summary>
        public override void ShowDialog()
        {
            // StartOpening comes first, and when it returns true the method returns without
            // building or loading a model. Past this point, each branch of the load callback ends
            // in either CreateDialogView or CancelOpening.
            if (this.StartOpening())
                return;

            // The single-argument constructor is the new-entry form; the edit overload below
            // passes the target item as well as the parent model.
            var newedit = new IPDSNewEditModel(model);

            newedit.Load((result) =>
            {
                if (result)
                {
                    // The title is assigned only after a successful load, so a failed load leaves
                    // Title as it was.
                    this.Title = Foundation.Resources.Messages.ApplicationStrings.afpds_title;
                    var dialogVM = new AFPDSNewEditVM(newedit);
                    base.CreateDialogView(dialogVM);
                }
                else
                {
                    // Here the error message is shown before the opening is cancelled, and no view
                    // model is built.
                    AsyncMessage.ShowErrorMessage("serviceCall_error");
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// 開啟編輯用Dialog
        /// </summary>
        /// <param name="item">目標的項目Model</param>
        public void ShowDialog(IPDSItemModel item)
        {
            if (this.StartOpening())
                return;

            var newedit = new IPDSNewEditModel(item, model);
            newedit.Load((result) =>
            {
                if (result)
                {
                    // The title depends on the logged-on user: with the AFPDSView_Edit authority
                    // the edit title is used, without it the reference title. The same view model
                    // and view are built either way.
                    this.Title = LogonState.HasAuthority("AFPDSView_Edit") ?
                        Foundation.Resources.Messages.ApplicationStrings.afpds_edit : Foundation.Resources.Messages.ApplicationStrings.afpds_refer;
                    var dialogVM = new AFPDSNewEditVM(newedit);
                    // Unlike the new-entry path, the edit path passes the extra string
                    // "XpdsPropView" to CreateDialogView.
                    base.CreateDialogView(dialogVM, "XpdsPropView");
                }
                else
                {
                    AsyncMessage.ShowErrorMessage("serviceCall_error");
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// New Edit Dialog Closed 接收方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewEdit_Closed(object sender, EventArgs e)
        {
        }
    }

    /// <summary>
    /// AFPDS NewEdit用Dialog的工廠
    /// </summary>
    class AFPDSNewEditFactory_Fenviro : DialogFactory<IPDSNewEditModel, AFPDSNewEditVM, AFPDSNewEditTouchView_Fenviro>
    {
        /// <summary>
        /// 父視窗的Model
        /// </summary>
        IPDSModel model;

        /// <summary>
        /// Dialog 高度
        /// </summary>
        const int DIALOG_HEIGHT = 800;

        /// <summary>
        /// Dialog 寬度
        /// </summary>
        const int DIALOG_WIDTH = 900;

        /// <summary>
        /// 新增編輯用工廠
        /// </summary>
        /// <param name="model">父視窗的Model</param>
        public AFPDSNewEditFactory_Fenviro(IPDSModel _model)
        {
            model = _model;
            // Touch screens size by the IsFenviroTouch flag: 1600 by 900 when set, 800 by 750
            // otherwise; other devices get 900 by 800.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                if (SystemConfiguration.Current.IsFenviroTouch)
                {
                  
                    this.Width = 1600;
                    this.Height = 900;
                }
                else
                {
                    this.Width = 800;
                    this.Height = 750;
                }
            }
            else
            {
                this.Width = DIALOG_WIDTH;
                this.Height = DIALOG_HEIGHT;
            }

        }

        /// <summary>
        /// 顯示新增資料Dialog
        /// </summary>
        public override void ShowDialog()
        {
            // Same flow as the standard factory's new-entry ShowDialog; only the view type that
            // the base class creates differs.
            if (this.StartOpening())
                return;

            var newedit = new IPDSNewEditModel(model);

            newedit.Load((result) =>
            {
                if (result)
                {
                    // As in the standard factory, the title is set only once loading has
                    // succeeded.
                    this.Title = Foundation.Resources.Messages.ApplicationStrings.afpds_title;
                    var dialogVM = new AFPDSNewEditVM(newedit);
                    base.CreateDialogView(dialogVM);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage("serviceCall_error");
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// 開啟編輯用Dialog
        /// </summary>
        /// <param name="item">目標的項目Model</param>
        public void ShowDialog(IPDSItemModel item)
        {
            if (this.StartOpening())
                return;

            // The edit model is built from both the chosen item and the parent model kept by the
            // constructor.
            var newedit = new IPDSNewEditModel(item, model);
            newedit.Load((result) =>
            {
                if (result)
                {
                    // Same authority check as the standard factory: AFPDSView_Edit selects the
                    // edit title, otherwise the reference title.
                    this.Title = LogonState.HasAuthority("AFPDSView_Edit") ?
                        Foundation.Resources.Messages.ApplicationStrings.afpds_edit : Foundation.Resources.Messages.ApplicationStrings.afpds_refer;
                    var dialogVM = new AFPDSNewEditVM(newedit);
                    // The edit path again adds the "XpdsPropView" argument that the new-entry path
                    // leaves out.
                    base.CreateDialogView(dialogVM, "XpdsPropView");
                }
                else
                {
                    AsyncMessage.ShowErrorMessage("serviceCall_error");
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// New Edit Dialog Closed 接收方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewEdit_Closed(object sender, EventArgs e)
        {
        }
    }
}
