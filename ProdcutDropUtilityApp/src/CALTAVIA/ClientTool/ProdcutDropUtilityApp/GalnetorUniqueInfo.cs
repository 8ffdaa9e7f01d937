/*
 * Supplies the Galnetor values of ProductUniqueInfo, namely droplet extension, folder name,
 * background image and window title, each read from the PrinterDriverAPPRSC resources, plus a top
 * offset for the version label.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using CALTAVIA.ClientTool.DropUtilityCommon;
using CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties;


namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    class GalnetorUniqueInfo : ProductUniqueInfo
    {
        public GalnetorUniqueInfo()
        {
            // int.Parse throws FormatException if the resource text is not a whole number, so the
            // object cannot be built with a bad offset.
            VersionMarginTopOffset =int.Parse(CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties.PrinterDriverAPPRSC.ONELINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET);

        }
        public override string DropletExtention
        {
            get { return (CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties.PrinterDriverAPPRSC.GALNETOR_DROPLET_EXTENSION); }
        }

        public override String ProductFolderName
        {
            get { return (CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties.PrinterDriverAPPRSC.GALNETOR_FOLDER_NAME); }
        }

        public override Object BackgroundImage
        {
            get { return (CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties.PrinterDriverAPPRSC.Version_DropUtility_Galnetor); }
        }

        public override String JobPropertyWndTitle
        {
            get { return (CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties.PrinterDriverAPPRSC.GALNETOR_MW_TITLE); }
        }
    }
}
