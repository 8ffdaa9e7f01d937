/*
 * Records which command-line options were given. ParseArgData sets the direct flag when an
 * argument contains "/direct" anywhere in it, and IsDirect reports that flag afterwards.
 */
using static System.Environment  ;
using CALTAVIA.ClientTool.DropUtilityCommon ;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    public class CommandLineInfo
    {
        private CLogger m_Logger ;

        private const string OPTION_DIRECT = "/direct" ;

        // Step実行のみ：true（/direct）、GUIあり実行：false
        private bool direct ;

        public CommandLineInfo() {
            // The logger is the shared instance from GetInstance, so these lines go to the same
            // log as the rest of the tool.
            m_Logger = CLogger.GetInstance() ;
            direct = false ;
        }

        // コマンドライン解析結果を内部変数に格納
        // /direct                          : Step実行・Schem設定無し
        // 解析に成功した場合：true、失敗した場合：false
        internal bool ParseArgData( string arg ) {

            // If more optsion, move to next else-if
            if (arg.IndexOf(OPTION_DIRECT) >= 0)
            {
                m_Logger.LogWrite("arg is direct");

                // Once set, the flag stays true: a later argument that fails to parse returns
                // false but does not clear it.
                direct = true ;

                return true ;
            }
            else
            {
                m_Logger.LogWrite("parse failed [{0}]", arg);
                return false ;
            }
        }

        // Directモジュール起動時の判断用関数
        public bool IsDirect()
        {
            return direct ;
        }
    }
}
