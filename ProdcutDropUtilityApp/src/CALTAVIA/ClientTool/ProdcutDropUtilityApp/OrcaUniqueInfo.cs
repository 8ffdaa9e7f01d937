/*
 * Supplies the product-specific settings the ProductUniqueInfo base class expects, reading every
 * value from the PrinterDriverAPPRSC resource class.
 */
using CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    class OrcaUniqueInfo : DropUtilityCommon.ProductUniqueInfo
    {
        public OrcaUniqueInfo()
        {
            // The offset is stored as text in the resources, so int.Parse converts it; a
            // non-numeric or empty entry throws FormatException and the object is never
            // constructed.
            VersionMarginTopOffset = int.Parse(PrinterDriverAPPRSC.ONELINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET);
        }
        public override string DropletExtention
        {
            get { return PrinterDriverAPPRSC.KOOLINA_DROPLET_EXTENSION; }
        }

        public override string ProductFolderName
        {
            get { return PrinterDriverAPPRSC.KOOLINA_FOLDER_NAME; }
        }

        public override object BackgroundImage
        {
            get
            {
                return PrinterDriverAPPRSC.Version_DropUtility_Orca;
            }
        }

        public override string JobPropertyWndTitle
        {
            get { return PrinterDriverAPPRSC.KOOLINA_MW_TITLE; }
        }
    }
}
