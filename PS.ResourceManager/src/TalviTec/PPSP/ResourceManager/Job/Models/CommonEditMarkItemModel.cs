/*
 * Serves as the shared base for mark edit dialogs. The constructor takes the clip size and the
 * mark file manager from an EditMarkItemParameter, InitializeProperty loads values from an
 * existing MarkItemModel, and ToMarkItem packs the edited values into a new MarkItemModel. Derived
 * classes supply the mark number by overriding GetMarkNumber, which ToMarkItem calls. Each public
 * property setter raises a change notification named after its property, so bound views refresh.
 */
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public abstract class CommonEditMarkItemModel : DefaultDialogModel
    {
        private uint markHeight;
        private uint markWidth;
        private string _markName = "";
        /// <summary>
        /// Public fields behind MarkOffsetX and MarkOffsetY; writing them directly skips the change
        /// notification that the properties raise.
        /// </summary>
        public int markOffsetX, markOffsetY;
        public CommonEditMarkItemModel(EditMarkItemParameter parameter): base()
        {
            ClipWidth = parameter.ClipWidth;
            ClipHeight = parameter.ClipHeight;
            MarkManager = parameter.MarkManager;
            // ResourceSetName is read from the manager only here, so this model keeps the name the
            // manager had at construction.
            ResourceSetName = MarkManager.ResourceSetName;
        }

        /// <summary>
        /// Values go through the public setters, so each loaded value also fires its change
        /// notification; IndexZ is kept only to carry it unchanged into ToMarkItem.
        /// </summary>
        protected void InitializeProperty(MarkItemModel mark)
        {
            MarkName = mark.ItemRscName;
            IndexZ = mark.IndexZ;
            MarkOffsetX = (int)mark.MarkX;
            MarkOffsetY = (int)mark.MarkY;
            MarkHeight = (uint)mark.MarkHeight;
            MarkWidth = (uint)mark.MarkWidth;
        }

        protected UserMarkFileManager MarkManager { get; set; }

        public string ResourceSetName { get; private set; }

        public string MarkName
        {
            get { return _markName; }
            set
            {
                _markName = value;
                OnPropertyChanged("MarkName"); 
            }
        }
        protected uint IndexZ {get; private set;}
        public int ClipHeight { get; private set; }
        public int ClipWidth { get; private set; }
        public uint MarkHeight
        {
            get { return markHeight; }
            set
            {
                markHeight = value;
                OnPropertyChanged("MarkHeight"); 
            }
        }
        public uint MarkWidth 
        {
            get { return markWidth; }
            set
            {
                markWidth = value;
                OnPropertyChanged("MarkWidth"); 
            }
        }
        public int MarkOffsetX
        {
            get { return markOffsetX; }
            set
            {
                markOffsetX = value;
                OnPropertyChanged("MarkOffsetX"); 
            }
        }
        public int MarkOffsetY
        {
            get { return markOffsetY; }
            set
            {
                markOffsetY = value;
                OnPropertyChanged("MarkOffsetY"); 
            }
        }

        /// <summary>
        /// The default mark number is 0; EditMarkItemModel overrides it to ask the manager.
        /// </summary>
        public virtual uint GetMarkNumber()
        {
            return 0;
        }

        protected MarkItemModel ToMarkItem()
        {
            return new MarkItemModel()
            {
                No = GetMarkNumber(),
                ItemRscName = MarkName,
                MarkHeight = MarkHeight,
                MarkWidth = MarkWidth,
                MarkX = MarkOffsetX,
                MarkY = MarkOffsetY,
                IndexZ = IndexZ,
            };  
        }
    }
}
