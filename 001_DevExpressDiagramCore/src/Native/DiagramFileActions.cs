/*
 * Extension methods on IDiagramControl that carry out the new, open, save, save-as, insert-image
 * and load-image commands. Every open-style command goes through ShowOpenFileDialogCore, and
 * saving goes through TrySaveDocument. Each first raises a cancelable "showing dialog" event whose
 * handler can rewrite the filter, title and directory, or supply a source directly. A dialog is
 * shown only when the handler supplies no source. Opening first offers to save unsaved changes,
 * then loads from a path or from a stream built by TryGetDocumentStreamInfo, and a successful open
 * or save records the source through SetDocumentSourceNoLoad.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using DevExpress.Diagram.Core.Localization;
using System.Reflection;
using System.IO;
using System.Windows.Media;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.Native {
	public static class DiagramFileActions {
		[Generation.API]
		public static void SaveFile(this IDiagramControl diagram) {
			// Passing true reuses the current DocumentSource, so the save dialog appears only when
			// no source is set yet.
			diagram.TrySaveDocument(true);
		}
		[Generation.API]
		public static void SaveFileAs(this IDiagramControl diagram) {
			// Passing false always shows the save dialog, even when a document source already
			// exists.
			diagram.TrySaveDocument(false);
		}
		/// <summary>
		/// The ref parameters let a handler of the showing event replace the dialog settings or
		/// supply the source itself.
		/// </summary>
		delegate CancelEventResult ShowingOpenFileDialogDelegate(ref string filter, ref string title, ref string initialDirectory, ref object source);
		[Generation.API]
		public static void OpenFile(this IDiagramControl diagram) {
			diagram.FinishInplaceEditing();
			ShowOpenFileDialogCore(diagram, diagram.FileDialogFilter, DiagramControlLocalizer.GetString(DiagramControlStringId.OpenFileDialogTitle), string.Empty, null, diagram.RaiseShowingOpenDialog, (x, s) => OpenFileCore(x, s));
		}

		/// <summary>
		/// The action runs only when a source is obtained, either from the event handler or from
		/// the dialog.
		/// </summary>
		static void ShowOpenFileDialogCore(this IDiagramControl diagram, string filter, string title, string initialDirectory, object source, ShowingOpenFileDialogDelegate showingDelegate, Action<IDiagramControl, object> action) {
			CancelEventResult eventInfo = showingDelegate(ref filter, ref title, ref initialDirectory, ref source);
			if(eventInfo == CancelEventResult.Cancel)
				return;
			// A source set by the handler skips the dialog, and a null result from the dialog ends
			// the command with no action.
			object actualSource = source ?? diagram.ShowOpenFileDialog(filter, title, initialDirectory);
			if(actualSource != null)
				action(diagram, actualSource);
		}
		[Generation.API]
		public static void NewFile(this IDiagramControl diagram) {
			// A null source gives no stream info, so LoadDocument gets a null path, and after
			// success DocumentSource becomes null.
			diagram.OpenFileCore(null);
		}
		/// <summary>
		/// Creates a new diagram image item and draws it at the image's own size. The lambda
		/// returns false when a CustomLoadImage handler cancels.
		/// </summary>
		static void InsertImageCore(IDiagramControl diagram, object imageSource) {
			diagram.PerformExceptionMessageProtectedAction(() => {
				IDiagramImage item = DiagramItemFactory.CreateImage(diagram, ItemUsage.Diagram);
				diagram.Controller.UpdateItemCustomStyle(item);
				item.StretchMode = StretchMode.Stretch;
				// The setter writes through the property descriptor directly rather than through a
				// transaction.
				if(!diagram.SetImageSource((x, v, p) => p.SetValue(x, v), item, imageSource)) return false;
				// SourceImageSize is read only after the source is set, so the item takes the
				// loaded image's natural size.
				item.Size = item.SourceImageSize;
				diagram.RaiseItemInitializing(item, ItemUsage.Diagram);
				DiagramControlActions.DrawItem(diagram, item, item.Size);
				return true;
			}, DiagramControlStringId.ImageLoadErrorMessage, ExceptionMessageOrigin.InsertImage, false);
		}
		static void LoadImageCore(IDiagramControl diagram, object imageSource) {
			var images = diagram.SelectedItems.OfType<IDiagramImage>();
			if(!images.Any())
				return;
			diagram.PerformExceptionMessageProtectedAction(() => {
				// All selected images are changed inside one root transaction, and the selection
				// is restored afterwards.
				SelectionActions.ExecuteWithSelectionRestore(diagram, (rootTransaction) => {
					images.ForEach(image => diagram.SetImageSource(rootTransaction.SetItemProperty, image, imageSource, rootTransaction));
				});
				return true;
			}, DiagramControlStringId.ImageLoadErrorMessage, ExceptionMessageOrigin.InsertImage, false);
		}
		/// <summary>
		/// A CustomLoadImage handler may cancel, which returns false, or supply a stream that is
		/// stored as is. Otherwise the controller turns the source into a byte array.
		/// </summary>
		static bool SetImageSource(this IDiagramControl diagram, Action<IDiagramImage, object, PropertyDescriptor> setSource, IDiagramImage image, object imageSource, ITransactionBase rootTransaction = null) {
			object stream = null;
			if(diagram.RaiseCustomLoadImage(image, imageSource, ref stream, rootTransaction) == CancelEventResult.Cancel)
				return false;
			if(stream != null)
				setSource(image, stream, DiagramItemProperties.ImageProperty);
			else {
				// When GetImageStream yields null, With also gives null and the raw source object
				// is stored unchanged.
				object bytes = image.Controller().GetImageStream(imageSource).With(x => x.ToArray()) ?? imageSource;
				setSource(image, bytes, DiagramItemProperties.ImageProperty);
			}
			return true;
		}
		[Generation.API]
		public static void InsertImage(this IDiagramControl diagram) {
			ShowOpenFileDialogCore(diagram, DiagramController.InsertImageDialogFilter, DiagramControlLocalizer.GetString(DiagramControlStringId.InsertPictureTitle), Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), null, diagram.RaiseShowingOpenImageDialog, (x, s) => InsertImageCore(x, s));
		}
		[Generation.API]
		public static void LoadImage(this IDiagramControl diagram) {
			ShowOpenFileDialogCore(diagram, DiagramController.InsertImageDialogFilter, DiagramControlLocalizer.GetString(DiagramControlStringId.InsertPictureTitle), Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), null, diagram.RaiseShowingOpenImageDialog, (x, s) => LoadImageCore(x, s));
		}

		static bool TrySaveDocument(this IDiagramControl diagram, bool overwrite) {
			diagram.FinishInplaceEditing();
			return diagram.TrySaveDocument(overwrite, diagram.DocumentSource, true);
		}
		static void FinishInplaceEditing(this IDiagramControl diagram) {
			diagram.Controller.FinishInplaceEditing();
		}
		static bool TrySaveDocument(this IDiagramControl diagram, bool overwrite, object currentDocumentSource, bool setDocumentSource) {
			object newDocumentSource = currentDocumentSource;
			// The save dialog is skipped only for an overwrite with a non-null current source.
			if(!overwrite || ReferenceEquals(currentDocumentSource, null))
				newDocumentSource = diagram.ShowSaveDialog();
			// Null means the save event or dialog was cancelled, so nothing is written.
			if(ReferenceEquals(newDocumentSource, null)) return false;
			return diagram.PerformExceptionMessageProtectedAction(() => {
				HandledEventResult eventResult = diagram.RaiseCustomSaveDocument(newDocumentSource);
				// When a handler marks the save as handled, the built-in saving is skipped, but
				// the source is still recorded below.
				if(eventResult != HandledEventResult.Handled) {
					if(newDocumentSource is string)
						diagram.SaveDocument(newDocumentSource as string);
					else if(newDocumentSource is byte[] || newDocumentSource is Stream) {
						using(MemoryStream stream = new MemoryStream()) {
							diagram.SaveDocument(stream);
							newDocumentSource = stream.ToArray();
						};
					}
				}
				// TryCloseDocument passes false, so saving a document that is about to be closed
				// does not replace its source.
				if(setDocumentSource)
					diagram.Controller.SetDocumentSourceNoLoad(newDocumentSource);
				return true;
			}, DiagramControlStringId.DocumentSaveErrorMessage, ExceptionMessageOrigin.SaveFile);
		}
		static object ShowSaveDialog(this IDiagramControl diagram) {
			string initialFileName = DiagramController.DefaultFileName;
			string filter = diagram.FileDialogFilter;
			string title = DiagramControlLocalizer.GetString(DiagramControlStringId.SaveFileAsDialogTitle);
			object source = null;
			string initialDirectory = string.Empty;
			int filterIndex = 0;
			CancelEventResult eventResult = diagram.RaiseShowingSaveDialog(ref filter, ref title, ref initialDirectory, ref initialFileName, ref source, ref filterIndex);
			if(eventResult == CancelEventResult.Cancel) return null;
			// A source from the handler skips the dialog, and filterIndex 0 is passed unless the
			// handler changes it.
			return source ?? diagram.ShowSaveFileDialog(initialFileName, filter, title, initialDirectory, filterIndex);
		}
		static void OpenFileCore(this IDiagramControl diagram, object newDocumentSource) {
			bool opened = diagram.TryOpenFile(diagram.DocumentSource, newDocumentSource);
			if(opened)
				diagram.Controller.SetDocumentSourceNoLoad(newDocumentSource);
		}
		internal static bool TryOpenFile(this IDiagramControl diagram, object currentDocumentSource, object newDocumentSource) {
			// The close prompt appears only when there are unsaved changes. Cancel, or a failed
			// save, stops the open.
			if(diagram.HasChanges && !diagram.TryCloseDocument(currentDocumentSource)) return false;
			return diagram.PerformExceptionMessageProtectedAction(() => {
				HandledEventResult eventResult = diagram.RaiseCustomLoadDocument(newDocumentSource);
				// A handled load skips the built-in loading and still counts as success.
				if(eventResult == HandledEventResult.Handled)
					return true;
				var documentStreamInfo = TryGetDocumentStreamInfo(newDocumentSource);
				// Stream-like sources are loaded from the stream. Everything else is treated as a
				// file path, so a non-string gives null.
				if(documentStreamInfo != null)
					documentStreamInfo.Value.DoFinalAction(x => diagram.LoadDocumentCore(x));
				else {
					string newFilePath = newDocumentSource as string;
					diagram.LoadDocument(newFilePath);
				}
				return true;
			}, DiagramControlStringId.DocumentLoadErrorMessage, ExceptionMessageOrigin.OpenFile, false, e =>
				(e as UnknownItemKindException).With(x =>
					string.Format(DiagramControlLocalizer.GetString(DiagramControlStringId.OpenFile_UnknownItemKindMessage), x.UnknownItemType)));
		}
		/// <summary>
		/// Sources are resolved in this order: Stream, byte array, Uri, otherwise null. The
		/// AsDisposableInfo flag is true only for streams created here and false for a caller's
		/// stream.
		/// </summary>
		internal static DisposableInfo<Stream>? TryGetDocumentStreamInfo(object sourceObject) {
			Stream stream = sourceObject as Stream;
			if(stream != null) {
				return stream.AsDisposableInfo(false);
			}
			byte[] bytes = sourceObject as byte[];
			if(bytes != null)
				return new MemoryStream(bytes).AsDisposableInfo<Stream>(true);
			Uri uri = sourceObject as Uri;
			if(!ReferenceEquals(uri, null)) {
				// Relative URIs and pack URIs are read as application resources.
				if(!uri.IsAbsoluteUri || uri.Scheme == "pack") {
					// Builds the PresentationFramework assembly name from the WindowsBase full
					// name, so that Application.GetResourceStream is called through reflection.
					Assembly windowsBaseAssembly = Assembly.Load(typeof(Size).Assembly.FullName.Replace("WindowsBase", "PresentationFramework"));
					Type applicationType = windowsBaseAssembly.GetType("System.Windows.Application");
					object dataStream = applicationType.GetMethod("GetResourceStream", BindingFlags.Public | BindingFlags.Static).Invoke(null, new object[] { uri });
					// Reads the Stream property of the returned resource object through
					// TypeDescriptor.
					return ((Stream)TypeDescriptor.GetProperties(dataStream)["Stream"].GetValue(dataStream)).AsDisposableInfo(true);
				}
				else if(uri.IsFile) {
					// Unescaping turns sequences such as %20 in the path back into spaces before
					// the file is opened.
					return File.OpenRead(Uri.UnescapeDataString(uri.AbsolutePath)).AsDisposableInfo<Stream>(true);
				}
				else {
					// Any other absolute URI is downloaded completely into memory.
					using(System.Net.WebClient client = new System.Net.WebClient())
						return new MemoryStream(client.DownloadData(uri)).AsDisposableInfo<Stream>(true);
				}
			}
			else {
				return null;
			}
		}
		internal static bool TryCloseDocument(this IDiagramControl diagram, object currentDocumentSource) {
			// Yes saves to the current source, with a save dialog if that source is null. No
			// discards the changes, and Cancel or any other result aborts.
			MessageBoxResultKind dialogResult = diagram.ShowCloseFileDialog();
			switch(dialogResult) {
				case MessageBoxResultKind.Yes:
					return diagram.TrySaveDocument(true, currentDocumentSource, false);
				case MessageBoxResultKind.No:
					return true;
				case MessageBoxResultKind.Cancel:
				default:
					return false;
			}
		}
		static MessageBoxResultKind ShowCloseFileDialog(this IDiagramControl diagram) {
			// The message shows the file name without its extension.
			string fileName = Path.GetFileNameWithoutExtension(diagram.GetFileName());
			string message = string.Format(DiagramControlLocalizer.GetString(DiagramControlStringId.DiagramCommand_Close_Description), fileName);
			return diagram.ShowMessage(message, MessageBoxImageKind.Exclamation, MessageBoxButtonKind.YesNoCancel);
		}
	}
}
