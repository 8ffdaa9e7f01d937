/*
 * Gives three placements for the third extra button; Left is the default.
 */
namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// 3番目の追加ボタンの表示位置
    /// </summary>
    public enum ThirdExtraBottonPosition
    {
        Left = 0,
        Center = 1,
        Right = 2,
    }
}
