/*
 * Builds the inspection, exclusion and decode area colour lists from InspectionCommon's colour
 * arrays and selects in each the colour whose text form AppSettings holds. Apply then writes the
 * chosen text forms back to AppSettings and passes both the text and the colour of each to the
 * factory. The selected values are ComboboxKey numbers, not indexes, so a list whose keys are 0,
 * 2, 5 is selected by 5, not 2. Load must run before Apply, because Apply reads the collections
 * that Load builds.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.InspectionEquipment;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// The inspection editor's environment setting: the colours of the inspection, exclusion and
    /// decode areas, chosen from InspectionCommon's colour lists and kept in the application
    /// settings.
    /// </summary>
    public class EnvironmentSettingModel : PropsDialogModel
    {
        private readonly EnvironmentSettingFactory _factory;

        public EnvironmentSettingModel(EnvironmentSettingFactory factory)
        {
            _factory = factory;
        }

        public int SelectedInspectionAreaColor { get; set; }

        public int SelectedExclusionAreaColor { get; set; }

        public int SelectedDecodeAreaColor { get; set; }

        public ObservableCollection<EnvironmentSettingItemModel<InspectionCommon.InspectionAreaColorKind>> InspectionAreaColorCollection { get; private set; }

        public ObservableCollection<EnvironmentSettingItemModel<InspectionCommon.ExclusionAreaColorKind>> ExclusionAreaColorCollection { get; private set; }

        public ObservableCollection<EnvironmentSettingItemModel<InspectionCommon.DecodeAreaColorKind>> DecodeAreaColorCollection { get; private set; }

        /// <summary>
        /// Builds the three colour lists and selects the colours the settings hold.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            InspectionAreaColorCollection = Items<InspectionCommon.InspectionAreaColorKind>(InspectionCommon.Current.inspectionAreaColorArray);
            ExclusionAreaColorCollection = Items<InspectionCommon.ExclusionAreaColorKind>(InspectionCommon.Current.exclusionAreaColorArray);
            DecodeAreaColorCollection = Items<InspectionCommon.DecodeAreaColorKind>(InspectionCommon.Current.decodeAreaColorArray);
            // Each selection is found by matching the setting's text against FillColor. An unknown
            // text falls back to the first colour in the list.
            SelectedInspectionAreaColor = KeyOf(InspectionAreaColorCollection, AppSettings.Current.InspectionAreaColor);
            SelectedExclusionAreaColor = KeyOf(ExclusionAreaColorCollection, AppSettings.Current.ExclusionAreaColor);
            SelectedDecodeAreaColor = KeyOf(DecodeAreaColorCollection, AppSettings.Current.DecodeAreaColor);
            completed(true);
        }

        /// <summary>
        /// Keeps the chosen colours and hands them to the caller, as text and as colour.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // First expects each selected key to exist in its collection, as Load or the bound
            // combo box leaves it.
            var inspection = InspectionAreaColorCollection.First(f => f.ComboboxKey == SelectedInspectionAreaColor);
            var exclusion = ExclusionAreaColorCollection.First(f => f.ComboboxKey == SelectedExclusionAreaColor);
            var decode = DecodeAreaColorCollection.First(f => f.ComboboxKey == SelectedDecodeAreaColor);
            // The settings are written before the factory is called, so they hold the new colours
            // even if the caller ignores the dictionary.
            AppSettings.Current.InspectionAreaColor = inspection.FillColor;
            AppSettings.Current.ExclusionAreaColor = exclusion.FillColor;
            AppSettings.Current.DecodeAreaColor = decode.FillColor;

            var dict = new PropDict();
            dict.Add("InspectionAreaColorStr", inspection.FillColor);
            dict.Add("InspectionAreaColorArgb", inspection.FillColorArgb);
            dict.Add("ExclusionAreaColorStr", exclusion.FillColor);
            dict.Add("ExclusionAreaColorArgb", exclusion.FillColorArgb);
            dict.Add("DecodeAreaColorStr", decode.FillColor);
            dict.Add("DecodeAreaColorArgb", decode.FillColorArgb);
            // Each area goes out under two keys, its text form with "Str" and its Color with
            // "Argb".
            _factory.SetFactoryProps(string.Empty, dict);
            completed(true);
        }

        private static ObservableCollection<EnvironmentSettingItemModel<T>> Items<T>(PropArray colors)
        {
            // A null item array gives an empty collection. Every element must be a PropDict, or
            // the cast throws.
            return new ObservableCollection<EnvironmentSettingItemModel<T>>((colors.item ?? new object[0]).Select(x => new EnvironmentSettingItemModel<T>((PropDict)x)));
        }

        /// <summary>
        /// The key of the colour whose text form the setting holds; the first colour when none
        /// matches.
        /// </summary>
        private static int KeyOf<T>(ObservableCollection<EnvironmentSettingItemModel<T>> items, string fillColor)
        {
            var item = items.FirstOrDefault(f => f.FillColor == fillColor) ?? items.FirstOrDefault();
            // Only an empty collection reaches the 0 here, because any other list has a first item
            // to fall back to.
            return item == null ? 0 : item.ComboboxKey;
        }
    }
}
