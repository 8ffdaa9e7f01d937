/*
 * Keeps the job model from the view model it is given and sets up a 900 by 750 dialog with Ok,
 * Default and Cancel buttons. When ShowDialog is called with a callback, it loads a
 * CreaseTopTailTrimModel built from that job model and this factory, then wraps it in a view model
 * and creates the dialog view.
 */
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.JobProperty.Enumerations;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty
{
    /// <summary>
    /// CreaseTopTailTrimDialogFactoryクラス
    /// </summary>
    public class CreaseTopTailTrimDialogFactory : DialogFactory<CreaseTopTailTrimModel, CreaseTopTailTrimVM, CreaseTopTailTrimDialogView>
    {
        /// <summary>
        /// Taken from vm.Model in the constructor and passed to each new CreaseTopTailTrimModel, so
        /// later changes to vm.Model are not picked up by this factory.
        /// </summary>
        JobPropsBaseModel _model;
        /// <summary>
        /// CreaseTopTailTrimDialogFactoryのコンストラクタ
        /// </summary>
        public CreaseTopTailTrimDialogFactory(JobPropsViewModel vm)
        {
            _model = vm.Model;
            this.Title = JobPropertyStrings.CreaseTopTailTrim_Title;
            this.Buttons = DialogButtons.Ok | DialogButtons.Default | DialogButtons.Cancel;
            this.Width = 900;
            this.Height = 750;
        }

        /// <summary>
        /// ShowDialogメソッド
        /// </summary>
        public override void ShowDialog()
        {
        }

        /// <summary>
        /// ShowDialog(引数付き)メソッド
        /// </summary>
        /// <param name="callerback">コールバック</param>
        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // When StartOpening returns true the method ends here, before any model is built or
            // loaded.
            if (StartOpening()) return;

            CreaseTopTailTrimModel model = new CreaseTopTailTrimModel(_model,this);
            // The view model and view are created inside the Load callback, after loading ends;
            // res is not read, so the view is created after every completion.
            model.Load(res =>
            {
                CreaseTopTailTrimVM vm = new CreaseTopTailTrimVM(model);
                CreateDialogView(vm, callerback, false, null);
            });
        }
    }
}
