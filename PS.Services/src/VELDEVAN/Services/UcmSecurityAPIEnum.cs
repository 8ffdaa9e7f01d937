/*
 * Nests two int enums in an empty class: AUTHTYPE is numbered 1 to 4, so 0 is unnamed, and
 * USERTYPE is numbered 0 to 2.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace VELDEVAN.Services
{
    public class UcmSecurityAPIEnum
    {
        public enum AUTHTYPE
        {
            ADMIN = 1,
            OPERATOR = 2,
            USER = 3,
            CE = 4,
        }

        public enum USERTYPE
        {
            INTERNAL = 0,
            NORMAL = 1,
            TOUCH_ONLY = 2
        }

    }
}
