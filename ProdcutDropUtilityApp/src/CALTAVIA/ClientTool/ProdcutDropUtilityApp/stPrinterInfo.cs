/*
 * Holds the printer strings PrintUiName, Ipaddress and PrintSvName; DeleteNull sets all three back
 * to null.
 */
namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    public struct stPrinterInfo
    {
        public string PrintUiName;
        public string Ipaddress;
        public string PrintSvName;

        public void DeleteNull()
        {
            PrintUiName = null;
            Ipaddress = null;
            PrintSvName = null;
        }
    }
}
