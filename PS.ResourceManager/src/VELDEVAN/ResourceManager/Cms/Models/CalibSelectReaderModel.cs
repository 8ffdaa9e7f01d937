/*
 * Supports a dialog for choosing a calibration reader for a printer. Load asks the CMS service for
 * the calibration master settings of the printer and shows the ACQS option only when the reply
 * reports IsICMPreInstalled as true and the first device's engine is SDE. Apply makes no changes
 * and always reports success.
 */
using System;
using VELDEVAN.Framework.Models;
using System.Windows;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Printer;
using CALTAVIA.ResourceManager.PPSP.Cms;
using VELDEVAN.Foundation;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class CalibSelectReaderModel : PropsDialogModel
    {
        private CalibSelectReaderFactory _factory;
        /// <summary>
        /// The initializer reads the first device before the constructor body runs; the constructor
        /// then replaces the value with the given iotId.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        private string _printer = string.Empty;
        private Visibility _isACQSShow = Visibility.Collapsed;
     
        public CalibSelectReaderModel(CalibSelectReaderFactory factory, uint iotId, string printer)
        {
            this.Factory = factory;
            this.IotId = iotId;
            this.Printer = printer;
        }

        #region Properties

        public uint IotId
        {
            get { return _iotId; }
            set 
            {
                _iotId = value;
            }
        }

        public string Printer
        {
            get 
            { 
                return _printer; 
            }
            set 
            { 
                _printer = value; 
            }
        }

        public CalibSelectReaderFactory Factory
        {
            get
            {
                return _factory;
            }
            set
            {
                _factory = value;
            }
        }

        /// <summary>
        /// Collapsed by default, so the option stays hidden unless the service reply turns it on;
        /// changes raise a notification for the view.
        /// </summary>
        public Visibility IsACQSShow
        {
            get
            {
                return _isACQSShow;
            }
            set
            {
                _isACQSShow = value;
                OnPropertyChanged("IsACQSShow");
            }
        }
       
        #endregion

        /// <summary>
        /// completed(true) is called without waiting for the service callback, so IsACQSShow may
        /// change after Load has already reported success.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            PropDict dict = new PropDict();
            dict.Add(Define.CalibPropKey.IotId, IotId);

            ServiceLocator.Cms.GetNotifyCalibrationMaster(dict, (result, retDict) =>
            {
                if (result == CmsResResult.OK)
                {
                    bool IsICMPreInstalled = false;

                    // When the reply lacks the IsICMPreInstalled key, the visibility keeps its
                    // current value.
                    if (retDict.Contains("IsICMPreInstalled"))
                    {
                        IsICMPreInstalled = retDict.Get<bool>("IsICMPreInstalled");
                        // The engine is read from the first device in DeviceInfo.Items, not from
                        // the device named by IotId.
                        if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_SDE
                        &IsICMPreInstalled)
                        {
                            IsACQSShow = Visibility.Visible;
                        }
                        else
                        {
                            IsACQSShow = Visibility.Collapsed;
                        }
                    }
                }
                else
                {
                    // A failed request is only logged, and the option stays as it was.
                    Logger.Error("Calibration get ACQS failed by Other from {0}", result);
                }
            });


            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }
    }
}
