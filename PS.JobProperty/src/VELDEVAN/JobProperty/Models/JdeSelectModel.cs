using System;
using System.Collections.ObjectModel;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// Lists the job descriptor entries (JDE) of a JDL in a resource set, for the JDE selection
    /// dialog; Apply hands the chosen name back to the factory's caller.
    /// </summary>
    public class JdeSelectModel : PropsDialogModel
    {
        private readonly JdeSelectFactory _factory;
        private readonly string _rscSetName;
        private readonly string _jdlSetName;

        public JdeSelectModel(JdeSelectFactory factory, string rscSetName, string jdlSetName)
        {
            _factory = factory;
            _rscSetName = rscSetName;
            _jdlSetName = jdlSetName;
        }

        public ObservableCollection<JdeFileItemModel> FileList { get; } = new ObservableCollection<JdeFileItemModel>();

        public JdeFileItemModel SelectedItem { get; set; }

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
            prop.Add("JdlName", _jdlSetName);
            ServiceLocator.Job.GetJDENameList(prop, (result, list) =>
            {
                if (result == ResourceResult.OK)
                {
                    FileList.Clear();
                    if (list != null && list.item != null)
                    {
                        foreach (PropDict dict in list.item)
                        {
                            FileList.Add(new JdeFileItemModel(dict));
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
