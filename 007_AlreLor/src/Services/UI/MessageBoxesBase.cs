using System;

namespace AlreLor.Services.UI
{

    public abstract class MessageBoxesBase : IMessageBoxes
    {

        private bool m_SuppressMessageBoxes = false;

        private bool _LogMessages = true;
        public bool LogMessages
        {
            get
            {
                return _LogMessages;
            }
            set
            {
                _LogMessages = value;
            }
        }

        private int _WrapTextLength = 90;
        public int WrapTextLength
        {
            get
            {
                return _WrapTextLength;
            }
            set
            {
                _WrapTextLength = value;
            }
        }

        private Func<bool> _BeforeMessageBoxShow = null;
        public Func<bool> BeforeMessageBoxShow
        {
            get
            {
                return _BeforeMessageBoxShow;
            }
            set
            {
                _BeforeMessageBoxShow = value;
            }
        }

        public abstract DialogResultEx Show(string Message, string Caption, MessageBoxButtonsEx Buttons, MessageBoxIconEx Icon);


        protected virtual string GetCaption(string Caption)
        {

            return string.IsNullOrWhiteSpace(Caption) ? "Message Box" : Caption;
        }

        public virtual void ShowError(string ErrorMessage, string Header = "")
        {

            if (BeforeMessageBoxShow == null || BeforeMessageBoxShow())
            {

                string Caption = this.GetCaption("An error has occurred");
                string Message = (!string.IsNullOrEmpty(Header) ? Header + Environment.NewLine + Environment.NewLine : "") + ErrorMessage;

                if (this.LogMessages) CommonServiceProviders.Logger.Error(Message);

                if (!this.SuppressMessageBoxes)
                {
                    this.Show(this.WordWrap(Message), Caption, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
                }
            }
        }

        public virtual void ShowInfo(string Message, string Header = "")
        {

            if (BeforeMessageBoxShow == null || BeforeMessageBoxShow())
            {

                string Caption = this.GetCaption("Information");
                string FinalMessage = (!string.IsNullOrEmpty(Header) ? Header + Environment.NewLine + Environment.NewLine : "") + Message;

                if (this.LogMessages) CommonServiceProviders.Logger.Debug(FinalMessage);

                if (!this.SuppressMessageBoxes)
                {
                    this.Show(this.WordWrap(FinalMessage), Caption, MessageBoxButtonsEx.OK, MessageBoxIconEx.Information);
                }
            }
        }

        public virtual void ShowWarning(string Message, string Header = "")
        {

            if (BeforeMessageBoxShow == null || BeforeMessageBoxShow())
            {

                string Caption = this.GetCaption("Warning");
                string FinalMessage = (!string.IsNullOrEmpty(Header) ? Header + Environment.NewLine + Environment.NewLine : "") + Message;

                if (this.LogMessages) CommonServiceProviders.Logger.Warning(FinalMessage);

                if (!this.SuppressMessageBoxes)
                {
                    this.Show(this.WordWrap(FinalMessage), Caption, MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
                }
            }
        }

        public virtual bool ShowConfirm(string Message, string Header = "")
        {

            if (BeforeMessageBoxShow != null && !BeforeMessageBoxShow()) return false;

            string Caption = this.GetCaption("Confirm");
            string FinalMessage = (!string.IsNullOrEmpty(Header) ? Header + Environment.NewLine + Environment.NewLine : "") + Message;

            if (this.LogMessages) CommonServiceProviders.Logger.Debug(FinalMessage);

            if (!this.SuppressMessageBoxes)
            {
                DialogResultEx Resp = this.Show(this.WordWrap(FinalMessage), Caption, MessageBoxButtonsEx.YesNo, MessageBoxIconEx.Question);

                if (Resp == DialogResultEx.Yes)
                {
                    if (this.LogMessages) CommonServiceProviders.Logger.Debug(" -> Your answer: YES");
                    return true;
                }
                else
                {
                    if (this.LogMessages) CommonServiceProviders.Logger.Debug(" -> Your answer: NO");
                    return false;
                }
            }
            else
            {
                if (this.LogMessages) CommonServiceProviders.Logger.Debug(" -> AUTO ANSWER: NO");
                return false;
            }

        }

        public virtual DialogResultEx ShowConfirmYesNoCancel(string Message, string Header = "")
        {

            if (BeforeMessageBoxShow != null && !BeforeMessageBoxShow()) return DialogResultEx.Cancel;

            string Caption = this.GetCaption("Confirm");
            string FinalMessage = (!string.IsNullOrEmpty(Header) ? Header + Environment.NewLine + Environment.NewLine : "") + Message;

            if (this.LogMessages) CommonServiceProviders.Logger.Debug(FinalMessage);

            if (!this.SuppressMessageBoxes)
            {
                DialogResultEx Resp = this.Show(this.WordWrap(FinalMessage), Caption, MessageBoxButtonsEx.YesNoCancel, MessageBoxIconEx.Question);

                if (this.LogMessages) CommonServiceProviders.Logger.Debug(" -> Your answer: " + Resp.ToString("G"));

                return Resp;
            }
            else
            {
                if (this.LogMessages) CommonServiceProviders.Logger.Debug(" -> AUTO ANSWER: NO");
                return DialogResultEx.No;
            }

        }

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

        protected virtual string WordWrap(string text)
        {
            return AlreLor.Utilities.StringHelpers.WordWrap(text, this.WrapTextLength);
        }


    }

}
