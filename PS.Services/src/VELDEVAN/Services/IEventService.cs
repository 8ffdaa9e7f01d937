/*
 * Declares handler registration and removal keyed by an event type string, plus DispatchEvent
 * taking a ServerEvent; the attributes name EventServiceImpl and EventServiceMock.
 */
using System;
using VELDEVAN.Services.Attrs;
using VELDEVAN.Services.Impls;
using VELDEVAN.Services.Mocks;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services
{
    [ServiceImpl(typeof(EventServiceImpl))]
    [ServiceMock(typeof(EventServiceMock))]
    public interface IEventService
    {
        void AddEventHandler(string type, Action<ServerEventArgs> handler);

        void RemoveEventHandler(string type, Action<ServerEventArgs> handler);

        void DispatchEvent(ServerEvent evt);
    }
}
