/*
 * Exposes a cluster's name and its tray check list from ClusterPropModel to a property dialog,
 * passing reads and writes straight through to the model.
 */
using System;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Printer.Models;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    public class ClusterPropViewModel : PropsDialogViewModel<ClusterPropModel>
    {
        ClusterPropModel _model;
        /// <summary>
        /// Plain public field, not read anywhere in this class.
        /// </summary>
        public Boolean IsPropView;
        public ClusterPropViewModel(ClusterPropModel model)
            :base(model)
        {
            _model = model;
        }

        // グループ's property
        public String ClusterName
        {
            get { return _model.ClusterName; }
            set { _model.ClusterName = value; }
        }

        /// <summary>
        /// Read-only here; the list object comes from the model.
        /// </summary>
        public ClusterCheckTrayListModel ClusterCheckList
        {
            get { return _model.ClusterCheckList; }
        }

    }
}
