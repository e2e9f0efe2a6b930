/*
 * Stores objects under string keys; GetState's T needs a parameterless constructor.
 */
namespace AlreLor.ApplicationBuildingBlocks.Services.Application
{
	    public interface IApplicationState
    {
    		void SetState(string key, object value);
		T GetState<T>(string key)
			where T : new();
		void SaveApplicationState();
    }
}
