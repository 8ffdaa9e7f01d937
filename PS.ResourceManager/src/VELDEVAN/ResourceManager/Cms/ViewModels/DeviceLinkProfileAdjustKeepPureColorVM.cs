/*
 * Edits four keep-pure-colour choices (C, M, Y and a K one-colour setting) as strings held on this
 * view model and copied from the model when it is constructed. Apply writes back only the choices
 * that differ, asks the model to set them and then ends the device link profile modification with
 * true. It reports success only when both requests return OK. Cancel writes nothing back and ends
 * the modification with false. Each radio's enabled state comes from the model's stored value, so
 * a choice already stored as "1" is shown disabled.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class DeviceLinkProfileAdjustKeepPureColorVM : PropsDialogViewModel<DeviceLinkProfileAdjustModel>
    {
        private const string UNKEEP = "0";

        /// <summary>
        /// The fields start at "0"; the constructor overwrites each one unless the model value is
        /// null, which the setters ignore.
        /// </summary>
        private string _pureColorCRadio = "0";

        private string _pureColorMRadio = "0";

        private string _pureColorYRadio = "0";

        private string _kOneColorRadio = "0";


        public DeviceLinkProfileAdjustKeepPureColorVM(DeviceLinkProfileAdjustModel model)
            : base(model)
        {
            PureColorCRadio = this.Model.PureColorCRadio;
            PureColorMRadio = this.Model.PureColorMRadio;
            PureColorYRadio = this.Model.PureColorYRadio;
            KOneColorRadio = this.Model.KOneColorRadio;
        }
        
        /// <summary>
        /// Runs in order: copy the local choices to the model, set keep pure colour, then end the
        /// modification. If either request does not return OK, an error message is shown and
        /// completed gets false.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // setKeepPureColor()
            var cr = PureColorCRadio;
            // Each value is assigned only when it differs, so unchanged choices leave the model
            // property untouched.
            if (this.Model.PureColorCRadio != cr)
            {
                this.Model.PureColorCRadio = cr;
            }
            var mr = PureColorMRadio;
            if (this.Model.PureColorMRadio != mr)
            {
                this.Model.PureColorMRadio = mr;
            }
            var yr = PureColorYRadio;
            if (this.Model.PureColorYRadio != yr)
            {
                this.Model.PureColorYRadio = yr;
            }
            var kr = KOneColorRadio;
            if (this.Model.KOneColorRadio != kr)
            {
                this.Model.KOneColorRadio = kr;
            }

            this.Model.RequestSetKeepPureColor((req) =>
            {
                if (req == CmsResDlpAdjustResult.OK)
                {
                    // endModifierDeviceLinkProfile
                    this.Model.RequestEndModifierDeviceLinkProfile(true, (result) =>
                    {
                        if (result == CmsResDlpAdjustResult.OK)
                        {
                            // OK to dismiss view.
                            this.Model.IsInit = true;
                            completed(true);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, 
                                                          "deviceLinkAjst_restore_profile_error", 
                                                          DialogFactoryManager.ModelessDialogTypes.Normal);
                            completed(false);
                        }
                    });
                }
                else
                {
                    // When setting keep pure colour fails, the end-modification request is never
                    // sent; only the error is shown.
                    AsyncMessage.ShowErrorMessage(null, 
                                                  "deviceLinkAjst_set_keeppurecolor_error", 
                                                  DialogFactoryManager.ModelessDialogTypes.Normal);
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Sends no values and only ends the modification, passing false where Apply passes true.
        /// On failure, completed runs only if the error message returns Cancel.
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            this.Model.RequestEndModifierDeviceLinkProfile(false, (result) =>
            {
                if (result == CmsResDlpAdjustResult.OK)
                {
                    // Ok to dismiss view.
                    completed(true);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        // to avoid TimeoutAndReset in case result is OK do nothing, completed need execute in case Cancel.
                        if (e.result == AsyncMessageResult.Cancel)
                        {
                            // OK to dismiss view.
                            completed(true);
                        }
                    }, 
                                                  "deviceLinkAjst_restore_profile_error", 
                                                  DialogFactoryManager.ModelessDialogTypes.Normal);
                }
            });
        }

        /// <summary>
        /// The getters return the stored string. The setters ignore null or equal values and raise
        /// PropertyChanged only on a real change, so setting "1" over "0" notifies once and setting
        /// "1" again does nothing.
        /// </summary>
        public string PureColorCRadio
        {
            get { return _pureColorCRadio.ToString(); }
            set
            {
                if (value != null && _pureColorCRadio != value)
                {
                    _pureColorCRadio = value;
                    OnPropertyChanged("PureColorCRadio");
                }
            }
        }

        public string PureColorMRadio
        {
            get { return _pureColorMRadio.ToString(); }
            set
            {
                if (value != null && _pureColorMRadio != value)
                {
                    _pureColorMRadio = value;
                    OnPropertyChanged("PureColorMRadio");
                }
            }
        }

        public string PureColorYRadio
        {
            get { return _pureColorYRadio.ToString(); }
            set
            {
                if (value != null && _pureColorYRadio != value)
                {
                    _pureColorYRadio = value;
                    OnPropertyChanged("PureColorYRadio");
                }
            }
        }
        
        public string KOneColorRadio
        {
            get { return _kOneColorRadio.ToString(); }
            set
            {
                if (value != null && _kOneColorRadio != value)
                {
                    _kOneColorRadio = value;
                    OnPropertyChanged("KOneColorRadio");
                }
            }
        }
        
        /// <summary>
        /// Reads the model rather than the local field, so a radio changed in this dialog keeps its
        /// enabled state until Apply stores the change. The empty setter accepts a two-way binding
        /// write without effect. A model value of "1" gives false and "0" gives true.
        /// </summary>
        public bool IsEnablePureColorCRadio
        {
            get { return !StringToBool(this.Model.PureColorCRadio); }
            set { }
        }

        public bool IsEnablePureColorMRadio
        {
            get { return !StringToBool(this.Model.PureColorMRadio); }
            set { }
        }

        public bool IsEnablePureColorYRadio
        {
            get { return !StringToBool(this.Model.PureColorYRadio); }
            set { }
        }

        public bool IsEnableKOneColorRadio
        {
            get { return !StringToBool(this.Model.KOneColorRadio); }
            set { }
        }
        
        private bool StringToBool(string str)
        {
            // A null value gives false; otherwise the value must parse as an integer, or this throws;
            // only 1 counts as true, so "0", "2" or any other number give false.
            if (str == null || int.Parse(str) != 1)
            {
                return false;
            }
            return true;
        }
    }
}
