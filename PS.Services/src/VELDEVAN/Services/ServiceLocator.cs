/*
 * Supplies one shared instance per service interface, created lazily on first access and cached in
 * a static field. Each instance is built by reading an attribute on the requested interface:
 * ServiceImplAttribute gives the real type and ServiceMockAttribute gives the mock type. The
 * Standalone flag picks between the two at creation time, so it must be set before the first
 * access to any service it should affect. Service watchers are the exception: each call builds and
 * initializes a fresh, uncached instance.
 */
using VELDEVAN.Services.Attrs;
using System;
using VELDEVAN.Foundation;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace VELDEVAN.Services
{
    public static class ServiceLocator
    {
        private static IJobService _jobService;
        private static IQueueService _queueService;
        private static IBoxService _boxService;
        private static IPrinterService _printerService;
        private static IIotService _iotService;
        private static ICmsService _cmsService;
        private static IEventService _eventService;
        private static IGeneralService _generalService;
        private static ISystemSettingService _systemSettingService;
        private static IFileService _fileService;
        private static IResourceSetService _resourceSet;
        private static IErrorService _errorService;
        /// <summary>
        /// Defaults to false, so unless Standalone is set, services are built from their
        /// ServiceImpl attribute.
        /// </summary>
        private static bool _Standalone;

        public static IJobService Job
        {
            get
            {
                // The first read creates the instance and stores it, and later reads return that
                // same object; the same pattern repeats in every property below.
                if (_jobService == null)
                    _jobService = CreateServiceInstance<IJobService>();
                return _jobService;
            }
        }

        public static IQueueService Queue
        {
            get
            {
                if (_queueService == null)
                    _queueService = CreateServiceInstance<IQueueService>();
                return _queueService;
            }
        }

        public static IBoxService Box
        {
            get
            {
                if (_boxService == null)
                    _boxService = CreateServiceInstance<IBoxService>();
                return _boxService;
            }
        }

        public static IPrinterService Printer
        {
            get
            {
                if (_printerService == null)
                    _printerService = CreateServiceInstance<IPrinterService>();
                return _printerService;
            }
        }

        public static IIotService Iot
        {
            get
            {
                if (_iotService == null)
                    _iotService = CreateServiceInstance<IIotService>();
                return _iotService;
            }
        }

        public static ICmsService Cms
        {
            get
            {
                if (_cmsService == null)
                    _cmsService = CreateServiceInstance<ICmsService>();
                return _cmsService;
            }
        }

        public static IEventService Event
        {
            get
            {
                if (_eventService == null)
                    _eventService = CreateServiceInstance<IEventService>();
                return _eventService;
            }
        }

        public static IGeneralService General
        {
            get
            {
                if (_generalService == null)
                    _generalService = CreateServiceInstance<IGeneralService>();
                return _generalService;
            }
        }

        public static ISystemSettingService SystemSetting
        {
            get
            {
                if (_systemSettingService == null)
                    _systemSettingService = CreateServiceInstance<ISystemSettingService>();
                return _systemSettingService;
            }
        }

        public static IFileService File
        {
            get
            {
                if (_fileService == null)
                    _fileService = CreateServiceInstance<IFileService>();
                return _fileService;
            }
        }

        public static IResourceSetService ResourceSet
        {
            get
            {
                if (_resourceSet == null)
                    _resourceSet = CreateServiceInstance<IResourceSetService>();
                return _resourceSet;
            }
        }

        public static IErrorService Error
        {
            get
            {
                if (_errorService == null)
                    _errorService = CreateServiceInstance<IErrorService>();
                return _errorService;
            }
        }

        public static IServiceWatcher CreateServiceWatcher(Uri uri)
        {
            // Not cached, so two calls with the same Uri give two separate watchers.
            var svc = CreateServiceInstance<IServiceWatcher>();
            // Uri is assigned before Initialize so that initialization can use it.
            svc.Uri = uri;
            svc.Initialize();
            return svc;
        }

        public static bool Standalone
        {
            get { return _Standalone; }
            // Changing the flag does not replace services already cached; only instances created
            // afterwards follow the new value.
            set { _Standalone = value; }
        }

        /// <summary>
        /// Builds a new object of the type named by an attribute on TService, choosing the
        /// implementation attribute or the mock attribute according to _Standalone.
        /// </summary>
        private static TService CreateServiceInstance<TService>()
        {
            if (!_Standalone)
            {
                // Passing false means the attribute must be declared on TService itself, not
                // inherited from a base interface.
                var in1 = typeof(TService).GetCustomAttributes(typeof(ServiceImplAttribute), false);
                // Both no attribute and more than one attribute count as an error, so exactly one
                // is required.
                if (in1.Length != 1)
                    throw new NotImplementedException("No ServiceImpl attribute for " + typeof(TService));
                // Activator.CreateInstance needs ImplType to have a public parameterless
                // constructor, and the cast throws InvalidCastException if that type does not
                // implement TService.
                return (TService)Activator.CreateInstance((in1[0] as ServiceImplAttribute).ImplType);
            }
            else
            {
                // Same rules as the implementation path, but read from ServiceMockAttribute.
                var mock = typeof(TService).GetCustomAttributes(typeof(ServiceMockAttribute), false);
                if (mock.Length != 1)
                    throw new NotImplementedException("No ServiceMock attribute for " + typeof(TService));
                // MockType has the same requirements as ImplType: a public parameterless
                // constructor and an implementation of TService.
                return (TService)Activator.CreateInstance((mock[0] as ServiceMockAttribute).MockType);
            }
        }
    }
}
