/*
 * Splits text at whitespace and hands back the tokens one at a time. The index starts at -1, so
 * NextToken must come before CurrentToken, and HasMoreTokens tells whether NextToken has a token
 * left.
 */
using System;

namespace VELDEVAN.Foundation
{
    public class StringTokenizer
    {
        string[] strs;
        int index = -1;

        public StringTokenizer(string text)
        {
            strs = text.Split();
        }

        public string NextToken()
        {
            return strs[++index];
        }

        public string CurrentToken()
        {
            return strs[index];
        }

        public bool HasMoreTokens()
        {
            return (index + 1) < strs.Length;
        }
    }
}
