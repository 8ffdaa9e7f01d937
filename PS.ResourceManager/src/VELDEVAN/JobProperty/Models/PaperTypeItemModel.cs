/*
 * Item model for a paper type carrying name, value, type and weight, shown as its display name.
 */
using System;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.JobProperty.Models
{
    public class PaperTypeItemModel : ItemModel
    {
        public string DisplayName { get; set; }
        public string Value { get; set; }
        public int Type { get; set; }
        public int Weight { get; set; }

        public override string ToString()
        {
            return this.DisplayName;
        }
    }
}
