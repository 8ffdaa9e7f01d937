/*
 * Exposes the CMYK black-handling settings of a CmykProfileEnvModel to the dialog: black
 * preservation, black reset, the black percentage and quick profile generation. Getters and
 * setters read and write the model at once, so the model holds no separate pending copy. The
 * constructor wires the DependentProperty links and relays their changes as this view model's own
 * notifications. This lets the two reset enablement properties refresh when quick generation or
 * preservation changes. The icon flags and icon types live only here, as fields or constants.
 */
using System.ComponentModel;

using VELDEVAN.Foundation;
using VELDEVAN.Portability;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.ViewModels
{
    /// <summary>
    /// Maps the CMYK black-handling options between the model's booleans and the integer or boolean
    /// values the dialog binds to.
    /// </summary>
    public class CmykProfileEnvViewModel : PropsDialogViewModel<CmykProfileEnvModel>
    {
        /// <summary>
        /// Every model-backed property below goes through this field, assigned once in the
        /// constructor.
        /// </summary>
        private CmykProfileEnvModel _model;

        private bool _cmykKPreservationPreIcon = true;
        private bool _cmykKResetPreIcon = true;
        private bool _cmykK100ResetPreIcon = true;
        private bool _cmykQuickProfileGenerationPreIcon = true;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CmykProfileEnvViewModel(CmykProfileEnvModel model) : base(model)
        {
            _model = model;
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += DependentPropertyChanged;
        }

        private void DependentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-raises the name the dependent-property helper reports, so the change reaches
            // controls bound to this view model.
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// CMYK黒保存
        /// </summary>
        public int CmykKPreservation
        {
            get
            {
                // The model stores a uint, and only an exact 1 reads as on. For example, a stored
                // 2 reads as 0, and writing that 0 back stores 0.
                if (_model.CmykKPreservation == 1)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            // Only 1 counts as on. Any other integer, including 0, switches preservation off.
            set { _model.CmykKPreservation = (uint)(value == 1 ? 1 : 0); }
        }
        /// <summary>
        /// CMYK黒リセット
        /// </summary>
        public int CmykKReset
        {
            get
            {
                // Turns the model's boolean into the 1 or 0 the view binds to: true reads as 1 and
                // false as 0.
                if (_model.CmykKReset)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            // Only 1 counts as on. Any other integer switches the reset off.
            set { _model.CmykKReset = (value == 1 ? true : false); }
        }
        /// <summary>
        /// CMYK黒%設定値
        /// </summary>
        public uint CmykK100Reset
        {
            // Passed straight through with no range check, so any uint the view sends reaches the
            // model.
            get { return _model.CmykK100Reset; }
            set { _model.CmykK100Reset = value; }
        }

        public bool CmykKPreservationPreIcon
        {
            // These icon flags start true and are kept only in this view model. They are not
            // written to the model.
            get { return _cmykKPreservationPreIcon; }
            set { _cmykKPreservationPreIcon = value; }
        }
        public bool CmykKResetPreIcon
        {
            get { return _cmykKResetPreIcon; }
            set { _cmykKResetPreIcon = value; }
        }
        public bool CmykK100ResetPreIcon
        {
            get { return _cmykK100ResetPreIcon; }
            set { _cmykK100ResetPreIcon = value; }
        }

        /// <summary>
        /// The icon types are constant 0 and never depend on the model.
        /// </summary>
        public int CmykKPreservationPreIconType
        {
            get { return 0; }
        }
        public int CmykKResetPreIconType
        {
            get { return 0; }
        }
        public int CmykK100ResetPreIconType
        {
            get { return 0; }
        }
        public bool IsCmykKPreservationUnitEnabled
        {
            // Always enabled, unlike the reset units, which depend on preservation.
            get { return true; }
        }
        [DependentProperty("IsCmykQuickProfileGenerationChecked")]
        [DependentProperty("CmykKPreservation")]
        public bool IsCmykKResetUnitEnabled
        {
            // For example, preservation 1 with quick generation off gives true. Turning quick
            // generation on gives false whatever preservation holds.
            get
            {
                // Black reset and its percentage are offered only while black preservation is on
                // and quick profile generation is off.
                if(IsCmykQuickProfileGenerationChecked == false && CmykKPreservation == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        [DependentProperty("IsCmykQuickProfileGenerationChecked")]
        [DependentProperty("CmykKPreservation")]
        public bool IsCmykK100ResetUnitEnabled
        {
            get
            {
                // Uses the same condition as IsCmykKResetUnitEnabled, so both units switch
                // together. Keep the two in step.
                if (IsCmykQuickProfileGenerationChecked == false && CmykKPreservation == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool IsCmykQuickProfileGenerationChecked
        {
            // Both reset enablement properties name this property in their DependentProperty
            // attributes.
            get { return _model.CmykQuickProfileGenerationChecked; }
            set { _model.CmykQuickProfileGenerationChecked = value; }
        }
        public bool CmyQuickProfileGenerationPreIcon
        {
            get { return _cmykQuickProfileGenerationPreIcon; }
            set { _cmykQuickProfileGenerationPreIcon = value; }
        }
        public bool IsCmyQuickProfileGenerationEnabled
        {
            // Always enabled, so quick generation can be toggled whatever the black settings are.
            get { return true; }
        }
        public int CmyQuickProfileGenerationPreIconType
        {
            get { return 0; }
        }
    }
}
