using System.Collections.ObjectModel;

using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Display mode list
    /// </summary>
    public class PreviewModeListModel : ObservableCollection<PreviewModeItem>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PreviewModeListModel" /> class.
        /// </summary>
        public PreviewModeListModel()
        {
            // Items are added in the order Front, Back, Both, which is the order shown in the
            // list.
            this.Add(new PreviewModeItem(CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT, EnumUtility.GetString(CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT)));
            this.Add(new PreviewModeItem(CustomLayoutEnum.DISPLAY_SHEET_FACE.BACK, EnumUtility.GetString(CustomLayoutEnum.DISPLAY_SHEET_FACE.BACK)));
            this.Add(new PreviewModeItem(CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH, EnumUtility.GetString(CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH)));
        }
    }

    /// <summary>
    /// Preview mode item.
    /// </summary>
    public class PreviewModeItem : ItemModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PreviewModeItem" /> class.
        /// </summary>
        public PreviewModeItem(CustomLayoutEnum.DISPLAY_SHEET_FACE mode, string name)
        {
            this.Mode = mode;
            this.Name = name;
        }

        /// <summary>
        /// Gets display sheet face enum value.
        /// </summary>
        public CustomLayoutEnum.DISPLAY_SHEET_FACE Mode { get; private set; }

        /// <summary>
        /// Gets mode name.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Returns the localized name so a plain binding shows readable text.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
