/*
 * Adds an IpType dependency property to a TextBox and nests a checker that tests text as IPv4 or
 * IPv6 by hand-written rules. A CIPAddressCheck is built from one string, which is trimmed once
 * and stored. Ipv4Match and Ipv6Match re-scan that stored text on every read and keep no state
 * between calls. Both checks first filter by total length and allowed characters, then count
 * separators, split into groups and test group lengths and numeric ranges. Ipv6Match passes any
 * dotted tail to Ipv4Match_in_ipv6, which applies the IPv4 rules to a given string instead of the
 * stored one.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Foundation.Attrs;
using VELDEVAN.Portability;
using System;

namespace VELDEVAN.Controls {
    /// <summary>
    /// Apart from the IpType property, nothing in this class runs the nested checker on Text.
    /// </summary>
    public class IpAddressBox : TextBox {

        /// <summary>
        /// Registered with default(IpTypeContents) as its start value and an empty change callback,
        /// so assigning IpType only stores the value.
        /// </summary>
        public static readonly DependencyProperty IpTypeProperty =
            DependencyProperty.Register("IpType", typeof(IpTypeContents), typeof(IpAddressBox), new PropertyMetadata(default(IpTypeContents), (s, a) => {
            }));
        public IpTypeContents IpType {
            get { return (IpTypeContents)GetValue(IpTypeProperty); }
            set { SetValue(IpTypeProperty, value); }
        }

        public IpAddressBox() {
        }


        /// <summary>
        /// Checks text as IPv4 or IPv6 by character set, separator counts and group lengths.
        /// </summary>
        public class CIPAddressCheck {
            private const int IPV4_MAX_LENGTH = 15;
            /// <summary>
            /// Allows the longest mixed form: six full hex groups, six colons and a 15-character
            /// IPv4 tail give 24 + 6 + 15 = 45.
            /// </summary>
            private const int IPV6_MAX_LENGTH = 45;

            private const int IPV4_MAX_ITEM_LENGTH = 3;
            private const int IPV6_MAX_ITEM_LENGTH = 4;

            /// <summary>
            /// Three dots separate four IPv4 groups, and seven colons separate eight IPv6 groups.
            /// </summary>
            private const int IPV4_PERIOD_NUM = 3;
            private const int IPV6_COLON_NUM = 7;

            /// <summary>
            /// Largest value of one group: 8 bits in IPv4 and 16 bits in IPv6.
            /// </summary>
            private const int IPV4_RANGE_NUM = 255;
            private const int IPV6_RANGE_NUM = 65535;

            /// <summary>
            /// Trimmed input, set once in the constructor and read by both match properties.
            /// </summary>
            private string ip_addr;

            public CIPAddressCheck(string p) {
                // Leading and trailing spaces are ignored; a null input throws here.
                this.ip_addr = p.Trim();
            }

            /// <summary>
            /// The setter discards any value, so the stored address can come only from the
            /// constructor.
            /// </summary>
            public string GetAddr {
                set { }
                get { return this.ip_addr; }
            }

            public bool Ipv4Match {

                // As with GetAddr, the setter ignores assignments; the getter recomputes the
                // result on every read.
                set { }
                get {
                    // Counts the dots seen in the scan; exactly three are required below.
                    int component_count = 0;

                    // Input longer than 15 characters is rejected before any scan.
                    if (ip_addr.Length > IPV4_MAX_LENGTH)
                        return false;

                    // Any character that is neither a digit nor a dot ends the check, so letters,
                    // signs and inner spaces are rejected.
                    for (int i = 0; i < ip_addr.Length; i++) {
                        if (ip_addr[i] < '0' || ip_addr[i] > '9') {
                            if (ip_addr[i] == '.')
                                component_count++;
                            else
                                return false;
                        }
                    }

                    // Exactly three dots are needed; 1.2.3 (two dots) and 1.2.3.4.5 (four dots)
                    // both fail.
                    if (component_count != IPV4_PERIOD_NUM)
                        return false;

                    // With three dots the split always gives four parts; an empty part comes from
                    // a leading, trailing or doubled dot.
                    string[] itemStr = ip_addr.Split(('.'));

                    for (int i = 0; i < itemStr.Length; i++) {
                        if (itemStr[i].Length == 0 || itemStr[i].Length > IPV4_MAX_ITEM_LENGTH)
                            return false;
                    }

                    for (int i = 0; i < itemStr.Length; i++) {
                        // Parse cannot fail here because each part is one to three digits.
                        if (int.Parse(itemStr[i]) > IPV4_RANGE_NUM)
                            return false;
                    }

                    return true;

                }

            }

            /// <summary>
            /// Accepts hex groups split by colons, with at most one "::", optionally ending in
            /// dotted IPv4, at most 45 characters.
            /// </summary>
            public bool Ipv6Match {
                set { }
                get {

                    // Counts dots; a nonzero count means the text ends in an IPv4 tail.
                    int component_count = 0;
                    // Counts every colon, including both colons of a "::".
                    int colon_count = 0;

                    // True when the text contains "::"; it decides how the groups are split in
                    // each branch below.
                    bool colon_check = false;

                    // Text over 45 characters is rejected before the scan.
                    if (ip_addr.Length > IPV6_MAX_LENGTH)
                        return false;

                    // The nested tests let through digits and upper- and lower-case hex letters;
                    // colons and dots are counted, and any other character fails at once, e.g.
                    // 1:g:: fails on g.
                    for (int i = 0; i < ip_addr.Length; i++) {
                        if (ip_addr[i] < 'A' || ip_addr[i] > 'F') {
                            if (ip_addr[i] < 'a' || ip_addr[i] > 'f') {
                                if (ip_addr[i] < '0' || ip_addr[i] > '9') {
                                    if (ip_addr[i] == ':')
                                        colon_count++;
                                    else if (ip_addr[i] == '.')
                                        component_count++;
                                    else
                                        return false;
                                }
                            }
                        }
                    }

                    // A second "::" makes the first and last positions differ and fails the check.
                    if (ip_addr.IndexOf("::") != ip_addr.LastIndexOf("::"))
                        return false;

                    // Only one "::" can reach this point; ":::" was rejected above, since IndexOf
                    // gives 0 and LastIndexOf gives 1.
                    if (ip_addr.IndexOf("::") == -1)
                        colon_check = false;
                    else
                        colon_check = true;

                    // The dot count must be zero or exactly three; any other count fails.
                    if (component_count != IPV4_PERIOD_NUM && component_count != 0)
                        return false;

                    // With an embedded IPv4 the tail after the last colon counts as two groups, so
                    // at most five hex groups may remain.
                    if (component_count == IPV4_PERIOD_NUM) {

                        if (colon_count == 0)
                            return false;

                        if (!Ipv4Match_in_ipv6(ip_addr.Substring(ip_addr.LastIndexOf(":") + 1)))
                            return false;

                        if (colon_check) {
                            // The first position marks the single "::", and the second marks the
                            // colon just before the IPv4 tail.
                            int colon_start_location = ip_addr.LastIndexOf("::");
                            int lastcolon_locate = ip_addr.LastIndexOf(":");

                            // Groups before "::"; this is empty when the text begins with "::".
                            string front_item = ip_addr.Substring(0, colon_start_location);
                            // Takes the text from "::" up to the last colon, then trims colons so
                            // only groups between them remain.
                            string back_item = ip_addr.Substring(colon_start_location, lastcolon_locate - colon_start_location);

                            back_item = back_item.Trim(new char[] { ':' });

                            // Plain "::" before the IPv4 needs no group check.
                            if (!(front_item.Length == 0 && back_item.Length == 0)) {
                                // Only groups after "::" are present; each must be one to four hex
                                // digits.
                                if (front_item.Length == 0 && back_item.Length != 0) {
                                    string[] itemStr = back_item.Split((':'));

                                    for (int i = 0; i < itemStr.Length; i++) {
                                        if (itemStr[i].Length == 0 || itemStr[i].Length > IPV6_MAX_ITEM_LENGTH)
                                            return false;
                                    }

                                    for (int i = 0; i < itemStr.Length; i++) {
                                        // AllowHexSpecifier reads the group as hex digits, e.g.
                                        // ffff gives 65535.
                                        if (int.Parse(itemStr[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                            return false;
                                    }

                                    // Five groups plus the two taken by the IPv4 tail make seven,
                                    // which leaves at least one group for "::".
                                    if (itemStr.Length > 5)
                                        return false;
                                } else if (front_item.Length != 0 && back_item.Length == 0) {
                                    string[] itemStr = front_item.Split((':'));

                                    for (int i = 0; i < itemStr.Length; i++) {
                                        if (itemStr[i].Length == 0 || itemStr[i].Length > IPV6_MAX_ITEM_LENGTH)
                                            return false;
                                    }

                                    for (int i = 0; i < itemStr.Length; i++) {
                                        if (int.Parse(itemStr[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                            return false;
                                    }

                                    if (itemStr.Length > 5)
                                        return false;
                                } else {
                                    // Groups on both sides of "::" are checked separately and then
                                    // counted together.
                                    string[] itemStr1 = front_item.Split((':'));

                                    for (int i = 0; i < itemStr1.Length; i++) {
                                        if (itemStr1[i].Length == 0 || itemStr1[i].Length > IPV6_MAX_ITEM_LENGTH)
                                            return false;
                                    }

                                    for (int i = 0; i < itemStr1.Length; i++) {
                                        if (int.Parse(itemStr1[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                            return false;
                                    }

                                    string[] itemStr2 = back_item.Split((':'));

                                    for (int i = 0; i < itemStr2.Length; i++) {
                                        if (itemStr2[i].Length == 0 || itemStr2[i].Length > IPV6_MAX_ITEM_LENGTH)
                                            return false;
                                    }

                                    for (int i = 0; i < itemStr2.Length; i++) {
                                        if (int.Parse(itemStr2[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                            return false;
                                    }

                                    if (itemStr1.Length + itemStr2.Length > 5)
                                        return false;

                                }
                            }
                        } else {
                            // Without "::", exactly six colons are needed: six hex groups plus the
                            // IPv4 tail.
                            if (colon_count != IPV6_COLON_NUM - 1)
                                return false;

                            string[] itemStr = ip_addr.Substring(0, ip_addr.LastIndexOf(":")).Split((':'));

                            for (int i = 0; i < itemStr.Length; i++) {
                                if (itemStr[i].Length == 0 || itemStr[i].Length > IPV6_MAX_ITEM_LENGTH)
                                    return false;
                            }

                            for (int i = 0; i < itemStr.Length; i++) {
                                if (int.Parse(itemStr[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    return false;
                            }
                        }
                    } else if (component_count == 0) {
                        if (colon_check) {
                            // Splits around "::"; the text after it starts two characters on.
                            string front_item = ip_addr.Substring(0, ip_addr.LastIndexOf("::"));
                            // For fe80::1:2, front_item is fe80 and back_item is 1:2.
                            string back_item = ip_addr.Substring(ip_addr.LastIndexOf("::") + 2);

                            // A lone "::" leaves both sides empty and passes with no group check.
                            if (!(front_item.Length == 0 && back_item.Length == 0)) {
                                if (front_item.Length == 0 && back_item.Length != 0) {
                                    string[] itemStr = back_item.Split((':'));

                                    for (int i = 0; i < itemStr.Length; i++) {
                                        if (itemStr[i].Length == 0 || itemStr[i].Length > IPV6_MAX_ITEM_LENGTH)
                                            return false;
                                    }

                                    for (int i = 0; i < itemStr.Length; i++) {
                                        if (int.Parse(itemStr[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                            return false;
                                    }

                                    // With "::" standing for at least one group, no more than
                                    // seven explicit groups fit in eight.
                                    if (itemStr.Length > 7)
                                        return false;
                                } else if (front_item.Length != 0 && back_item.Length == 0) {
                                    string[] itemStr = front_item.Split((':'));

                                    for (int i = 0; i < itemStr.Length; i++) {
                                        if (itemStr[i].Length == 0 || itemStr[i].Length > IPV6_MAX_ITEM_LENGTH)
                                            return false;
                                    }

                                    for (int i = 0; i < itemStr.Length; i++) {
                                        if (int.Parse(itemStr[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                            return false;
                                    }

                                    if (itemStr.Length > 7)
                                        return false;
                                } else {
                                    // Groups on both sides of "::" are checked separately and then
                                    // counted together.
                                    string[] itemStr1 = front_item.Split((':'));

                                    for (int i = 0; i < itemStr1.Length; i++) {
                                        if (itemStr1[i].Length == 0 || itemStr1[i].Length > IPV6_MAX_ITEM_LENGTH)
                                            return false;
                                    }

                                    for (int i = 0; i < itemStr1.Length; i++) {
                                        if (int.Parse(itemStr1[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                            return false;
                                    }

                                    string[] itemStr2 = back_item.Split((':'));

                                    for (int i = 0; i < itemStr2.Length; i++) {
                                        if (itemStr2[i].Length == 0 || itemStr2[i].Length > IPV6_MAX_ITEM_LENGTH)
                                            return false;
                                    }

                                    for (int i = 0; i < itemStr2.Length; i++) {
                                        if (int.Parse(itemStr2[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                            return false;
                                    }

                                    // E.g. fe80::1:2 has 1 + 2 = 3 groups and passes; eight
                                    // explicit groups around "::" fail.
                                    if (itemStr1.Length + itemStr2.Length > 7)
                                        return false;

                                }
                            }

                        } else {
                            // Without "::" a full address has exactly eight groups and seven
                            // colons.
                            if (colon_count != IPV6_COLON_NUM)
                                return false;

                            // Seven colons give eight parts, so 1:2:3:4:5:6:7:8 passes and
                            // 1:2:3:4:5:6:7: fails on its empty last part.
                            string[] itemStr = ip_addr.Split((':'));

                            for (int i = 0; i < itemStr.Length; i++) {
                                if (itemStr[i].Length == 0 || itemStr[i].Length > IPV6_MAX_ITEM_LENGTH)
                                    return false;
                            }

                            for (int i = 0; i < itemStr.Length; i++) {
                                if (int.Parse(itemStr[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    return false;
                            }
                        }
                    }

                    // Reached only when no branch rejected the text.
                    return true;

                }
            }

            /// <summary>
            /// Same rules as Ipv4Match, for the dotted tail of an IPv6 address.
            /// </summary>
            public bool Ipv4Match_in_ipv6(string ip_addr) {
                // The parameter hides the field, so every check below works on the tail passed in,
                // not on the stored address.
                int component_count = 0;

                if (ip_addr.Length > IPV4_MAX_LENGTH)
                    return false;

                for (int i = 0; i < ip_addr.Length; i++) {
                    if (ip_addr[i] < '0' || ip_addr[i] > '9') {
                        if (ip_addr[i] == '.')
                            component_count++;
                        else return false;
                    }
                }

                if (component_count != IPV4_PERIOD_NUM)
                    return false;

                // Three dots guarantee four parts, each tested for one to three digits and a value
                // up to 255.
                string[] itemStr = ip_addr.Split(('.'));

                for (int i = 0; i < itemStr.Length; i++) {
                    if (itemStr[i].Length == 0 || itemStr[i].Length > IPV4_MAX_ITEM_LENGTH)
                        return false;
                }

                for (int i = 0; i < itemStr.Length; i++) {
                    if (int.Parse(itemStr[i]) > IPV4_RANGE_NUM)
                        return false;
                }

                return true;
            }
        }
    }
}
