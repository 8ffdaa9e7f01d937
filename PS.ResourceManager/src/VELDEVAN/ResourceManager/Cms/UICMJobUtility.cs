/*
 * Static checks for U/C color matching jobs: whether input file formats belong to the fixed set of
 * five supported types, and whether any of a group of strings is blank.
 */
using VELDEVAN.Framework;
using VELDEVAN.Services;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.ResourceManager.Cms
{
  public static class UICMJobUtility
  {
    static CommonInfoEnum.COMM_INPUT_FILE[] _supportType = {
                                                            CommonInfoEnum.COMM_INPUT_FILE.JAWS_CONNECTION,
                                                            CommonInfoEnum.COMM_INPUT_FILE.JAWS_DOC_PALETTE,
                                                            CommonInfoEnum.COMM_INPUT_FILE.JAWS_ICC_PROFILE,
                                                            CommonInfoEnum.COMM_INPUT_FILE.JAWS_SPOT_COLOR_PROFILE,
                                                            CommonInfoEnum.COMM_INPUT_FILE.JAWS_USER_TRC
                                                          };
    public static bool SupportedFormat(CommonInfoEnum.COMM_INPUT_FILE format)
    {
      return _supportType.Any(s => s == format);
    }

    public static bool SupportedFormat(IEnumerable<CommonInfoEnum.COMM_INPUT_FILE> formats)
    {
      // An empty sequence yields true, as All does when there are no elements.
      return formats.All(f => SupportedFormat(f));
    }

    /// <summary>
    /// True if any argument is null, empty or whitespace, so Empty("a", " ") is true; a null array
    /// or no arguments at all gives false.
    /// </summary>
    public static bool Empty(params string[] args)
    {
      if (args == null)
        return false;
      return args.Any(a => string.IsNullOrWhiteSpace(a));
    }
  }
}
