using CALTAVIA.ClientTool.DropUtilityCommon;
using System.Windows;

namespace CALTAVIA.ClientTool.GenericDropUtilityApp
{
    /// <summary>
    /// アプリケーションの状態を指定する
    /// </summary>
    public enum APPLICATION_STATUS
    {
        //プリンタアプリケーションの状態を「プリンタアプリケーション制御」にセットする
        GENERIC_CONTROL,

        //プリンタアプリケーションの状態を「ドラッグアンドドラップ設定画面制御」にセットする
        GENERIC_PRINTORDER_CONTROL,

        //製品アプリケーションの起動中
        PRODUCT_CONTROL,
    }
}
