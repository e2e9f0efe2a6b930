/*
 * Writes log messages into a DevExpress RichEditControl as HTML. Write builds a line from the
 * upper-cased message type, the local time and PrepareMessage's text, then picks a styled helper
 * by type. Each helper HTML-encodes the text, wraps it in a coloured div and passes it to
 * AppendLog, which appends it to the document and scrolls to the caret. The "Line" variants add
 * two break tags as a separate append.
 */
using System;
using System.Diagnostics;
using System.Net;
using DevExpress.XtraRichEdit;
using AlreLor.Services;
using AlreLor.Services.Logging;

namespace AlreLor.WinForms.Services
{
	public class DevexpressRichEditConrolLogger : LoggerBase
	{
		/// <summary>
		/// This field can be null or replaced through the property. AppendLog checks it on every
		/// call, so a logger with no control drops its output.
		/// </summary>
		private RichEditControl RichEditControl1;

		public RichEditControl RichEditControl
		{
			get { return RichEditControl1; }
			set { RichEditControl1 = value; }
		}

		public DevexpressRichEditConrolLogger(RichEditControl RichEditControl)
		{
			RichEditControl1 = RichEditControl;
		}

		private void AppendLog(string text)
		{
			// Output is silently dropped while the control is disposing or after it has been
			// disposed.
			if (RichEditControl1 != null && !RichEditControl1.Disposing && !RichEditControl1.IsDisposed)
			{
				ExtensionsUI.UIThread(RichEditControl1, () =>
				{
					RichEditControl1.Document.AppendHtmlText(text);
					RichEditControl1.ScrollToCaret();
				});
			}
		}

		private string StringToHTML(string s)
		{
			// Encoding runs first, so characters such as < and & show literally instead of being
			// parsed as tags. Only CRLF pairs become breaks: "a<b\r\nc" gives "a&lt;b<br />c", and
			// a lone \n stays a raw newline. A null string reaches Replace as null and throws;
			// Write catches that.
			return WebUtility.HtmlEncode(s).Replace("\r\n", "<br />");
		}

		public void Append(string text)
		{
			AppendLog(StringToHTML(text));
		}

		/// <summary>
		/// The text and the trailing breaks are two separate appends, each scrolling to the caret.
		/// </summary>
		public void AppendLine(string text)
		{
			AppendLog(StringToHTML(text));
			AppendLog("<br /><br />");
		}

		public void AppendError(string text)
		{
			AppendLog("<div style='color: red'>" + StringToHTML(text) + "</div>");
		}

		public void AppendErrorLine(string text)
		{
			AppendError(text);
			AppendLog("<br /><br />");
		}

		public void AppendFatal(string text)
		{
			AppendLog("<div style='color: magenta; font-weight: bold;'>" + StringToHTML(text) + "</div>");
		}

		public void AppendFatalLine(string text)
		{
			AppendFatal(text);
			AppendLog("<br /><br />");
		}

		public void AppendWarning(string text)
		{
			AppendLog("<div style='color: #FF9900'>" + StringToHTML(text) + "</div>");
		}

		public void AppendWarningLine(string text)
		{
			AppendWarning(text);
			AppendLog("<br /><br />");
		}

		public void AppendDebug(string text)
		{
			AppendLog("<div style='color: gray'>" + StringToHTML(text) + "</div>");
		}

		public void AppendDebugLine(string text)
		{
			AppendDebug(text);
			AppendLog("<br /><br />");
		}

		public void AppendHighlight(string text)
		{
			AppendLog("<div style='color: green'>" + StringToHTML(text) + "</div>");
		}

		public void AppendHighlightLine(string text)
		{
			AppendHighlight(text);
			AppendLog("<br /><br />");
		}

		/// <summary>
		/// For example, a Warning message produces "WARNING: " followed by the local time as
		/// yyyy-MM-dd HH:mm:ss and a space, then PrepareMessage's text, all in orange.
		/// </summary>
		public override void Write(ILogger.MessageType type, string Message, Exception Exception = null)
		{
			try
			{
				string M = type.ToString().ToUpper() + ": " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + PrepareMessage(type, Message, Exception);
				switch (type)
				{
					case ILogger.MessageType.Debug:
						AppendDebugLine(M);
						break;
					case ILogger.MessageType.Info:
						AppendLine(M);
						break;
					case ILogger.MessageType.Warning:
						AppendWarningLine(M);
						break;
					case ILogger.MessageType.Error:
						AppendErrorLine(M);
						break;
					case ILogger.MessageType.Fatal:
						// Fatal lines get "***** " in front of the type prefix, as well as bold
						// magenta styling.
						AppendFatalLine("***** " + M);
						break;
					// Security messages produce no output in this logger.
					case ILogger.MessageType.Security:
						break;
					default:
						AppendLine(M);
						break;
				}
			}
			catch (Exception)
			{
				// Formatting or append failures are swallowed in normal runs; with a debugger
				// attached they are rethrown so they can be inspected.
				if (Debugger.IsAttached) throw;
			}
		}
	}
}
