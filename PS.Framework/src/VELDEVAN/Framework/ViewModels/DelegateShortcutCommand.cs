/*
 * Adapts caller-supplied delegates into a bindable WPF command that also carries its display text,
 * icons and an optional theme glyph for a shortcut or menu button. The constructor resolves the
 * label from the application string resources and fetches images from application resources by a
 * key plus fixed suffixes, and ReplaceMsgAndIcon repeats that lookup later while raising change
 * notifications so bound views refresh. Execute runs the instance delegate first and then any
 * action registered for the same ShortcutID in the static AdditionalCommands map, which all
 * instances share. Enablement is pulled from the CanExecute delegate on demand, so callers must
 * call OnCanExecuteChanged when its inputs change.
 */
using VELDEVAN.Foundation.Resources.Messages;
using System;
using System.Windows.Input;
using VELDEVAN.Portability;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.Framework.ViewModels
{
    public class DelegateShortcutCommand : NotificationObject, IShortcutCommand, ICommand
    {
        /// <summary>
        /// Invoked by Execute with the command parameter; when null, Execute does nothing for the
        /// instance itself but still runs any shared additional action.
        /// </summary>
        public Action<object> ExecuteCommand;
        public Action<object> ExecuteSubMenuCommand;
        /// <summary>
        /// Queried on every CanExecute and IsEnabled read; a null delegate means the command is
        /// always enabled.
        /// </summary>
        public Func<bool> CanExecuteCommand;
        public Func<bool> IsSelectedCommand;
        public bool Registed;

        /// <summary>
        /// Shared by every instance and keyed by ShortcutID, so registering an action here attaches
        /// it to every command with that ID, and it runs after the instance's own delegate.
        /// </summary>
        public static Dictionary<string, Action> AdditionalCommands = new Dictionary<string, Action>();

        public bool IsSelected
        {
            get
            {
                // No selection delegate means the command always reports itself unselected.
                if (IsSelectedCommand == null) return false;
                return IsSelectedCommand();
            }
        }

        public DelegateShortcutCommand(string id, string msgId = null, string iconSource = null, Action<object> execute = null, Func<bool> canExecute = null, Func<bool> isSelected = null)
        {
            // The optional delegates are stored as given; any of them may be null, and each
            // consumer below treats null as the neutral case.
            ExecuteCommand = execute;
            CanExecuteCommand = canExecute;
            IsSelectedCommand = isSelected;
            ShortcutID = id;

            // ResID keeps the resource key while MsgID receives the localized text looked up from
            // it; ResourceManager.GetString returns null for an unknown key, which leaves MsgID
            // null.
            if (msgId != null)
            {
                ResID = msgId;
                MsgID = ApplicationStrings.ResourceManager.GetString(msgId);
            }

            if (iconSource != null)
            {
                IconSource = iconSource;


                // The "is BitmapImage" test skips keys that are absent or hold some other resource
                // type, so a missing variant leaves that image property null instead of throwing
                // on the cast.
                if (Portability.Application.Current.Resources[iconSource] is BitmapImage)
                {
                    Icon = (BitmapImage)Portability.Application.Current.Resources[iconSource];
                }

                // Variants are found by suffix on the same key: for "Icon_Console" the lookups are
                // "Icon_Console_Back", "Icon_Console_32", "Icon_Console_32_Back" and
                // "Icon_Console_24", the last one feeding IconSmall.
                if (Portability.Application.Current.Resources[iconSource + "_Back"] is BitmapImage)
                {
                    IconBack = (BitmapImage)Portability.Application.Current.Resources[iconSource + "_Back"];
                }

                if (Portability.Application.Current.Resources[iconSource + "_32"] is BitmapImage)
                {
                    Icon32 = (BitmapImage)Portability.Application.Current.Resources[iconSource + "_32"];
                }

                if (Portability.Application.Current.Resources[iconSource + "_32_Back"] is BitmapImage)
                {
                    Icon32Back = (BitmapImage)Portability.Application.Current.Resources[iconSource + "_32_Back"];
                }

                if (Portability.Application.Current.Resources[iconSource + "_24"] is BitmapImage)
                {
                    IconSmall = (BitmapImage)Portability.Application.Current.Resources[iconSource + "_24"];
                }

                // The theme is read from the system configuration at this moment, so a command
                // built under one theme keeps that glyph until ReplaceMsgAndIcon runs again;
                // themes absent from the map, or icon keys not listed for the theme, leave
                // GlyphIcon null.
                if (ThemeSetting.UseGlyph && _IconToGlyphDict.ContainsKey(CurrentTheme))
                {
                    var dict = _IconToGlyphDict[CurrentTheme];
                    if (dict.ContainsKey(iconSource))
                        GlyphIcon = dict[iconSource];
                }
            }
        }

        public string Initial_Category { get; set; } = "";

        public string ToolTipText
        {
            get
            {
                // Appends the bound key's display string in parentheses, so a label "Print" bound
                // to Ctrl+P becomes "Print (Ctrl+P)"; with no binding name, or no binding found,
                // the plain label is returned.
                if (!string.IsNullOrEmpty(KeyBindingName))
                {
                    var binding = KeyboardBindings.Current.GetKeyBinding(KeyBindingName);
                    if (binding != null)
                        return string.Format("{0} ({1})", MsgID, binding.DisplayString());
                }

                return MsgID;
            }
        }

        public BitmapImage Icon { get; set; }
        public BitmapImage IconBack { get; set; }
        public BitmapImage Icon32 { get; set; }
        public BitmapImage Icon32Back { get; set; }

        public BitmapImage IconSmall { get; set; }

        /// <summary>
        /// Relabels and re-icons an existing command; either key may be null to leave that half
        /// unchanged.
        /// </summary>
        public void ReplaceMsgAndIcon(string iconkey, string msgkey, params object[] args)
        {
            if (msgkey != null)
            {
                ResID = msgkey;
                string msgval = ApplicationStrings.ResourceManager.GetString(msgkey);
                // The resource text is only treated as a format string when arguments are given,
                // so labels containing literal braces are safe to use without arguments.
                if (args.Length != 0)
                {
                    msgval = string.Format(msgval, args);
                }
                MsgID = msgval;
                OnPropertyChanged("MsgID");
            }

            if (iconkey != null)
            {
                // BtnIconSource is announced only when the key actually differs from the current
                // one.
                if (!string.Equals(IconSource, iconkey))
                {
                    IconSource = iconkey;
                    OnPropertyChanged("BtnIconSource");
                }
                IconSource = iconkey;

                // As in the constructor, only variants found as BitmapImage are replaced; a
                // variant missing under the new key keeps the image from the previous key rather
                // than being cleared.
                if (Portability.Application.Current.Resources[iconkey] is BitmapImage)
                {
                    Icon = (BitmapImage)Portability.Application.Current.Resources[iconkey];
                    OnPropertyChanged("Icon");
                    // Both Icon and Icon32 raise the same BtnIcon notification, and both back
                    // variants raise BtnIconBack, so bindings on those names re-read whichever
                    // image they use.
                    OnPropertyChanged("BtnIcon");
                }

                if (Portability.Application.Current.Resources[iconkey + "_Back"] is BitmapImage)
                {
                    IconBack = (BitmapImage)Portability.Application.Current.Resources[iconkey + "_Back"];
                    OnPropertyChanged("IconBack");
                    OnPropertyChanged("BtnIconBack");
                }

                if (Portability.Application.Current.Resources[iconkey + "_32"] is BitmapImage)
                {
                    Icon32 = (BitmapImage)Portability.Application.Current.Resources[iconkey + "_32"];
                    OnPropertyChanged("Icon32");
                    OnPropertyChanged("BtnIcon");
                }

                if (Portability.Application.Current.Resources[iconkey + "_32_Back"] is BitmapImage)
                {
                    Icon32Back = (BitmapImage)Portability.Application.Current.Resources[iconkey + "_32_Back"];
                    OnPropertyChanged("Icon32Back");
                    OnPropertyChanged("BtnIconBack");
                }

                if (Portability.Application.Current.Resources[iconkey + "_24"] is BitmapImage)
                {
                    IconSmall = (BitmapImage)Portability.Application.Current.Resources[iconkey + "_24"];
                    OnPropertyChanged("IconSmall");
                }


                // If the new key has no glyph entry for the current theme, the earlier GlyphIcon
                // is kept and no notification is raised.
                if (ThemeSetting.UseGlyph && _IconToGlyphDict.ContainsKey(CurrentTheme))
                {
                    var dict = _IconToGlyphDict[CurrentTheme];
                    if (dict.ContainsKey(iconkey))
                    {
                        GlyphIcon = dict[iconkey];
                        OnPropertyChanged("GlyphIcon");
                    }
                }
            }
        }

        /// <summary>
        /// Nothing in this class raises CanExecuteChanged on its own; callers must invoke this
        /// after the state read by CanExecuteCommand changes, which also refreshes bindings to
        /// IsEnabled.
        /// </summary>
        public void OnCanExecuteChanged()
        {
            if (CanExecuteChanged != null)
            {
                CanExecuteChanged(this, new EventArgs());
            }

            OnPropertyChanged("IsEnabled");
        }

        public event EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter)
        {
            // The parameter is ignored; enablement depends only on the delegate.
            return CanExecuteCommand == null || CanExecuteCommand();
        }

        public bool IsEnabled
        {
            // Same rule as CanExecute, exposed as a property so views can bind to it directly.
            get { return CanExecuteCommand == null || CanExecuteCommand(); }
        }

        public void Execute(object parameter)
        {
            if (ExecuteCommand != null)
            {
                ExecuteCommand(parameter);
            }

            // ShortcutID is used as a dictionary key here, so it must be non-null whenever the
            // command is executed, because Dictionary lookups throw on a null key.
            if (AdditionalCommands.ContainsKey(ShortcutID))
            {
                AdditionalCommands[ShortcutID]();
            }
        }

        public void UpdateProperty()
        {
            // Passes a null property name, which under INotifyPropertyChanged conventions tells
            // listeners that every property may have changed.
            OnPropertyChanged(null);
        }

        /// <summary>
        /// The resource key last used for icon lookup; the image properties and GlyphIcon are
        /// derived from it.
        /// </summary>
        public string IconSource { get; set; }

        public string GlyphIcon { get; set; }
        /// <summary>
        /// Read live from the system configuration on each access, not cached.
        /// </summary>
        public ThemeType CurrentTheme { get { return SystemConfiguration.Current.Theme; } }

        /// <summary>
        /// Assigned only in the constructor; it identifies the command and selects its entry in
        /// AdditionalCommands.
        /// </summary>
        public string ShortcutID
        {
            get;
            private set;
        }

        /// <summary>
        /// Holds the string resource key, kept so the text can be looked up again under that key.
        /// </summary>
        public string ResID
        {
            get;
            set;
        }

        /// <summary>
        /// Despite the name, this holds the resolved display text, not an identifier; ToolTipText
        /// builds on it.
        /// </summary>
        public string MsgID
        {
            get;
            set;
        }

        public string Category
        {
            get;
            set;
        }

        /// <summary>
        /// Key binding action. Assign the Command Shortcut Name Here.
        /// </summary>
        private string _keyBindingName;
        /// <summary>
        /// Gets or sets the name of the key binding action. This from the command.xml
        /// </summary>
        /// <value>
        /// The name of the key binding action.
        /// </value>
        public string KeyBindingName
        {
            // Null or empty means no shortcut is shown in the tooltip.
            get { return _keyBindingName; }
            set
            {
                // Assigning the same value raises no notifications.
                if (_keyBindingName != value)
                {
                    _keyBindingName = value;
                    OnPropertyChanged("KeyBindingName");
                    // ToolTipText is derived from this name, so it is announced too so that bound
                    // tooltips pick up the new key text.
                    OnPropertyChanged("ToolTipText");
                }
            }
        }

        // <summary>
        // Create images string to Glyph dict with different theme
        // </summary>
        Dictionary<ThemeType, Dictionary<string, string>> _IconToGlyphDict = new Dictionary<ThemeType, Dictionary<string, string>>()
        {
            {
                ThemeType.NBWing,
                new Dictionary<string, string>() {
                { "Icon_ShortcutBar_VirtualPrinter", "gear" },
                { "Icon_ShortcutBar_Template", "gear" },
                { "Icon_ShortcutBar_Template_LCDS", "gear" },
                { "Icon_ShortcutBar_Template_IPDS", "gear" },
                { "Icon_ShortcutBar_Template_AFPDS", "gear" },
                { "Icon_ShortcutBar_Template_PSFavorite", "gear" },
                { "Icon_ShortcutBar_Template_PDFFavorite", "gear" },
                { "Icon_ShortcutBar_ColorCMS", "gear" },
                { "Icon_ShortcutBar_ColorSpot", "gear" },
                { "Icon_ShortcutBar_ColorReplace", "gear" },
                { "Icon_ShortcutBar_ColorCalibration", "gear" },
                { "Icon_ShortcutBar_CalibrationTarget", "gear" },
                { "Icon_ShortcutBar_CalibrationScan", "gear" },
                { "Icon_ShortcutBar_ColorReplaceQuality", "gear" },
                { "Icon_ShortcutBar_ColorAdjust", "gear" },
                { "Icon_ShortcutBar_JobImposition", "gear" },
                { "Icon_ShortcutBar_JobCustomImposition", "gear" },
                { "Icon_ShortcutBar_JobTrapping", "gear" },
                { "Icon_ShortcutBar_JobBackground", "gear" },
                { "Icon_ShortcutBar_JobResource_FormWaterMark_Pagination", "gear" },
                { "Icon_ShortcutBar_JobResource_FormWaterMark_From", "gear" },
                { "Icon_ShortcutBar_JobResource_FormWaterMark_WaterMark", "gear" },
                { "Icon_ShortcutBar_JobResource_SpecialToner", "gear" },
                { "Icon_ShortcutBar_JobResource_FormWaterMark_UserRegistmark", "gear" },
                { "Icon_ShortcutBar_JobMemo", "gear" },
                { "Icon_ShortcutBar_JobResource_CustomNote", "gear" },
                { "Icon_ShortcutBar_JobResource_Note", "gear" },
                { "Icon_ShortcutBar_JobResource_FormWaterMark_ColorPatch", "gear" },
                { "Icon_ShortcutBar_JobResource_LCDS", "gear" },
                { "Icon_ShortcutBar_JobResource_IPDS", "gear" },
                { "Icon_ShortcutBar_JobResource_AFPDS", "gear" },
                { "Icon_ShortcutBar_JobResource_PCL", "gear" },
                { "Icon_ShortcutBar_PrinterMedia", "gear" },
                { "Icon_ShortcutBar_PrinterPaperSize", "gear" },
                { "Icon_ShortcutBar_PrinterTray", "gear" },
                { "Icon_ShortcutBar_PrinterCluster", "gear" },
                { "Icon_ShortcutBar_SystemResource_Font", "gear" },
                { "Icon_ShortcutBar_Logon", "gear" },
                { "Icon_ShortcutBar_SystemSetting", "gear" },
                { "Icon_ShortcutBar_JobManagement", "gear" },
                { "Icon_ShortcutBar_Status", "gear" },
                { "Icon_ShortcutBar_Console", "gear" },
                { "Icon_ShortcutBar_TimeLine", "gear" },
                { "Icon_ShortcutBar_UserAdjust", "gear" },
                { "Icon_ShortcutBar_DensityAdjust", "gear" },
                { "Icon_ShortcutBar_Box", "gear" },
                { "Icon_ShortcutBar_Job_Loader", "gear" },
                { "Icon_ShortcutBar_Job_History", "gear" },
                { "Icon_ShortcutBar_Job_Authentication", "gear" },
                { "Icon_JobManager", "gear" },
                { "Icon_Console", "gear" },
                { "Icon_PrinterManager", "gear" },
                { "Icon_Gateway", "gear" },
                { "Icon_ColorResource", "gear" },
                { "Icon_JobResource", "gear" },
                { "Icon_PrinterResource", "gear" },
                { "Icon_SystemManager", "gear" },
                { "Icon_SystemDetail", "gear" },
                { "Icon_Maintenance", "gear" },
                { "MenuIcon_WS_PrinterStatusPRAA", "print" },
                { "MenuIcon_WS_JobMgmt", "queue" },
                { "MenuIcon_WS_LayoutMgmt", "Icon_MainMenuBar_JobResource" },
                { "MenuIcon_WS_MediaLibrary", "printermode" },
                { "MenuIcon_WS_ColorMgmt", "Icon_MainMenuBar_ColorResource" },
                { "MenuIcon_WS_QueueMgmt", "Icon_MainMenuBar_InputGateway" },
                { "MenuIcon_WS_Maintenance", "wrench" },
                { "MenuIcon_WS_Administration", "gears" },
                { "MenuIcon_WS_ActiveStatus", "list" },
                { "MenuIcon_WS_PrinterSetup", "printwrench" },
                { "Shortcut_WS_Imposition", "bookleftrightpage" },
                { "Shortcut_WS_ResourcePagination", "pagenumber" },
                { "Shortcut_WS_ResourceUserRegistmark", "Icon_ShortcutBar_JobResource_FormWaterMark_UserRegistmark" },
                { "Shortcut_WS_ResourceIPDS", "Icon_ShortcutBar_JobResource_IPDS" },
                { "Shortcut_WS_ResourceAFPDS", "Icon_ShortcutBar_JobResource_AFPDS" },
                { "Shortcut_WS_PrinterMedia", "Icon_ShortcutBar_PrinterMedia" },
                { "Shortcut_WS_PrinterPaperSize", "size" },
                { "Shortcut_WS_DeviceLinkProfile", "Icon_ShortcutBar_Devicelink" },
                { "Shortcut_WS_RGBInputProfile", "Icon_ShortcutBar_InputRGB" },
                { "Shortcut_WS_CMYKInputProfile", "Icon_ShortcutBar_InputCMYK" },
                { "Shortcut_WS_OutputProfile", "Icon_ShortcutBar_OutputFile" },
                { "Shortcut_WS_UserAdjust_Touch", "Icon_ShortcutBar_UserAdjust" },
                { "Shortcut_WS_LogicalPrinter", "printermode" },
                { "Shortcut_WS_Template", "propertycustom" },
                { "Shortcut_WS_IPDSTemplate", "Icon_ShortcutBar_Template_IPDS" },
                { "Shortcut_WS_AFPDSTemplate", "Icon_ShortcutBar_Template_AFPDS" },
                { "Shortcut_WS_HeadMaintenance", "Icon_ShortcutBar_HeadMaintenance" },
                { "Shortcut_WS_HeadPosition", "Icon_ShortcutBar_HeadPosition" },
                { "Shortcut_WS_HeadHistory", "Icon_ShortcutBar_HeadHistory" },
                { "Shortcut_WS_DryRecovery", "Icon_ShortcutBar_DryRecovery" },
                { "Shortcut_WS_HeadCleaningWebChange", "wrench" }, //Head Cleaning / Web Change
                { "Shortcut_WS_LinkageSingleChange", "link" },
                { "Shortcut_WS_SystemManager", "gear" },
                { "Shortcut_WS_PrinterSetup", "printwrench" },
                { "Shortcut_WS_PartialInching", "Icon_ShortcutBar_PartialInching" }
                }
            }
        };
    }
}
