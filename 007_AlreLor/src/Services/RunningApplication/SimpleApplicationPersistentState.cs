/*
 * Keeps a key/value store of application state in memory and persists it as an encrypted
 * serialized file, named after the entry assembly, in the user's local application data folder.
 * The store is loaded lazily by whichever of SetState, GetState or TryGetValue runs first, and a
 * missing or unreadable file yields an empty store. Nothing is written until SaveApplicationState
 * is called, which serializes, encrypts and overwrites the file.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace AlreLor.Services.RunningApplication
{
    public class SimpleApplicationPersistentState : IApplicationState
    {
        private string _AppStatePath;
        public string AppStatePath
        {
            get
            {
                return _AppStatePath;
            }
            set
            {
                _AppStatePath = value;
            }
        }


        private ConcurrentDictionary<string, object> _StateObjects;
        private ConcurrentDictionary<string, object> StateObjects
        {
            get
            {
                return _StateObjects;
            }
            set
            {
                _StateObjects = value;
            }
        }

        /// <summary>
        /// An entry assembly named Foo gives
        /// &lt;LocalApplicationData&gt;/AlreLor/Foo.persistentstate.
        /// </summary>
        private string GetStateFilePath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Path.DirectorySeparatorChar + "AlreLor", Assembly.GetEntryAssembly().GetName().Name + ".persistentstate");
        }

        /// <summary>
        /// A new AppStatePath set after the store is loaded affects later saves but does not
        /// trigger a reload.
        /// </summary>
        public SimpleApplicationPersistentState()
        {
            AppStatePath = GetStateFilePath();
        }

        public void SaveApplicationState()
        {
            try
            {
                // Before any load there is nothing in memory to persist, so an existing file is
                // left untouched.
                if (StateObjects == null) return;
                var jsonContent = Utilities.SerializationHelpers.DumpObject(StateObjects);
                jsonContent = Cryptography.Symmetric.QuickEncrypt(jsonContent);
                // Creates the AlreLor folder if it is absent; an existing folder is accepted.
                Directory.CreateDirectory(Path.GetDirectoryName(AppStatePath));
                File.WriteAllText(AppStatePath, jsonContent);

            }
            catch (Exception)
            {
                // Save errors are swallowed unless a debugger is attached.
                if (Debugger.IsAttached) throw;
            }
        }

        public void SetState(string key, object value)
        {
            if (StateObjects == null)
            {
                string StateFilePath = AppStatePath;
                if (!File.Exists(StateFilePath))
                {
                    StateObjects = new ConcurrentDictionary<string, object>();
                }
                else
                {
                    try
                    {
                        var jsonContent = File.ReadAllText(StateFilePath);
                        jsonContent = AlreLor.Cryptography.Symmetric.QuickDecrypt(jsonContent);
                        StateObjects = (ConcurrentDictionary<string, object>)Utilities.SerializationHelpers.CreateObject(typeof(ConcurrentDictionary<string, object>), jsonContent);
                    }
                    catch (Exception)
                    {
                        // A corrupt or undecryptable file is replaced in memory by an empty store,
                        // which the next save writes over the file.
                        if (Debugger.IsAttached) throw;
                        StateObjects = new ConcurrentDictionary<string, object>();
                    }
                }
            }
            // Indexer assignment adds or overwrites, so a duplicate key replaces the earlier
            // value.
            StateObjects[key] = value;
        }

        /// <summary>
        /// A missing key or a stored null is replaced by a new T that is also stored, so for
        /// reference types the caller's later changes are persisted with the store. A stored value
        /// of another type makes the cast fail, and the catch returns a fresh T without storing it.
        /// </summary>
        public T GetState<T>(string key) where T : new()
        {
            T value = default(T);

            if (StateObjects == null)
            {
                string StateFilePath = AppStatePath;
                if (!File.Exists(StateFilePath))
                {
                    StateObjects = new ConcurrentDictionary<string, object>();
                }
                else
                {
                    try
                    {
                        var jsonContent = File.ReadAllText(StateFilePath);
                        jsonContent = AlreLor.Cryptography.Symmetric.QuickDecrypt(jsonContent);
                        StateObjects = (ConcurrentDictionary<string, object>)Utilities.SerializationHelpers.CreateObject(typeof(ConcurrentDictionary<string, object>), jsonContent);
                    }
                    catch (Exception)
                    {
                        if (Debugger.IsAttached) throw;
                        StateObjects = new ConcurrentDictionary<string, object>();
                    }
                }
            }
            try
            {
                object storedValue;
                bool found = StateObjects.TryGetValue(key, out storedValue);
                value = storedValue == null ? default(T) : (T)storedValue;
                if (!found)
                {
                    value = new T();
                    SetState(key, value);
                }
                else if (value == null)
                {
                    value = new T();
                    SetState(key, value);
                }
                return value;
            }
            catch (Exception)
            {
                Debug.Assert(Debugger.IsAttached);
                return new T();
            }
        }

        /// <summary>
        /// Returns the stored value only when its runtime type equals val's current type, so val
        /// must be non-null to supply that type. A stored value of another type is removed and
        /// false is returned; for example, val = 0 (an int) with a stored string removes the entry.
        /// </summary>
        public bool TryGetValue(string key, ref object val)
        {
            if (StateObjects == null)
            {
                string StateFilePath = AppStatePath;
                if (!File.Exists(StateFilePath))
                {
                    StateObjects = new ConcurrentDictionary<string, object>();
                }
                else
                {
                    try
                    {
                        var jsonContent = File.ReadAllText(StateFilePath);
                        jsonContent = AlreLor.Cryptography.Symmetric.QuickDecrypt(jsonContent);
                        StateObjects = (ConcurrentDictionary<string, object>)Utilities.SerializationHelpers.CreateObject(typeof(ConcurrentDictionary<string, object>), jsonContent);
                    }
                    catch (Exception)
                    {
                        if (Debugger.IsAttached) throw;
                        StateObjects = new ConcurrentDictionary<string, object>();
                    }
                }
            }
            try
            {
                object storedValue = null;
                if (StateObjects.TryGetValue(key, out storedValue))
                {
                    if (val.GetType() == storedValue.GetType())
                    {
                        val = storedValue;
                        return true;
                    }
                    object notused = null;
                    StateObjects.TryRemove(key, out notused);
                }
            }
            catch (Exception)
            {
                // Lookup errors return false unless a debugger is attached.
                if (Debugger.IsAttached) throw;
            }
            return false;
        }
    }
}
