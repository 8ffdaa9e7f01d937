/*
 * Base for asynchronous message windows. A caller registers a reply handler and opens the window;
 * a button click then calls NotifyMessageReply, which fades out, closes, and sends the result
 * together with the view model's same-option flag and checked radio index. The DataContext must be
 * an AsyncMessageVM by the time the reply fires, or the casts throw InvalidCastException.
 */
using System;
using System.Linq;
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.Framework.Views
{
	public class AsyncMessageViewBase : ChildWindow
	{
		#region EVENT HANDLER DELEGATE
		public delegate void NotifyEventHandler(object sender, AsyncMessageNotifyEventArgs e);
		#endregion

		#region MEMBER VARIABLES
		protected NotifyEventHandler eventHandler = null;
		#endregion

		#region CONSTRUCTOR REGION
		public AsyncMessageViewBase()
		{
			ShowOperationLog = false;
		}
		#endregion
		public object GetDataContext()
		{
			return this.DataContext;
		}
		public event NotifyEventHandler NotifyEvent;
		public void NotifyMessageReply(AsyncMessageResult result)
		{
			AnimationFadeOut(() =>
			{
				this.Close();

				AsyncMessageNotifyEventArgs args = new AsyncMessageNotifyEventArgs(result);
				args.sameway = ((AsyncMessageVM)this.DataContext).SameOption;

				if (((AsyncMessageVM)this.DataContext).RadioInfoList != null)
				{
					// Only the first checked radio button counts; if none is checked, option keeps
					// its default value.
					AsyncMessageVM.RadioBottonInfo info = ((AsyncMessageVM)this.DataContext).RadioInfoList.Where(x => x.IsChecked == true).FirstOrDefault();
					if (info != null)
					{
						args.option = info.Index;
					}
				}

				if (NotifyEvent != null)
				{
					NotifyEvent(this, args);
					// Only the handler stored by the latest AddNotifyEventHandler call is detached
					// after the reply.
					NotifyEvent -= eventHandler;
				}
			});
		}
		public void AddNotifyEventHandler(NotifyEventHandler handler)
		{
			eventHandler = new NotifyEventHandler(handler);
			this.NotifyEvent += eventHandler;
		}
		public void SetTitle(string title)
		{
			this.Title = title;
		}

		/// <summary>
		/// Set on the Ninth theme, whose styles dress the message window.
		/// </summary>
		public bool IsNinth { get; set; }

		/// <summary>
		/// Opens the message without blocking, owned by owner or else by the active window.
		/// </summary>
		public void Show(bool isModeless, Window owner)
		{
			IsModeless = isModeless;
			// When no owner is given, the active window is used; if none qualifies, or it is this
			// window or not yet loaded, Owner is left unchanged.
			owner = owner ?? Application.Current?.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive);
			if (owner != null && owner != this && owner.IsLoaded)
				Owner = owner;
			Show();
		}
	}
}
