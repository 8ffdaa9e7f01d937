/*
 * Holds one entry of the settings lists: a display title, the control Type it stands for, an
 * optional category, and a Visibility flag. Visibility starts true and decides whether the entry
 * passes the selectable-list filter.
 */
using System;

namespace TalviTec.PPSP.JobProperty.MySettings.Models
{    
    public class PropertyListItem
    {
        public PropertyListItem(string title, Type type, string category = null)
        {
            Title = title;
            ItemClassType = type;
            Category = category;
            Visibility = true;
        }

        /// <summary>
        /// Category
        /// </summary>        
        public string Category { get; set; }

        /// <summary>
        /// Title
        /// </summary>        
        public string Title { get; set; }

        /// <summary>
        /// ControlType
        /// </summary>        
        public Type ItemClassType { get; set; }
        
        /// <summary>
        /// Visibility
        /// </summary>        
        public bool Visibility { get; set; }

        /// <summary>
        /// 複製返還
        /// </summary>
        public PropertyListItem Copy()
        {
            // A shallow clone that shares the Type and strings and keeps the source's current
            // Visibility.
            return this.MemberwiseClone() as PropertyListItem;
        }
    }
}
