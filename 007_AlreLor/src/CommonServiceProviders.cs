/*
 * Holds process-wide services in static fields and copies every assignment into the shared
 * ServiceProviders registry through SetProvider, so both lookups return the same object. The
 * logger, date-time, configuration and random-number services get a default on first read. The
 * message-box, exception-handler and app-context services have no default and must be assigned
 * before their getters are used. Getters read only the static fields, so a provider placed
 * directly in the registry is not seen here.
 */
using AlreLor.Services;
using System.Diagnostics;
using AlreLor.Services.RunningApplication;
using AlreLor.Services.UI;

namespace AlreLor
{
    /// <summary>
    /// Has only static members and a private constructor, so it is never instantiated.
    /// </summary>
    public class CommonServiceProviders
    {

        private static IDateTimeService m_DateTimeProvider;
        private static IConfigurationProvider m_ConfigurationProvider;
        private static IRandomNumberGenerator m_RandomNumberGeneretor;
        private static IMessageBoxes m_MessageBox;
        private static IExceptionHandlers m_ExceptionHandler;
        private static IAppContext m_AppContext;

        /// <summary>
        /// Stays null until the first Logger read or assignment. The debugger check below runs
        /// once, so attaching a debugger later does not switch the logger.
        /// </summary>
        private static ILogger m_Logger = null;
        private CommonServiceProviders()
        {
        }


        public static ILogger Logger
        {
            get
            {
                if (m_Logger == null)
                {
                    if (Debugger.IsAttached)
                    {
                        m_Logger = new AlreLor.Services.Logging.TraceLogger();
                    }
                    else
                    {
                        m_Logger = new AlreLor.Services.Logging.NullLogger();
                    }

                    // Registers the default in whatever ServiceProviders.Instance is at this
                    // moment; if Instance is replaced later, this registration stays in the old
                    // registry.
                    ServiceProviders.Instance.SetProvider<ILogger>(m_Logger);
                }

                return m_Logger;
            }

            set
            {
                // Assigning null clears the field, so the next read builds a fresh default, while
                // SetProvider stores the null as the registry's single ILogger entry.
                m_Logger = value;
                ServiceProviders.Instance.SetProvider<ILogger>(value);
            }
        }

        public static IDateTimeService DateTimeProvider
        {
            get
            {
                if (m_DateTimeProvider == null)
                {
                    // Created once and returned by every later read until a setter replaces it.
                    m_DateTimeProvider = new DefaultDateTimeService();
                    ServiceProviders.Instance.SetProvider<IDateTimeService>(m_DateTimeProvider);
                }

                return m_DateTimeProvider;
            }

            set
            {
                m_DateTimeProvider = value;
                ServiceProviders.Instance.SetProvider<IDateTimeService>(value);
            }
        }

        public static IConfigurationProvider Configuration
        {
            get
            {
                if (m_ConfigurationProvider == null)
                {
                    m_ConfigurationProvider = new AppSettingsConfigurationProvider();
                    ServiceProviders.Instance.SetProvider<IConfigurationProvider>(m_ConfigurationProvider);
                }

                return m_ConfigurationProvider;
            }

            set
            {
                m_ConfigurationProvider = value;
                ServiceProviders.Instance.SetProvider<IConfigurationProvider>(value);
            }
        }
        public static IRandomNumberGenerator RandomNumberGeneretor
        {
            get
            {
                if (m_RandomNumberGeneretor == null)
                {
                    m_RandomNumberGeneretor = new DefaultRandomNumberGenerator();
                    ServiceProviders.Instance.SetProvider<IRandomNumberGenerator>(m_RandomNumberGeneretor);
                }

                return m_RandomNumberGeneretor;
            }

            set
            {
                m_RandomNumberGeneretor = value;
                ServiceProviders.Instance.SetProvider<IRandomNumberGenerator>(value);
            }
        }
        public static IMessageBoxes MessageBox
        {
            get
            {
                // This service has no default, so reading it before assignment throws
                // NullReferenceException instead of returning null.
                if (m_MessageBox == null)
                    throw new System.NullReferenceException("Please set the MessageBox service provider before using it.");
                return m_MessageBox;
            }

            set
            {
                m_MessageBox = value;
                ServiceProviders.Instance.SetProvider<IMessageBoxes>(value);
            }
        }


        public static IExceptionHandlers ExceptionHandler
        {
            get
            {
                if (m_ExceptionHandler == null)
                    throw new System.NullReferenceException("Please set the ExceptionHandler service provider before using it.");

                return m_ExceptionHandler;
            }

            set
            {
                m_ExceptionHandler = value;
                ServiceProviders.Instance.SetProvider<IExceptionHandlers>(value);
            }
        }
        public static IAppContext AppContext
        {
            get
            {
                if (m_AppContext == null)
                    throw new System.NullReferenceException("Please set the AppContext service provider before using it.");
                return m_AppContext;
            }

            set
            {
                ServiceProviders.Instance.SetProvider<IAppContext>(value);
                m_AppContext = value;
            }
        }



    }

}
