/*
 * Looks up a message by tag in one of three resource sets and, when arguments are given, fills its
 * placeholders with String.Format. Any exception is logged at Debug level and the string obtained
 * so far is returned: empty if the lookup threw, the unformatted resource text if formatting
 * threw.
 */
using System;

using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.Foundation
{
	public class MessageUtil
	{

		public static string FormattedMessageString(string tag, params object[] args)
		{
			string formattedMessage = "";
			try
			{
				formattedMessage = MessageStrings.ResourceManager.GetString(tag);
				if (args != null && args.Length > 0)
					formattedMessage = String.Format(formattedMessage, args);

			}
			catch (Exception e)
			{
				VELDEVAN.Foundation.Logger.Debug(e.Message);
			}
			return formattedMessage;

		}

		public static string FormattedApplicationString(string tag, params object[] args)
		{
			string formattedMessage = "";
			try
			{
				// Passes the culture set on ApplicationStrings rather than relying on the current
				// UI culture.
				formattedMessage = ApplicationStrings.ResourceManager.GetString(tag, ApplicationStrings.Culture);
				if (args.Length > 0)
					formattedMessage = String.Format(formattedMessage, args);
			}
			catch (Exception e)
			{
				VELDEVAN.Foundation.Logger.Debug(e.Message);
			}
			return formattedMessage;
		}

		public static string FormattedServiceResultString(string tag, params object[] args)
		{
			string formattedMessage = "";
			try
			{
				formattedMessage = ServiceResultStrings.ResourceManager.GetString(tag);

				if (args.Length > 0)
					formattedMessage = String.Format(formattedMessage, args);
			}
			catch (Exception e)
			{
				VELDEVAN.Foundation.Logger.Debug(e.Message);
			}
			return formattedMessage;

		}
	}
}
