/*
 * Binds a PCL exception-page item setting model to its dialog, and each property reads or writes
 * straight through to the model. TrayUI drives the rest. Changing it raises notices for
 * IsPaperTrayEnable and IsSettingEnable, which are computed from it. PaperTrayCommand branches on
 * it to open either the media library picker or the custom media dialog.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.PCL.Models;
using VELDEVAN.ResourceManager.Printer.MediaLib;
using System;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Job.PCL.ViewModels
{
    /// <summary>
    /// PCLItemSetting Dialog 的view model
    /// </summary>
    class PCLItemSettingVM : PropsDialogViewModel<PCLItemSettingModel>
    {
        /// <summary>
        /// This is the same model given to the base class, kept here with its concrete type for
        /// direct property access.
        /// </summary>
        private PCLItemSettingModel _model;

        public PCLItemSettingVM(PCLItemSettingModel model)
            : base(model)
        {
            _model = model;
        }

        #region properties

        /// <summary>
        /// 可用的PCL 纸盒列表 = 作业纸盒来源列表
        /// </summary>
        public ListModel<ISyteRo> PaperTrayCollection
        {
            get
            {
                return _model.ExceptionPageTrayList;
            }
        }

        /// <summary>
        /// 纸张名称。
        /// </summary>
        public string MediaName
        {
            get
            {
                return _model.MediaName;
            }
            set
            {
                _model.MediaName = value;
            }
        }

        /// <summary>
        /// PCL 例外页面纸盒指示。25是纸盒，200是布丁。如果选中25，启用选择纸盒，关闭需要设置。
        /// </summary>
        public uint TrayUI
        {
            get
            {
                return _model.TrayUI;
            }
            set
            {
                // The two flags have no storage of their own, so without these notices bound
                // controls would keep their old enable states.
                _model.TrayUI = value;
                OnPropertyChanged("IsPaperTrayEnable");
                OnPropertyChanged("IsSettingEnable");
            }
        }

        /// <summary>
        /// 是否可以设置? 只有在 例外页来源是 25 或 200 的时候【设置】字段才被激活
        /// </summary>
        public bool IsSettingEnable
        {
            get
            {
                // For example, a TrayUI of 25 or 200 gives true, and any other value such as 0
                // gives false.
                return TrayUI == 25 || TrayUI == 200;
            }
        }

        /// <summary>
        /// 选择纸盒是否可见？TrayUI=25的时候，表示可见。
        /// </summary>
        public bool IsPaperTrayEnable
        {
            get
            {
                return TrayUI == 25;
            }
        }

        #endregion properties

        #region commands

        private ICommand _PaperTrayCommand;

        /// <summary>
        /// 设置示例纸张的命令。
        /// 当 _model.TrayUI= 25 的时候，是纸盒选择。
        /// 当 _model.TrayUI = 200 的时候，打开自定义纸张对话框。
        /// </summary>
        public ICommand PaperTrayCommand
        {
            get
            {
                // The command is created on first read and then cached, so every binding shares
                // one instance. TrayUI values other than 25 and 200 fall through the switch and do
                // nothing.
                return _PaperTrayCommand ?? (_PaperTrayCommand = new DelegateCommand<object>(obj =>
                {
                    switch (TrayUI)
                    {
                        case 25:
                            var dialog = new MediaLibraryDialogFactory();
                            dialog.ShowDialog(new Action<string, object>((result, media)=>
                            {
                                // A null media leaves MediaName unchanged. Any other value is cast
                                // to string, which throws if the picker passes a different type.
                                if (media == null)
                                {
                                    return;
                                }
                                MediaName = (string)media;
                                // The MediaName setter raises no notice itself, so the view only
                                // updates through this call.
                                OnPropertyChanged("MediaName");
                            }));
                            break;
                        case 200:
                            // The item's own model is passed as the custom media source, tied to
                            // the exception-page tray.
                            var factory = new PCLCustomMediaFactory(PaperTrayEnum.ExceptionPage, _model);
                            factory.ShowDialog(new Action<string, object>((result, list) => { }));
                            break;
                    }
                }));
            }
        }
        #endregion commands
    }
}
