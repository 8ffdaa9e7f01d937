/*
 * Dialog model that edits a page item's X and Y offsets on local copies taken in the constructor.
 * Apply writes the copies back to the page, runs the callback and then reports success.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Job.Models;
using System;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class EditPageItemOffsetModel : DefaultDialogModel
    {
        public EditPageItemOffsetModel(PageItemModel pageModel, Action callback)
        {
            this.Page = pageModel;
            this.OffsetX = Page.OffsetX;
            this.OffsetY = Page.OffsetY;
            this.Callback = callback;
        }

        PageItemModel Page { get; set; }

        private Action Callback { get; set; }
        int _OffsetX = 0;
        public int OffsetX
        {
            get { return _OffsetX; }
            set { _OffsetX = value; }
        }
        int _OffsetY = 0;
        public int OffsetY
        {
            get { return _OffsetY; }
            set { _OffsetY = value; }
        }


        /// <summary>
        /// The page is updated before the callback runs, so the callback sees the new offsets.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            Page.OffsetX = this.OffsetX;
            Page.OffsetY = this.OffsetY;
            Callback();
            completed(true);
        }
    }
}
