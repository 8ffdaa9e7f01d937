/*
 * Hands out one shared instance per service interface, created lazily on first access and then
 * cached in a static field for the rest of the process. Every property goes through
 * CreateServiceInstance, which reads an attribute declared on the interface type and builds the
 * type it names with Activator. When Standalone is true it uses ServiceMockAttribute's MockType;
 * otherwise it uses ServiceImplAttribute's ImplType. Standalone should therefore be set before any
 * service property is first read, because instances already cached are not replaced when the flag
 * changes. CreateServiceWatcher is the exception: it builds a new watcher on every call and caches
 * nothing.
 */
using TalviTec.PPSP.Services.Attrs;
using System;

namespace TalviTec.PPSP.Services
{
    public static class ServiceLocator
    {
        static IJobService _jobService;
        static IQueueService _queueService;
        static IBoxService _boxService;
        static IPrinterService _printerService;
        static IIotService _iotService;
        static ICmsService _cmsService;
        static IEventService _eventService;
        static IGeneralService _generalService;
        static ISystemSettingService _systemSettingService;
        static IFileService _fileService;
        static IResourceSetService _resourceSet;
        static IErrorService _errorService;
        /// <summary>
        /// Defaults to false, so unless Standalone is set the real implementations from
        /// ServiceImplAttribute are created.
        /// </summary>
        static bool _Standalone;

        public static IJobService Job
        {
            get
            {
                // Null means not yet created; once assigned, the same instance is returned on
                // every later read, whatever Standalone is at that time.
                if (_jobService == null)
                {
                    _jobService = CreateServiceInstance<IJobService>();
                }
                return _jobService;
            }
        }

        public static IQueueService Queue
        {
            get
            {
                if (_queueService == null)
                {
                    _queueService = CreateServiceInstance<IQueueService>();
                }
                return _queueService;
            }
        }

        public static IBoxService Box
        {
            get
            {
                if (_boxService == null)
                {
                    _boxService = CreateServiceInstance<IBoxService>();
                }
                return _boxService;
            }
        }

        public static IPrinterService Printer
        {
            get
            {
                if (_printerService == null)
                {
                    _printerService = CreateServiceInstance<IPrinterService>();
                }
                return _printerService;
            }
        }

        public static IIotService Iot
        {
            get
            {
                if (_iotService == null)
                {
                    _iotService = CreateServiceInstance<IIotService>();
                }
                return _iotService;
            }
        }

        public static ICmsService Cms
        {
            get
            {
                if (_cmsService == null)
                {
                    _cmsService = CreateServiceInstance<ICmsService>();
                }
                return _cmsService;
            }
        }

        public static IEventService Event
        {
            get
            {
                if (_eventService == null)
                {
                    _eventService = CreateServiceInstance<IEventService>();
                }
                return _eventService;
            }
        }

        public static IGeneralService General
        {
            get
            {
                if (_generalService == null)
                {
                    _generalService = CreateServiceInstance<IGeneralService>();
                }
                return _generalService;
            }
        }

        public static ISystemSettingService SystemSetting
        {
            get
            {
                if (_systemSettingService == null)
                {
                    _systemSettingService = CreateServiceInstance<ISystemSettingService>();
                }
                return _systemSettingService;
            }
        }

        public static IFileService File
        {
            get
            {
                if (_fileService == null)
                {
                    _fileService = CreateServiceInstance<IFileService>();
                }
                return _fileService;
            }
        }

        public static IResourceSetService ResourceSet
        {
            get
            {
                if (_resourceSet == null)
                {
                    _resourceSet = CreateServiceInstance<IResourceSetService>();
                }
                return _resourceSet;
            }
        }

        public static IErrorService Error
        {
            get
            {
                if (_errorService == null)
                {
                    _errorService = CreateServiceInstance<IErrorService>();
                }
                return _errorService;
            }
        }

        /// <summary>
        /// Not cached: each call yields a new watcher bound to the given uri.
        /// </summary>
        public static IServiceWatcher CreateServiceWatcher(Uri uri)
        {
            IServiceWatcher result = CreateServiceInstance<IServiceWatcher>();
            result.Uri = uri;
            // Initialize runs only after Uri is assigned, so the watcher already knows its target
            // when it starts.
            result.Initialize();
            return result;
        }

        /// <summary>
        /// Changing this only affects services whose properties have not been read yet; earlier
        /// instances keep the mode they were created in.
        /// </summary>
        public static bool Standalone
        {
            get { return _Standalone; }
            set { _Standalone = value; }
        }

        private static TService CreateServiceInstance<TService>()
        {
            if (_Standalone)
            {
                // The false argument asks only for attributes declared directly on TService, not
                // ones inherited from base types.
                object[] mockAttrs = typeof(TService).GetCustomAttributes(typeof(ServiceMockAttribute), false);
                // Both zero attributes and more than one are rejected, so each interface must name
                // exactly one mock type.
                if (mockAttrs.Length != 1) throw new NotImplementedException("No ServiceMock attribute for " + typeof(TService));

                // Activator.CreateInstance(Type) needs a public parameterless constructor on
                // MockType, and the cast throws if that type does not implement TService.
                return (TService)Activator.CreateInstance((mockAttrs[0] as ServiceMockAttribute).MockType);
            }
            else
            {
                object[] serviceAttrs = typeof(TService).GetCustomAttributes(typeof(ServiceImplAttribute), false);
                // As with the mock branch, exactly one ServiceImpl attribute is required,
                // otherwise NotImplementedException names the interface.
                if (serviceAttrs.Length != 1) throw new NotImplementedException("No ServiceImpl attribute for " + typeof(TService));

                return (TService)Activator.CreateInstance((serviceAttrs[0] as ServiceImplAttribute).ImplType);
            }
        }
    }
}
