/*
 * Gives application-wide static access to a fixed set of services. Each service is held in a
 * static field and mirrored into ServiceProviders.Instance through SetProvider, which replaces
 * whatever that registry held for the same interface. Logger, DateTimeProvider, Configuration and
 * RandomNumberGeneretor create and register a default on the first read that finds their field
 * null. MessageBox, ExceptionHandler and AppContext have no default and throw until their setter
 * has run, so startup code must assign them before anything reads them. Getters return the cached
 * field rather than looking in the registry, so registry changes made elsewhere do not reach these
 * properties.
 */
using AlreLor.ApplicationBuildingBlocks.Services;
using AlreLor.ApplicationBuildingBlocks.Services.Application;
using AlreLor.ApplicationBuildingBlocks.Services.Logging;
using AlreLor.ApplicationBuildingBlocks.Services.UI;
using System;
using System.Diagnostics;

namespace AlreLor.ApplicationBuildingBlocks
{
    public class CommonServiceProviders
    {
        /// <summary>
        /// Private so the class is used only through its static members.
        /// </summary>
        private CommonServiceProviders()
        {
        }

        public static ILogger Logger
        {
            get
            {
                // Debugger.IsAttached is checked only on a read that finds the field null, so
                // attaching a debugger later does not replace an existing NullLogger with a
                // TraceLogger.
                if (m_Logger == null)
                {
                    if (Debugger.IsAttached)
                        m_Logger = new TraceLogger();
                    else
                        m_Logger = new NullLogger();
                    // Registration goes to whatever ServiceProviders.Instance points at at this
                    // moment; a later replacement of Instance does not receive it.
                    ServiceProviders.Instance.SetProvider<ILogger>(m_Logger);
                }
                return m_Logger;
            }

            set
            {
                // A null value is stored and registered as well; the next read then builds and
                // registers a fresh default, because the getter only tests the field.
                m_Logger = value;
                ServiceProviders.Instance.SetProvider<ILogger>(value);
            }
        }
        private static ILogger m_Logger = null;

        public static IDateTimeService DateTimeProvider
        {
            get
            {
                if (m_DateTimeProvider == null)
                {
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
        private static IDateTimeService m_DateTimeProvider;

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
        private static IConfigurationProvider m_ConfigurationProvider;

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
        private static IRandomNumberGenerator m_RandomNumberGeneretor;

        public static IMessageBoxes MessageBox
        {
            get
            {
                if (m_MessageBox == null)
                {
                    // Setting this property to null later brings this exception back on the next
                    // read, since only the field is checked.
                    throw new NullReferenceException("Please set the MessageBox service provider before using it.");
                }
                return m_MessageBox;
            }

            set
            {
                m_MessageBox = value;
                ServiceProviders.Instance.SetProvider<IMessageBoxes>(value);
            }
        }
        private static IMessageBoxes m_MessageBox;

        public static IExceptionHandlers ExceptionHandler
        {
            get
            {
                if (m_ExceptionHandler == null)
                {
                    throw new NullReferenceException("Please set the ExceptionHandler service provider before using it.");
                }
                return m_ExceptionHandler;
            }

            set
            {
                m_ExceptionHandler = value;
                ServiceProviders.Instance.SetProvider<IExceptionHandlers>(value);
            }
        }
        private static IExceptionHandlers m_ExceptionHandler;

        public static IAppContext AppContext
        {
            get
            {
                if (m_AppContext == null)
                {
                    throw new NullReferenceException("Please set the AppContext service provider before using it.");
                }
                return m_AppContext;
            }

            set
            {
                m_AppContext = value;
                ServiceProviders.Instance.SetProvider<IAppContext>(value);
            }
        }
        private static IAppContext m_AppContext;

    }

}
