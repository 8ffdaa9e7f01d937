/*
 * Holds one public integer IOT number field and has no logic.
 */
namespace TalviTec.ClientTool.GenericDropUtilityApp
{
    public class DefaultSelectedIot
    {
        public int iotNumber;
    }
}
