/*
 * Holds one media type entry: a converted UI type fixed at construction, plus settable paper
 * attributes such as type, preprinted, drilled, tabbed, finish, coating, weight, weight range,
 * feed assist and using device.
 */
using VELDEVAN.Framework.Models;
using COMM_CONV_MEDIA_TYPE = VELDEVAN.Services.CommonInfoEnum.COMM_CONV_MEDIA_TYPE;
using COMM_MEDIA_TYPE = VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_TYPE;
using COMM_MEDIA_PREPRINTED = VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_PREPRINTED;
using COMM_MEDIA_DRILLED = VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_DRILLED;
using COMM_MEDIA_TABBED = VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_TABBED;
using COMM_MEDIA_GLOSS_FINE = VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_GLOSS_FINE;
using COMM_MEDIA_COATING_MATERIAL = VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL;
using COMM_MEDIA_WEIGHT = VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_WEIGHT;
using COMM_MEDIA_FEED_ASSIST = VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_FEED_ASSIST;
using COMM_MEDIA_USE_DEVICE = VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_USE_DEVICE;

namespace VELDEVAN.Framework.Printer.Models
{
    public class MediaTypeInfoItemModel : ItemModel
    {
        /// <summary>
        /// Without an argument the entry uses CT_NOTYPE.
        /// </summary>
        public MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE type = COMM_CONV_MEDIA_TYPE.CT_NOTYPE)
        {
            PaperTypeUI = type;
        }

        /// <summary>
        /// Only the constructor sets this; every other property can be changed afterwards by any
        /// holder of the item.
        /// </summary>
        public COMM_CONV_MEDIA_TYPE PaperTypeUI { get; private set; }
        public COMM_MEDIA_TYPE PaperType { get; set; }
        public COMM_MEDIA_PREPRINTED Preprinted { get; set; }
        public COMM_MEDIA_DRILLED Drilled { get; set; }
        public COMM_MEDIA_TABBED Tabbed { get; set; }
        public COMM_MEDIA_GLOSS_FINE GlossFine { get; set; }
        public COMM_MEDIA_COATING_MATERIAL CoatingMaterial { get; set; }
        public COMM_MEDIA_WEIGHT Weight { get; set; }
        /// <summary>
        /// Unlike Weight, this array stays null until a caller assigns it.
        /// </summary>
        public COMM_MEDIA_WEIGHT[] WeightRange { get; set; }
        public COMM_MEDIA_FEED_ASSIST FeedAssist { get; set; }
        public COMM_MEDIA_USE_DEVICE UseDevice { get; set; }
    }
}
