/*
 * Exposes a SummaryColumnModel to the summary column settings dialog. Most properties read and
 * write the matching model field directly, so the model holds all the state. The Visibility
 * properties are computed on each read from the model's client-UI, template and LCDS/IPDS flags,
 * the standalone service setting and the current theme, so the view can show or collapse controls
 * without holding any logic itself.
 */
using System.Windows;

using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Summary.Models;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.JobProperty.Summary.ViewModels
{
    /// <summary>
    /// Base type is PropsDialogViewModel over the column model, and base.Model is the only state.
    /// Nothing is cached, so a visibility getter reflects the model at the moment the binding reads
    /// it.
    /// </summary>
    public class SummaryColumnViewModel : PropsDialogViewModel<SummaryColumnModel>
    {
        public SummaryColumnViewModel(SummaryColumnModel model) : base(model)
        {
        }

        /// <summary>
        /// Pass-through to the model. The getter and setter add no checks or conversion, and the
        /// same holds for the other plain bool and string properties below.
        /// </summary>
        public bool ModifiedEnabled
        {
            get
            {
                return base.Model.ModifiedEnabled;
            }
            set
            {
                base.Model.ModifiedEnabled = value;
            }
        }

        public bool IsNotDefaultEnabled
        {
            get
            {
                return base.Model.IsNotDefaultEnabled;
            }
            set
            {
                base.Model.IsNotDefaultEnabled = value;
            }
        }

        public string SummaryFilterType
        {
            get
            {
                return base.Model.SummaryFilterType;
            }
            set
            {
                base.Model.SummaryFilterType = value;
            }
        }

        public bool MemoryPreState
        {
            get
            {
                return base.Model.MemoryPreState;
            }
            set
            {
                base.Model.MemoryPreState = value;
            }
        }

        public string JobPropFirstTab
        {
            get
            {
                return base.Model.JobPropFirstTab;
            }
            set
            {
                base.Model.JobPropFirstTab = value;
            }
        }

        /// <summary>
        /// Always returns Visible. It reads nothing from the model or configuration.
        /// </summary>
        public Visibility IsJobPropFirstTabVisible
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Shows the radio-button selector only when the TouchMonitor theme is active.
        /// ComboBoxSelectorVisible uses the opposite test, so exactly one of the two selectors is
        /// visible under any theme.
        /// </summary>
        public Visibility RadioButtonSelectoerVisible
        {
            get
            {
                return SystemConfiguration.Current.Theme == ThemeType.TouchMonitor ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility ComboBoxSelectorVisible
        {
            get
            {
                return (SystemConfiguration.Current.Theme != ThemeType.TouchMonitor) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility DriverDropInvisible
        {
            get
            {
                return base.Model.IsClientUI ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Collapsed only when the model is client UI and the service locator runs standalone. Any
        /// other combination yields Visible.
        /// </summary>
        public Visibility IsClientUIMockInvisible
        {
            get
            {
                if (!base.Model.IsClientUI)
                {
                    return Visibility.Visible;
                }

                return Services.ServiceLocator.Standalone ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Shown only when the model is none of client UI, template or LCDS/IPDS. If any one flag
        /// is set, the general settings are collapsed.
        /// </summary>
        public Visibility IsGeneralSettingsVisible
        {
            get
            {
                if (!base.Model.IsClientUI && !base.Model.IsTemplate && !base.Model.IsLcdsOrIpds)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Hidden for templates and shown in every other case, whatever the client-UI flag is.
        /// </summary>
        public Visibility IsModifiedSettingsVisible
        {
            get
            {
                if (!base.Model.IsTemplate)
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }
    }
}
