
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Services;


namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model of user TRC list item.
    /// </summary>
    public class UserTrcListItemModel : ColorResourceListItemModel
    {
        #region ■ Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="UserTrcListItemModel" /> class.
        /// </summary>
        /// <param name="prop">The property.</param>
        public UserTrcListItemModel(PropDict prop)
            : base(prop)
        {
        }

        #endregion
    }
}
