/*
 * Wraps a cluster property model for a properties dialog. It exposes the cluster name for reading
 * and writing, and the tray check list for reading, both taken straight from the model.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Models;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    public class ClusterPropViewModel : PropsDialogViewModel<ClusterPropModel>
    {
        /// <summary>
        /// Same model given to the base constructor; both properties go through it.
        /// </summary>
        private ClusterPropModel _model;

        // プロパティビューか否か
        public bool IsPropView = false;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model">Model</param>
        public ClusterPropViewModel(ClusterPropModel model): base(model)
        {
            this._model = model;
        }

        public string ClusterName
        {
            get { return _model.ClusterName; }
            set { _model.ClusterName = value; }
        }

        public ClusterCheckTrayListModel ClusterCheckList
        {
            get { return _model.ClusterCheckList; }
        }
    }
}
