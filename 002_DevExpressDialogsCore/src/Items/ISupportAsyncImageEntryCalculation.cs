/*
 * Looks up an image entry by pixel size or by view mode at a scale factor, using a supplied
 * manager for asynchronous image calculation.
 */
using System.Drawing;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Multithreading;
using DevExpress.Dialogs.Core.View;

namespace DevExpress.Dialogs.Core.Items {
	interface ISupportAsyncImageEntryCalculation {
		ImageEntry GetImageEntry(int imageSize, SizeF scaleFactor, ImageEntryAsyncCalculationManager manager);
		ImageEntry GetImageEntry(ViewMode mode, SizeF scaleFactor, ImageEntryAsyncCalculationManager manager);
	}
}
