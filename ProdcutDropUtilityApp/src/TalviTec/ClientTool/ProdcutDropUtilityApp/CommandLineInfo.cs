/*
 * Records whether an argument passed to ParseArgData contains the /direct option; IsDirect then
 * reads the flag it sets.
 */
using System;
using TalviTec.ClientTool.DropUtilityCommon;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp {
    public class CommandLineInfo  {
        const String OPTION_DIRECT = "/direct";

        CLogger m_Logger;

        private bool direct;

        public CommandLineInfo()
        {
            m_Logger = CLogger.GetInstance();
            this.direct = false;
        }

        internal bool ParseArgData(String arg) {

            //  安直な実装
            if (arg.IndexOf(OPTION_DIRECT) >= 0) {
                m_Logger.LogWrite(@"arg is direct");
                // The flag is never reset, so later non-matching arguments leave it true.
                this.direct = true;
                return true;
            }

            m_Logger.LogWrite(@"parse failed [{0}]",arg);
            return false;

        }

        public bool IsDirect() {
            return  this.direct;
        }

    }

}
