/*
 * Static helpers for the request classes and the user interface. They map the UI culture to a
 * supported locale, show message boxes, and parse the server's key=value reply text into a
 * dictionary. They also turn print-option values and option codes into the strings sent as form
 * fields and build an HTTP target from an address or host name. Finally they deep-copy objects
 * through serialization and URL-encode or decode text in Shift_JIS or UTF-8. None of them keeps
 * state between calls apart from logging through the CLogger instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Globalization;
using System.Windows;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;
using System.Web;

using CALTAVIA.ClientTool.DropUtilityCommon.Properties;


namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    using System.Net;
    using System.Net.Sockets;
    using System.Xml.Linq;

    public class UtilityMethod
    {
        // ÉçÉPÅ[ÉãéÊìæ
        public static string GetApplicationLocale()
        {
            CLogger.GetInstance().LogWrite("CurrentUICulture-{0}", CultureInfo.CurrentUICulture.Name);

            // Only exact culture names match. Example: zh-HK maps to zh-TW and zh-SG to zh-CN,
            // while a neutral or unlisted name such as ja or fr-FR falls through to en-US.
            switch (CultureInfo.CurrentUICulture.Name)
            {
              case "ja-JP":
                // ì˙ñ{åÍ
                return "ja-JP";
              case "en-US":
                // âpåÍ
                return "en-US";
              case "ko-KR":
                return "ko-KR";
              case "zh-SG":
              case "zh-CN":
                // íÜçëë»éö
                return ("zh-CN");
              case "zh-TW":
              case "zh-HK":
              case "zh-MO":     
                       // íÜçëäøéö
                return ("zh-TW");
            }
            CLogger.GetInstance().LogWrite("Default Locale Set :en-US");
            return ("en-US");
        }

        /// <summary>
        /// MessageBox
        /// </summary>
        /// <returns>ÉçÉCÉvî≠çs</returns>
        public static bool InfoMessage(string text)
        {
            MessageBoxResult res = MessageBox.Show(text, DropUtilityCommonRSC.CMN_KEYWORD_GENERIC_WND_TITLE,
                                                        MessageBoxButton.OK,
                                                        MessageBoxImage.Information);
            CLogger.GetInstance().LogWrite("InofMessage MessageBoxResult {0}", res);
            // The button result is only logged, and the method returns true in every case.
            return true;
        }

        /// <summary>
        /// MessageBox
        /// </summary>
        /// <returns>ÉçÉCÉvî≠çs</returns>
        public static bool ErrorMessage(string text)
        {
            MessageBoxResult res = MessageBox.Show(text, DropUtilityCommonRSC.CMN_KEYWORD_GENERIC_WND_TITLE,
                                                MessageBoxButton.OK,
                                                MessageBoxImage.Error);
            CLogger.GetInstance().LogWrite("ErrorMessage MessageBoxResult {0}", res);

            // True only for an OK result.
            if (res == MessageBoxResult.OK) return true;
            return false;
        }



        public static Dictionary<string, string> ParseReplyParam(string replyparam)
		{
			// CRLF becomes LF first, so both kinds of line ending split the same way. A null input
			// throws here.
			string[] lines = replyparam.Replace("\r\n", "\n").Split('\n');

			if (lines.Length == 0) 
			{
                CLogger.GetInstance().LogWrite("Input Data can't split! {0}",replyparam);
				return null;
			}

            Dictionary<string, string> parseData = new Dictionary<string, string>();

            // The greedy first group runs to the last '=' and both sides must be non-empty.
            // Example: "A=B=C" gives key "A=B" and value "C", while "X=" or a line without '=' is
            // skipped.
            Regex regNameVal = new Regex("(.+)=(.+)");
            StringBuilder logbuf = new StringBuilder();
            logbuf.AppendLine(" ");
			foreach( string line in lines )
			{
				Match match = regNameVal.Match(line);
				if( match.Success )
				{
                    logbuf.AppendLine(String.Format("key={0},value={1}",match.Groups[1].Value, match.Groups[2].Value));
					// Add throws on a repeated key, so a reply that names the same key twice fails
					// the whole parse.
					parseData.Add(match.Groups[1].Value, match.Groups[2].Value);
				}
			}

            CLogger.GetInstance().LogWrite(logbuf.ToString());

            return (parseData);
		}



        /// <summary>
        /// PrintOptionÇDictionaryêîÇï∂éöóÒÇ÷ïœä∑
        /// </summary>
        /// <param name="val">PrintOption</param>
        public static string ConvertPrintOptionObjToTagParamFilter(object val)
        {
            // A null val throws here, and types not handled below keep their ToString text.
            string filteredValue = val.ToString();

            // A bool gives "1" for True and "0" for False. An enum gives its numeric value cast to
            // an unsigned 32-bit number with wrap-around, so -1 becomes "4294967295". A DateTime
            // gives Unix-epoch seconds.
            if (val is Boolean)
            {
                //Boolean
                if (filteredValue == "True")
                {
                    filteredValue = "1";
                }
                else
                {
                    filteredValue = "0";
                }
            }
            else if (val.GetType().IsEnum)
            {
                // enum
                filteredValue = unchecked((uint)Convert.ToInt64(val)).ToString();
            }
            else if (val.GetType() == typeof(DateTime))
            {
                filteredValue = ConvertDateTimeToUint64((DateTime)val).ToString();
            }

            return filteredValue;
        }

        public static string ConvertPrintOptionBooleanToIntFilter(XElement val)
        {
            string filteredValue = val.Value;

            // Works like the bool branch above but reads an XML element whose type attribute names
            // System.Boolean. An element without a type attribute throws. The text check is exact,
            // so a lowercase "true" gives "0", and other types keep their text.
            if (val.Attribute("type").Value == typeof(Boolean).FullName)
            {
                //Boolean
                if (val.Value == "True")
                {
                    filteredValue = "1";
                }
                else
                {
                    filteredValue = "0";
                }
            }
            return filteredValue;
        }

        private const string CPOP_0 = "1";
        private const string _CPOP_0 = "3";
        private const string _CPOP_1 = "4";
        private const string CCCCS_0 = "0";
        private const string CCCCS_1 = "1";
        private const string CONST_CAUTH_UER = "1";

        //åÛê¨ç◊ödólïœçX
        public static bool ConvertPrintOptionUnieqConv(ref Dictionary<string, string> dic)
        {
            // CPOP value "1" becomes "3", and any other value becomes "4".
            const string PO_JOBTYPE = "CPOP";
            if (dic.ContainsKey(PO_JOBTYPE))
            {
                // The rewrite is not idempotent: a second call turns "3" into "4" and flips CCCCS
                // back, so it must run once per option set.
                if (dic[PO_JOBTYPE] == CPOP_0)
                {
                    dic[PO_JOBTYPE] = _CPOP_0;
                }
                else
                {
                    dic[PO_JOBTYPE] = _CPOP_1;
                }
            }

            const string PO_COLOR = "CCCCS";
            // CCCCS "0" becomes "1", and any other value becomes "0".
            if (dic.ContainsKey(PO_COLOR))
            {
                if (dic[PO_COLOR] == CCCCS_0)
                {
                    dic[PO_COLOR] = CCCCS_1;
                }
                else
                {
                    dic[PO_COLOR] = CCCCS_0;
                }
            }
            // False on every path. The changes are made in place through dic.
            return false;
        }

        //åÛê¨ç◊ODAè„èëÇ´èàóù
        public static void CoverPrintOptionAuthJobUserID(string type, ref Dictionary<string, string> dic)
        {
            const string PO_UID = "OAJUI";

            // OAJUI is replaced with the Windows user name only when type is "1" and the key
            // already exists; the key is never added.
            if ((type == CONST_CAUTH_UER) && dic.ContainsKey(PO_UID))
            {
                dic[PO_UID] = Environment.UserName;
                CLogger.GetInstance().LogWrite("Tag:{0}  LoginID Set");
            }
        }

        /// <summary>
        /// A three-state result: true for IPv4, false for IPv6, and null when the text does not
        /// parse as an address, as with a host name. Any other parsed family throws.
        /// </summary>
        public static bool? IsIpv4Address(string IpAddress)
        {
            IPAddress asd;
            if (IPAddress.TryParse(IpAddress, out asd))
            {
                switch (asd.AddressFamily)
                {
                    case AddressFamily.InterNetwork:
                        return true;
                    case AddressFamily.InterNetworkV6:
                        return false;
                    default:
                        throw new DropUtilityException(DpError.IPADDRESSFAMILY_ERROR);
                }
            }
            return null;
        }

        /// <summary>
        /// IPÇ≈Ç‡ÇÀÇ¡ÇøÇá„ÇËÇ≈Ç‡ÇÀÇ¡ÇøÇá„ÇËÇ≈Ç‡ÇÀÇ¡ÇøÇá„ÇËÇ≈Ç‡Ç»Ç¢
        /// </summary>
        /// <param name="IpAddress">Ç˛Ç·Ç›ÇΩÇ¢Ç»</param>
        public static string IsDnsEntryAddress(string IpAddress, bool httpPlusOn = false)
        {
            // Empty input gives null, and a null input throws on Length.
            if (IpAddress.Length == 0)
            {
                return null;
            }

            string targetpath = "";
            switch (IsIpv4Address(IpAddress))
            {
                case true:
                    targetpath = IpAddress;
                    break;

                case false:
                    // The brackets keep the IPv6 colons from being read as a port separator once
                    // the address is placed in a URL.
                    targetpath = "[" + IpAddress + "]";
                    break;

                default:
                    targetpath = IpToHost(IpAddress);
                    break;
            }

            if (httpPlusOn)
            {
                targetpath = String.Format("{0}{1}{2}", "http://", targetpath, "/" + "cgi-bin" + "/" + "dropprint.exe");
            }

            return targetpath;
        }

        // HostÇ©ÇÁIPÇãÅÇﬂÇÈ 
        public static string HostToIp(string HostName)
        {
            string Ip = "";
            try
            {
                // Takes the first address the lookup returns, which may be IPv4 or IPv6. Any
                // lookup failure, including an empty list, gives null.
                Ip = Dns.GetHostEntry(HostName).AddressList[0].ToString();
            }
            catch
            {
                return null;
            }
            return Ip;
        }



        // IPÇ©ÇÁhostÇãÅÇﬂÇÈ 
        public static string IpToHost(string IpAddress)
        {
            string hostname = "";

            try
            {
                // A lookup error and an empty host name both end as the same path-conversion
                // error, because the inner throw is caught and replaced as well.
                hostname = Dns.GetHostEntry(IpAddress).HostName;
                if (hostname.Length == 0)
                {
                    throw new DropUtilityException(DpError.TARGETPATH_CONVERT_ERROR);
                }
            }
            catch
            {
                throw new DropUtilityException(DpError.TARGETPATH_CONVERT_ERROR);
            }

            return hostname;
        }

        //
        // ÉJÉXÉ^ÉÄâªÇµÇΩUriÇÃëŒâûî≤ÇØ
        //
        public static T DeepCopy<T>(T source) where T : class
        {
            T retVal = null;
            MemoryStream m = new MemoryStream();
            try
            {
                // Uses the runtime type rather than T, so derived instances round-trip. The true
                // argument preserves object references, so shared and cyclic references stay
                // intact in the copy.
                DataContractSerializer serializer = new DataContractSerializer(source.GetType(), null, int.MaxValue, false, true, null);
                // ÉXÉgÉäÅ[ÉÄÇ÷ÉVÉäÉAÉãâª
                serializer.WriteObject(m, source);
                // The stream must be rewound before reading back what was just written.
                m.Position = 0;
                // ÉIÉuÉWÉFÉNÉgÇ…ïœä∑
                retVal = (T)serializer.ReadObject(m);
            }
            catch (Exception e)
            {
                // On failure the message goes only to the console and null is returned. A null
                // source also ends here, through GetType.
                Console.WriteLine(e.Message);
            }
            finally
            {
                m.Close();
            }
            return retVal;
        }







        /// <summary>
        /// stringÇ÷èëÇ´çûÇﬁÇ‚Ç¬
        /// (Bodyç\íz(ÉwÉbÉ_Å|ÉfÅ[É^ódólìôï‚ê≥ÅAï∂éöÉRÅ[Éhïœä∑)Ç`streamë∂ç›ÇÃÇ‡ÇÃ)
        /// </summary>
        public static byte[] ConvertToSJISEncode(string src, bool urlencode = false)
        {
            // Percent-escapes use Shift_JIS bytes, and the escaped text is pure ASCII, so the
            // returned bytes match its characters.
            Encoding enc = Encoding.GetEncoding("Shift_JIS");

            // ìÜâ·ê´ï€éù
            if (urlencode)
            {
                src = HttpUtility.UrlEncode(src, enc);
            }

            return enc.GetBytes(src);
        }

        /// <summary>
        /// The UTF-8 counterpart of the method above. Example: "あ" with urlencode gives the bytes
        /// of "%e3%81%82".
        /// </summary>
        public static byte[] ConvertToUTF8Encode(string src, bool urlencode = false)
        {
            Encoding enc = Encoding.GetEncoding("utf-8");

            // ìÜâ·ê´ï€éù
            if (urlencode)
            {
                src = HttpUtility.UrlEncode(src, enc);
            }

            return enc.GetBytes(src);
        }


        /// <summary>
        /// stringÇ÷èëÇ´çûÇﬁÇ‚Ç¬
        /// (Bodyç\íz(ÉwÉbÉ_Å|ÉfÅ[É^ódólìôï‚ê≥ÅAï∂éöÉRÅ[Éhïœä∑)Ç`streamë∂ç›ÇÃÇ‡ÇÃ)
        /// </summary>
        public static string ConvertToSJISEncodeString(string src, bool urlencode = false)
        {
            // Returns text, not bytes, and with urlencode false the input comes back unchanged.
            // Example: "a b" gives "a+b" and "あ" gives "%82%a0".
            Encoding enc = Encoding.GetEncoding("Shift_JIS");

            // ìÜâ·ê´ï€éù
            if (urlencode)
            {
                src = HttpUtility.UrlEncode(src, enc);
            }

            return src;
        }

        /// <summary>
        /// The UTF-8 counterpart of the method above. Example: "あ" gives "%e3%81%82".
        /// </summary>
        public static string ConvertToUTF8EncodeString(string src, bool urlencode = false)
        {
            Encoding enc = Encoding.GetEncoding("utf-8");

            // ìÜâ·ê´ï€éù
            if (urlencode)
            {
                src = HttpUtility.UrlEncode(src, enc);
            }

            return src;
        }


        public static string ConvertToURLDecode(string src, bool urldecode = false)
        {
            string target = "";
            // With urldecode false the result is the empty string, not src. Decoding always reads
            // the escapes as UTF-8.
            if (urldecode)
            {
                target = HttpUtility.UrlDecode(src, Encoding.GetEncoding("utf-8"));
            }
            return target;
        }


        public static UInt64 ConvertDateTimeToUint64(DateTime localDt)
        {
            // Local time is converted to UTC first, so the count does not depend on the machine's
            // time zone.
            DateTime dt = localDt.ToUniversalTime();

            DateTime DateTimeSim = new DateTime(1970, 1, 1, 0, 0, 0, 0);

            // The cast drops fractional seconds. Example: 10.9 seconds after the epoch gives 10.
            return (UInt64)(dt - DateTimeSim).TotalSeconds;
        }
    }
}
