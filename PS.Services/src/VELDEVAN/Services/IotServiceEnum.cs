/*
 * Declares a single named uint code nested inside an otherwise empty class.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace VELDEVAN.Services
{
    public class IotServiceEnum
    {
        public enum TOUCH_UI_ID : uint
        {
            USEDBUF_STATUS  = 0xa01000,
        }
    }
}
