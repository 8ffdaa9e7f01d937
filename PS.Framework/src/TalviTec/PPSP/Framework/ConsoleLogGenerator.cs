/*
 * Turns user operations into console log entries. The private constructor subscribes to nine
 * static events of Foundation.OperationLogger. Each handler shown builds a PropArray of
 * substitution values and passes it to Services.ServiceLocator.General.AddConsoleLog, under the
 * OPERATION section with a fixed numeric id. The single instance is created only when Current is
 * first read, so nothing is logged until then. Initialize has an empty body, so calling it only
 * forces that creation. AddLog writes entries directly by ConsoleLogType id. Button and menu
 * labels are passed through TrimKeyboardMnemonic first.
 */
using System;
using System.Windows;
using System.IO.IsolatedStorage;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Text.RegularExpressions;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// 操作ログの出力を管理するクラスです。
    /// </summary>
    public partial class ConsoleLogGenerator
    {
        /// <summary>
        /// 操作ログセクション名
        /// </summary>
        public const string OPERATION_SECTION_NAME = "OPERATION";

        /// <summary>
        /// Stays null until Current is first read; after that it holds the instance whose handlers
        /// are attached to the static events.
        /// </summary>
        private static ConsoleLogGenerator _current;

        public static ConsoleLogGenerator Current
        {
            get
            {
                // Because the constructor is private and only runs here, the event subscriptions
                // are made once; a second instance would log every operation twice.
                if (_current == null)
                {
                    _current = new ConsoleLogGenerator();
                }
                return _current;
            }
        }

        /// <summary>
        /// ロガーを初期化します
        /// </summary>
        public void Initialize()
        {

        }

        /// <summary>
        /// The static events keep a reference to this instance through the handler delegates.
        /// </summary>
        private ConsoleLogGenerator()
        {

            Foundation.OperationLogger.ButtonClicked += new Foundation.OperationLogger.OperationEventHandler(OperationLogger_ButtonClicked);
            Foundation.OperationLogger.MenuSelected += new Foundation.OperationLogger.OperationEventHandler(OperationLogger_MenuSelected);
            Foundation.OperationLogger.ShortcutButtonClicked += new Foundation.OperationLogger.OperationEventHandler(OperationLogger_ShortcutButtonClicked);
            Foundation.OperationLogger.SideBarSubMenuClicked += new Foundation.OperationLogger.OperationEventHandler(OperationLogger_SideBarSubMenuClicked);
            Foundation.OperationLogger.ChildWindowOpened += new Foundation.OperationLogger.OperationEventHandler(OperationLogger_ChildWindowOpened);
            Foundation.OperationLogger.ChildWindowClosed += new Foundation.OperationLogger.OperationEventHandler(OperationLogger_ChildWindowClosed);
            Foundation.OperationLogger.InfoMessageDisplayed += new Foundation.OperationLogger.OperationEventHandler(OperationLogger_InfoMessageDisplayed);
            Foundation.OperationLogger.WarnMessageDisplayed += new Foundation.OperationLogger.OperationEventHandler(OperationLogger_WarnMessageDisplayed);
            Foundation.OperationLogger.ErrorMessageDisplayed += new Foundation.OperationLogger.OperationEventHandler(OperationLogger_ErrorMessageDisplayed);

        }

        /// <summary>
        /// Values are added in order, window first and then label, matching substitution order. If
        /// e is not a ButtonClickOperationEventArgs, the as-cast yields null and reading ButtonName
        /// throws a NullReferenceException.
        /// </summary>
        void OperationLogger_ButtonClicked(Foundation.OperationLogger.OperationEventArgs e)
        {
            PropArray prop = new PropArray();
            prop.Add(e.Window);
            prop.Add(TrimKeyboardMnemonic((e as Foundation.OperationLogger.ButtonClickOperationEventArgs).ButtonName));
            Services.ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, 0x1012u, prop, null);
        }

        /// <summary>
        /// Same layout as the button entry, window then trimmed menu name, but under id 0x1013
        /// instead of 0x1012.
        /// </summary>
        void OperationLogger_MenuSelected(Foundation.OperationLogger.OperationEventArgs e)
        {
            PropArray prop = new PropArray();
            prop.Add(e.Window);
            prop.Add(TrimKeyboardMnemonic((e as Foundation.OperationLogger.MenuSelectOperationEventArgs).MenuName));
            Services.ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, 0x1013u, prop, null);
        }

        /// <summary>
        /// Opening and closing log only the window, under ids 0x1010 and 0x1011.
        /// </summary>
        void OperationLogger_ChildWindowOpened(Foundation.OperationLogger.OperationEventArgs e)
        {
            PropArray prop = new PropArray();
            prop.Add(e.Window);
            Services.ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, 0x1010u, prop, null);
        }

        void OperationLogger_ChildWindowClosed(Foundation.OperationLogger.OperationEventArgs e)
        {
            PropArray prop = new PropArray();
            prop.Add(e.Window);
            Services.ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, 0x1011u, prop, null);
        }

        /// <summary>
        /// Message entries carry only the message text, no window; info, warn and error use ids
        /// 0x1030, 0x1031 and 0x1032.
        /// </summary>
        private void OperationLogger_InfoMessageDisplayed(Foundation.OperationLogger.OperationEventArgs e)
        {
            PropArray prop = new PropArray();
            prop.Add((e as Foundation.OperationLogger.MessageDisplayOperationEventArgs).Message);
            Services.ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, 0x1030u, prop, null);
        }

        private void OperationLogger_WarnMessageDisplayed(Foundation.OperationLogger.OperationEventArgs e)
        {
            PropArray prop = new PropArray();
            prop.Add((e as Foundation.OperationLogger.MessageDisplayOperationEventArgs).Message);
            Services.ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, 0x1031u, prop, null);
        }

        private void OperationLogger_ErrorMessageDisplayed(Foundation.OperationLogger.OperationEventArgs e)
        {
            PropArray prop = new PropArray();
            prop.Add((e as Foundation.OperationLogger.MessageDisplayOperationEventArgs).Message);
            Services.ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, 0x1032u, prop, null);
        }

        #region Public API

        /// <summary>
        /// 指定したIDのコンソールログを追加する。
        /// </summary>
        /// <param name="msgNum">コンソールログの番号</param>
        /// <param name="args">置き換え文字列（0個以上）。※別途設計書に置換える文字に決まりがあるので注意</param>
        public void AddLog(ConsoleLogType msgNum, params string[] args)
        {
            // With no arguments, null is passed instead of an empty PropArray; if a caller passes
            // an explicit null array, args.Length throws.
            PropArray prop = null;
            if (args.Length != 0)
            {
                prop = new PropArray();
                foreach (var s in args)
                {
                    prop.Add(s);
                }
            }
            // The enum value is cast to uint and used directly as the console log id.
            Services.ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, (uint)msgNum, prop, null);
        }

        /// <summary>
        /// Removes every underscore, then a single uppercase letter in parentheses at the very end.
        /// For example, "_File(F)" becomes "File(F)" and then "File". "Open(o)" is left unchanged
        /// because the letter is lowercase. A null label throws at Replace.
        /// </summary>
        private string TrimKeyboardMnemonic(string label)
        {
            label = label.Replace("_", "");
            return Regex.Replace(label, @"\([A-Z]\)$", "");
        }

        #endregion
    }
}
