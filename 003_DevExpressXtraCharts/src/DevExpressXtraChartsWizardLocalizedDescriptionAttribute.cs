/*
 * Attribute whose constructor argument is a resource key. On the first read of Description, it
 * looks the key up in the wizard's Descriptions resources and caches the result in
 * DescriptionValue.
 */
using System;
using System.ComponentModel;
using System.Text;


[AttributeUsage(AttributeTargets.All)]
class DevExpressXtraChartsWizardLocalizedDescriptionAttribute : DescriptionAttribute {
    static System.Resources.ResourceManager rm;
    bool loaded;
    public DevExpressXtraChartsWizardLocalizedDescriptionAttribute(string name)
        : base(name) { 
    }
    public override string Description {
        get {
            if(!loaded) {
                // The flag is set before the lookup so that the nested Description read below
                // returns the raw key instead of recursing.
                loaded = true;
                // The resource manager is static and is created once under a lock, so all
                // instances share it.
                if(rm == null)
                    lock(typeof(DevExpressXtraChartsWizardLocalizedDescriptionAttribute))
                        if(rm == null)
                            rm = new System.Resources.ResourceManager("DevExpress.XtraCharts.Wizard.Descriptions", typeof(DevExpressXtraChartsWizardLocalizedDescriptionAttribute).Assembly);
                DescriptionValue = rm.GetString(Description);
            }
            return base.Description;
        }
    }
}
