using System.Windows.Media;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// One colour of the inspection area colour choices (InspectionCommon.InitAreaColor): its text
    /// form, its colour, its display name and its key.
    /// </summary>
    public class EnvironmentSettingItemModel<T> : ItemModel
    {
        public string FillColor { get; set; }

        public Color FillColorArgb { get; set; }

        public string ColorName { get; set; }

        public T ColorKey { get; set; }

        public int ComboboxKey { get; set; }

        public EnvironmentSettingItemModel(PropDict props)
        {
            if (props.item == null)
            {
                return;
            }

            foreach (PropKeyValue item in props.item)
            {
                switch (item.key)
                {
                    case "FillColor":
                        this.FillColor = (string)item.val;
                        break;
                    case "FillColorArgb":
                        this.FillColorArgb = (Color)item.val;
                        break;
                    case "ColorName":
                        this.ColorName = (string)item.val;
                        break;
                    case "ColorKey":
                        // The three colour kinds share their numbering, so one key serves each.
                        this.ColorKey = (T)item.val;
                        this.ComboboxKey = (int)item.val;
                        break;
                }
            }
        }
    }
}
