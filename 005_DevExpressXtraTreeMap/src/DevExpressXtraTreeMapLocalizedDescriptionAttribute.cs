/*
 * Supplies a property description from the Descriptions resources of this assembly, using the text
 * given to the constructor as the resource key.
 */
using System;
using System.ComponentModel;
using System.Resources;

[AttributeUsage(AttributeTargets.All)]
internal class DevExpressXtraTreeMapLocalizedDescriptionAttribute : DescriptionAttribute {
	static ResourceManager rm;
	bool loaded;
	public DevExpressXtraTreeMapLocalizedDescriptionAttribute(string name) : base(name) {
	}
	/// <summary>
	/// The lookup runs once per attribute instance. The shared ResourceManager is created under a
	/// lock with a second null check, so concurrent first reads create only one.
	/// </summary>
	public override string Description {
		get {
			if(!loaded) {
				loaded = true;
				if(rm == null) {
					lock(typeof(DevExpressXtraTreeMapLocalizedDescriptionAttribute)) {
						if(rm == null)
							rm = new ResourceManager("DevExpress.XtraTreeMap.Descriptions", typeof(DevExpressXtraTreeMapLocalizedDescriptionAttribute).Assembly);
					}
				}
				DescriptionValue = rm.GetString(base.Description);
			}
			return base.Description;
		}
	}
}
