/*
 * Keeps a list of view models in step with an observable list of models. The constructor fills it
 * through the subclass's Transform and then subscribes to the model list's CollectionChanged. From
 * then on, added models are transformed, appended and announced through ItemAddedEventHandler,
 * removed models drop their matching view models, and a reset rebuilds the whole list. Replace and
 * Move changes fall through the switch and leave this list unchanged.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

using System.Collections;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public abstract class ItemListBaseVM<TModel, TViewModel> : ObservableCollection<TViewModel>
               where TModel : class,ILayer,new()
        where TViewModel : class,ILayoutItem
    {
        /// <summary>
        /// The model list this collection mirrors; Reset rebuilds from it.
        /// </summary>
        private readonly ObservableCollection<TModel> _listModel;

        public ItemListBaseVM(ObservableCollection<TModel> listModel)
        {
            _listModel = listModel;
            // The first fill happens before subscribing, so models already in the list are
            // transformed once here and not again through an Add event.
            Initialize(_listModel);

            // Insures that changes to the Model collection 
            // are propagated to the ViewModel     
            _listModel.CollectionChanged += OnCollectionStateChanged;
        }
        private void Initialize(ObservableCollection<TModel> collection)
        {
            // Clearing first lets Initialize serve both construction and Reset.
            if (this.Any())
                this.Clear();

            AddItems(Transform(collection));
        }

        #region Logic to be implemented by sub-classses. 
        /// <summary>  
        ///   Implemented by Derived classes.  
        ///   Returns the transformed list of view models.  
        /// </summary>  
        /// <param name="list"></param>  
        /// <returns></returns>  
        protected abstract IList<TViewModel> Transform(IList<TModel> list);
        #endregion


        #region Add And Remove  
        public event EventHandler<ItemAddedEventArgs> ItemAddedEventHandler;
        private void NorifyItemAdded(IList list)
        {
            // Null or empty lists raise no event.
            if (list == null || list.Count == 0)
                return;

            if (ItemAddedEventHandler != null)
                ItemAddedEventHandler(this, new ItemAddedEventArgs { Items = list });
        }

        private void AddItems(IList<TViewModel> list)
        {
            foreach (var sub in list)
            {
                this.Add(sub);
            }
        }

        private void RemoveItems(IList<TModel> list)
        {
            foreach (var entry in list)
            {
                // A view model is removed only if it is flagged Deleted and its IndexZ equals the
                // removed model's IndexZ. If none matches, nothing is removed; if several deleted
                // view models share that IndexZ, SingleOrDefault throws.
                TViewModel item = this.Where(s => s.Deleted).SingleOrDefault(s => s.IndexZ == entry.IndexZ);
                if (item != null)
                    this.Remove(item);
            }
        }        

        /// <summary>  
        /// Event handler for the Models CollectionChanged event.  
        ///   Adjusts the View model collection to match view Model collection.  
        /// </summary>  
        /// <param name="sender">Object where this event handler is attached.</param>  
        /// <param name="e">Event Data for the event.</param>  
        private void OnCollectionStateChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
      
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        // Only the new models are transformed, and the event receives a copy of
                        // the transformed list.
                        var list = Transform(e.NewItems.Cast<TModel>().ToList());
                        AddItems(list);
                        NorifyItemAdded(list.ToList());
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    {
                        var list = e.OldItems.Cast<TModel>().ToList();
                        RemoveItems(list);
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // A Reset carries no item lists, so the list is rebuilt from the model list's
                    // current contents.
                    Initialize(_listModel);
                    break;

            }
        }

        #endregion

    }

   
}
