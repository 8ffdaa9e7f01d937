/*
 * Toolbar view model that shows the current resource set and opens the resource set dialog. It
 * shares the list held by ResourceSetInfo.Current and starts that list's load on construction. It
 * re-raises SelectedResourceSet whenever the list reports a change.
 */
using System;
using System.Windows.Input;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.ResourceSet.ViewModels
{
    public class ResourceSetBarVM : DialogViewModel
    {
        #region Constructors

        public ResourceSetBarVM()
        {
            var model = ResourceSetInfo.Current.RscSetList;

            // This subscription is never removed, so the shared list keeps this view model
            // reachable for as long as the list lives.
            model.ResourceSetChanged += (s, e) => this.OnPropertyChanged("SelectedResourceSet");

            // Busy is set before loading and cleared in the callback whatever the result; the
            // displayed name is then re-read.
            this.IsBusyState = true;
            model.LoadAsync((result) =>{
                                            this.IsBusyState = false;
                                            this.OnPropertyChanged("SelectedResourceSet");
                                        }
            );
        }

        #endregion

        #region Properties

        public String SelectedResourceSet
        {
            get
            {
                // Only the first device is checked: a LIPS engine shows the LCDS selection, and
                // any other engine shows the regular one.
                if(DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.ENGINE_LIPS)
                {
                    return ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet;
                }
                else
                {
                    return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                }
            }
        }

        #endregion

        #region Commands

        private ICommand _settingCommand;
        public ICommand SettingCommand
        {
            // The command is created once on first access and then reused. It has no can-execute
            // condition and opens a new dialog on each run.
            get { return _settingCommand ?? (_settingCommand = new Framework.ViewModels.DelegateCommand(() => new ResourceSetFactory().ShowDialog(), null)); }
        }

        #endregion

        #region IDialog メンバー

        /// <summary>
        /// The bar has nothing to apply, reset or cancel: these methods never call completed, and
        /// Modified is always false.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
        }

        public override void Reset(Action<bool> completed) { }
        public override void Cancel(Action<bool> completed) { }

        public override bool Modified { get { return false; } }

        #endregion
    }
}
