/*
 * Base for classes that build the element list a gallery shows.
 */
using System.Collections.Generic;

namespace DevExpress.XtraCharts.Designer.Native {
    public abstract class GalleryElementsProvider {
        public abstract List<GalleryElement> GetElements();
    }
}
