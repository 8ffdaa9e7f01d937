/*
 * Abstract base for colour resource copy dialogs: it fixes a 400 by 250 size and the copy title,
 * and holds a source file and original name for callers or subclasses to fill in.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    public abstract class ColorResourceCopyFactory : VELDEVAN.Framework.DialogFactory<DialogModel, DialogViewModel, DialogView>
    {
        private const int DIALOG_HEIGHT = 250; //Dialog height
        private const int DIALOG_WIDTH = 400; //Dialog width
        public ColorResourceCopyFactory() : base()
        {
            Height = DIALOG_HEIGHT;
            Width = DIALOG_WIDTH;
            Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.colorReplaceCopy_title;
        }
        public string SourceFile { get; set; }
        public string OriginalName { get; set; }
    }
}
