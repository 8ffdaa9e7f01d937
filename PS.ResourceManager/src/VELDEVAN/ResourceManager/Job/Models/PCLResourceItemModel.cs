using System.Reflection;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// One tray entry ("MediaOptInfo") of a PCL resource: the tray and the media the PCL job
    /// uses from it. The fields carry the service's key names.
    /// </summary>
    public class PCLResourceItemModel : ItemModel
    {
        /// <summary>
        /// Tray commands from 200 up stand for a custom media rather than a tray of the printer.
        /// </summary>
        public const uint CUSTOM_TRAY = 200;

        /// <summary>
        /// Position of the entry in the resource's list.
        /// </summary>
        public int INDEX { get; set; }

        public uint tray;
        public bool prioritySef;
        public bool notUseTray;
        public string mediaName = "";
        public uint mediaType;
        public uint mediaTray;
        public uint mediaPaperSizeType;
        public string mediaPaperSizeName = "";
        public uint mediaPaperSizeWidth;
        public uint mediaPaperSizeLength;
        public uint mediaPaperColor;
        public string mediaCustomPaperColor = "";
        public uint mediaPaperType;
        public string mediaCustomPaperType = "";
        public uint mediaTypeCustomNumber;
        public uint mediaSheetNumOfOneSet;
        public uint mediaDrilled;
        public uint mediaWeight;
        public uint mediaWeightValue;
        public uint mediaPreprinted;
        public uint mediaTabbed;
        public uint mediaCoatingType;
        public uint mediaGrain;
        public uint mediaGlossFine;
        public uint mediaFeedAssist;
        public uint mediaUseDevice;

        public bool IsTrayCustom
        {
            get { return tray >= CUSTOM_TRAY; }
        }

        public PCLResourceItemModel(PropDict props)
        {
            if (props == null || props.item == null)
            {
                return;
            }
            foreach (PropKeyValue pkv in props.item)
            {
                FieldInfo field = GetType().GetField(pkv.key);
                if (field != null && pkv.val != null && field.FieldType.IsInstanceOfType(pkv.val))
                {
                    field.SetValue(this, pkv.val);
                }
            }
        }

        /// <summary>
        /// The entry as the service takes it.
        /// </summary>
        public PropDict toPropDict()
        {
            PropDict dict = new PropDict();
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                dict.Add(field.Name, field.GetValue(this));
            }
            return dict;
        }
    }
}
