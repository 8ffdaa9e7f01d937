/*
 * UserMarkFile holds a user mark selection and turns it into print properties.
 * UserMarkItemListModel loads up to five resources of a resource set from the job service. It
 * builds one UserMarkItemModel from each returned property dictionary. Each item reads its name,
 * file name, comment and timestamp from known keys, and can compute its size in CEP from pixel
 * size and resolution.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.Services;
using PropKeyValue = TalviTec.PPSP.PrintService.PropKeyValue;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class UserMarkFile
    {
        public uint No { get; set;}
		
        public string Name
        {
			get
			{
				return _name;
			}
			
			set
			{
				_name = value;
			}
        }

        public bool IsActive { get; set;}
        public int ActiveUsedCount { get; set; }
        public int TotalUsedCount { get; set; }

        /// <summary>
        /// Reset leaves No and ActiveUsedCount unchanged.
        /// </summary>
        public void Reset()
        {
            IsActive = false;
            Name = "";
            TotalUsedCount = 0;
        }

        public PropDict ToPropDict()
        {
            var props = new PropDict();
            // When inactive, the file name is written as an empty string; both position keys are
            // always 0.
            props.Add("UserMark", IsActive);
            props.Add("UserMarkFile", IsActive ? Name : "");
            props.Add("UserMarkPositionX", 0);
            props.Add("UserMarkPositionY", 0);

            return props;
        }
        /// <summary>
        /// Equality compares IsActive, No and Name, while the hash uses only No; equal objects
        /// therefore share a hash.
        /// </summary>
        public override bool Equals(object obj)
        {
        	var other = obj as UserMarkFile;
        	if(other == null)
        	{
        		return false;
        	}
        	
        	return IsActive == other.IsActive
        		&& No == other.No
        		&& Name == other.Name;
			
        }
        
        public override int GetHashCode()
        {
        	return No.GetHashCode();
        }
        
        private string _name = "";
    }

    public class UserMarkItemListModel : ListModel<UserMarkItemModel>
    {
        private readonly string _rscSetName;

        public UserMarkItemListModel(string rscSetName)
        {
            _rscSetName = rscSetName;
        }

        /// <summary>
        /// LoadAsync
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            // The list is cleared first, so an empty resource set name leaves an empty list and
            // still reports success.
            Clear();
            // リソースセットが空の場合は戻す
            if (string.IsNullOrEmpty(_rscSetName))
            {
                DoAction(completed);
                return;
            }

            // 一覧の取得
            GetResourceList(completed);
        }

        private void GetResourceList(Action<bool> completed)
        {
            const int maxCount = 5;

            // At most 5 resources are requested. On failure (bRes false or nDetail nonzero)
            // completed is called with false.
            ServiceLocator.Job.GetJobResourceList(maxCount, _rscSetName, (result, bRes, nDetail) =>
            {
                // A successful call with a null or empty result also leaves the list empty and
                // reports true; on failure with a null callback nothing is reported.
                if (bRes && nDetail == 0)
                {
                    if (result == null || result.Length == 0)
                    {
                        DoAction(completed);
                        return;
                    }
                    SetUpCollection(result);

                    DoAction(completed);
                }
                else if (completed != null)
                {
                    completed(false);
                }
            });
        }

        private void SetUpCollection(PropArray props)
        {
            // Clearing again here makes the list hold only this response's entries.
            Clear();

            // Each element of the returned array is cast to PropDict; an element of another type
            // throws InvalidCastException.
            var models = from object x in (object[])props.item select new UserMarkItemModel((PropDict) x);
            foreach (var model in models)
            {
                Add(model);
            }
        }

        private void DoAction(Action<bool> action)
        {
            if (action != null)
            {
                action(true);
            }
        }
    }

    public class UserMarkItemModel : ItemModel
    {
        public UserMarkItemModel(PropDict props)
        {
            // With no entries, every property keeps its default value.
            if (props.item == null)
            {
                return;
            }
            InitializeProps(props);
        }

        private void InitializeProps(PropDict props)
        {
            // Keys not listed are ignored; if a key appears more than once, the later value
            // overwrites the earlier one.
            foreach (PropKeyValue item in props.item)
            {
                switch (item.key)
                {
                    case "JobRecListName":
                        ResourceName = (string)item.val;
                        break;
                    case "UserRegistmarkFileName":
                        MarkFileName = (string)item.val;
                        break;
                    case "JobRecListComment":
                        MarkComment = (string)item.val;
                        break;
                    case "JobRecListDateTimeValue":
                        LastModifiedTime = (int)item.val;
                        break;
                    default:
                        break;
                }
            }
        }

        public string ResourceName { get; private set; }
        public string MarkFileName { get; private set; }
        public string MarkComment { get; private set; }
        private int _lastModifiedTime;
        public int LastModifiedTime
        {
            get { return _lastModifiedTime; }
            // Setting the raw timestamp also refreshes its local-time text, so the two always
            // match.
            private set
            {
                _lastModifiedTime = value;
                LastModifiedTimeValue = _lastModifiedTime.UtcToLocal();
            }
        }
        public string LastModifiedTimeValue { get; private set; }
        public uint MarkHeight { get; private set; }
        public uint MarkWidth { get; private set; }
        public void SetSize(PropDict props)
        {
            //数値計算されCEPになる
            uint w = props.Get<uint>("Width");
            // Each axis is converted with its own resolution, so width uses Xresolution and height
            // uses Yresolution.
            uint h = props.Get<uint>("Height");
            float xres = props.Get<float>("Xresolution");
            float yres = props.Get<float>("Yresolution");
            int width = w.PixelToCep(xres);
            int height = h.PixelToCep(yres);
            MarkWidth = (uint)width;
            MarkHeight = (uint)height;
        }

        public bool SizeEmpty
        {
            get{
                // The size is empty if either side is zero, which includes the state before
                // SetSize has been called.
                return MarkWidth == 0 || MarkHeight == 0;
            }
        }
    }
}
