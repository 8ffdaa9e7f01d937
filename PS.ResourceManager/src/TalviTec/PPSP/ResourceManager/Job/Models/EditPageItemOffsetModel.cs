/*
 * Edits a page item's X and Y offsets in a dialog. The constructor copies the offsets from the
 * page, and only Apply writes them back, then runs the callback and reports success.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services.CommonInfoEnum;
using ValidationStrings = TalviTec.PPSP.Foundation.Resources.Messages.ValidationStrings;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class EditPageItemOffsetModel : DefaultDialogModel
    {
        public EditPageItemOffsetModel(PageItemModel pageModel, Action callback)
            : base()
        {
            this.Page = pageModel;
            this.OffsetX = Page.OffsetX;
            this.OffsetY = Page.OffsetY;
            this.Callback = callback;
        }
        Action Callback { get; set; }
        PageItemModel Page { get; set; }

        private int _OffsetX;
        /// <summary>
        /// The offsets raise no change notification, so a view only shows values set from code when
        /// it reads them again.
        /// </summary>
        public int OffsetX
        {
            get
            {
                return _OffsetX;
            }
            set
            {
                _OffsetX = value;
            }
        }

        private int _OffsetY;
        public int OffsetY
        {
            get
            {
                return _OffsetY;
            }
            set
            {
                _OffsetY = value;
            }
        }

        public override void Apply(Action<bool> completed)
        {
            // Offsets are written before Callback runs so that it sees the new values; Apply never
            // reports failure.
            Page.OffsetX = OffsetX;
            Page.OffsetY = OffsetY;
            Callback();
            completed(true);
        }
    }
}
