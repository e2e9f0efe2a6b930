/*
 * Declares a keyed store of application state with typed reads, lookups and an explicit save.
 */
namespace AlreLor.Services.RunningApplication
{
    public interface IApplicationState
    {
        void SetState(string key, object value);
        T GetState<T>(string key) where T : new();
        bool TryGetValue(string key, ref object val);
        void SaveApplicationState();
    }
}
