/*
 * Holds the editable fields of an output profile step dialog and raises change notifications for
 * its four text properties so bound views refresh. Load and Apply do no work and report success at
 * once. OutputProfileStepClose clears the output-related values in the shared AppSettings.Current,
 * sets the profile source back to "Client", and then passes the factory either no values or just
 * the given profile name.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Models;
using System;
using System.Windows;
using System.Windows.Controls;
using WinForms = System.Windows.Forms;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class OutputProfileStepModel : PropsDialogModel
    {
        private OutputProfileStepFactory _factory;

        public WHERE_FROM_ENUM WHEREFROM = WHERE_FROM_ENUM.CMSTAB_OUTPUT;

        /// <summary>
        /// This initializer runs before the constructor overwrites the value with iotId, so
        /// DeviceInfo.Items must hold at least one item or construction fails.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        private String _printChartType = string.Empty;

        private String _mesDevice = string.Empty;

        private String _saveFile = string.Empty;

        private String _proFileName = string.Empty;
 
        public OutputProfileStepModel(OutputProfileStepFactory factory, uint iotId)
        {
            this._factory = factory;
            this._iotId = iotId;
        }

        /// <summary>
        /// The setter raises no PropertyChanged, unlike the string properties, so a view bound to
        /// IotId does not see later changes.
        /// </summary>
        public uint IotId
        {
            get
            {
                return _iotId;
            }
            set
            {
                this._iotId = value;
            }
        }

        public String PrintChartType
        {
            get
            {
                return _printChartType;
            }
            set
            {
                _printChartType = value;
                this.OnPropertyChanged("PrintChartType");
            }
        }

        public String MesDevice
        {
            get
            {
                return _mesDevice;
            }
            set
            {
                this._mesDevice = value;
                this.OnPropertyChanged("MesDevice");
            }
        }

        public String SaveFile
        {
            get
            {
                return _saveFile;
            }
            set
            {
                _saveFile = value;
                this.OnPropertyChanged("SaveFile");
            }
        }

        //profile name
        public String ProFileName
        {
            get
            {
                return _proFileName;
            }
            set
            {
                _proFileName = value;
                this.OnPropertyChanged("ProFileName");
            }
        }

        /// <summary>
        /// Completes synchronously with true, so a caller waiting on the callback continues
        /// straight away.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
              completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }

        public void OutputProfileStepClose(String proFileName)
        {
            // The shared settings are cleared before the factory is called, so the factory sees
            // the reset state.
            AppSettings.Current.OutputStep2ButtonEnable = false;
            AppSettings.Current.OutputPrintChartType = "";
            AppSettings.Current.SaveOutputFile = "";
            AppSettings.Current.SaveOutputFolderPath = "";
            AppSettings.Current.OutputMesDeviceValue = "";
            AppSettings.Current.OutputMesDeviceName = "";
            AppSettings.Current.OutputRenfencePath = "";
            AppSettings.Current.OutputProFileClientFolder = "";
            AppSettings.Current.OutputProFileServerFolder = "";
            AppSettings.Current.OutputProFileSource = "Client";
            // With a null name the factory receives two nulls; otherwise the name goes as the
            // second argument, and the first argument is null in both cases.
            if (proFileName == null)
            {
                this._factory.SetFactoryProps(null, null);
            }
            else
            {
                this._factory.SetFactoryProps(null, proFileName);
            }
        }
    }
}
