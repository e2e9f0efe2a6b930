/*
 * Keeps a type-keyed registry that maps each generic type argument to a list of provider objects.
 * SetProvider replaces the list with a single entry. AddProvider appends and can refuse a type
 * already present. GetOrCreateDefault fills an empty slot with a newly constructed default. Reads
 * return the first entry, and GetProvidersList returns a copy of the whole list.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace AlreLor
{
    public class ServiceProviders
    {

        private static ServiceProviders _Instance;
        /// <summary>
        /// Keyed by the static type argument, not the object's runtime type, so a provider stored
        /// under an interface is found only by asking for that interface. A key may map to an empty
        /// list.
        /// </summary>
        private ConcurrentDictionary<Type, List<object>> Providers;

        /// <summary>
        /// All these fields refer to one shared object, so calls across different methods on the
        /// same list are serialised.
        /// </summary>
        private object lock_SetProvider;
        private object lock_AddProviderWithoutDefault;
        private object lock_AddProviderWithDefault;
        private object lock_GetOrCreateDefault;
        private object lock_GetProvidersList;

        static ServiceProviders()
        {
            Instance = new ServiceProviders();
        }

        public ServiceProviders()
        {
            Providers = new ConcurrentDictionary<Type, List<object>>();
            lock_SetProvider = new object();
            lock_AddProviderWithoutDefault = lock_SetProvider;
            lock_AddProviderWithDefault = lock_SetProvider;
            lock_GetOrCreateDefault = lock_SetProvider;
            lock_GetProvidersList = lock_SetProvider;
        }


        public static ServiceProviders Instance
        {
            get
            {
                return _Instance; }
            
            // Replacing the instance copies no registrations; later lookups see only the new
            // registry.
            set { _Instance = value; }
        }

        public void SetProvider<Tprovider>(Tprovider providerObject)
        {
            lock (lock_SetProvider)
            {
                List<object> providers;
                if (Providers.TryGetValue(typeof(Tprovider), out providers) == false)
                {
                    providers = new List<object>();
                    Providers.TryAdd(typeof(Tprovider), providers);
                }
                else
                {
                    
                    // After this Clear and the Add below, the list holds exactly this one
                    // provider, which GetProvider then returns.
                    providers.Clear();
                }

                providers.Add(providerObject);
            }
        }

        public void AddProvider<Tprovider>(Tprovider providerObject, bool bCheckIfExists = true)
        {
            lock (lock_AddProviderWithoutDefault)
            {
                
                // ContainsKey is also true for a type whose list is empty, for example one created
                // by GetProvidersList, so this throws for such a type when bCheckIfExists is true.
                if (bCheckIfExists && Providers.ContainsKey(typeof(Tprovider)))
                    throw new ArgumentException("There is already a service provider of type " + typeof(Tprovider).Name);
                List<object> providers;
                if (Providers.TryGetValue(typeof(Tprovider), out providers) == false)
                {
                    
                    providers = new List<object>();
                    Providers.TryAdd(typeof(Tprovider), providers);
                }

                providers.Add(providerObject);
            }
        }

        public void AddProvider<Tprovider>(bool bCheckIfExists = true)
    where Tprovider : new()
        {
            lock (lock_AddProviderWithDefault)
            {
                
                if (bCheckIfExists && Providers.ContainsKey(typeof(Tprovider)))
                    throw new ArgumentException("There is already a service provider of type " + typeof(Tprovider).Name);
                

                // Monitor locks are re-entrant for the same thread. The nested AddProvider takes
                // the same lock object, so it does not block, and it repeats the existence check
                // with the same flag.
                Tprovider provider = new Tprovider();
                AddProvider<Tprovider>(provider, bCheckIfExists);
            }
        }

        public Tprovider GetProvider<Tprovider>()
        {
            try
            {
                // A missing key, an empty list or a wrong element type all surface as
                // IndexOutOfRangeException, with the original exception as InnerException.
                return (Tprovider)Providers[typeof(Tprovider)][0];
            }
            catch (Exception ex)
            {
                throw new IndexOutOfRangeException(string.Format("Cent find service provider {0} ({1})", typeof(Tprovider).Name.ToUpper(), typeof(Tprovider).FullName), ex);
            }
        }

        public Tprovider GetProviderOrNull<Tprovider>()
        {
            List<object> providers = null;
            // Returns default(Tprovider), for example null for a reference type, when the key is
            // missing or the list is empty. It takes no lock.
            if ((Providers.TryGetValue(typeof(Tprovider), out providers)) && (providers.Count > 0))
            {
                return (Tprovider)providers[0];
            }
            else
            {
                return default(Tprovider);
            }
        }

        public Tprovider GetOrCreateDefault<Tprovider, TdefaultProviderType>()
            where TdefaultProviderType : new()
        {

            lock (lock_GetOrCreateDefault)
            {
                if (!(Providers.ContainsKey(typeof(Tprovider)) && Providers[typeof(Tprovider)].Count > 0))
                {
                    // Passing false lets this append to an existing but empty list instead of
                    // throwing. The double cast throws InvalidCastException if the default type is
                    // not a Tprovider.
                    AddProvider<Tprovider>((Tprovider)(object)new TdefaultProviderType(), false);
                }
            }

            return GetProvider<Tprovider>();

        }


        public IList<Tprovider> GetProvidersList<Tprovider>()
        {

            lock (lock_GetProvidersList)
            {

                List<object> providers;

                if ((Providers.TryGetValue(typeof(Tprovider), out providers) == false))
                {
                    providers = new List<object>();
                    // Asking for the list of an unknown type leaves an empty entry for it in the
                    // registry.
                    Providers.TryAdd(typeof(Tprovider), providers);
                }

                // ToList builds a new list, so edits to the result do not reach the registry. Cast
                // throws if a stored element is not a Tprovider.
                return providers.Cast<Tprovider>().ToList();
            }

        }

        

    }
}
