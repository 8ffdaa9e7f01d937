using System;

using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Copy of a user TRC operation (compatible with the Save As of a file).
    /// </summary>
    public class UserTrcCopyVM : PropsDialogViewModel<UserTrcCopyModel>
    {
        /// <summary>
        /// "Name" property
        /// </summary>
        public string Name
        {
            // Name maps to the model's ProfileName, so the copied curve is saved under the name
            // the user enters.
            get { return this.Model.ProfileName; }
            set { this.Model.ProfileName = value; }
        }

        /// <summary>
        /// "Comment" property
        /// </summary>
        public string Comment
        {
            get { return this.Model.Comment; }
            set { this.Model.Comment = value; }
        }

        /// <summary>
        /// "Factory" property
        /// </summary>
        public UserTrcCopyFactory Factory
        {
            // Read-only. The factory comes with the model given to the constructor.
            get { return this.Model.Factory; }
        }

        #region Constructors and destructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model"></param>
        public UserTrcCopyVM(UserTrcCopyModel model) : base(model)
        {
        }
        #endregion

        
        #region Method
        /// <summary>
        /// Cancellation process from UI
        /// </summary>
        /// <param name="completed">completion notification</param>
        public override void Cancel(Action<bool> completed)
        {
            // Nothing is undone on cancel, so completion is reported as true right away.
            completed(true);
            return;
        }
        #endregion //Method
    }

}
