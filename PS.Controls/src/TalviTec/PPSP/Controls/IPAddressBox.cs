/*
 * Declares a text box with an IpType dependency property and a nested checker, CIPAddressCheck,
 * that decides whether a string is a well-formed IPv4 or IPv6 address. The checker trims the input
 * once in its constructor and stores it. Every read of Ipv4Match or Ipv6Match scans and splits
 * that stored string again and returns true or false; no result is cached. Ipv6Match hands any
 * dotted tail after the last colon to Ipv4Match_in_ipv6, which applies the same rules as Ipv4Match
 * to the string it is given. Nothing in the shown box code calls the checker.
 */
using System;
using TalviTec.PPSP.Foundation.Attrs;
using System.Windows;

namespace TalviTec.PPSP.Controls
{
    public class IpAddressBox : TextBox
    {
        /// <summary>
        /// IpType defaults to IpTypeContents.Ipv4, and the registered change callback takes no
        /// action.
        /// </summary>
        public static readonly DependencyProperty IpTypeProperty =
            DependencyProperty.Register("IpType", typeof(IpTypeContents), typeof(IpAddressBox), new PropertyMetadata(IpTypeContents.Ipv4, (s, a) => { }));

        public IpTypeContents IpType
        {
            get { return (IpTypeContents)GetValue(IpTypeProperty); }
            set { SetValue(IpTypeProperty, value); }
        }

        public IpAddressBox()
            : base()
        {
        }

        /// <summary>
        /// Validates one address string by character scanning, counting separators and splitting.
        /// It never parses into an address object, so the checks below are the only rules applied.
        /// </summary>
        public class CIPAddressCheck
        {
            /// <summary>
            /// Input trimmed of surrounding whitespace, set once by the constructor and read by
            /// both match properties.
            /// </summary>
            private string ip_addr;
            /// <summary>
            /// 15 characters is the length of the longest dotted form, 255.255.255.255.
            /// </summary>
            private const Int32 IPV4_MAX_LENGTH = 15;
            /// <summary>
            /// 45 characters is six full hex groups with their colons (6 x 5 = 30) plus a
            /// 15-character IPv4 tail.
            /// </summary>
            private const Int32 IPV6_MAX_LENGTH = 45;
            /// <summary>
            /// An IPv4 part holds up to 3 decimal digits, and an IPv6 group holds up to 4 hex
            /// digits.
            /// </summary>
            private const Int32 IPV4_MAX_ITEM_LENGTH = 3;
            private const Int32 IPV6_MAX_ITEM_LENGTH = 4;
            /// <summary>
            /// Exactly 3 dots give the 4 parts of an IPv4 address.
            /// </summary>
            private const Int32 IPV4_PERIOD_NUM = 3;
            /// <summary>
            /// A full eight-group IPv6 address has 7 colons. With an IPv4 tail the count is 6
            /// (IPV6_COLON_NUM - 1), and group limits of IPV6_COLON_NUM - 2 are used when '::' is
            /// present.
            /// </summary>
            private const Int32 IPV6_COLON_NUM = 7;
            /// <summary>
            /// Largest value of one IPv4 part (255) and of one IPv6 group (65535, 0xFFFF).
            /// </summary>
            private const Int32 IPV4_RANGE_NUM = 255;
            private const Int32 IPV6_RANGE_NUM = 65535;

            public CIPAddressCheck(string p)
            {
                ip_addr = p.Trim();
            }

            public string GetAddr
            {
                get
                {
                    return ip_addr;
                }
                set
                {
                }
            }

            public Boolean Ipv4Match
            {
                get
                {
                    Int32 point_f = 0;
                    string[] ipv4_slice;
                    // Cheap length rejection before any scanning: anything over 15 characters
                    // cannot be four parts of at most 3 digits.
                    if (ip_addr.Length > IPV4_MAX_LENGTH)
                    {
                        return false;
                    }
                    // Any character other than a digit or a dot rejects at once. Dots are only
                    // counted here; where they sit is checked after the split.
                    for (int i = 0; i < ip_addr.Length; i++)
                    {
                        if (ip_addr[i] < '0' || ip_addr[i] > '9')
                        {
                            if (ip_addr[i] == '.')
                            {
                                point_f++;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                    if (point_f != IPV4_PERIOD_NUM)
                    {
                        return false;
                    }
                    // With exactly 3 dots, Split always yields 4 strings. Adjacent or edge dots
                    // produce empty strings, which the next loop rejects, for example "1..2.3" or
                    // ".1.2.3".
                    ipv4_slice = ip_addr.Split('.');
                    for (int i = 0; i < ipv4_slice.Length; i++)
                    {
                        if ((ipv4_slice[i].Length == 0) || (ipv4_slice[i].Length > IPV4_MAX_ITEM_LENGTH))
                        {
                            return false;
                        }
                    }
                    // Each part is now 1 to 3 digits, so the value is at most 999 and Int32.Parse
                    // cannot overflow. Only the 255 upper bound remains to test.
                    for (int i = 0; i < ipv4_slice.Length; i++)
                    {
                        if (Int32.Parse(ipv4_slice[i]) > IPV4_RANGE_NUM)
                        {
                            return false;
                        }
                    }
                    return true;
                }
                set
                {
                }
            }

            /// <summary>
            /// Accepts hex groups separated by colons, at most one '::', and optionally a dotted
            /// IPv4 tail after the last colon. Without '::', the full form must have 8 groups, or 6
            /// groups when followed by an IPv4 tail. With '::', the groups on both sides together
            /// are capped at 7, or 5 with an IPv4 tail. Hex digits are accepted in either case.
            /// </summary>
            public Boolean Ipv6Match
            {
                get
                {
                    Int32 point_f = 0;
                    Int32 colon_f = 0;
                    Boolean colon_double_f = false;
                    // Rejects anything longer than the 45-character maximum before scanning.
                    if (ip_addr.Length > IPV6_MAX_LENGTH)
                    {
                        return false;
                    }

                    // Only hex digits, ':' and '.' may appear, and colons and dots are counted as
                    // the scan goes. Characters such as 'g' or '%' reject the string here.
                    for (int i = 0; i < ip_addr.Length; i++)
                    {
                        if (ip_addr[i] < 'A' || ip_addr[i] > 'F')
                        {
                            if (ip_addr[i] < 'a' || ip_addr[i] > 'f')
                            {
                                if (ip_addr[i] < '0' || ip_addr[i] > '9')
                                {
                                    if (ip_addr[i] == ':')
                                    {
                                        colon_f++;
                                    }
                                    else if (ip_addr[i] == '.')
                                    {
                                        point_f++;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    // '::' may occur at most once. For ":::", IndexOf finds it at 0 and
                    // LastIndexOf at 1, so the string is rejected, just like "1::2::3".
                    if (ip_addr.IndexOf("::") != ip_addr.LastIndexOf("::"))
                    {
                        return false;
                    }
                    if (ip_addr.IndexOf("::") == -1)
                    {
                        colon_double_f = false;
                    }
                    else
                    {
                        colon_double_f = true;
                    }

                    // A dotted tail must have exactly 3 dots. Any other nonzero count, such as
                    // "::1.2.3", rejects.
                    if ((point_f != IPV4_PERIOD_NUM) && (point_f != 0))
                    {
                        return false;
                    }

                    // IPv4-tail branch: at least one colon is required so the tail follows hex
                    // groups, and the tail itself is checked before the groups.
                    if (point_f == IPV4_PERIOD_NUM)
                    {
                        if (colon_f == 0)
                        {
                            return false;
                        }
                        if (!Ipv4Match_in_ipv6(ip_addr.Substring(ip_addr.LastIndexOf(":") + 1)))
                        {
                            return false;
                        }
                        if (colon_double_f == true)
                        {
                            Int32 double_colon_place = ip_addr.LastIndexOf("::");
                            Int32 last_colon_place = ip_addr.LastIndexOf(":");
                            string head_colon_spl = ip_addr.Substring(0, double_colon_place);
                            string last_colon_spl = ip_addr.Substring(double_colon_place, last_colon_place - double_colon_place);
                            last_colon_spl = last_colon_spl.Trim(':');
                            if ((head_colon_spl.Length == 0) && (last_colon_spl.Length == 0))
                            {
                                //ここは３つのタイプを検査する。
                            }
                            else if ((head_colon_spl.Length == 0) && (last_colon_spl.Length != 0))
                            {
                                //::????:????タイプ
                                string[] last_spl = last_colon_spl.Split(':');
                                // Each group must have 1 to 4 hex characters. An empty group here
                                // means stray single colons, such as "::a::b".
                                for (int i = 0; i < last_spl.Length; i++)
                                {
                                    if ((last_spl[i].Length == 0) || (last_spl[i].Length > IPV6_MAX_ITEM_LENGTH))
                                    {
                                        return false;
                                    }
                                }
                                for (int i = 0; i < last_spl.Length; i++)
                                {
                                    // AllowHexSpecifier parses bare hex with no "0x" prefix, so
                                    // "ffff" gives 65535.
                                    if (Int32.Parse(last_spl[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    {
                                        return false;
                                    }
                                }
                                // With the IPv4 tail filling two groups and '::' standing for at
                                // least one, no more than 5 hex groups may be written.
                                if ((last_spl.Length > (IPV6_COLON_NUM - 2)))
                                {
                                    return false;
                                }
                            }
                            else if ((head_colon_spl.Length != 0) && (last_colon_spl.Length == 0))
                            {
                                //????::????タイプ
                                string[] head_spl = head_colon_spl.Split(':');
                                for (int i = 0; i < head_spl.Length; i++)
                                {
                                    if ((head_spl[i].Length == 0) || (head_spl[i].Length > IPV6_MAX_ITEM_LENGTH))
                                    {
                                        return false;
                                    }
                                }
                                for (int i = 0; i < head_spl.Length; i++)
                                {
                                    if (Int32.Parse(head_spl[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    {
                                        return false;
                                    }
                                }
                                if ((head_spl.Length > (IPV6_COLON_NUM - 2)))
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                //????::????:????タイプ
                                string[] head_spl = head_colon_spl.Split(':');
                                for (int i = 0; i < head_spl.Length; i++)
                                {
                                    if ((head_spl[i].Length == 0) || (head_spl[i].Length > IPV6_MAX_ITEM_LENGTH))
                                    {
                                        return false;
                                    }
                                }
                                for (int i = 0; i < head_spl.Length; i++)
                                {
                                    if (Int32.Parse(head_spl[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    {
                                        return false;
                                    }
                                }
                                string[] last_spl = last_colon_spl.Split(':');
                                for (int i = 0; i < last_spl.Length; i++)
                                {
                                    if ((last_spl[i].Length == 0) || (last_spl[i].Length > IPV6_MAX_ITEM_LENGTH))
                                    {
                                        return false;
                                    }
                                }
                                for (int i = 0; i < last_spl.Length; i++)
                                {
                                    if (Int32.Parse(last_spl[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    {
                                        return false;
                                    }
                                }
                                if ((head_spl.Length + last_spl.Length) > (IPV6_COLON_NUM - 2))
                                {
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            if (colon_f != (IPV6_COLON_NUM - 1))
                            {
                                return false;
                            }
                            // Cutting at the last colon drops the IPv4 tail, leaving exactly 6 hex
                            // groups to check.
                            string[] spl = ip_addr.Substring(0, ip_addr.LastIndexOf(":")).Split(':');
                            for (int i = 0; i < spl.Length; i++)
                            {
                                if ((spl[i].Length == 0) || (spl[i].Length > IPV6_MAX_ITEM_LENGTH))
                                {
                                    return false;
                                }
                            }
                            for (int i = 0; i < spl.Length; i++)
                            {
                                if (Int32.Parse(spl[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    else if (point_f == 0)
                    {
                        // Pure hex branch with no dots. Here '::' splits into head and last at its
                        // own position, so neither side carries the '::' colons.
                        if (colon_double_f == true)
                        {
                            // For "fe80::1", head is "fe80" and last is "1". For "::1", head is ""
                            // and last is "1".
                            string head_colon_spl = ip_addr.Substring(0, ip_addr.LastIndexOf("::"));
                            string last_colon_spl = ip_addr.Substring(ip_addr.LastIndexOf("::") + 2);
                            // Reached only for "::" on its own, which is accepted without any
                            // group checks.
                            if ((head_colon_spl.Length == 0) && (last_colon_spl.Length == 0))
                            {
                                //ここは３つのタイプを検査する。
                            }
                            else if ((head_colon_spl.Length == 0) && (last_colon_spl.Length != 0))
                            {
                                //::????:????タイプ
                                string[] last_spl = last_colon_spl.Split(':');
                                for (int i = 0; i < last_spl.Length; i++)
                                {
                                    if ((last_spl[i].Length == 0) || (last_spl[i].Length > IPV6_MAX_ITEM_LENGTH))
                                    {
                                        return false;
                                    }
                                }
                                for (int i = 0; i < last_spl.Length; i++)
                                {
                                    if (Int32.Parse(last_spl[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    {
                                        return false;
                                    }
                                }
                                // '::' stands for at least one of the eight groups, so at most 7
                                // may be written.
                                if ((last_spl.Length > IPV6_COLON_NUM))
                                {
                                    return false;
                                }
                            }
                            else if ((head_colon_spl.Length != 0) && (last_colon_spl.Length == 0))
                            {
                                //????::????タイプ
                                string[] head_spl = head_colon_spl.Split(':');
                                // Groups before a trailing '::', as in "fe80:1::", each need 1 to
                                // 4 hex characters.
                                for (int i = 0; i < head_spl.Length; i++)
                                {
                                    if ((head_spl[i].Length == 0) || (head_spl[i].Length > IPV6_MAX_ITEM_LENGTH))
                                    {
                                        return false;
                                    }
                                }
                                for (int i = 0; i < head_spl.Length; i++)
                                {
                                    if (Int32.Parse(head_spl[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    {
                                        return false;
                                    }
                                }
                                if ((head_spl.Length > IPV6_COLON_NUM))
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                //????::????:????タイプ
                                string[] head_spl = head_colon_spl.Split(':');
                                // Groups on both sides of a middle '::' are checked separately
                                // before their total is capped.
                                for (int i = 0; i < head_spl.Length; i++)
                                {
                                    if ((head_spl[i].Length == 0) || (head_spl[i].Length > IPV6_MAX_ITEM_LENGTH))
                                    {
                                        return false;
                                    }
                                }
                                for (int i = 0; i < head_spl.Length; i++)
                                {
                                    if (Int32.Parse(head_spl[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    {
                                        return false;
                                    }
                                }
                                string[] last_spl = last_colon_spl.Split(':');
                                for (int i = 0; i < last_spl.Length; i++)
                                {
                                    if ((last_spl[i].Length == 0) || (last_spl[i].Length > IPV6_MAX_ITEM_LENGTH))
                                    {
                                        return false;
                                    }
                                }
                                for (int i = 0; i < last_spl.Length; i++)
                                {
                                    if (Int32.Parse(last_spl[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    {
                                        return false;
                                    }
                                }
                                // For example, "1:2:3:4::5:6:7:8" has 4 + 4 = 8 groups, which
                                // leaves nothing for '::' to stand for, so it is rejected.
                                if ((head_spl.Length + last_spl.Length) > IPV6_COLON_NUM)
                                {
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // Without '::' or a tail, exactly 7 colons are needed, giving the 8
                            // groups of a form such as "2001:db8:0:0:0:0:0:1".
                            if (colon_f != IPV6_COLON_NUM)
                            {
                                return false;
                            }
                            string[] spl = ip_addr.Split(':');
                            for (int i = 0; i < spl.Length; i++)
                            {
                                if ((spl[i].Length == 0) || (spl[i].Length > IPV6_MAX_ITEM_LENGTH))
                                {
                                    return false;
                                }
                            }
                            for (int i = 0; i < spl.Length; i++)
                            {
                                if (Int32.Parse(spl[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    // Every failing check returns early, so reaching this point means the string
                    // is accepted.
                    return true;
                }
                set
                {
                }
            }

            /// <summary>
            /// Applies the Ipv4Match rules to the argument instead of the stored field; the
            /// parameter hides the field of the same name. Ipv6Match passes it only the text after
            /// the last colon.
            /// </summary>
            public Boolean Ipv4Match_in_ipv6(string ip_addr)
            {
                Int32 point_f = 0;
                string[] ipv4_slice;
                if (ip_addr.Length > IPV4_MAX_LENGTH)
                {
                    return false;
                }
                for (int i = 0; i < ip_addr.Length; i++)
                {
                    if (ip_addr[i] < '0' || ip_addr[i] > '9')
                    {
                        if (ip_addr[i] == '.')
                        {
                            point_f++;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                // Exactly 3 dots are required, so a bare group such as "1234" after the last colon
                // is rejected here.
                if (point_f != IPV4_PERIOD_NUM)
                {
                    return false;
                }
                ipv4_slice = ip_addr.Split('.');
                for (int i = 0; i < ipv4_slice.Length; i++)
                {
                    if ((ipv4_slice[i].Length == 0) || (ipv4_slice[i].Length > IPV4_MAX_ITEM_LENGTH))
                    {
                        return false;
                    }
                }
                for (int i = 0; i < ipv4_slice.Length; i++)
                {
                    // Parts are at most 3 digits by this point, so the parse cannot overflow.
                    if (Int32.Parse(ipv4_slice[i]) > IPV4_RANGE_NUM)
                    {
                        return false;
                    }
                }
                return true;
            }
        }
    }
}
