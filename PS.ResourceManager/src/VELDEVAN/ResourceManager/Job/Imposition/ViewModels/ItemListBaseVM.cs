/*
 * Keeps an ObservableCollection of view models in step with a model collection. Each subclass
 * supplies Transform to turn models into view models. The constructor builds the initial list and
 * then subscribes to the model's changes. Added models are transformed, appended and reported
 * through ItemAddedEventHandler. Removed models drop the view model that is already marked Deleted
 * with the same IndexZ. A reset rebuilds everything, and moves or replacements are ignored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public class ItemAddedEventArgs : EventArgs
    {
        public IList Items { get; set; }
    }

    public abstract class ItemListBaseVM<TModel, TViewModel> : ObservableCollection<TViewModel>
        where TModel : class, ILayer, new()
        where TViewModel : class, ILayoutItem
    {
        private readonly ObservableCollection<TModel> _listModel;

        public ItemListBaseVM(ObservableCollection<TModel> listModel)
        {
            _listModel = listModel;
            Initialize(_listModel);
            _listModel.CollectionChanged += OnCollectionStateChanged;
        }

        private void Initialize(ObservableCollection<TModel> collection)
        {
            if (this.Any())
            {
                this.Clear();
            }
            AddItems(Transform(collection));
        }

        protected abstract IList<TViewModel> Transform(IList<TModel> list);

        public event EventHandler<ItemAddedEventArgs> ItemAddedEventHandler;

        /// <summary>
        /// No event is raised for a null or empty batch, so subscribers only see real additions.
        /// </summary>
        private void NorifyItemAdded(IList list)
        {
            if (list == null || list.Count == 0)
                return;
            if (ItemAddedEventHandler != null)
                ItemAddedEventHandler(this, new ItemAddedEventArgs
                {
                    Items = list
                });
        }

        private void AddItems(IList<TViewModel> list)
        {
            foreach (var item in list)
                Add(item);
        }

        /// <summary>
        /// Only view models already flagged Deleted are candidates, matched by IndexZ. A model with
        /// no such match leaves the list unchanged. Two deleted items sharing one IndexZ make
        /// SingleOrDefault throw.
        /// </summary>
        private void RemoveItems(IList<TModel> list)
        {
            foreach (var removeItem in list)
            {
                var existingItem = this.Where(s => s.Deleted).SingleOrDefault(s => s.IndexZ == removeItem.IndexZ);
                if (existingItem != null)
                {
                    Remove(existingItem);
                }
            }
        }

        private void OnCollectionStateChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // The new models are transformed once, and the same view models are appended
                    // and then reported to subscribers.
                    var addTViewModel = Transform(e.NewItems.Cast<TModel>().ToList());
                    AddItems(addTViewModel);
                    NorifyItemAdded(addTViewModel.ToList());
                    break;
                case NotifyCollectionChangedAction.Remove:
                    var removeItems = e.OldItems.Cast<TModel>().ToList();
                    RemoveItems(removeItems);                    
                    break;
                case NotifyCollectionChangedAction.Reset:
                    Initialize(_listModel);
                    break;
                default:
                    break;
            }
        }
    }
}
