/*
 * Moves four CMYK processing settings between the job properties view model and a factory: K
 * preservation, K reset, K100 reset and quick profile generation. Load copies them from the view
 * model into bindable properties. Apply packs the current values into a
 * CMYK_PROCESSINGCONDITIONS_T and passes it to the factory with an empty string as the first
 * argument. Each method invokes its callback with true once its steps finish.
 */
using System;
using VELDEVAN.JobProperty.ViewModels;
using System.Windows.Controls;

using System.Windows;

namespace VELDEVAN.JobProperty.Models
{
    public class CmykProfileEnvModel : JobPropsFoundationModel
    {
        private JobPropsViewModel _vm;
        private CmykProfileEnvFactory _factory;
        /// <summary>
        /// These defaults (K100 reset 0, K preservation 1, K reset and quick generation on) hold
        /// until Load overwrites them.
        /// </summary>
        private uint _cmykK100Reset = 0;

        private uint _cmykKPreservation = 1;
        private bool _cmykKReset = true;
        private bool _cmykQuickProfileGenerationChecked = true;

        public CmykProfileEnvModel(JobPropsViewModel vm, CmykProfileEnvFactory factory)
        {
            this._vm = vm;
            this._factory = factory;
        }


        public uint CmykKPreservation
        {
            get { return this._cmykKPreservation; }
            set
            {
                this._cmykKPreservation = value;
                OnPropertyChanged("CmykKPreservation");
            }
        }

        public bool CmykKReset
        {
            get { return this._cmykKReset; }
            set
            {
                this._cmykKReset = value;
                OnPropertyChanged("CmykKReset");
            }
        }

        public uint CmykK100Reset
        {
            get { return this._cmykK100Reset; }
            set
            {
                this._cmykK100Reset = value;
                OnPropertyChanged("CmykK100Reset");
            }
        }

        public bool CmykQuickProfileGenerationChecked
        {
            get { return this._cmykQuickProfileGenerationChecked; }
            set
            {
                this._cmykQuickProfileGenerationChecked = value;
                OnPropertyChanged("IsCmykQuickProfileGenerationChecked");
            }
        }

        /// <summary>
        /// Assigns through the properties rather than the fields so each copied value raises its
        /// change notification before the callback runs synchronously.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            CmykKPreservation = _vm.CmykKPreservation;
            CmykKReset = _vm.CmykKReset;
            CmykK100Reset = _vm.CmykK100Reset;
            CmykQuickProfileGenerationChecked = _vm.CmykQuickProfileGeneration;
            completed(true);
        }

        /// <summary>
        /// A new struct is built on every call, so only the values held at the moment of Apply
        /// reach the factory.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            CMYK_PROCESSINGCONDITIONS_T t = new CMYK_PROCESSINGCONDITIONS_T();
            t.CmykKPreservation = CmykKPreservation;
            t.CmykKReset = CmykKReset;
            t.CmykK100Reset = CmykK100Reset;
            t.CmykQuickProfileGeneration = CmykQuickProfileGenerationChecked;
            _factory.SetFactoryProps(string.Empty, t);
            completed(true);
        }

    }
}
