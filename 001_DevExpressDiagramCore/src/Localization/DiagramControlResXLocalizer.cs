/*
 * Supplies diagram control strings from a .resx resource embedded in this assembly and hands the
 * base class a DiagramControlLocalizer.
 */
using DevExpress.Utils.Localization;
using System.Resources;
namespace DevExpress.Diagram.Core.Localization {
    public class DiagramControlResXLocalizer : XtraResXLocalizer<DiagramControlStringId> {
        public DiagramControlResXLocalizer()
            : base(new DiagramControlLocalizer()) {
        }
        protected override ResourceManager CreateResourceManagerCore() {
            // The base name must match the embedded resource's full name, or string lookups fail.
            return new ResourceManager("DevExpress.Diagram.Core.Localization.LocalizationRes", typeof(DiagramControlResXLocalizer).Assembly);
        }
    }
}
