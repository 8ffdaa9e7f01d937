/*
 * Maps the eight palette choices a tag can store as an integer to fixed opaque brushes.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace VELDEVAN.Framework.Job.Models
{
    public static class JobTagUtility
    {
        /// <summary>
        /// Member order fixes the values 0 to 7 that JobTagListItemModel casts from
        /// DesignationColor, so reordering changes which colour a stored tag shows.
        /// </summary>
        public enum DesignationColors
        {
            Gray, Orange, Green, Turquoise, Pink, Violet, Lavender, Blue
        }
        /// <summary>
        /// A single static dictionary, so every tag using the same entry gets the same Brush
        /// instance.
        /// </summary>
        public static Dictionary<DesignationColors, Brush> DesignasionColorDict = new Dictionary<DesignationColors, Brush>()
        {
            { DesignationColors.Gray, new SolidColorBrush(Color.FromArgb(255, 89, 89,89 )) },
            { DesignationColors.Orange, new SolidColorBrush(Color.FromArgb(255, 230, 123 ,45)) },
            { DesignationColors.Green, new SolidColorBrush(Color.FromArgb(255,27 ,166 ,108)) },
            { DesignationColors.Turquoise, new SolidColorBrush(Color.FromArgb(255, 0, 131, 141)) },
            { DesignationColors.Pink, new SolidColorBrush(Color.FromArgb(255, 255,115 ,123)) },
            { DesignationColors.Violet, new SolidColorBrush(Color.FromArgb(255, 179, 59, 105)) },
            { DesignationColors.Lavender, new SolidColorBrush(Color.FromArgb(255, 153, 76, 191)) },
            { DesignationColors.Blue, new SolidColorBrush(Color.FromArgb(255, 38 ,109 ,191)) }
        };
    }
}
