/*
 * Builds a lazily loaded folder tree over an IFileSelectionModel. Each node asks the model for its
 * children by its own FullName, which comes from walking up the Parent chain. Children load on the
 * first read of SubFolders (when auto-loading) or on expansion, and a flag keeps later responses
 * from reloading them. PreloadFolder walks a slash-separated path down the tree, loading each
 * level, and hands the deepest matching node to a callback.
 */
using VELDEVAN.PrintService;
using System;
using System.Collections.ObjectModel;
using System.Linq;
namespace VELDEVAN.Framework.Models.FileSelection
{
    public class FolderItem
    {
        public FolderItem(IFileSelectionModel model, bool autoLoadSubFolders = true)
        {
            _model = model;
            _autoLoadSubFolders = autoLoadSubFolders;
        }

        public string Name { get; set; }
        public string DisplayName { get; set; }
        public FolderItem Parent { get; set; }

        /// <summary>
        /// The first read creates an empty collection and, if auto-loading is on, starts a load.
        /// The collection may fill later, when the model's callback runs.
        /// </summary>
        public ObservableCollection<FolderItem> SubFolders
        {
            get 
            {
                if (_subFolders == null) 
                {
                    _subFolders = new ObservableCollection<FolderItem>();
                    if(_autoLoadSubFolders)
                        GetSubFolders();
                }
                return _subFolders;
            }
        }
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                if (_isExpanded != value)
                {
                    _isExpanded = value;
                    // Only a change to true triggers a load. Collapsing keeps the children, and
                    // re-expanding calls the model again, but the loaded flag makes that response
                    // a no-op.
                    if(_isExpanded)
                        GetSubFolders();
                }
            }
        }

        private void GetSubFolders()
        {
            _model.GetFolders(this.FullName,
                delegate(ServiceResult result, PropArray folders) 
                {
                    if (result == ServiceResult.Success) 
                    {
                        // Only the first successful response fills the list, so repeated expand or
                        // read calls do not duplicate children.
                        if (!_subFoldersLoaded) 
                        {
                            _subFoldersLoaded = true;
                            if (folders.item != null) 
                            {
                                // This guard covers a load started from IsExpanded before
                                // SubFolders was ever read.
                                if (_subFolders == null)
                                    _subFolders = new ObservableCollection<FolderItem>();
                                _subFolders.Clear();
                                // Children are sorted by name. Each child inherits the model and
                                // the auto-load setting, and points back to this node so its
                                // FullName can be built.
                                foreach (PropDict dict in folders.item.OrderBy(d=> ((PropDict)d).Get<string>("Name"))) 
                                {
                                    _subFolders.Add(new FolderItem (_model, _autoLoadSubFolders) 
                                        {
                                            Name = dict.Get<string>("Name"),
                                            DisplayName = dict.Get<string>("Name"),
                                            Parent = this
                                       });
                                }
                            }
                        }
                    }
                    else 
                    {
                        VELDEVAN.Foundation.Logger.Error("failed to get subfolder: {0}", this.FullName);
                    }
                });
        }

        /// <summary>
        /// Loads this level, finds the child whose name matches the first path segment ignoring
        /// case, and recurses with the rest of the path. For "Data/2024" it matches "Data" here and
        /// then looks for "2024" inside it. An empty path completes with this node. A name that
        /// matches no child never invokes completed.
        /// </summary>
        public void PreloadFolder(string initFolderName, Action<FolderItem> completed)
        {
            string curdir = initFolderName;
            string subdir = null;
            int first_sep_index = initFolderName.IndexOfAny(new char[] { '/', '\\' });
            // A separator at index 0 does not split the path, so a leading slash stays part of the
            // name being matched.
            if (first_sep_index > 0) 
            {
                curdir = initFolderName.Substring(0,first_sep_index);
                subdir = initFolderName.Substring(first_sep_index+1);
            }
            if (_subFolders == null)
                _subFolders = new ObservableCollection<FolderItem>();
            _model.GetFolders(FullName,
                delegate(ServiceResult result, PropArray folders) 
                {
                    if (result == ServiceResult.Success) 
                    {
                        if (folders.item != null) 
                        {
                            bool done = false;
                            // If SubFolders or an expansion already loaded the children, they are
                            // reused and only the search runs.
                            if (!_subFoldersLoaded) 
                            {
                                foreach (PropDict dict in folders.item.OrderBy(d => ((PropDict)d).Get<string>("Name")))
                                {
                                    FolderItem f = new FolderItem (_model, _autoLoadSubFolders) 
                                    {
                                        Name = dict.Get<string>("Name"),
                                        DisplayName = dict.Get<string>("Name"),
                                        Parent = this
                                    };
                                    _subFolders.Add(f);
                                }
                                _subFoldersLoaded = true;
                            }
                            // The search runs over every child, so two names that differ only in
                            // case would each be followed.
                            foreach(var f in _subFolders)
                            {
                                if (f.Name.Equals(curdir, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (subdir != null)
                                    {
                                        f.PreloadFolder(subdir, completed);
                                    }
                                    else
                                    {
                                            completed(f);
                                            done = true;
                                    }
                                }
                            }
                            // Only an empty path falls back to this node, and only when no child
                            // completed the search.
                            if (!done && "" == initFolderName)
                            {
                                completed(this);
                            }   
                        }
                        else if ("" == initFolderName)
                        {
                            completed(this);
                        }
                    }
                    else 
                    {
                        VELDEVAN.Foundation.Logger.Error("failed to get subfolder: {0}", this.FullName);
                    }
                });
        }

        public string FullName 
        { 
            get 
            {
                // The path is built once and cached, so changing Name or Parent afterwards does
                // not change it.
                if (_fullName == null) 
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    FolderItem p = this;
                    while (p != null) 
                    {
                        // Each level's name goes in front followed by "/", so a root "C:" with a
                        // child "Data" gives "C:/Data/", always with a trailing slash.
                        sb.Insert(0, '/');
                        sb.Insert(0, p.Name);
                        p = p.Parent;
                    }
                    _fullName = sb.ToString();
                }
                return _fullName;
            } 
        }

        public override string ToString()
        {
            return base.ToString() + " " + FullName;
        }

        private IFileSelectionModel _model;

        private ObservableCollection<FolderItem> _subFolders;

        private bool _subFoldersLoaded = false;

        private bool _isExpanded = false;

        private string _fullName = null;

        private bool _autoLoadSubFolders = true;
    }
}
