/*
 * Splits text on whitespace and hands out the pieces in order.
 */
using TalviTec.PPSP.Portability.Messages;

namespace TalviTec.PPSP.Foundation
{
  public class StringTokenizer
  {
    string[] strs;
    /// <summary>
    /// -1 means before the first token; call NextToken before CurrentToken.
    /// </summary>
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
