using System.Collections.ObjectModel;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Property pane of the RGB input profile list: name, comment, copyright and description of
    /// the selected ICC profile.
    /// </summary>
    public class RgbInputPropInfoVM : ViewModelBase
    {
        private string _name = string.Empty;
        private string _comment = string.Empty;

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

        public void LoadRgbInputPropInfo(ItemModel selectedItem)
        {
            RgbInputPropInfoClear();
            // The cast throws for an item that is not a ProFileItemModel, and a null item passes
            // the cast but fails at item.Name.
            var item = (ProFileItemModel)selectedItem;
            var request = new PropDict();
            request.Add("Name", item.Name);
            request.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // Name is set before the call so that the answer has something to compare against. If
            // profile B is loaded while A's answer is pending, A's answer finds Name "B" and
            // stops.
            Name = item.Name;
            ResourceProxy.GetRgbInputProperties(request, (result, resinfo) =>
            {
                // An answer for a profile that is no longer the selected one is dropped.
                if (result != ResourceResult.OK || !Name.Equals(item.Name))
                {
                    if (result != ResourceResult.OK)
                    {
                        Logger.Error("Get rgb input properties failed : Name = {0}", item.Name);
                    }
                    return;
                }
                // Comment is set only once the answer is OK, so a failed read leaves the pane
                // showing the name alone.
                Comment = item.Comment;
                // A missing key gives an empty row rather than no row, so a successful read always
                // shows both labels.
                SetContent(ApplicationStrings.properties_copyright_lbl, resinfo.Contains("Copyright") ? resinfo.Get<string>("Copyright") : string.Empty);
                SetContent(ApplicationStrings.properties_description_lbl, resinfo.Contains("Description") ? resinfo.Get<string>("Description") : string.Empty);
            });
        }

        public void RgbInputPropInfoClear()
        {
            Name = string.Empty;
            Comment = string.Empty;
            // Without this, each load would append its rows under those of the profile shown
            // before.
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
