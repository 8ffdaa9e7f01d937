/*
 * Exposes a print dialog's settings to the view by forwarding each property to a CommonPrintModel,
 * so the view model keeps no settings of its own. Cancelling or closing the window sends an
 * IsStartPrint value of false to the dialog factory. Cancel also sets IsAutoClose, which makes
 * WindowClose skip its own send, so the notice goes out once.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace VELDEVAN.Framework.ViewModels
{
    public class CommonPrintVM : PropsDialogViewModel<CommonPrintModel>
    {
        /// <summary>
        /// Holds the same model passed to the base constructor; every property below reads and
        /// writes through it.
        /// </summary>
        private CommonPrintModel _model;
        
        public CommonPrintVM(CommonPrintModel model)
            : base(model)
        {
            _model = model;
        }


        /// <summary>
        /// commonPring dilog factory
        /// </summary>
        public CommonPrintDialog Factory
        {
            // The factory lives on the model. Cancel and WindowClose both call through it, so it
            // must be set before either runs.
            get { return _model.Factory; }
            set { _model.Factory = value; }
        }

        #region Printer

        /// <summary>
        /// device info array
        /// </summary>
        public ObservableCollection<DeviceInfo> IotList
        {
            get { return _model.IotList; }
        }

        /// <summary>
        /// The selected printer
        /// </summary>
        public DeviceInfo SelectedPrinterItem
        {
            get
            {
                return _model.SelectedPrinterItem;
            }
            set
            {
                // The setter writes only when the value differs, so assigning the current printer
                // leaves the model untouched.
                if (value != _model.SelectedPrinterItem)
                    _model.SelectedPrinterItem = value;
            }
        }

        public uint SelectedPrinter
        {
            get
            {
                return _model.SelectedPrinter;
            }
            set
            {
                // As with the printer item, an equal value is not written back to the model.
                if (value != _model.SelectedPrinter)
                {
                    _model.SelectedPrinter = value;
                }
            }
        }

        /// <summary>
        /// The printer visibility.
        /// </summary>
        public Visibility IsPrinterShow
        {
            get { return _model.IsPrinterShow; }
            set { _model.IsPrinterShow = value; }
        }

        /// <summary>
        /// The save folder visibility.
        /// </summary>
        public Visibility IsSaveShow
        {
            get { return _model.IsSaveShow; }
            set { _model.IsSaveShow = value; }
        }

        #endregion

        #region Feeder Tray
        /// <summary>
        /// Feeder Tray列表数据
        /// </summary>
        public PreflightTrayListModel PreflightTray
        {
            get { return _model.PreflightTray; }
            set { _model.PreflightTray = value; }
        }

        /// <summary>
        /// 选择项编号
        /// </summary>
        public CommonInfoEnum.COMM_TRAY SelectedTrayNum
        {
            get { return _model.SelectedTrayNum; }
            set { _model.SelectedTrayNum = value; }
        }

        public ISyteRo SelectedTrayItem
        {
            get { return _model.SelectedTrayItem; }
            set { _model.SelectedTrayItem = value; }
        }
        #endregion

        public bool PrintAndSave
        {
            get { return _model.PrintAndSave; }
            set { _model.PrintAndSave = value; }
        }

        public UserControl CustomControl
        {
            get { return _model.CustomControl; }
            set { _model.CustomControl = value; }
        }

        public bool IsAutoClose
        {
            get { return _model.IsAutoClose; }
            set { _model.IsAutoClose = value; }
        }

        /// <summary>
        /// 特殊トナーオプション使用Show設定
        /// </summary>
        public Visibility IsUseSpTonerShow
        {
            get
            {
                // Visibility is decided from the first entry of the static DeviceInfo.Items list,
                // not from the selected printer: one engine type shows the option, and any other
                // collapses it.
                if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_IBCP)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }

        public bool UseSpecialToner
        {
            get { return _model.UseSpecialToner; }
            set { _model.UseSpecialToner = value; }
        }


        /// <summary>
        /// 取消印刷
        /// </summary>
        /// <param name="completed">执行动作</param>
        public override void Cancel(Action<bool> completed)
        {
            // IsAutoClose is set before the factory is told, so WindowClose, which checks it, does
            // not send the same not-started notice again.
            IsAutoClose = true;

            PropDict pd = new PropDict();
            // Only the IsStartPrint entry is sent, with null as the first argument to
            // SetFactoryProps.
            pd.Add("IsStartPrint", false);

            Factory.SetFactoryProps(null, pd);

            // completed is called with true after the factory update, and there is no path that
            // reports false.
            completed.Invoke(true);
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void WindowClose(object sender, EventArgs e)
        {
            // The not-started notice is sent only when the close was not already prepared, either
            // by Cancel or by IsAutoClose being set elsewhere.
            if (!IsAutoClose)
            {
                PropDict pd = new PropDict();
                pd.Add("IsStartPrint", false);

                Factory.SetFactoryProps(null, pd);
            }
        }
    }
}
