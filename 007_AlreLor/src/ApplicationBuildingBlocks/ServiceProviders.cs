using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace AlreLor.ApplicationBuildingBlocks
{
    /// <summary>
    /// A collection of various commonly needed objects.
    /// </summary>
    /// <remarks>Use ServiceProviders.Instance to identify the instance of this collection to use across the application</remarks>
    public class ServiceProviders
    {
        /// <summary>
        /// Replacing the instance does not carry over registrations made on the previous one.
        /// </summary>
        public static ServiceProviders Instance
        {
            get { return _Instance; }
            set { _Instance = value; }
        }

        static ServiceProviders()
        {
            Instance = new ServiceProviders();
        }

        /// <summary>
        /// Each service type maps to a list of providers; the single-provider methods use the entry
        /// at index 0.
        /// </summary>
        public ServiceProviders()
        {
            Providers = new ConcurrentDictionary<Type, List<object>>();
            lock_AddProviderWithoutDefault = lock_SetProvider;
            lock_AddProviderWithDefault = lock_SetProvider;
            lock_GetOrCreateDefault = lock_SetProvider;
            lock_GetProvidersList = lock_SetProvider;
        }

        /// <summary>
        /// Sets a service provider that will be created instead of the default one.
        /// </summary>
        /// <typeparam name="Tprovider">Service provider type.</typeparam>
        /// <param name="providerObject">The service provider object to use</param>
        public void SetProvider<Tprovider>(Tprovider providerObject)
        {
            // Replaces every provider for the type with this one. The key is Tprovider as written
            // at the call, not the runtime type of the object.
            lock (lock_SetProvider)
            {
                List<object> lstProviders;
                if (!this.Providers.TryGetValue(typeof(Tprovider), out lstProviders))
                {
                    lstProviders = new List<object>();
                    this.Providers.TryAdd(typeof(Tprovider), lstProviders);
                }
                else {
                    // The list is emptied in place, so the key is never briefly missing.
                    lstProviders.Clear();
                }

                lstProviders.Add(providerObject);
            }
        }

        /// <summary>
        /// Adds a service provider that will be created instead of the default one, without removing the existing ones that were created previously.
        /// </summary>
        /// <typeparam name="Tprovider">Service provider type.</typeparam>
        /// <param name="providerObject">The service provider object to use</param>
        /// <param name="bCheckIfExists">Check if there is already a service provider for the same provider type before, and if so, throw an error</param>
        public void AddProvider<Tprovider>(Tprovider providerObject, bool bCheckIfExists = true)
        {
            lock (lock_AddProviderWithoutDefault)
            {
                // With the check on, any existing key counts, even one with an empty list such as
                // GetProvidersList creates.
                if (bCheckIfExists & this.Providers.ContainsKey(typeof(Tprovider)))
                {
                    throw new ArgumentException("There is already a service provider of type " + typeof(Tprovider).Name);
                }

                List<object> lstProviders;
                if (!this.Providers.TryGetValue(typeof(Tprovider), out lstProviders))
                {
                    lstProviders = new List<object>();
                    this.Providers.TryAdd(typeof(Tprovider), lstProviders);
                }

                // Appends, so GetProvider keeps returning the first one added.
                lstProviders.Add(providerObject);
            }
        }

        /// <summary>
        /// Adds a service provider of a certain type by creating a new instance of a specific class
        /// </summary>
        public void AddProvider<Tprovider>(bool bCheckIfExists = true) where Tprovider : new()
        {
            lock (lock_AddProviderWithDefault)
            {
                if (bCheckIfExists & this.Providers.ContainsKey(typeof(Tprovider)))
                {
                    throw new ArgumentException("There is already a service provider of type " + typeof(Tprovider).Name);
                }

                // Here Tprovider is the concrete class, and it is also the key the object is
                // registered under.
                var newProviderObject = new Tprovider();
                this.AddProvider(newProviderObject, bCheckIfExists);
            }
        }

        /// <summary>
        /// Gets the service provider.
        /// </summary>
        /// <typeparam name="Tprovider">Service provider type</typeparam>
        public Tprovider GetProvider<Tprovider>()
        {
            // Throws KeyNotFoundException for a type never registered, and
            // ArgumentOutOfRangeException when its list is empty.
            return ((Tprovider)this.Providers[typeof(Tprovider)][0]);
        }

        /// <summary>
        /// Gets the service provider or create a default one.
        /// </summary>
        /// <typeparam name="Tprovider">Service provider type</typeparam>
        public Tprovider GetOrCreateDefault<Tprovider, TdefaultProviderType>() where TdefaultProviderType : new()
        {
            lock (lock_GetOrCreateDefault)
            {
                // TdefaultProviderType must convert to Tprovider, or the cast throws
                // InvalidCastException. A default is added when the key is absent or its list is
                // empty.
                if (!(this.Providers.ContainsKey(typeof(Tprovider)) && this.Providers[typeof(Tprovider)].Count > 0))
                    this.AddProvider<Tprovider>((Tprovider)(object)new TdefaultProviderType(), false);
            }

            return this.GetProvider<Tprovider>();
        }

        /// <summary>
        /// Gets a list of all registered service providers of a certain service type.
        /// If no service providers of a certain type registered, creates a new list to register into later.
        /// </summary>
        /// <remarks>Useful in case the requested service has multiple service providers mapped to it. (for ex. like a list of messages reporters)</remarks>
        public IList<Tprovider> GetProvidersList<Tprovider>()
        {
            IList<Tprovider> ret;

            lock (lock_GetProvidersList)
            {
                List<object> lstProviders;
                // Asking registers an empty list for the type, which then counts as existing for
                // AddProvider's check.
                if (!this.Providers.TryGetValue(typeof(Tprovider), out lstProviders))
                {
                    lstProviders = new List<object>();
                    this.Providers.TryAdd(typeof(Tprovider), lstProviders);
                }

                // Returns a copy; adding to it registers nothing.
                ret = lstProviders.Cast<Tprovider>().ToList();
            }

            return ret;
        }

        private ConcurrentDictionary<Type, List<object>> Providers;
        /// <summary>
        /// The constructor points every lock field at the same object, so calls to any of these
        /// methods are serialized with one another.
        /// </summary>
        private readonly object lock_SetProvider = new object();
        private readonly object lock_AddProviderWithoutDefault = new object();
        private readonly object lock_AddProviderWithDefault = new object();
        private readonly object lock_GetOrCreateDefault = new object();
        private readonly object lock_GetProvidersList = new object();
        private static ServiceProviders _Instance;
    }


}
