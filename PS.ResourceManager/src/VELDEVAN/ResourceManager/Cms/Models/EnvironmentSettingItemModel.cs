namespace VELDEVAN.ResourceManager.Cms.Models
{
    using PrintService;
    using Framework.Models;

    /// <summary>
    /// Setting Environment Item
    /// </summary>
    public class EnvironmentSettingItemModel<T> : ItemModel
    {
        #region properties

        /// <summary>
        /// Gets or sets the FillColor.
        /// </summary>
        public string FillColor { get; set; }

        /// <summary>
        /// Gets or sets the ColorName.
        /// </summary>
        public string ColorName { get; set; }

        /// <summary>
        /// Gets or sets the ColorKey.
        /// </summary>
        public T ColorKey { get; set; }

        /// <summary>
        /// Gets or sets the ComboboxKey.
        /// </summary>
        public int ComboboxKey { get; set; }

        #endregion

        #region constructor
        /// <summary>
        /// EnvironmentSettingItemModel Object
        /// </summary>
        /// <param name="props">The UPD PropDict to update item model.</param>
        public EnvironmentSettingItemModel(PropDict props)
        {
            // A null props throws NullReferenceException. An empty item list leaves every property
            // at its default.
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

                    case "ColorName":
                        this.ColorName = (string)item.val;
                        break;

                    case "ColorKey":
                        // The same boxed value is unboxed both as T and as int, so this key works
                        // only when T is int. A different T, such as an enum or a long, throws
                        // InvalidCastException on one of the two casts.
                        this.ColorKey = (T)item.val;
                        this.ComboboxKey = (int)item.val;
                        break;

                    default:
                        break;
                }
            }

            return;
        }
        #endregion
    }
}
