using System;
using System.Collections.ObjectModel;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// Lists the JDL resources of a resource set, for the JDL selection dialog; Apply hands the
    /// chosen name back to the factory's caller.
    /// </summary>
    public class JdlSelectModel : PropsDialogModel
    {
        private readonly JdlSelectFactory _factory;
        private readonly string _rscSetName;

        public JdlSelectModel(JdlSelectFactory factory, string rscSetName)
        {
            _factory = factory;
            _rscSetName = rscSetName;
        }

        public ObservableCollection<JdlFileItemModel> FileList { get; } = new ObservableCollection<JdlFileItemModel>();

        public JdlFileItemModel SelectedItem { get; set; }

        public override void Load(Action<bool> completed)
        {
            Load(result => completed(result == ResourceResult.OK));
        }

        /// <summary>
        /// The service's result goes to the caller as it is; the list is filled only when it is OK.
        /// </summary>
        public void Load(Action<ResourceResult> completed)
        {
            var prop = new PropDict();
            prop.Add("RscSetName", _rscSetName);
            ServiceLocator.Job.GetJDLResourceList(prop, (result, list) =>
            {
                if (result == ResourceResult.OK)
                {
                    FileList.Clear();
                    if (list != null && list.item != null)
                    {
                        foreach (PropDict dict in list.item)
                        {
                            FileList.Add(new JdlFileItemModel(dict));
                        }
                    }
                }
                completed(result);
            });
        }

        public override void Apply(Action<bool> completed)
        {
            if (SelectedItem == null)
            {
                completed(false);
                return;
            }
            _factory.SetFactoryProps(null, SelectedItem.FileName);
            completed(true);
        }
    }
}
