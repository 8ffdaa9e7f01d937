/*
 * Builds the inspection pattern editor dialog at 480 by 370, with OK, Cancel and Apply buttons.
 * The constructor picks the title from the editor mode and keeps the caller's dictionary.
 * ShowDialog checks StartOpening, builds and loads the model from that dictionary, and then
 * creates the view model and the named view with the caller's callback.
 */
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment
{
    using VELDEVAN.PrintService;
    using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
    using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
    using VELDEVAN.ResourceManager.Job.InspectionEquipment.Views;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Views;
    using VELDEVAN.Foundation.Resources.Messages;
    using System;

    /// <summary>
    /// Inspection Pattern Editor resource factory class
    /// </summary>
    public class InspectionPatternEditorFactory : DialogFactory<InspectionPatternEditorModel, InspectionPatternEditorVM, InspectionPatternEditorView>
    {
        private PropDict _dict = null;

        public InspectionPatternEditorFactory(PropDict dict, PatternEditorMode patternEditorMode)
        {
            this._dict = dict;
            this.Width = 480;
            this.Height = 370;

            // Only New and Edit set a title; any other mode leaves the title that DialogFactory
            // already holds.
            if (patternEditorMode == PatternEditorMode.New)
            {
                this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.patternEditor_title_new;
            }

            if (patternEditorMode == PatternEditorMode.Edit)
            {
                this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.patternEditor_title_edit;
            }

            // The button types are flags combined with bitwise OR, so all three buttons are
            // requested together.
            this.Buttons = DialogButtonType.OK | DialogButtonType.Cancel | DialogButtonType.Apply;
        }

        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }

        /// <summary>
        /// Load data and create UI
        /// </summary>
        /// <param name="callerback">Dlg callback</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }

            InspectionPatternEditorModel model = new InspectionPatternEditorModel(this._dict, this);
            // The load result res is not checked; the view model and view are created whatever it
            // holds.
            model.Load(res =>
            {
                InspectionPatternEditorVM vm = new InspectionPatternEditorVM(model);
                this.CreateDialogView(vm, "InspectionPatternEditorView", callerback);
            });
        }
    }
}
