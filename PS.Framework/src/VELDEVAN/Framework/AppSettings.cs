/*
 * Keeps per-user settings as typed properties over the base class's key indexer. Each getter casts
 * this[key] to its declared type, and each setter writes the value back under the same key, which
 * is the property's own name. A single shared instance is built on the first read of Current, and
 * Product hands out the same one. Every property carries a DefaultValue attribute that
 * GetDefaultValue finds by reflection on that name, while Get and Set give untyped access by key.
 * Many keys come in Client folder, Server folder and Source triples, and every bool setting
 * defaults to false.
 */
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Attrs;
using VELDEVAN.Foundation.Settings;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// The front end's own settings (folders last used, window sizes, display preferences), kept
    /// in isolated storage. A value not yet stored reads as its DefaultValue.
    /// </summary>
    public class AppSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Null until the first read of Current; only that getter assigns it, and only while it is
        /// null, so once built the instance is kept.
        /// </summary>
        private static AppSettings _current;

        /// <summary>
        /// Private, so code outside the class can only reach an instance through Current or
        /// Product.
        /// </summary>
        private AppSettings()
        {
            // Runs once per instance, so this log line marks the moment Current first builds it.
            Logger.Info("AppSettings constructed");
        }

        public static AppSettings Current
        {
            // The ?? takes the right side only while _current is null, and the assignment inside
            // both stores the new object and is the value returned. For example, the first of two
            // reads finds null, builds and logs; the second returns the stored object without
            // logging.
            get { return _current ?? (_current = new AppSettings()); }
        }

        /// <summary>
        /// The settings of the running product: one product runs at a time, so they are Current.
        /// </summary>
        public static AppSettings Product
        {
            // Adds no state of its own, so a value set through Product is read back through
            // Current and the other way round.
            get { return Current; }
        }

        /// <summary>
        /// The stored value under key, or null where nothing is stored.
        /// </summary>
        public object Get(string key)
        {
            // When Contains(key) is false the result is null and the key's DefaultValue attribute
            // is not consulted; GetDefaultValueString and GetDefaultValueBool read defaults
            // instead. A stored value comes back as object, boxed for value types.
            return Contains(key) ? this[key] : null;
        }

        public void Set(string key, object value)
        {
            // Hands value to the indexer with no check against the property's type. Each typed
            // getter uses an exact cast, so a boxed long stored under "GridViewPrintScale" would
            // make that int getter throw InvalidCastException if the indexer returns it unchanged.
            this[key] = value;
        }

        public string GetDefaultValueString(string name)
        {
            // The cast succeeds only when the attribute's InitialValue is a string or null, so use
            // this on string settings such as CurrentUnit, which is given "mm"; on an int setting
            // such as GridViewPrintScale it throws InvalidCastException if the value was kept as
            // the int 100.
            return (string)GetDefaultValue(name);
        }

        public bool GetDefaultValueBool(string name)
        {
            // Unboxes to bool, so only bool settings qualify, such as NotifyError with false; a
            // string default throws InvalidCastException, and a null one, as on the column-width
            // lists, throws NullReferenceException.
            return (bool)GetDefaultValue(name);
        }

        private object GetDefaultValue(string name)
        {
            // Type.GetProperty(string) finds a public property by name on this object's type, and
            // First takes the first DefaultValue attribute, inherited ones included. An unknown
            // name leaves GetProperty null and the call throws NullReferenceException, and a
            // property without the attribute, such as Current, makes First throw
            // InvalidOperationException.
            return GetType().GetProperty(name).GetCustomAttributes(typeof(DefaultValueAttribute), true)
                .Cast<DefaultValueAttribute>().First().InitialValue;
        }

        /// <summary>
        /// The job property screen's own layout; "DefaultValue" while the user has set none.
        /// </summary>
        [DefaultValue("DefaultValue")]
        public string MySettings
        {
            // Every property below follows this shape: the literal is the storage key and equals
            // the property name, which GetDefaultValue relies on. Changing the literal reads a
            // different entry, and values stored under the old key are no longer seen here.
            get { return (string)this["MySettings"]; }
            set { this["MySettings"] = value; }
        }

        /// <summary>
        /// AfpdsClientFolder, AfpdsServerFolder and AfpdsSource form the first of the Client
        /// folder, Server folder and Source string triples; each attribute is given "", not null.
        /// </summary>
        [DefaultValue("")]
        public string AfpdsClientFolder
        {
            get { return (string)this["AfpdsClientFolder"]; }
            set { this["AfpdsClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string AfpdsServerFolder
        {
            get { return (string)this["AfpdsServerFolder"]; }
            set { this["AfpdsServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string AfpdsSource
        {
            get { return (string)this["AfpdsSource"]; }
            set { this["AfpdsSource"] = value; }
        }

        /// <summary>
        /// The keys of a triple are separate entries: setting the client folder leaves the server
        /// folder and the source as they were.
        /// </summary>
        [DefaultValue("")]
        public string CalibCreationFileSelectClientFolder
        {
            get { return (string)this["CalibCreationFileSelectClientFolder"]; }
            set { this["CalibCreationFileSelectClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string CalibCreationFileSelectServerFolder
        {
            get { return (string)this["CalibCreationFileSelectServerFolder"]; }
            set { this["CalibCreationFileSelectServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string CalibCreationFileSelectSource
        {
            get { return (string)this["CalibCreationFileSelectSource"]; }
            set { this["CalibCreationFileSelectSource"] = value; }
        }

        /// <summary>
        /// Strings again with default ""; the (string) cast also passes a stored null through, so a
        /// reader can get null as well as text.
        /// </summary>
        [DefaultValue("")]
        public string CmykInputProfClientFolder
        {
            get { return (string)this["CmykInputProfClientFolder"]; }
            set { this["CmykInputProfClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string CmykInputProfServerFolder
        {
            get { return (string)this["CmykInputProfServerFolder"]; }
            set { this["CmykInputProfServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string CmykInputProfSource
        {
            get { return (string)this["CmykInputProfSource"]; }
            set { this["CmykInputProfSource"] = value; }
        }

        /// <summary>
        /// ColorPatch triple, with the same shape and "" defaults as the triples above.
        /// </summary>
        [DefaultValue("")]
        public string ColorPatchClientFolder
        {
            get { return (string)this["ColorPatchClientFolder"]; }
            set { this["ColorPatchClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string ColorPatchServerFolder
        {
            get { return (string)this["ColorPatchServerFolder"]; }
            set { this["ColorPatchServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string ColorPatchSource
        {
            get { return (string)this["ColorPatchSource"]; }
            set { this["ColorPatchSource"] = value; }
        }

        /// <summary>
        /// ColorReplaceProf triple; each of its getters casts to string, so only strings or null
        /// should be stored under these keys.
        /// </summary>
        [DefaultValue("")]
        public string ColorReplaceProfClientFolder
        {
            get { return (string)this["ColorReplaceProfClientFolder"]; }
            set { this["ColorReplaceProfClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string ColorReplaceProfServerFolder
        {
            get { return (string)this["ColorReplaceProfServerFolder"]; }
            set { this["ColorReplaceProfServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string ColorReplaceProfSource
        {
            get { return (string)this["ColorReplaceProfSource"]; }
            set { this["ColorReplaceProfSource"] = value; }
        }

        /// <summary>
        /// ConsumptionGridExport triple, each key read and written on its own by name.
        /// </summary>
        [DefaultValue("")]
        public string ConsumptionGridExportClientFolder
        {
            get { return (string)this["ConsumptionGridExportClientFolder"]; }
            set { this["ConsumptionGridExportClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string ConsumptionGridExportServerFolder
        {
            get { return (string)this["ConsumptionGridExportServerFolder"]; }
            set { this["ConsumptionGridExportServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string ConsumptionGridExportSource
        {
            get { return (string)this["ConsumptionGridExportSource"]; }
            set { this["ConsumptionGridExportSource"] = value; }
        }

        /// <summary>
        /// Given "ja-JP", the same text as CurrentLocale, but under a separate key, so the two
        /// start equal and can differ once either is set.
        /// </summary>
        [DefaultValue("ja-JP")]
        public string CurrentDateFormat
        {
            get { return (string)this["CurrentDateFormat"]; }
            set { this["CurrentDateFormat"] = value; }
        }

        /// <summary>
        /// An int defaulting to 0; the getter unboxes with (int), so the stored object must be an
        /// int, not a long or the string "0".
        /// </summary>
        [DefaultValue(0)]
        public int CurrentDotUnitValue
        {
            get { return (int)this["CurrentDotUnitValue"]; }
            set { this["CurrentDotUnitValue"] = value; }
        }

        /// <summary>
        /// Bool defaulting to false; GetDefaultValueBool("CurrentIsImpotionDotUnit") reads that
        /// false from the attribute.
        /// </summary>
        [DefaultValue(false)]
        public bool CurrentIsImpotionDotUnit
        {
            get { return (bool)this["CurrentIsImpotionDotUnit"]; }
            set { this["CurrentIsImpotionDotUnit"] = value; }
        }

        /// <summary>
        /// The default is the text "KB", a string rather than a number; nothing here checks the
        /// text stored later.
        /// </summary>
        [DefaultValue("KB")]
        public string CurrentJobFileSize
        {
            get { return (string)this["CurrentJobFileSize"]; }
            set { this["CurrentJobFileSize"] = value; }
        }

        /// <summary>
        /// Kept as plain text; nothing in this class parses it as a culture or checks it.
        /// </summary>
        [DefaultValue("ja-JP")]
        public string CurrentLocale
        {
            get { return (string)this["CurrentLocale"]; }
            set { this["CurrentLocale"] = value; }
        }

        /// <summary>
        /// Another int with default 0, read with the same exact (int) unboxing.
        /// </summary>
        [DefaultValue(0)]
        public int CurrentStatMode
        {
            get { return (int)this["CurrentStatMode"]; }
            set { this["CurrentStatMode"] = value; }
        }

        /// <summary>
        /// GetDefaultValueString("CurrentUnit") reads this "mm" from the attribute, whether or not
        /// a unit has been stored.
        /// </summary>
        [DefaultValue("mm")]
        public string CurrentUnit
        {
            get { return (string)this["CurrentUnit"]; }
            set { this["CurrentUnit"] = value; }
        }

        /// <summary>
        /// Window sizes are given double.NaN as default; test for it with double.IsNaN, since NaN
        /// == NaN is false and any comparison with double.NaN fails.
        /// </summary>
        [DefaultValue(double.NaN)]
        public double CustomImposerWindowHeight
        {
            get { return (double)this["CustomImposerWindowHeight"]; }
            set { this["CustomImposerWindowHeight"] = value; }
        }

        /// <summary>
        /// The width pairs with the height above and with the separate
        /// IsCustomImposerWindowMaximized flag; all three are independent keys.
        /// </summary>
        [DefaultValue(double.NaN)]
        public double CustomImposerWindowWidth
        {
            get { return (double)this["CustomImposerWindowWidth"]; }
            set { this["CustomImposerWindowWidth"] = value; }
        }

        /// <summary>
        /// CustomImposition triple, strings defaulting to "".
        /// </summary>
        [DefaultValue("")]
        public string CustomImpositionClientFolder
        {
            get { return (string)this["CustomImpositionClientFolder"]; }
            set { this["CustomImpositionClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string CustomImpositionServerFolder
        {
            get { return (string)this["CustomImpositionServerFolder"]; }
            set { this["CustomImpositionServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string CustomImpositionSource
        {
            get { return (string)this["CustomImpositionSource"]; }
            set { this["CustomImpositionSource"] = value; }
        }

        /// <summary>
        /// CustomNote triple; its keys differ from the Note triple further down, so the two keep
        /// separate values.
        /// </summary>
        [DefaultValue("")]
        public string CustomNoteClientFolder
        {
            get { return (string)this["CustomNoteClientFolder"]; }
            set { this["CustomNoteClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string CustomNoteServerFolder
        {
            get { return (string)this["CustomNoteServerFolder"]; }
            set { this["CustomNoteServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string CustomNoteSource
        {
            get { return (string)this["CustomNoteSource"]; }
            set { this["CustomNoteSource"] = value; }
        }

        /// <summary>
        /// A colour held as a string, "" by default; nothing here parses or validates the text.
        /// </summary>
        [DefaultValue("")]
        public string DecodeAreaColor
        {
            get { return (string)this["DecodeAreaColor"]; }
            set { this["DecodeAreaColor"] = value; }
        }

        /// <summary>
        /// DensityAdjust triple, with the same "" defaults.
        /// </summary>
        [DefaultValue("")]
        public string DensityAdjustClientFolder
        {
            get { return (string)this["DensityAdjustClientFolder"]; }
            set { this["DensityAdjustClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string DensityAdjustServerFolder
        {
            get { return (string)this["DensityAdjustServerFolder"]; }
            set { this["DensityAdjustServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string DensityAdjustSource
        {
            get { return (string)this["DensityAdjustSource"]; }
            set { this["DensityAdjustSource"] = value; }
        }

        /// <summary>
        /// Four strings, client and server paths and client and server names, each ""; this group
        /// has no Source key.
        /// </summary>
        [DefaultValue("")]
        public string DeviceLinkColorClientPath
        {
            get { return (string)this["DeviceLinkColorClientPath"]; }
            set { this["DeviceLinkColorClientPath"] = value; }
        }

        [DefaultValue("")]
        public string DeviceLinkColorDataClientName
        {
            get { return (string)this["DeviceLinkColorDataClientName"]; }
            set { this["DeviceLinkColorDataClientName"] = value; }
        }

        [DefaultValue("")]
        public string DeviceLinkColorDataServerName
        {
            get { return (string)this["DeviceLinkColorDataServerName"]; }
            set { this["DeviceLinkColorDataServerName"] = value; }
        }

        [DefaultValue("")]
        public string DeviceLinkColorServerPath
        {
            get { return (string)this["DeviceLinkColorServerPath"]; }
            set { this["DeviceLinkColorServerPath"] = value; }
        }

        /// <summary>
        /// DeviceLinkProf triple, kept apart from the DeviceLinkColor keys above and the DeviceLink
        /// file reference keys near the end.
        /// </summary>
        [DefaultValue("")]
        public string DeviceLinkProfClientFolder
        {
            get { return (string)this["DeviceLinkProfClientFolder"]; }
            set { this["DeviceLinkProfClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string DeviceLinkProfServerFolder
        {
            get { return (string)this["DeviceLinkProfServerFolder"]; }
            set { this["DeviceLinkProfServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string DeviceLinkProfSource
        {
            get { return (string)this["DeviceLinkProfSource"]; }
            set { this["DeviceLinkProfSource"] = value; }
        }

        /// <summary>
        /// Given the string "0", not the int 0: the getter casts to string, so an int stored here
        /// would make it throw InvalidCastException.
        /// </summary>
        [DefaultValue("0")]
        public string DeviceLinkSourceType
        {
            get { return (string)this["DeviceLinkSourceType"]; }
            set { this["DeviceLinkSourceType"] = value; }
        }

        /// <summary>
        /// An area colour string like DecodeAreaColor and InspectionAreaColor, each "" by default.
        /// </summary>
        [DefaultValue("")]
        public string ExclusionAreaColor
        {
            get { return (string)this["ExclusionAreaColor"]; }
            set { this["ExclusionAreaColor"] = value; }
        }

        /// <summary>
        /// Form triple, strings defaulting to "".
        /// </summary>
        [DefaultValue("")]
        public string FormClientFolder
        {
            get { return (string)this["FormClientFolder"]; }
            set { this["FormClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string FormServerFolder
        {
            get { return (string)this["FormServerFolder"]; }
            set { this["FormServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string FormSource
        {
            get { return (string)this["FormSource"]; }
            set { this["FormSource"] = value; }
        }

        /// <summary>
        /// Given the text "Port" as it stands; like "A4" below, it is a plain string and is not
        /// checked against any list.
        /// </summary>
        [DefaultValue("Port")]
        public string GridViewPrintOrientation
        {
            get { return (string)this["GridViewPrintOrientation"]; }
            set { this["GridViewPrintOrientation"] = value; }
        }

        [DefaultValue("A4")]
        public string GridViewPrintPaperSize
        {
            get { return (string)this["GridViewPrintPaperSize"]; }
            set { this["GridViewPrintPaperSize"] = value; }
        }

        /// <summary>
        /// An int defaulting to 100, so read it through the property; GetDefaultValueString would
        /// throw on it if the attribute keeps the int.
        /// </summary>
        [DefaultValue(100)]
        public int GridViewPrintScale
        {
            get { return (int)this["GridViewPrintScale"]; }
            set { this["GridViewPrintScale"] = value; }
        }

        /// <summary>
        /// Device and device name are two separate strings, both ""; setting one does not update
        /// the other.
        /// </summary>
        [DefaultValue("")]
        public string HighDefinitionMesDevice
        {
            get { return (string)this["HighDefinitionMesDevice"]; }
            set { this["HighDefinitionMesDevice"] = value; }
        }

        [DefaultValue("")]
        public string HighDefinitionMesDeviceName
        {
            get { return (string)this["HighDefinitionMesDeviceName"]; }
            set { this["HighDefinitionMesDeviceName"] = value; }
        }

        [DefaultValue("")]
        public string HighDefinitionPrintChartType
        {
            get { return (string)this["HighDefinitionPrintChartType"]; }
            set { this["HighDefinitionPrintChartType"] = value; }
        }

        /// <summary>
        /// HighDefinitionProFile triple, keyed with this "ProFile" spelling.
        /// </summary>
        [DefaultValue("")]
        public string HighDefinitionProFileClientFolder
        {
            get { return (string)this["HighDefinitionProFileClientFolder"]; }
            set { this["HighDefinitionProFileClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string HighDefinitionProFileServerFolder
        {
            get { return (string)this["HighDefinitionProFileServerFolder"]; }
            set { this["HighDefinitionProFileServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string HighDefinitionProFileSource
        {
            get { return (string)this["HighDefinitionProFileSource"]; }
            set { this["HighDefinitionProFileSource"] = value; }
        }

        [DefaultValue("")]
        public string HighDefinitionReturnProFile
        {
            get { return (string)this["HighDefinitionReturnProFile"]; }
            set { this["HighDefinitionReturnProFile"] = value; }
        }

        /// <summary>
        /// Bool defaulting to false, read with an exact (bool) unboxing.
        /// </summary>
        [DefaultValue(false)]
        public bool HighDefinitionStep3ButtonEnable
        {
            get { return (bool)this["HighDefinitionStep3ButtonEnable"]; }
            set { this["HighDefinitionStep3ButtonEnable"] = value; }
        }

        /// <summary>
        /// Imposition client and server folders; the Source key of this group comes after the guide
        /// settings below.
        /// </summary>
        [DefaultValue("")]
        public string ImpositionClientFolder
        {
            get { return (string)this["ImpositionClientFolder"]; }
            set { this["ImpositionClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string ImpositionServerFolder
        {
            get { return (string)this["ImpositionServerFolder"]; }
            set { this["ImpositionServerFolder"] = value; }
        }

        /// <summary>
        /// Guide colour string, "" by default, next to the ImpositionShowSettingGuide flag that
        /// defaults to false.
        /// </summary>
        [DefaultValue("")]
        public string ImpositionSettingGuideColor
        {
            get { return (string)this["ImpositionSettingGuideColor"]; }
            set { this["ImpositionSettingGuideColor"] = value; }
        }

        [DefaultValue(false)]
        public bool ImpositionShowSettingGuide
        {
            get { return (bool)this["ImpositionShowSettingGuide"]; }
            set { this["ImpositionShowSettingGuide"] = value; }
        }

        [DefaultValue("")]
        public string ImpositionSource
        {
            get { return (string)this["ImpositionSource"]; }
            set { this["ImpositionSource"] = value; }
        }

        /// <summary>
        /// NaN height and width like the other windows; IsImpositionWindowMaximized is kept under
        /// its own key.
        /// </summary>
        [DefaultValue(double.NaN)]
        public double ImpositionWindowHeight
        {
            get { return (double)this["ImpositionWindowHeight"]; }
            set { this["ImpositionWindowHeight"] = value; }
        }

        [DefaultValue(double.NaN)]
        public double ImpositionWindowWidth
        {
            get { return (double)this["ImpositionWindowWidth"]; }
            set { this["ImpositionWindowWidth"] = value; }
        }

        /// <summary>
        /// The third area colour string, "" by default.
        /// </summary>
        [DefaultValue("")]
        public string InspectionAreaColor
        {
            get { return (string)this["InspectionAreaColor"]; }
            set { this["InspectionAreaColor"] = value; }
        }

        /// <summary>
        /// InspectionEquipment triple; the InspectionLevel triple below uses different keys.
        /// </summary>
        [DefaultValue("")]
        public string InspectionEquipmentClientFolder
        {
            get { return (string)this["InspectionEquipmentClientFolder"]; }
            set { this["InspectionEquipmentClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string InspectionEquipmentServerFolder
        {
            get { return (string)this["InspectionEquipmentServerFolder"]; }
            set { this["InspectionEquipmentServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string InspectionEquipmentSource
        {
            get { return (string)this["InspectionEquipmentSource"]; }
            set { this["InspectionEquipmentSource"] = value; }
        }

        [DefaultValue("")]
        public string InspectionLevelClientFolder
        {
            get { return (string)this["InspectionLevelClientFolder"]; }
            set { this["InspectionLevelClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string InspectionLevelServerFolder
        {
            get { return (string)this["InspectionLevelServerFolder"]; }
            set { this["InspectionLevelServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string InspectionLevelSource
        {
            get { return (string)this["InspectionLevelSource"]; }
            set { this["InspectionLevelSource"] = value; }
        }

        /// <summary>
        /// Ipds triple, strings defaulting to "".
        /// </summary>
        [DefaultValue("")]
        public string IpdsClientFolder
        {
            get { return (string)this["IpdsClientFolder"]; }
            set { this["IpdsClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string IpdsServerFolder
        {
            get { return (string)this["IpdsServerFolder"]; }
            set { this["IpdsServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string IpdsSource
        {
            get { return (string)this["IpdsSource"]; }
            set { this["IpdsSource"] = value; }
        }

        /// <summary>
        /// The Is flags that follow are all bools defaulting to false, so GetDefaultValueBool
        /// returns false for each of them.
        /// </summary>
        [DefaultValue(false)]
        public bool IsAirPrintEnable
        {
            get { return (bool)this["IsAirPrintEnable"]; }
            set { this["IsAirPrintEnable"] = value; }
        }

        /// <summary>
        /// The Maximized flags are stored apart from the NaN sizes of their windows, so a window
        /// can be recorded as maximized while its size is still NaN.
        /// </summary>
        [DefaultValue(false)]
        public bool IsCustomImposerWindowMaximized
        {
            get { return (bool)this["IsCustomImposerWindowMaximized"]; }
            set { this["IsCustomImposerWindowMaximized"] = value; }
        }

        [DefaultValue(false)]
        public bool IsImpositionWindowMaximized
        {
            get { return (bool)this["IsImpositionWindowMaximized"]; }
            set { this["IsImpositionWindowMaximized"] = value; }
        }

        [DefaultValue(false)]
        public bool IsInspectionEnable
        {
            get { return (bool)this["IsInspectionEnable"]; }
            set { this["IsInspectionEnable"] = value; }
        }

        [DefaultValue(false)]
        public bool IsNoteWindowMaximized
        {
            get { return (bool)this["IsNoteWindowMaximized"]; }
            set { this["IsNoteWindowMaximized"] = value; }
        }

        [DefaultValue(false)]
        public bool IsRIVWindowMaximized
        {
            get { return (bool)this["IsRIVWindowMaximized"]; }
            set { this["IsRIVWindowMaximized"] = value; }
        }

        [DefaultValue(false)]
        public bool IsResourceSelectionWindowMaximized
        {
            get { return (bool)this["IsResourceSelectionWindowMaximized"]; }
            set { this["IsResourceSelectionWindowMaximized"] = value; }
        }

        [DefaultValue(false)]
        public bool IsShowStatMode
        {
            get { return (bool)this["IsShowStatMode"]; }
            set { this["IsShowStatMode"] = value; }
        }

        [DefaultValue(false)]
        public bool IsStandaloneMode
        {
            get { return (bool)this["IsStandaloneMode"]; }
            set { this["IsStandaloneMode"] = value; }
        }

        [DefaultValue(false)]
        public bool IsWorkFolderSelectionWindowMaximized
        {
            get { return (bool)this["IsWorkFolderSelectionWindowMaximized"]; }
            set { this["IsWorkFolderSelectionWindowMaximized"] = value; }
        }

        /// <summary>
        /// First tab name as a string, "" until one is stored.
        /// </summary>
        [DefaultValue("")]
        public string JobPropFirstTab
        {
            get { return (string)this["JobPropFirstTab"]; }
            set { this["JobPropFirstTab"] = value; }
        }

        [DefaultValue(false)]
        public bool JobPropMemoryPreState
        {
            get { return (bool)this["JobPropMemoryPreState"]; }
            set { this["JobPropMemoryPreState"] = value; }
        }

        /// <summary>
        /// Lcds triple, with "" defaults.
        /// </summary>
        [DefaultValue("")]
        public string LcdsClientFolder
        {
            get { return (string)this["LcdsClientFolder"]; }
            set { this["LcdsClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string LcdsServerFolder
        {
            get { return (string)this["LcdsServerFolder"]; }
            set { this["LcdsServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string LcdsSource
        {
            get { return (string)this["LcdsSource"]; }
            set { this["LcdsSource"] = value; }
        }

        /// <summary>
        /// MediaBackupRestore triple, each key independent.
        /// </summary>
        [DefaultValue("")]
        public string MediaBackupRestoreClientFolder
        {
            get { return (string)this["MediaBackupRestoreClientFolder"]; }
            set { this["MediaBackupRestoreClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string MediaBackupRestoreServerFolder
        {
            get { return (string)this["MediaBackupRestoreServerFolder"]; }
            set { this["MediaBackupRestoreServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string MediaBackupRestoreSource
        {
            get { return (string)this["MediaBackupRestoreSource"]; }
            set { this["MediaBackupRestoreSource"] = value; }
        }

        /// <summary>
        /// MediaLibCf triple, strings defaulting to "".
        /// </summary>
        [DefaultValue("")]
        public string MediaLibCfClientFolder
        {
            get { return (string)this["MediaLibCfClientFolder"]; }
            set { this["MediaLibCfClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string MediaLibCfServerFolder
        {
            get { return (string)this["MediaLibCfServerFolder"]; }
            set { this["MediaLibCfServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string MediaLibCfSource
        {
            get { return (string)this["MediaLibCfSource"]; }
            set { this["MediaLibCfSource"] = value; }
        }

        /// <summary>
        /// Note triple; together with NoteWindowHeight, NoteWindowWidth and IsNoteWindowMaximized
        /// these are six separate keys.
        /// </summary>
        [DefaultValue("")]
        public string NoteClientFolder
        {
            get { return (string)this["NoteClientFolder"]; }
            set { this["NoteClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string NoteServerFolder
        {
            get { return (string)this["NoteServerFolder"]; }
            set { this["NoteServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string NoteSource
        {
            get { return (string)this["NoteSource"]; }
            set { this["NoteSource"] = value; }
        }

        /// <summary>
        /// NaN until a size is stored; check with double.IsNaN before using it as a size.
        /// </summary>
        [DefaultValue(double.NaN)]
        public double NoteWindowHeight
        {
            get { return (double)this["NoteWindowHeight"]; }
            set { this["NoteWindowHeight"] = value; }
        }

        [DefaultValue(double.NaN)]
        public double NoteWindowWidth
        {
            get { return (double)this["NoteWindowWidth"]; }
            set { this["NoteWindowWidth"] = value; }
        }

        /// <summary>
        /// NotifyError is a bool (false) and NotifyErrorType below an int (0); they are read with
        /// different casts, so each must be stored with its own type.
        /// </summary>
        [DefaultValue(false)]
        public bool NotifyError
        {
            get { return (bool)this["NotifyError"]; }
            set { this["NotifyError"] = value; }
        }

        [DefaultValue(0)]
        public int NotifyErrorType
        {
            get { return (int)this["NotifyErrorType"]; }
            set { this["NotifyErrorType"] = value; }
        }

        /// <summary>
        /// OutputCreationFileSelect triple, with "" defaults.
        /// </summary>
        [DefaultValue("")]
        public string OutputCreationFileSelectClientFolder
        {
            get { return (string)this["OutputCreationFileSelectClientFolder"]; }
            set { this["OutputCreationFileSelectClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string OutputCreationFileSelectServerFolder
        {
            get { return (string)this["OutputCreationFileSelectServerFolder"]; }
            set { this["OutputCreationFileSelectServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string OutputCreationFileSelectSource
        {
            get { return (string)this["OutputCreationFileSelectSource"]; }
            set { this["OutputCreationFileSelectSource"] = value; }
        }

        /// <summary>
        /// Device name and device value are kept as two strings, both "".
        /// </summary>
        [DefaultValue("")]
        public string OutputMesDeviceName
        {
            get { return (string)this["OutputMesDeviceName"]; }
            set { this["OutputMesDeviceName"] = value; }
        }

        [DefaultValue("")]
        public string OutputMesDeviceValue
        {
            get { return (string)this["OutputMesDeviceValue"]; }
            set { this["OutputMesDeviceValue"] = value; }
        }

        [DefaultValue("")]
        public string OutputPrintChartType
        {
            get { return (string)this["OutputPrintChartType"]; }
            set { this["OutputPrintChartType"] = value; }
        }

        /// <summary>
        /// The key keeps the spelling "OutputRenfencePath"; changing it would read another entry.
        /// </summary>
        [DefaultValue("")]
        public string OutputRenfencePath
        {
            get { return (string)this["OutputRenfencePath"]; }
            set { this["OutputRenfencePath"] = value; }
        }

        [DefaultValue(false)]
        public bool OutputStep2ButtonEnable
        {
            get { return (bool)this["OutputStep2ButtonEnable"]; }
            set { this["OutputStep2ButtonEnable"] = value; }
        }

        /// <summary>
        /// Pagination triple, with "" defaults.
        /// </summary>
        [DefaultValue("")]
        public string PaginationClientFolder
        {
            get { return (string)this["PaginationClientFolder"]; }
            set { this["PaginationClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string PaginationServerFolder
        {
            get { return (string)this["PaginationServerFolder"]; }
            set { this["PaginationServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string PaginationSource
        {
            get { return (string)this["PaginationSource"]; }
            set { this["PaginationSource"] = value; }
        }

        /// <summary>
        /// Pcl triple, with "" defaults.
        /// </summary>
        [DefaultValue("")]
        public string PclClientFolder
        {
            get { return (string)this["PclClientFolder"]; }
            set { this["PclClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string PclServerFolder
        {
            get { return (string)this["PclServerFolder"]; }
            set { this["PclServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string PclSource
        {
            get { return (string)this["PclSource"]; }
            set { this["PclSource"] = value; }
        }

        /// <summary>
        /// The string "0", not an int; the getter casts to string.
        /// </summary>
        [DefaultValue("0")]
        public string PreferencesColorMode
        {
            get { return (string)this["PreferencesColorMode"]; }
            set { this["PreferencesColorMode"] = value; }
        }

        [DefaultValue("")]
        public string PreferencesPrinter
        {
            get { return (string)this["PreferencesPrinter"]; }
            set { this["PreferencesPrinter"] = value; }
        }

        /// <summary>
        /// PreferencesProfileText starts as "" while PreferencesProfileValue below starts as
        /// "DEFAULT", so the two do not start as a matching pair.
        /// </summary>
        [DefaultValue("")]
        public string PreferencesProfileText
        {
            get { return (string)this["PreferencesProfileText"]; }
            set { this["PreferencesProfileText"] = value; }
        }

        [DefaultValue("DEFAULT")]
        public string PreferencesProfileValue
        {
            get { return (string)this["PreferencesProfileValue"]; }
            set { this["PreferencesProfileValue"] = value; }
        }

        /// <summary>
        /// An int defaulting to 0, read with exact (int) unboxing.
        /// </summary>
        [DefaultValue(0)]
        public int RIVImageResolution
        {
            get { return (int)this["RIVImageResolution"]; }
            set { this["RIVImageResolution"] = value; }
        }

        /// <summary>
        /// Border and background colours as strings, both "".
        /// </summary>
        [DefaultValue("")]
        public string RIVNavigatorBorderColor
        {
            get { return (string)this["RIVNavigatorBorderColor"]; }
            set { this["RIVNavigatorBorderColor"] = value; }
        }

        [DefaultValue("")]
        public string RIVPreviewBackgroundColor
        {
            get { return (string)this["RIVPreviewBackgroundColor"]; }
            set { this["RIVPreviewBackgroundColor"] = value; }
        }

        /// <summary>
        /// NaN size pair like the other windows, with IsRIVWindowMaximized under its own key.
        /// </summary>
        [DefaultValue(double.NaN)]
        public double RIVWindowHeight
        {
            get { return (double)this["RIVWindowHeight"]; }
            set { this["RIVWindowHeight"] = value; }
        }

        [DefaultValue(double.NaN)]
        public double RIVWindowWidth
        {
            get { return (double)this["RIVWindowWidth"]; }
            set { this["RIVWindowWidth"] = value; }
        }

        /// <summary>
        /// NaN size pair for the resource selection window.
        /// </summary>
        [DefaultValue(double.NaN)]
        public double ResourceSelectionWindowHeight
        {
            get { return (double)this["ResourceSelectionWindowHeight"]; }
            set { this["ResourceSelectionWindowHeight"] = value; }
        }

        [DefaultValue(double.NaN)]
        public double ResourceSelectionWindowWidth
        {
            get { return (double)this["ResourceSelectionWindowWidth"]; }
            set { this["ResourceSelectionWindowWidth"] = value; }
        }

        /// <summary>
        /// ResourceSetImport triple; the ResourceSetExport triple near the end uses separate keys.
        /// </summary>
        [DefaultValue("")]
        public string ResourceSetImportClientFolder
        {
            get { return (string)this["ResourceSetImportClientFolder"]; }
            set { this["ResourceSetImportClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string ResourceSetImportServerFolder
        {
            get { return (string)this["ResourceSetImportServerFolder"]; }
            set { this["ResourceSetImportServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string ResourceSetImportSource
        {
            get { return (string)this["ResourceSetImportSource"]; }
            set { this["ResourceSetImportSource"] = value; }
        }

        /// <summary>
        /// SaveHighDefinitionFile and SaveHighDefinitionFolderPath are separate "" strings, so file
        /// and folder are stored apart; the SaveOutput pair below has the same shape.
        /// </summary>
        [DefaultValue("")]
        public string SaveHighDefinitionFile
        {
            get { return (string)this["SaveHighDefinitionFile"]; }
            set { this["SaveHighDefinitionFile"] = value; }
        }

        [DefaultValue("")]
        public string SaveHighDefinitionFolderPath
        {
            get { return (string)this["SaveHighDefinitionFolderPath"]; }
            set { this["SaveHighDefinitionFolderPath"] = value; }
        }

        [DefaultValue("")]
        public string SaveOutputFile
        {
            get { return (string)this["SaveOutputFile"]; }
            set { this["SaveOutputFile"] = value; }
        }

        [DefaultValue("")]
        public string SaveOutputFolderPath
        {
            get { return (string)this["SaveOutputFolderPath"]; }
            set { this["SaveOutputFolderPath"] = value; }
        }

        /// <summary>
        /// ScannerProfile triple, with "" defaults.
        /// </summary>
        [DefaultValue("")]
        public string ScannerProfileClientFolder
        {
            get { return (string)this["ScannerProfileClientFolder"]; }
            set { this["ScannerProfileClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string ScannerProfileServerFolder
        {
            get { return (string)this["ScannerProfileServerFolder"]; }
            set { this["ScannerProfileServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string ScannerProfileSource
        {
            get { return (string)this["ScannerProfileSource"]; }
            set { this["ScannerProfileSource"] = value; }
        }

        /// <summary>
        /// Two template name strings, both "", with the int SmplPrtLastOutputTray (0) between them;
        /// storing the tray as a string would make its getter throw.
        /// </summary>
        [DefaultValue("")]
        public string SmplPrtLastImpositionTemplateName
        {
            get { return (string)this["SmplPrtLastImpositionTemplateName"]; }
            set { this["SmplPrtLastImpositionTemplateName"] = value; }
        }

        [DefaultValue(0)]
        public int SmplPrtLastOutputTray
        {
            get { return (int)this["SmplPrtLastOutputTray"]; }
            set { this["SmplPrtLastOutputTray"] = value; }
        }

        [DefaultValue("")]
        public string SmplPrtLastTemplateName
        {
            get { return (string)this["SmplPrtLastTemplateName"]; }
            set { this["SmplPrtLastTemplateName"] = value; }
        }

        /// <summary>
        /// SpecialToner triple, with "" defaults.
        /// </summary>
        [DefaultValue("")]
        public string SpecialTonerClientFolder
        {
            get { return (string)this["SpecialTonerClientFolder"]; }
            set { this["SpecialTonerClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string SpecialTonerServerFolder
        {
            get { return (string)this["SpecialTonerServerFolder"]; }
            set { this["SpecialTonerServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string SpecialTonerSource
        {
            get { return (string)this["SpecialTonerSource"]; }
            set { this["SpecialTonerSource"] = value; }
        }

        [DefaultValue("")]
        public string SpotColorClientFolder
        {
            get { return (string)this["SpotColorClientFolder"]; }
            set { this["SpotColorClientFolder"] = value; }
        }

        /// <summary>
        /// An int (0) placed among the SpotColor string keys; unlike its neighbours it is read with
        /// (int).
        /// </summary>
        [DefaultValue(0)]
        public int SpotColorPreferencesIntent
        {
            get { return (int)this["SpotColorPreferencesIntent"]; }
            set { this["SpotColorPreferencesIntent"] = value; }
        }

        [DefaultValue("")]
        public string SpotColorServerFolder
        {
            get { return (string)this["SpotColorServerFolder"]; }
            set { this["SpotColorServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string SpotColorSource
        {
            get { return (string)this["SpotColorSource"]; }
            set { this["SpotColorSource"] = value; }
        }

        /// <summary>
        /// Given the single string "0,0"; nothing here splits it into parts.
        /// </summary>
        [DefaultValue("0,0")]
        public string SummaryColumnSetting
        {
            get { return (string)this["SummaryColumnSetting"]; }
            set { this["SummaryColumnSetting"] = value; }
        }

        /// <summary>
        /// The string "0", not an int, as with PreferencesColorMode.
        /// </summary>
        [DefaultValue("0")]
        public string SummaryFilterType
        {
            get { return (string)this["SummaryFilterType"]; }
            set { this["SummaryFilterType"] = value; }
        }

        /// <summary>
        /// Trapping triple, with "" defaults.
        /// </summary>
        [DefaultValue("")]
        public string TrappingClientFolder
        {
            get { return (string)this["TrappingClientFolder"]; }
            set { this["TrappingClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string TrappingServerFolder
        {
            get { return (string)this["TrappingServerFolder"]; }
            set { this["TrappingServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string TrappingSource
        {
            get { return (string)this["TrappingSource"]; }
            set { this["TrappingSource"] = value; }
        }

        /// <summary>
        /// UserRegistmark triple, keyed with that spelling.
        /// </summary>
        [DefaultValue("")]
        public string UserRegistmarkClientFolder
        {
            get { return (string)this["UserRegistmarkClientFolder"]; }
            set { this["UserRegistmarkClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string UserRegistmarkServerFolder
        {
            get { return (string)this["UserRegistmarkServerFolder"]; }
            set { this["UserRegistmarkServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string UserRegistmarkSource
        {
            get { return (string)this["UserRegistmarkSource"]; }
            set { this["UserRegistmarkSource"] = value; }
        }

        /// <summary>
        /// Watermark triple, with "" defaults.
        /// </summary>
        [DefaultValue("")]
        public string WatermarkClientFolder
        {
            get { return (string)this["WatermarkClientFolder"]; }
            set { this["WatermarkClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string WatermarkServerFolder
        {
            get { return (string)this["WatermarkServerFolder"]; }
            set { this["WatermarkServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string WatermarkSource
        {
            get { return (string)this["WatermarkSource"]; }
            set { this["WatermarkSource"] = value; }
        }

        /// <summary>
        /// A single folder string, "", with no client, server or source split.
        /// </summary>
        [DefaultValue("")]
        public string WorkFolderFolder
        {
            get { return (string)this["WorkFolderFolder"]; }
            set { this["WorkFolderFolder"] = value; }
        }

        /// <summary>
        /// NaN size pair; its maximized flag is IsWorkFolderSelectionWindowMaximized further up.
        /// </summary>
        [DefaultValue(double.NaN)]
        public double WorkFolderSelectionWindowHeight
        {
            get { return (double)this["WorkFolderSelectionWindowHeight"]; }
            set { this["WorkFolderSelectionWindowHeight"] = value; }
        }

        [DefaultValue(double.NaN)]
        public double WorkFolderSelectionWindowWidth
        {
            get { return (double)this["WorkFolderSelectionWindowWidth"]; }
            set { this["WorkFolderSelectionWindowWidth"] = value; }
        }

        /// <summary>
        /// The CompleteJob, ErrorCompleteJob, ErrorJob, HoldJob and processing lists each keep a
        /// button-setting string, a list-setting string, a frozen column count defaulting to 2 and
        /// a List&lt;double&gt; of column widths defaulting to null. HoldCompleteJob keeps only a
        /// button setting, and HoldErrorCompleteJob only button and list settings.
        /// </summary>
        [DefaultValue("")]
        public string CompleteJobButtonSetting
        {
            get { return (string)this["CompleteJobButtonSetting"]; }
            set { this["CompleteJobButtonSetting"] = value; }
        }

        /// <summary>
        /// Null by default, and the (List&lt;double&gt;) cast passes a stored null through, so a
        /// reader must handle null before reading widths; reading Count on a null list throws
        /// NullReferenceException.
        /// </summary>
        [DefaultValue(null)]
        public List<double> CompleteJobColumnWidth
        {
            get { return (List<double>)this["CompleteJobColumnWidth"]; }
            set { this["CompleteJobColumnWidth"] = value; }
        }

        /// <summary>
        /// Frozen column count, an int defaulting to 2; the key keeps the spelling "Columun".
        /// </summary>
        [DefaultValue(2)]
        public int CompleteJobListFrozenColumunNum
        {
            get { return (int)this["CompleteJobListFrozenColumunNum"]; }
            set { this["CompleteJobListFrozenColumunNum"] = value; }
        }

        [DefaultValue("")]
        public string CompleteJobListSetting
        {
            get { return (string)this["CompleteJobListSetting"]; }
            set { this["CompleteJobListSetting"] = value; }
        }

        /// <summary>
        /// ErrorCompleteJob group, with the same four settings and defaults as CompleteJob.
        /// </summary>
        [DefaultValue("")]
        public string ErrorCompleteJobButtonSetting
        {
            get { return (string)this["ErrorCompleteJobButtonSetting"]; }
            set { this["ErrorCompleteJobButtonSetting"] = value; }
        }

        /// <summary>
        /// Null until widths are stored; check for null before indexing.
        /// </summary>
        [DefaultValue(null)]
        public List<double> ErrorCompleteJobColumnWidth
        {
            get { return (List<double>)this["ErrorCompleteJobColumnWidth"]; }
            set { this["ErrorCompleteJobColumnWidth"] = value; }
        }

        [DefaultValue(2)]
        public int ErrorCompleteJobListFrozenColumunNum
        {
            get { return (int)this["ErrorCompleteJobListFrozenColumunNum"]; }
            set { this["ErrorCompleteJobListFrozenColumunNum"] = value; }
        }

        [DefaultValue("")]
        public string ErrorCompleteJobListSetting
        {
            get { return (string)this["ErrorCompleteJobListSetting"]; }
            set { this["ErrorCompleteJobListSetting"] = value; }
        }

        /// <summary>
        /// ErrorJob group, with the same four settings as CompleteJob.
        /// </summary>
        [DefaultValue("")]
        public string ErrorJobButtonSetting
        {
            get { return (string)this["ErrorJobButtonSetting"]; }
            set { this["ErrorJobButtonSetting"] = value; }
        }

        [DefaultValue(null)]
        public List<double> ErrorJobColumnWidth
        {
            get { return (List<double>)this["ErrorJobColumnWidth"]; }
            set { this["ErrorJobColumnWidth"] = value; }
        }

        [DefaultValue(2)]
        public int ErrorJobListFrozenColumunNum
        {
            get { return (int)this["ErrorJobListFrozenColumunNum"]; }
            set { this["ErrorJobListFrozenColumunNum"] = value; }
        }

        [DefaultValue("")]
        public string ErrorJobListSetting
        {
            get { return (string)this["ErrorJobListSetting"]; }
            set { this["ErrorJobListSetting"] = value; }
        }

        /// <summary>
        /// HoldCompleteJob has only this button setting: no widths, frozen count or list setting.
        /// </summary>
        [DefaultValue("")]
        public string HoldCompleteJobButtonSetting
        {
            get { return (string)this["HoldCompleteJobButtonSetting"]; }
            set { this["HoldCompleteJobButtonSetting"] = value; }
        }

        /// <summary>
        /// HoldErrorCompleteJob keeps a button setting and, next, a list setting, with no widths or
        /// frozen count.
        /// </summary>
        [DefaultValue("")]
        public string HoldErrorCompleteJobButtonSetting
        {
            get { return (string)this["HoldErrorCompleteJobButtonSetting"]; }
            set { this["HoldErrorCompleteJobButtonSetting"] = value; }
        }

        [DefaultValue("")]
        public string HoldErrorCompleteJobListSetting
        {
            get { return (string)this["HoldErrorCompleteJobListSetting"]; }
            set { this["HoldErrorCompleteJobListSetting"] = value; }
        }

        [DefaultValue("")]
        public string HoldJobButtonSetting
        {
            get { return (string)this["HoldJobButtonSetting"]; }
            set { this["HoldJobButtonSetting"] = value; }
        }

        /// <summary>
        /// HoldJob widths, null by default like the other width lists.
        /// </summary>
        [DefaultValue(null)]
        public List<double> HoldJobColumnWidth
        {
            get { return (List<double>)this["HoldJobColumnWidth"]; }
            set { this["HoldJobColumnWidth"] = value; }
        }

        [DefaultValue(2)]
        public int HoldJobListFrozenColumunNum
        {
            get { return (int)this["HoldJobListFrozenColumunNum"]; }
            set { this["HoldJobListFrozenColumunNum"] = value; }
        }

        [DefaultValue("")]
        public string HoldJobListSetting
        {
            get { return (string)this["HoldJobListSetting"]; }
            set { this["HoldJobListSetting"] = value; }
        }

        /// <summary>
        /// Layout choice as text, given "horizontal"; nothing here checks it.
        /// </summary>
        [DefaultValue("horizontal")]
        public string JobListLayout
        {
            get { return (string)this["JobListLayout"]; }
            set { this["JobListLayout"] = value; }
        }

        /// <summary>
        /// The JobList_Layout sizes are doubles given 1d. The d keeps the attribute's value a
        /// double, since a plain 1 is an int and a boxed int cannot be unboxed as double.
        /// </summary>
        [DefaultValue(1d)]
        public double JobList_Layout1_Column1_Width
        {
            get { return (double)this["JobList_Layout1_Column1_Width"]; }
            set { this["JobList_Layout1_Column1_Width"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout1_Column2_Width
        {
            get { return (double)this["JobList_Layout1_Column2_Width"]; }
            set { this["JobList_Layout1_Column2_Width"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout1_Row1_Height
        {
            get { return (double)this["JobList_Layout1_Row1_Height"]; }
            set { this["JobList_Layout1_Row1_Height"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout1_Row2_Height
        {
            get { return (double)this["JobList_Layout1_Row2_Height"]; }
            set { this["JobList_Layout1_Row2_Height"] = value; }
        }

        /// <summary>
        /// Layout2 keeps three row heights and no column widths, while Layout6 below keeps two rows
        /// and no columns.
        /// </summary>
        [DefaultValue(1d)]
        public double JobList_Layout2_Row1_Height
        {
            get { return (double)this["JobList_Layout2_Row1_Height"]; }
            set { this["JobList_Layout2_Row1_Height"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout2_Row2_Height
        {
            get { return (double)this["JobList_Layout2_Row2_Height"]; }
            set { this["JobList_Layout2_Row2_Height"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout2_Row3_Height
        {
            get { return (double)this["JobList_Layout2_Row3_Height"]; }
            set { this["JobList_Layout2_Row3_Height"] = value; }
        }

        /// <summary>
        /// Layout3, 4 and 5 each keep two column widths and two row heights, as Layout1 does, all
        /// starting at 1.
        /// </summary>
        [DefaultValue(1d)]
        public double JobList_Layout3_Column1_Width
        {
            get { return (double)this["JobList_Layout3_Column1_Width"]; }
            set { this["JobList_Layout3_Column1_Width"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout3_Column2_Width
        {
            get { return (double)this["JobList_Layout3_Column2_Width"]; }
            set { this["JobList_Layout3_Column2_Width"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout3_Row1_Height
        {
            get { return (double)this["JobList_Layout3_Row1_Height"]; }
            set { this["JobList_Layout3_Row1_Height"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout3_Row2_Height
        {
            get { return (double)this["JobList_Layout3_Row2_Height"]; }
            set { this["JobList_Layout3_Row2_Height"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout4_Column1_Width
        {
            get { return (double)this["JobList_Layout4_Column1_Width"]; }
            set { this["JobList_Layout4_Column1_Width"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout4_Column2_Width
        {
            get { return (double)this["JobList_Layout4_Column2_Width"]; }
            set { this["JobList_Layout4_Column2_Width"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout4_Row1_Height
        {
            get { return (double)this["JobList_Layout4_Row1_Height"]; }
            set { this["JobList_Layout4_Row1_Height"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout4_Row2_Height
        {
            get { return (double)this["JobList_Layout4_Row2_Height"]; }
            set { this["JobList_Layout4_Row2_Height"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout5_Column1_Width
        {
            get { return (double)this["JobList_Layout5_Column1_Width"]; }
            set { this["JobList_Layout5_Column1_Width"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout5_Column2_Width
        {
            get { return (double)this["JobList_Layout5_Column2_Width"]; }
            set { this["JobList_Layout5_Column2_Width"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout5_Row1_Height
        {
            get { return (double)this["JobList_Layout5_Row1_Height"]; }
            set { this["JobList_Layout5_Row1_Height"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout5_Row2_Height
        {
            get { return (double)this["JobList_Layout5_Row2_Height"]; }
            set { this["JobList_Layout5_Row2_Height"] = value; }
        }

        /// <summary>
        /// Layout6 rows, both starting at 1.
        /// </summary>
        [DefaultValue(1d)]
        public double JobList_Layout6_Row1_Height
        {
            get { return (double)this["JobList_Layout6_Row1_Height"]; }
            set { this["JobList_Layout6_Row1_Height"] = value; }
        }

        [DefaultValue(1d)]
        public double JobList_Layout6_Row2_Height
        {
            get { return (double)this["JobList_Layout6_Row2_Height"]; }
            set { this["JobList_Layout6_Row2_Height"] = value; }
        }

        /// <summary>
        /// The key "ProcessJobColumnWidth" drops the "ing" of the other processing-list keys; keys
        /// must stay as written, and the list is null until stored.
        /// </summary>
        [DefaultValue(null)]
        public List<double> ProcessJobColumnWidth
        {
            get { return (List<double>)this["ProcessJobColumnWidth"]; }
            set { this["ProcessJobColumnWidth"] = value; }
        }

        [DefaultValue("")]
        public string ProcessingJobButtonSetting
        {
            get { return (string)this["ProcessingJobButtonSetting"]; }
            set { this["ProcessingJobButtonSetting"] = value; }
        }

        /// <summary>
        /// Frozen column count for the processing list, default 2.
        /// </summary>
        [DefaultValue(2)]
        public int ProcessingJobListFrozenColumunNum
        {
            get { return (int)this["ProcessingJobListFrozenColumunNum"]; }
            set { this["ProcessingJobListFrozenColumunNum"] = value; }
        }

        [DefaultValue("")]
        public string ProcessingJobListSetting
        {
            get { return (string)this["ProcessingJobListSetting"]; }
            set { this["ProcessingJobListSetting"] = value; }
        }

        // Settings the resource manager (PS.ResourceManager) keeps.
        [DefaultValue("")]
        public string DeviceLinkInputFileReferenceClientFolder
        {
            // The keys in this group follow the same rule: each literal equals its property name.
            get { return (string)this["DeviceLinkInputFileReferenceClientFolder"]; }
            set { this["DeviceLinkInputFileReferenceClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string DeviceLinkInputFileReferenceServerFolder
        {
            get { return (string)this["DeviceLinkInputFileReferenceServerFolder"]; }
            set { this["DeviceLinkInputFileReferenceServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string DeviceLinkInputFileReferenceSource
        {
            get { return (string)this["DeviceLinkInputFileReferenceSource"]; }
            set { this["DeviceLinkInputFileReferenceSource"] = value; }
        }

        /// <summary>
        /// DeviceLinkOutputFileReference triple, with keys separate from the input triple above.
        /// </summary>
        [DefaultValue("")]
        public string DeviceLinkOutputFileReferenceClientFolder
        {
            get { return (string)this["DeviceLinkOutputFileReferenceClientFolder"]; }
            set { this["DeviceLinkOutputFileReferenceClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string DeviceLinkOutputFileReferenceServerFolder
        {
            get { return (string)this["DeviceLinkOutputFileReferenceServerFolder"]; }
            set { this["DeviceLinkOutputFileReferenceServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string DeviceLinkOutputFileReferenceSource
        {
            get { return (string)this["DeviceLinkOutputFileReferenceSource"]; }
            set { this["DeviceLinkOutputFileReferenceSource"] = value; }
        }

        /// <summary>
        /// Normalizer triple, with "" defaults.
        /// </summary>
        [DefaultValue("")]
        public string NormalizerClientFolder
        {
            get { return (string)this["NormalizerClientFolder"]; }
            set { this["NormalizerClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string NormalizerServerFolder
        {
            get { return (string)this["NormalizerServerFolder"]; }
            set { this["NormalizerServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string NormalizerSource
        {
            get { return (string)this["NormalizerSource"]; }
            set { this["NormalizerSource"] = value; }
        }

        /// <summary>
        /// OutputProFile and, below, OutputProf are two triples with different keys; each property
        /// reads and writes only its own.
        /// </summary>
        [DefaultValue("")]
        public string OutputProFileClientFolder
        {
            get { return (string)this["OutputProFileClientFolder"]; }
            set { this["OutputProFileClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string OutputProFileServerFolder
        {
            get { return (string)this["OutputProFileServerFolder"]; }
            set { this["OutputProFileServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string OutputProFileSource
        {
            get { return (string)this["OutputProFileSource"]; }
            set { this["OutputProFileSource"] = value; }
        }

        [DefaultValue("")]
        public string OutputProfClientFolder
        {
            get { return (string)this["OutputProfClientFolder"]; }
            set { this["OutputProfClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string OutputProfServerFolder
        {
            get { return (string)this["OutputProfServerFolder"]; }
            set { this["OutputProfServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string OutputProfSource
        {
            get { return (string)this["OutputProfSource"]; }
            set { this["OutputProfSource"] = value; }
        }

        /// <summary>
        /// PDFPreflight triple, with "" defaults.
        /// </summary>
        [DefaultValue("")]
        public string PDFPreflightClientFolder
        {
            get { return (string)this["PDFPreflightClientFolder"]; }
            set { this["PDFPreflightClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string PDFPreflightServerFolder
        {
            get { return (string)this["PDFPreflightServerFolder"]; }
            set { this["PDFPreflightServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string PDFPreflightSource
        {
            get { return (string)this["PDFPreflightSource"]; }
            set { this["PDFPreflightSource"] = value; }
        }

        /// <summary>
        /// Two standalone strings, both "", with no folder triple.
        /// </summary>
        [DefaultValue("")]
        public string PalettePaperTray
        {
            get { return (string)this["PalettePaperTray"]; }
            set { this["PalettePaperTray"] = value; }
        }

        [DefaultValue("")]
        public string PalettePrintAndSave
        {
            get { return (string)this["PalettePrintAndSave"]; }
            set { this["PalettePrintAndSave"] = value; }
        }

        /// <summary>
        /// PaperSize triple, with "" defaults.
        /// </summary>
        [DefaultValue("")]
        public string PaperSizeClientFolder
        {
            get { return (string)this["PaperSizeClientFolder"]; }
            set { this["PaperSizeClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string PaperSizeServerFolder
        {
            get { return (string)this["PaperSizeServerFolder"]; }
            set { this["PaperSizeServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string PaperSizeSource
        {
            get { return (string)this["PaperSizeSource"]; }
            set { this["PaperSizeSource"] = value; }
        }

        /// <summary>
        /// Back and front values are ints defaulting to 0, read with exact (int) unboxing.
        /// </summary>
        [DefaultValue(0)]
        public int RIVSpTonerColorBack
        {
            get { return (int)this["RIVSpTonerColorBack"]; }
            set { this["RIVSpTonerColorBack"] = value; }
        }

        [DefaultValue(0)]
        public int RIVSpTonerColorFront
        {
            get { return (int)this["RIVSpTonerColorFront"]; }
            set { this["RIVSpTonerColorFront"] = value; }
        }

        /// <summary>
        /// Bool defaulting to false, like every bool setting in the class.
        /// </summary>
        [DefaultValue(false)]
        public bool ResourcePropExpanded
        {
            get { return (bool)this["ResourcePropExpanded"]; }
            set { this["ResourcePropExpanded"] = value; }
        }

        /// <summary>
        /// ResourceSetExport triple, kept apart from the ResourceSetImport keys further up.
        /// </summary>
        [DefaultValue("")]
        public string ResourceSetExportClientFolder
        {
            get { return (string)this["ResourceSetExportClientFolder"]; }
            set { this["ResourceSetExportClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string ResourceSetExportServerFolder
        {
            get { return (string)this["ResourceSetExportServerFolder"]; }
            set { this["ResourceSetExportServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string ResourceSetExportSource
        {
            get { return (string)this["ResourceSetExportSource"]; }
            set { this["ResourceSetExportSource"] = value; }
        }

        /// <summary>
        /// RgbInputProf triple, keyed apart from CmykInputProf.
        /// </summary>
        [DefaultValue("")]
        public string RgbInputProfClientFolder
        {
            get { return (string)this["RgbInputProfClientFolder"]; }
            set { this["RgbInputProfClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string RgbInputProfServerFolder
        {
            get { return (string)this["RgbInputProfServerFolder"]; }
            set { this["RgbInputProfServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string RgbInputProfSource
        {
            get { return (string)this["RgbInputProfSource"]; }
            set { this["RgbInputProfSource"] = value; }
        }

        /// <summary>
        /// UserTrc triple, the last settings, with "" defaults like the other triples.
        /// </summary>
        [DefaultValue("")]
        public string UserTrcClientFolder
        {
            get { return (string)this["UserTrcClientFolder"]; }
            set { this["UserTrcClientFolder"] = value; }
        }

        [DefaultValue("")]
        public string UserTrcServerFolder
        {
            get { return (string)this["UserTrcServerFolder"]; }
            set { this["UserTrcServerFolder"] = value; }
        }

        [DefaultValue("")]
        public string UserTrcSource
        {
            get { return (string)this["UserTrcSource"]; }
            set { this["UserTrcSource"] = value; }
        }
    }

}
