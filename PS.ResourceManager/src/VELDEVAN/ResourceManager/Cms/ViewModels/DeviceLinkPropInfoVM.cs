using System.Collections.ObjectModel;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Property pane of the device link profile list: the model sets the profile and its data
    /// format, LoadDeviceLinkPropInfo reads the profile's attributes into ConfirmContent.
    /// </summary>
    public class DeviceLinkPropInfoVM : ViewModelBase
    {
        private string _name = string.Empty;
        private string _comment = string.Empty;

        public int IotId { get; set; }

        public string Type { get; set; }

        public int DataFormatKind { get; set; }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                OnPropertyChanged("Comment");
            }
        }

        public ObservableCollection<CmsPropsItemModel> ConfirmContent { get; } = new ObservableCollection<CmsPropsItemModel>();

        public void LoadDeviceLinkPropInfo()
        {
            // Clearing before the request means a failed or dropped answer leaves the pane empty
            // rather than showing the previous profile's rows.
            ConfirmContent.Clear();
            // Captured so that the callback compares against the name the request was sent for,
            // not whatever Name holds when the answer arrives.
            string name = Name;
            var request = new PropDict();
            request.Add<int>("IotId", IotId);
            request.Add<string>("Type", Type);
            request.Add<string>("Name", name);
            request.Add<int>("DataFormatKind", DataFormatKind);
            // The resource set is read at request time from the current selection.
            request.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ResourceProxy.GetDeviceLinkProfileAttribute(request, (result, resinfo) =>
            {
                if (result != ServiceResult.OK)
                {
                    Logger.Error("Get device link profile attribute failed : Name = {0}", name);
                    return;
                }
                // An answer for a profile that is no longer the selected one is dropped.
                if (!name.Equals(Name))
                {
                    return;
                }
                SetContent(ApplicationStrings.properties_copyright_lbl, resinfo.Contains("Copyright") ? resinfo.Get<string>("Copyright") : string.Empty);
                SetContent(ApplicationStrings.properties_description_lbl, resinfo.Contains("Description") ? resinfo.Get<string>("Description") : string.Empty);
            });
        }

        /// <param name="clearName">whether the name and comment are cleared as well</param>
        public void PropInfoClear(bool clearName)
        {
            // With false only the rows are cleared, and Name and Comment stay for a later load.
            if (clearName)
            {
                Name = string.Empty;
                Comment = string.Empty;
            }
            ConfirmContent.Clear();
        }

        private void SetContent(string propsName, string propsContent)
        {
            var item = new PropDict();
            item.Add("PropsName", propsName);
            item.Add("PropsContent", propsContent);
            ConfirmContent.Add(new CmsPropsItemModel(item));
        }
    }
}
