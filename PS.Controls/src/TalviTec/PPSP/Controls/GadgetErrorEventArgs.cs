/*
 * Event data that carries one error message string, which is stored exactly as passed to the
 * constructor, null included.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.Controls
{
	public class GadgetErrorEventArgs : EventArgs
	{

		/// <summary>
		/// A public writable field, not a property, so any handler can read or replace the message.
		/// </summary>
		public string message;


		public GadgetErrorEventArgs(string msg)
		{
			this.message = msg;
		}

	}
}
