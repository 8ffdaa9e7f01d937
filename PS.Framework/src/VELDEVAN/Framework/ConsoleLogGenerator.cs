/*
 * Turns user-operation events raised by OperationLogger into console log entries, written through
 * ServiceLocator.General.AddConsoleLog under the OPERATION section. The private constructor
 * subscribes one anonymous handler per event. Those handlers become active only once Current has
 * first been read. Each handler packs the window and/or a label or message into a PropArray and
 * picks a ConsoleLogType code. AddLog lets other code write an entry in the same section directly,
 * and TrimKeyboardMnemonic strips access-key markers from labels before they are logged.
 */
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;

namespace VELDEVAN.Framework
{
	/// <summary>
	/// オペレーションログコンソールログ出力クラス
	/// </summary>
	public class ConsoleLogGenerator
	{
		/// <summary>
		/// オペレーション条件からみたオペレーションログコンソールログ セクション名
		/// </summary>
		public const string OPERATION_SECTION_NAME = "OPERATION";


		#region Singleton

		private static ConsoleLogGenerator _current;

		/// <summary>
		/// コンソールログ出力のインスタンスを取得する
		/// </summary>
		public static ConsoleLogGenerator Current
		{
			get
			{
				// Lazy creation: the first read of Current runs the constructor, which is what
				// hooks up the event handlers; later reads return the same instance, so
				// Initialize's empty body matters only in that calling it goes through Current
				// first.
				if (_current == null)
				{
					_current = new ConsoleLogGenerator();
				}
				return _current;
			}
		}

		/// <summary>
		/// コンソールログ出力機能を初期化する
		/// </summary>
		public void Initialize()
		{
		}

		/// <summary>
		/// Private so that only Current creates an instance, which keeps each handler subscribed
		/// once instead of logging a single event several times.
		/// </summary>
		private ConsoleLogGenerator()
		{
			OperationLogger.ButtonClicked += delegate (OperationLogger.OperationEventArgs e)
			{
				// Arguments are added in order: window first, then the trimmed button name.
				var args = new PropArray();
				args.Add(e.Window);
				// The handler reads ButtonName from the derived type, so this event is expected to
				// be raised with ButtonClickOperationEventArgs.
				var operationEventArgs = e as OperationLogger.ButtonClickOperationEventArgs;
				// TrimKeyboardMnemonic removes every underscore, then one trailing single capital
				// letter in parentheses: "_Open(O)" becomes "Open(O)" and then "Open", while
				// "Save(s)" keeps its lowercase "(s)" and "File_Name" becomes "FileName".
				string buttonName = TrimKeyboardMnemonic(operationEventArgs.ButtonName); //キーボードショートカットを含む可能性のあるボタン名から、キーボードショートカットを除外して取得する
				args.Add(buttonName);
                ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME,
													(uint)ConsoleLogType.OPERATION_BUTTON_SELECT,
													args, null);
			};
			OperationLogger.MenuSelected += delegate (OperationLogger.OperationEventArgs e)
			{
				var args = new PropArray();
				args.Add(e.Window);
				// Menu events are expected to carry MenuSelectOperationEventArgs, from which
				// MenuName is read.
				var operationEventArgs = e as OperationLogger.MenuSelectOperationEventArgs;
				string menuName = TrimKeyboardMnemonic(operationEventArgs.MenuName); //キーボードショートカットを含む可能性のあるメニュー名から、キーボードショートカットを除外して取得する
				args.Add(menuName);
                ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME,
													(uint)ConsoleLogType.OPERATION_MENU_SELECT,
													args, null);
			};
			// Shortcut-button clicks use the same code as ordinary button clicks, so the two look
			// the same in the log.
			OperationLogger.ShortcutButtonClicked += delegate (OperationLogger.OperationEventArgs e)
			{
				var args = new PropArray();
				args.Add(e.Window);
				var operationEventArgs = e as OperationLogger.ButtonClickOperationEventArgs;
				string buttonName = TrimKeyboardMnemonic(operationEventArgs.ButtonName); //キーボードショートカットを含む可能性のあるボタン名から、キーボードショートカットを除外して取得する
				args.Add(buttonName);
                ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME,
													(uint)ConsoleLogType.OPERATION_BUTTON_SELECT,
													args, null);
			};
			// Side-bar submenu clicks arrive with button-style args but are logged as menu
			// selections, using ButtonName as the menu name.
			OperationLogger.SideBarSubMenuClicked += delegate (OperationLogger.OperationEventArgs e)
			{
				var args = new PropArray();
				args.Add(e.Window);
				var operationEventArgs = e as OperationLogger.ButtonClickOperationEventArgs;
				string menuName = TrimKeyboardMnemonic(operationEventArgs.ButtonName); //キーボードショートカットを含む可能性のあるメニュー名から、キーボードショートカットを除外して取得する
				args.Add(menuName);
                ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME,
													(uint)ConsoleLogType.OPERATION_MENU_SELECT,
													args, null);
			};
			// Window open and close entries carry only the window, with no label.
			OperationLogger.ChildWindowOpened += delegate (OperationLogger.OperationEventArgs e)
			{
				var args = new PropArray();
				args.Add(e.Window);
                ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME,
													(uint)ConsoleLogType.OPERATION_WINDOW_OPEN,
													args, null);
			};
			OperationLogger.ChildWindowClosed += delegate (OperationLogger.OperationEventArgs e)
			{
				var args = new PropArray();
				args.Add(e.Window);
                ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME,
													(uint)ConsoleLogType.OPERATION_WINDOW_CLOSE,
													args, null);
			};
			// Message entries carry only the message text, not the window; the info, warn and
			// error handlers differ only in their ConsoleLogType code.
			OperationLogger.InfoMessageDisplayed += delegate (OperationLogger.OperationEventArgs e)
			{
				var args = new PropArray();
				var operationEventArgs = e as OperationLogger.MessageDisplayOperationEventArgs;
				args.Add(operationEventArgs.Message);
                ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME,
													(uint)ConsoleLogType.OPERATION_MESSAGE_INFO_DISPLAY,
													args, null);
			};
			OperationLogger.WarnMessageDisplayed += delegate (OperationLogger.OperationEventArgs e)
			{
				var args = new PropArray();
				var operationEventArgs = e as OperationLogger.MessageDisplayOperationEventArgs;
				args.Add(operationEventArgs.Message);
                ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME,
													(uint)ConsoleLogType.OPERATION_MESSAGE_WARN_DISPLAY,
													args, null);
			};
			OperationLogger.ErrorMessageDisplayed += delegate (OperationLogger.OperationEventArgs e)
			{
				var args = new PropArray();
				var operationEventArgs = e as OperationLogger.MessageDisplayOperationEventArgs;
				args.Add(operationEventArgs.Message);
                ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME,
													(uint)ConsoleLogType.OPERATION_MESSAGE_ERROR_DISPLAY,
													args, null);
			};
		}

		
		#endregion

		/// <summary>
		/// The unit selected at the moment: 1 only when the first device item is duplex and the
		/// lower unit is selected, and 0 otherwise, including when the device list is null. The
		/// service's AddConsoleLog takes no unit, so entries do not carry it.
		/// </summary>
		private uint _unitID
		{
			get
			{
				if (Printer.DeviceInfo.Items == null)
				{
					return 0;
				}
				if (Printer.DeviceInfo.Items[0].IsDuplex == true && SystemConfiguration.Current.IsLowerUnit)
				{
					return 1;
				}
				return 0;
			}
		}

		/// <summary>
		/// コンソールログ出力を行う
		/// </summary>
		public void AddLog(ConsoleLogType msgNum, params string[] args)
		{
			PropArray propArray = null;
			// With no string arguments the service receives null instead of an empty PropArray.
			if (args.Length > 0)
			{
				propArray = new PropArray();
				foreach (var item in args)
				{
					propArray.Add(item);
				}
			}
            // The enum value is cast to uint as the message number, and the last argument is null
            // here just as in the event handlers.
            ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, (uint)msgNum, propArray, null);
		}

		/// <summary>
		/// キーボードショートカットを切り取る
		/// </summary>
		/// <remarks>
		/// タイトル/ラベルより、「_アンダーバー」と「(O)」タイプのキーボードショートカット文字列は除外する
		/// </remarks>
		private string TrimKeyboardMnemonic(string label)
		{
			//「_アンダーバー」は除外する
			label = label.Replace("_", "");

			// 除外タイプキーの「(O)」も除外する
			return System.Text.RegularExpressions.Regex.Replace(label, @"\([A-Z]\)$", "");
		}
	}
}
