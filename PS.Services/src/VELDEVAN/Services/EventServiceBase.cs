/*
 * Routes incoming server events to callbacks registered per event type string. Subclasses supply
 * starting and stopping of dispatch for a client id and setting of a unit id. DispatchEvent wraps
 * a ServerEvent in ServerEventArgs and invokes the multicast delegate stored for that event's
 * type. ServerEventArgs exposes the event's id, type and PropDict arguments, and can instead be
 * built around an empty PropDict to collect arguments.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services
{
    public abstract class EventServiceBase : ServiceBase, IEventService
    {
        /// <summary>
        /// Maps each event type to one combined delegate; adding or removing a handler for a type
        /// grows or shrinks that delegate.
        /// </summary>
        private Dictionary<string, Action<ServerEventArgs>> _eventMap;

        public abstract void StartEventDispatch(int clientUniqueId);

        public abstract void StopEventDispatch();

        public abstract void SetUnitID(uint unit_Id);

        public EventServiceBase()
        {
            _eventMap = new Dictionary<string, Action<ServerEventArgs>>();
        }

        public void AddEventHandler(string type, Action<ServerEventArgs> handler)
        {
            if (_eventMap.ContainsKey(type))
                _eventMap[type] += handler;
            else
                _eventMap.Add(type, handler);
        }

        /// <summary>
        /// Throws KeyNotFoundException if the type was never added. Removing the last handler
        /// leaves the key mapped to null, which DispatchEvent checks for.
        /// </summary>
        public void RemoveEventHandler(string type, Action<ServerEventArgs> handler)
        {
            _eventMap[type] -= handler;
        }

        public void DispatchEvent(ServerEvent evt)
        {
            var args = new ServerEventArgs(evt);
            // Events with a null type, an unregistered type, or a type whose handlers were all
            // removed are dropped without a call.
            if (args.type != null
                && _eventMap.ContainsKey(args.type)
                && _eventMap[args.type] != null)
            {
                _eventMap[args.type](args);
            }
        }
    }

    public class ServerEventArgs : EventArgs
    {
        ServerEvent _serverEvent;

        public int id
        {
            get { return _serverEvent.id; }
        }

        public string type
        {
            get { return _serverEvent.type; }
        }

        public PropDict args
        {
            get
            {
                return _serverEvent.args;
            }
        }

        public ServerEventArgs(ServerEvent e)
        {
            _serverEvent = e;
        }

        /// <summary>
        /// Only with true does the instance get an empty PropDict that ArgsAdd can fill; with false
        /// nothing is created.
        /// </summary>
        public ServerEventArgs(bool createDict)
        {
            if (createDict == true)
            {

                ServerEvent tmpEvt = new ServerEvent();

                tmpEvt.args = new PropDict();

                _serverEvent = tmpEvt;
            }
        }

        public T ArgsGet<T>(string key)
        {
            return args.Get<T>(key);
        }

        public void ArgsAdd<T>(string key, T val)
        {
            args.Add<T>(key, val);
        }

        public int ArgLength
        {
            get
            {
                return args.Length;
            }
        }
    }
}
