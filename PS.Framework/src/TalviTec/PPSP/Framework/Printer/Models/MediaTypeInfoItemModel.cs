namespace TalviTec.PPSP.Framework.Printer.Models
{
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Services;

    /// <summary>
    /// Item model of Influence List
    /// </summary>
    public class MediaTypeInfoItemModel : ItemModel
    {
        /// <summary>
        /// Undefined is the default type, for an item with no conversion media type yet.
        /// </summary>
        public MediaTypeInfoItemModel(CommonInfoEnum.COMM_CONV_MEDIA_TYPE type = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.Undefined)
        {
            // PaperTypeUI is set only here, while the other media attributes stay writable and
            // start at their enum defaults.
            this.PaperTypeUI = type;
        }

        /// <summary>
        /// Gets Paper Type.
        /// </summary>
        public CommonInfoEnum.COMM_CONV_MEDIA_TYPE PaperTypeUI { get; private set; }

        /// <summary>
        /// Gets or sets Paper Type.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_TYPE PaperType { get; set; }

        /// <summary>
        /// Gets or sets Pre-printed setting.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_PREPRINTED Preprinted { get; set; }

        /// <summary>
        /// Gets or sets Drilled setting.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_DRILLED Drilled { get; set; }

        /// <summary>
        /// Gets or sets Tabbed.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_TABBED Tabbed { get; set; }

        /// <summary>
        /// Gets or sets Gross & Fine.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_GLOSS_FINE GlossFine { get; set; }

        /// <summary>
        /// Gets or sets Coating material.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL CoatingMaterial { get; set; }

        /// <summary>
        /// Gets or sets Weigh.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_WEIGHT Weight { get; set; }

        /// <summary>
        /// Gets or sets FeedAssist.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_FEED_ASSIST FeedAssist { get; set; }
    }
}
