/*
 * Selectors for the user TRC screens: the edit type (all colors together or each color), the page
 * the screen was opened from, and whether a new or an existing entry is shown.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models
{
    public enum EDIT_TYPE : uint
    {
        ALLSINGLE,  // 0 一括・単色
        EACHCOLOR,  // 1 個別・４色
    }
    /// <summary>
    /// スライドメニューに表示するエリアタイプ
    /// </summary>
    public enum PageFrom
    {
        USERTRC = 0,
        RASTERIMAGEVIEW = 1,
        JOBPROPERTY = 2,
        DENSITYADJUST = 3

    };

    /// <summary>
    /// ユーザ２色調整の表示したいページ
    /// </summary>
    public enum ShowPageKind
    {
        NEW=0,EDIT=1
    }
}
