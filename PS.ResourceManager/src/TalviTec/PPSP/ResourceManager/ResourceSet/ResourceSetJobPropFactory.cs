/*
 * Opens the resource-set list dialog at the same 960 by 700 size as the main one, with one of two
 * button layouts chosen by the constructor flag. Both ShowDialog methods create a
 * ResourceSetModel, load it and create the view from a ResourceSetVM inside the load callback. The
 * overload also guards with StartOpening, passes this factory to the model, passes a preselected
 * name to the view model and hands the caller's action to CreateDialogView.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet.Views;

// ReSharper disable once CheckNamespace
namespace TalviTec.PPSP.ResourceManager.ResourceSet
{
    /// <summary>
    /// ダイアログファクトリクラスです
    /// </summary>
    public class ResourceSetJobPropFactory : DialogFactory<ResourceSetModel, ResourceSetVM, ResourceSetJobPropView>
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="isProp"></param>
        public ResourceSetJobPropFactory(bool isProp)
            : base()
        {
            this.Title = ApplicationStrings.ResourceSet_title;
            this.Width = 960;
            this.Height = 700;
            // The conditional binds looser than |, so the false branch is the whole OR chain. If
            // isProp is true the dialog gets Close alone; if false it gets Close plus the seven
            // other buttons.
            this.Buttons = isProp
                ? DialogButton.Close
                : DialogButton.Close
                | DialogButton.Detail
                | DialogButton.Add
                | DialogButton.Copy
                | DialogButton.Edit
                | DialogButton.Delete
                | DialogButton.Import
                | DialogButton.Export;
        }

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        public override void ShowDialog()
        {
            ResourceSetModel model = new ResourceSetModel(null);

            model.Load(result =>
            {
                var viewModel = new ResourceSetVM(model);
                this.CreateDialogView(viewModel);
            });
        }

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        /// <param name="action">action</param>
        public void ShowDialog(Action<string, Object> action, string selectName = null)
        {
            // When StartOpening returns true, the method returns before building any model.
            if (StartOpening())
            {
                return;
            }
            var model = new ResourceSetModel(this);

            model.Load(result =>
            {
                var viewModel = new ResourceSetVM(model, selectName);
                this.CreateDialogView(viewModel, action);
            });
        }
    }
}
