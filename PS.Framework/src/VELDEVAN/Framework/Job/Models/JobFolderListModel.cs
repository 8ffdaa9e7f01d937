using System;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.Framework.Job.Models
{
    /// <summary>
    /// The server's job folders, in the server's order, rebuilt from its folder info as the tag
    /// list is from the tag info. JobFolderListChanged is raised after each rebuild.
    /// </summary>
    public class JobFolderListModel : ListModel<JobFolderListItemModel>
    {
        public event EventHandler JobFolderListChanged;
        private bool _noLoad;
        public int MaxJobFolders;

        /// <summary>
        /// With noLoad, the list never queries the server and LoadAsync reports success at once.
        /// Otherwise the list reloads itself each time a "FolderInfoChanged" event arrives.
        /// </summary>
        public JobFolderListModel(bool noLoad = false)
        {
            _noLoad = noLoad;
            if (!noLoad)
            {
                ServiceLocator.Event.AddEventHandler("FolderInfoChanged", e => LoadAsync(null));
            }
        }

        public override void LoadAsync(Action<bool> completed)
        {
            if (_noLoad)
            {
                completed?.Invoke(true);
                return;
            }

            ServiceLocator.Job.GetFolderList((result, props) =>
            {
                if (result == ServiceResult.Success)
                {
                    InitialzieFolderList(props);
                }
                completed?.Invoke(result == ServiceResult.Success);
            });
        }

        /// <summary>
        /// A null props leaves the list empty without raising JobFolderListChanged.
        /// </summary>
        public void InitialzieFolderList(PropDict props)
        {
            Clear();
            if (props == null)
            {
                return;
            }

            MaxJobFolders = props.Get<int>("MaxJobFolders");
            var folderArray = props.Get<PropArray>("FolderArray");
            for (int i = 0; i < folderArray.Length; i++)
            {
                Add(new JobFolderListItemModel(folderArray.Get<PropDict>(i)));
            }

            JobFolderListChanged?.Invoke(this, null);
        }
    }

    /// <summary>
    /// One job folder, backed by the server's folder entry.
    /// </summary>
    public class JobFolderListItemModel : PropsItemModel
    {
        public JobFolderListItemModel(PropDict dict)
            : base(dict)
        {
        }

        public string FolderName
        {
            get { return Get<string>("Name"); }
        }

        public override string ToString()
        {
            return FolderName;
        }
    }
}
