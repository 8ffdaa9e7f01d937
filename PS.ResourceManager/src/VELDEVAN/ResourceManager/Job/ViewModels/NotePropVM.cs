/*
 * Binds a note resource's property dialog to its NotePropModel. The list name, the comment and the
 * check-item list are each read from and written straight into the model passed to the
 * constructor, so the model keeps all state.
 */
using System;
using System.Windows;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;

// Disable warning for missing XML documentation for public items.
#pragma warning disable 1591

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class NotePropVM : PropsDialogViewModel<NotePropModel>
    {
        private NotePropModel _notePropModel;

        public NotePropVM(NotePropModel model): base(model)
        {
            this._notePropModel = model;
        }

        public String JobRecListNameProp
        {
            get { return _notePropModel.JobRecListNameProp; }
            set { _notePropModel.JobRecListNameProp = value; }
        }
        public String JobRecListCommentProp
        {
            get { return _notePropModel.JobRecListCommentProp; }
            set { _notePropModel.JobRecListCommentProp = value; }
        }

        /// <summary>
        /// Assigning replaces the model's whole collection, not its contents, so views bound to the
        /// old collection need this property's change to see the new one.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<NoteCheckItemModel>
            NoteCheckList
        {
            get{ return _notePropModel.NoteCheckList; }
            set{ _notePropModel.NoteCheckList = value; }
        }

    }
}
