/*
 * Holds the shared logic for error, info, warning and confirmation dialogs, and leaves the actual
 * display to the abstract Show. Each Show* method first asks the optional BeforeMessageBoxShow
 * gate. It then joins the optional header and the message with a blank line and logs the text
 * through CommonServiceProviders.Logger when LogMessages is on. Finally it shows the word-wrapped
 * text unless SuppressMessageBoxes is set. The confirm methods return fixed answers when the gate
 * refuses or dialogs are suppressed, so callers without a UI still get a result.
 */
using Microsoft.VisualBasic;
using System;
using System.Linq;
using System.Text;

namespace AlreLor.ApplicationBuildingBlocks.Services.UI
{
    public abstract class MessageBoxesBase : IMessageBoxes
    {
        private bool m_SuppressMessageBoxes = false;

        private bool _LogMessages;
        private int _WrapTextLength;
        private Func<bool> _BeforeMessageBoxShow;

        /// <summary>
        /// Defaults: logging on, wrapping at 90 characters, and no gate.
        /// </summary>
        protected MessageBoxesBase()
        {
            this.LogMessages = true;
            this.WrapTextLength = 90;
            BeforeMessageBoxShow = null;
        }

        public bool LogMessages
        {
            get
            {
                return this._LogMessages;
            }
            set
            {
                this._LogMessages = value;
            }
        }

        /// <summary>
        /// Target line width for WordWrap; a line can be one character longer when the break
        /// character sits exactly at this column.
        /// </summary>
        public int WrapTextLength
        {
            get
            {
                return this._WrapTextLength;
            }
            set
            {
                this._WrapTextLength = value;
            }
        }

        /// <summary>
        /// When set, it is called before each dialog; returning false skips both the logging and
        /// the display.
        /// </summary>
        public Func<bool> BeforeMessageBoxShow
        {
            get
            {
                return this._BeforeMessageBoxShow;
            }
            set
            {
                this._BeforeMessageBoxShow = value;
            }
        }

        /// <summary>
        /// When true, messages are still logged but no dialog appears.
        /// </summary>
        public virtual bool SuppressMessageBoxes
        {
            get
            {
                return m_SuppressMessageBoxes;
            }
            set
            {
                m_SuppressMessageBoxes = value;
            }
        }

        protected virtual string GetCaption(string Caption)
        {
            return (string.IsNullOrWhiteSpace("Message Box") ? "Message Box" : Caption);
        }

        public virtual void ShowError(string ErrorMessage, string Header = "")
        {
            if (BeforeMessageBoxShow == null || BeforeMessageBoxShow())
            {
                string caption = GetCaption("An error has occurred");
                // A non-empty Header is separated from the message by a blank line: Header "Save"
                // and message "Disk full" give "Save\r\n\r\nDisk full".
                string text = ((Header != "") ? (Header + "\r\n\r\n") : "") + ErrorMessage;
                if (this.LogMessages)
                {
                    // Errors are logged at Error level; info and confirmation text are logged at
                    // Debug and warnings at Warning.
                    AlreLor.ApplicationBuildingBlocks.CommonServiceProviders.Logger.Error(text, null);
                }
                if (!this.SuppressMessageBoxes)
                {
                    Show(WordWrap(text), caption, MessageBoxButtonsEx.OK, MessageBoxIconEx.Hand);
                }
            }
        }

        public virtual void ShowInfo(string Message, string Header = "")
        {
            if (BeforeMessageBoxShow == null || BeforeMessageBoxShow())
            {
                string caption = GetCaption("Information");
                string text = ((Header != "") ? (Header + "\r\n\r\n") : "") + Message;
                if (this.LogMessages)
                {
                    AlreLor.ApplicationBuildingBlocks.CommonServiceProviders.Logger.Debug(text, null);
                }
                if (!this.SuppressMessageBoxes)
                {
                    Show(WordWrap(text), caption, MessageBoxButtonsEx.OK, MessageBoxIconEx.Asterisk);
                }
            }
        }

        // Abstract method
        public abstract DialogResultEx Show(string Message, string Caption, MessageBoxButtonsEx Buttons, MessageBoxIconEx Icon);

        public virtual void ShowWarning(string Message, string Header = "")
        {
            if (BeforeMessageBoxShow == null || BeforeMessageBoxShow())
            {
                string caption = GetCaption("Warning");
                string text = ((Header != "") ? (Header + "\r\n\r\n") : "") + Message;
                if (this.LogMessages)
                {
                    AlreLor.ApplicationBuildingBlocks.CommonServiceProviders.Logger.Warning(text, null);
                }
                if (!this.SuppressMessageBoxes)
                {
                    Show(WordWrap(text), caption, MessageBoxButtonsEx.OK, MessageBoxIconEx.Exclamation);
                }
            }
        }

        /// <summary>
        /// Returns false when the gate refuses, when dialogs are suppressed, or when the user gives
        /// any answer but Yes.
        /// </summary>
        public virtual bool ShowConfirm(string Message, string Header = "")
        {
            if (BeforeMessageBoxShow != null && !BeforeMessageBoxShow())
            {
                return false;
            }

            string caption = GetCaption("Confirm");
            string text = ((Header != "") ? (Header + "\r\n\r\n") : "") + Message;
            if (this.LogMessages)
            {
                AlreLor.ApplicationBuildingBlocks.CommonServiceProviders.Logger.Debug(text, null);
            }
            if (!this.SuppressMessageBoxes)
            {
                if (Show(WordWrap(text), caption, MessageBoxButtonsEx.YesNo, MessageBoxIconEx.Question) == DialogResultEx.Yes)
                {
                    if (LogMessages)
                    {
                        AlreLor.ApplicationBuildingBlocks.CommonServiceProviders.Logger.Debug(" -> Your answer: YES");
                    }

                    return true;
                }
                else
                {
                    if (LogMessages)
                    {
                        AlreLor.ApplicationBuildingBlocks.CommonServiceProviders.Logger.Debug(" -> Your answer: NO");
                    }

                    return false;
                }
            }
            else
            {
                if (LogMessages)
                {
                    AlreLor.ApplicationBuildingBlocks.CommonServiceProviders.Logger.Debug(" -> AUTO ANSWER: NO");
                }
                return false;
            }
        }

        /// <summary>
        /// A refusing gate returns Cancel, while suppression returns No, so callers can tell the
        /// two cases apart.
        /// </summary>
        public virtual DialogResultEx ShowConfirmYesNoCancel(string Message, string Header = "")
        {
            if (BeforeMessageBoxShow != null && !BeforeMessageBoxShow())
            {
                return DialogResultEx.Cancel;
            }

            string caption = GetCaption("Confirm");
            string text = ((Header != "") ? (Header + "\r\n\r\n") : "") + Message;
            if (this.LogMessages)
            {
                AlreLor.ApplicationBuildingBlocks.CommonServiceProviders.Logger.Debug(text, null);
            }
            if (!this.SuppressMessageBoxes)
            {
                DialogResultEx answ = Show(WordWrap(text), caption, MessageBoxButtonsEx.YesNoCancel, MessageBoxIconEx.Question);
                if (LogMessages)
                {
                    AlreLor.ApplicationBuildingBlocks.CommonServiceProviders.Logger.Debug(" -> Your answer: " + answ.ToString("G"));
                }

                return answ;
            }
            else
            {
                if (LogMessages)
                {
                    AlreLor.ApplicationBuildingBlocks.CommonServiceProviders.Logger.Debug(" -> AUTO ANSWER: NO");
                }
                return DialogResultEx.No;
            }

        }

        /// <summary>
        /// Splits text into lines of about WrapTextLength characters. It prefers to cut just after
        /// a space, punctuation mark or line break, and trims whitespace from each piece. For
        /// example, at width 10, "Hello world again" searches back from index 10, finds the space
        /// at 5 and gives "Hello". From 16 it finds the space at 11 and gives "world". The rest
        /// fits, giving "again", and the three pieces are joined by CRLF.
        /// </summary>
        protected virtual string WordWrap(string text)
        {
            int width = WrapTextLength;

            int pos = 0;
            int len;
            bool first = true;
            StringBuilder sb = new StringBuilder();

            Char[] ws = new Char[] { ' ', '\r', '\n', '\t' };

            // Cut the text into pieces of at most the wrap width, breaking after a break character where possible
            do
            {
                // When the rest fits within the width it is taken whole. Otherwise LastIndexOfAny
                // searches backward from pos + width, and the cut falls just after the break
                // character it finds.
                len = (((pos + width) > text.Length) ? text.Length : (text.LastIndexOfAny(new char[] { ' ', ',', '.', '?', '!', ':', ';', '-', '\r', '\n', '\t' }, Math.Min(text.Length - 1, pos + width)) + 1));

                // If no break is found after pos, the line is cut hard at the width: a 25-letter
                // word at width 10 splits at 10, 20 and 25.
                if (len <= pos)
                {
                    len = Math.Min(pos + width, text.Length);
                }

                // Pieces after the first are joined with CRLF; empty text makes a single pass and
                // returns an empty string.
                if (!first)
                {
                    sb.Append("\r\n");
                }
                first = false;

                // Trimming removes the spaces and line breaks left at each cut point, so they do
                // not add blank or indented lines.
                sb.Append(text.Substring(pos, len - pos).Trim(ws));
                pos = len;
            }
            while (len < text.Length);

            return sb.ToString();
        }
    }
}
