/*
 * Holds ten unsigned values for the Lut1D and Lut3D Fwa settings of this model: five for the 1D
 * group and five for the 3D group, each a print maximum, minimum, default, user value and scan
 * default. Each value lives in a private field behind a property. The property's getter returns
 * the field. Its setter stores the new value and then calls OnPropertyChanged with the property's
 * own name, so listeners of that name learn of the change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VELDEVAN.Framework.Models;
using System.Windows;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Localizability;
using System.Runtime.InteropServices;
using CALTAVIA.ResourceManager.PPSP.Cms;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation;
using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public partial class CalibACQSCreationModel : PropsDialogModel
    {

        #region Constants

        #endregion
        #region Fields
        #region Error
        #endregion

        /// <summary>
        /// Each of these fields is 0 until its setter first runs. The five 1D fields here match the
        /// five 3D fields below one for one.
        /// </summary>
        private uint _lut1DFwaPrintMax;
        private uint _lut1DFwaPrintMin;
        private uint _lut1DFwaPrintDef;
        private uint _lut1DFwaPrintUser;
        private uint _lut1DFwaFwaScanDef;
        private uint _lut3DFwaPrintMax;
        private uint _lut3DFwaPrintMin;
        private uint _lut3DFwaPrintDef;
        private uint _lut3DFwaPrintUser;
        private uint _lut3DFwaFwaScanDef;
        #endregion

        #region Constructor
        #endregion



        #region Method
        #endregion

        #region Override Method






        #endregion

        #region Method

        #endregion

        #region Property






























        /// <summary>
        /// The setter accepts any uint and never compares it with Lut1DFwaPrintMin or
        /// Lut1DFwaPrintDef, so the order Min &lt;= Def &lt;= Max is not kept by this class.
        /// </summary>
        public uint Lut1DFwaPrintMax
        {
            get
            {
                return this._lut1DFwaPrintMax;
            }

            set
            {
                this._lut1DFwaPrintMax = value;
                // This string must equal the property name exactly, or listeners of
                // Lut1DFwaPrintMax get no notice. It fires on every set, even when the new value
                // equals the old one.
                this.OnPropertyChanged("Lut1DFwaPrintMax");
            }
        }

        public uint Lut1DFwaPrintMin
        {
            get
            {
                return this._lut1DFwaPrintMin;
            }

            set
            {
                this._lut1DFwaPrintMin = value;
                this.OnPropertyChanged("Lut1DFwaPrintMin");
            }
        }

        public uint Lut1DFwaPrintDef
        {
            get
            {
                return this._lut1DFwaPrintDef;
            }

            set
            {
                this._lut1DFwaPrintDef = value;
                this.OnPropertyChanged("Lut1DFwaPrintDef");
            }
        }

        /// <summary>
        /// The user value is stored unchecked like the others; for example, setting 500 while
        /// Lut1DFwaPrintMax is 255 keeps 500.
        /// </summary>
        public uint Lut1DFwaPrintUser
        {
            get
            {
                return this._lut1DFwaPrintUser;
            }

            set
            {
                this._lut1DFwaPrintUser = value;
                this.OnPropertyChanged("Lut1DFwaPrintUser");
            }
        }

        public uint Lut1DFwaFwaScanDef
        {
            get
            {
                return this._lut1DFwaFwaScanDef;
            }

            set
            {
                this._lut1DFwaFwaScanDef = value;
                this.OnPropertyChanged("Lut1DFwaFwaScanDef");
            }
        }

        /// <summary>
        /// This 3D group follows the same store-then-notify pattern as the 1D group, with no checks
        /// between its own Max, Min, Def and User values.
        /// </summary>
        public uint Lut3DFwaPrintMax
        {
            get
            {
                return this._lut3DFwaPrintMax;
            }

            set
            {
                this._lut3DFwaPrintMax = value;
                this.OnPropertyChanged("Lut3DFwaPrintMax");
            }
        }

        public uint Lut3DFwaPrintMin
        {
            get
            {
                return this._lut3DFwaPrintMin;
            }

            set
            {
                this._lut3DFwaPrintMin = value;
                this.OnPropertyChanged("Lut3DFwaPrintMin");
            }
        }

        public uint Lut3DFwaPrintDef
        {
            get
            {
                return this._lut3DFwaPrintDef;
            }

            set
            {
                this._lut3DFwaPrintDef = value;
                this.OnPropertyChanged("Lut3DFwaPrintDef");
            }
        }

        public uint Lut3DFwaPrintUser
        {
            get
            {
                return this._lut3DFwaPrintUser;
            }

            set
            {
                this._lut3DFwaPrintUser = value;
                this.OnPropertyChanged("Lut3DFwaPrintUser");
            }
        }

        public uint Lut3DFwaFwaScanDef
        {
            get
            {
                return this._lut3DFwaFwaScanDef;
            }

            set
            {
                this._lut3DFwaFwaScanDef = value;
                // The name is passed as a plain string that the compiler does not check, so
                // renaming this property means updating this literal too.
                this.OnPropertyChanged("Lut3DFwaFwaScanDef");
            }
        }

        #endregion
    }
}
