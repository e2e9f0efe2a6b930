/*
 * Keyed string settings with an Environment property; reads return object, optionally with a
 * string default, and one write overload takes an encryption flag.
 */
using System;
namespace AlreLor.ApplicationBuildingBlocks.Services.Application
{

	    public interface IConfigurationProvider
    {
    		string Environment { get; set; }
		bool Exists(string AppSetting);
		object GetConfig(string AppSetting);
		object GetConfig(string AppSetting, string DefaultValue);
		void SetConfig(string AppSetting, string Value);
		void SetConfig(string AppSetting, string Value, bool Encrypted);
    }

}
