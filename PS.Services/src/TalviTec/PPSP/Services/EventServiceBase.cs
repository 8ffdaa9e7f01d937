/*
 * Keeps a map from an event type string to a multicast handler delegate. DispatchEvent wraps each
 * incoming ServerEvent in ServerEventArgs and invokes every handler registered for its type,
 * letting handler exceptions propagate. Subclasses start and stop dispatch.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.PrintService;
namespace TalviTec.PPSP.Services
{
  /// <summary>
  /// EventServiceのBaseクラス
  /// </summary>
  public abstract class EventServiceBase : ServiceBase, IEventService
  {
    private Dictionary<string, Action<ServerEventArgs>> _eventMap = null;

    public EventServiceBase()
    {
      _eventMap = new Dictionary<string, Action<ServerEventArgs>>();
    }

    public void AddEventHandler(string type, Action<ServerEventArgs> handler)
    {
      if (_eventMap.ContainsKey(type))
      {
        _eventMap[type] += handler;
      }
      else
      {
        _eventMap.Add(type, handler);
      }
    }

    public void RemoveEventHandler(string type, Action<ServerEventArgs> handler)
    {
      if (_eventMap.ContainsKey(type))
      {
        // Removing the last handler leaves the key mapped to null, which is why DispatchEvent
        // checks the delegate for null.
        _eventMap[type] -= handler;
      }
    }

    public void DispatchEvent(ServerEvent evt)
    {
      ServerEventArgs args = new ServerEventArgs(evt);
      if (args.type != null && _eventMap.ContainsKey(args.type) && _eventMap[args.type] != null)
      {
        // 例外は各ハンドラで投げること。ここでは、そのままスロー
        _eventMap[args.type](args);
      }
    }

    public abstract void StartEventDispatch(int clientUniqueId);
    public abstract void StopEventDispatch();
  }
}
