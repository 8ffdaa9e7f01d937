/*
 * Provides product-specific values (droplet file extension, product folder name, version window
 * background image, job property window title and a version text top offset) as ProductUniqueInfo
 * subclasses that read them from the PrinterDriverAPPRSC resources. CreateInstance returns a new
 * Chamonix2UniqueInfo on every call. The Matt and Phin classes differ only in which resources they
 * read, and Phin also caches two of them.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.ClientTool.DropUtilityCommon;
using TalviTec.ClientTool.ProdcutDropUtilityApp.Properties;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    class ProductUniqueInfoFactory
    {
        public ProductUniqueInfo CreateInstance()
        {
            ProductUniqueInfo productUniqueInfo = null;
            productUniqueInfo = new Chamonix2UniqueInfo();
            return productUniqueInfo;
        }
    }

    class Chamonix2UniqueInfo : ProductUniqueInfo
    {
        public Chamonix2UniqueInfo()
        {
            // Int32.Parse turns the resource text into the offset, so "30" gives 30. Text that is
            // not an integer throws FormatException, and a missing resource (null) throws
            // ArgumentNullException, so construction fails.
            VersionMarginTopOffset = Int32.Parse(PrinterDriverAPPRSC.ONELINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET);
        }
        override public string DropletExtention { get { return PrinterDriverAPPRSC.CHAMONIX2_DROPLET_EXTENSION; } }
        override public string ProductFolderName { get { return PrinterDriverAPPRSC.CHAMONIX2_FOLDER_NAME; } }
        override public Object BackgroundImage { get { return PrinterDriverAPPRSC.Version_DropUtility_Chamonix2; } }
        override public string JobPropertyWndTitle { get { return PrinterDriverAPPRSC.CHAMONIX2_MW_TITLE; } }
    }

    class MattUniqueInfo : ProductUniqueInfo
    {
        public MattUniqueInfo()
        {
            VersionMarginTopOffset = Int32.Parse(PrinterDriverAPPRSC.FOURLINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET);
        }
        override public string DropletExtention { get { return PrinterDriverAPPRSC.MATT_DROPLET_EXTENSION; } }
        override public string ProductFolderName { get { return PrinterDriverAPPRSC.MATT_FOLDER_NAME; } }
        override public Object BackgroundImage { get { return PrinterDriverAPPRSC.Version_DropUtility_Matt; } }
        override public string JobPropertyWndTitle { get { return PrinterDriverAPPRSC.MATT_MW_TITLE; } }
    }

    class PhinUniqueInfo : ProductUniqueInfo
    {
        /// <summary>
        /// Read once per instance, so DropletExtention and ProductFolderName return the values
        /// present at construction even if PrinterDriverAPPRSC.Culture changes later, while the
        /// other getters look up the resource on each access.
        /// </summary>
        private string PHIN_DROPLET_EXTENSION = PrinterDriverAPPRSC.PHIN_DROPLET_EXTENSION;
        private string PHIN_FOLDER_NAME = PrinterDriverAPPRSC.PHIN_FOLDER_NAME;
        public PhinUniqueInfo()
        {
            PHIN_DROPLET_EXTENSION = PrinterDriverAPPRSC.PHIN_DROPLET_EXTENSION;
            PHIN_FOLDER_NAME = PrinterDriverAPPRSC.PHIN_FOLDER_NAME;
            VersionMarginTopOffset = Int32.Parse(PrinterDriverAPPRSC.TWOLINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET);
        }
        override public string DropletExtention { get { return PHIN_DROPLET_EXTENSION; } }
        override public string ProductFolderName { get { return PHIN_FOLDER_NAME; } }
        override public Object BackgroundImage { get { return PrinterDriverAPPRSC.Version_DropUtility_Phin; } }
        override public string JobPropertyWndTitle { get { return PrinterDriverAPPRSC.PHIN_MW_TITLE; } }
    }
}
