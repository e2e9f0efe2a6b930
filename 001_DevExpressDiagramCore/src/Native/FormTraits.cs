/*
 * A bundle of delegates that lets shared code drive a dialog form without knowing the UI
 * framework. The framework's control, form and closing-handler types are type parameters. Each
 * operation is supplied by the caller: closing and shown subscriptions, closing, modal display
 * with an owner handle, finding a control's form, and title binding.
 */
using System;

namespace DevExpress.Diagram.Core.Native {
    internal class FormTraits<TControl, TForm, TClosingHandler> {
        /// <summary>
        /// Builds a closing handler from a predicate; how the predicate's result is used is up to
        /// the supplied factory.
        /// </summary>
        public readonly Func<Func<bool>, TClosingHandler> CreateClosingHandler;
        public readonly Action<TForm, TClosingHandler> SubscribeClosing;
        public readonly Action<TForm, TClosingHandler> UnsubscribeClosing;
        public readonly Action<TForm, Action> SubscribeShown;
        public readonly Action<TForm> Close;
        public readonly Action<TForm, IntPtr> ShowDialog;
        public readonly Func<TControl, TForm> FindForm;
        public readonly Action<TForm, TControl, string, string, Func<string, string>> SetFormBinding;
        public readonly Action<TForm, string> ClearFormBinding;
        public readonly Func<TForm, string> GetTitlePropertyName;
        public FormTraits(
            Func<Func<bool>, TClosingHandler> createClosingHander,
            Action<TForm, TClosingHandler> subscribeClosing,
            Action<TForm, TClosingHandler> unsubscribeClosing,
            Action<TForm, Action> subscribeShown,
            Action<TForm> close,
            Action<TForm, IntPtr> showDialog,
            Func<TControl, TForm> findForm,
            Action<TForm, TControl, string, string, Func<string, string>> setFormBinding,
            Action<TForm, string> clearFormBinding,
            Func<TForm, string> getTitlePropertyName
            ) {
            // All fields are readonly and set only here, so a traits instance is fixed once built.
            this.CreateClosingHandler = createClosingHander;
            this.SubscribeClosing = subscribeClosing;
            this.UnsubscribeClosing = unsubscribeClosing;
            this.SubscribeShown = subscribeShown;
            this.Close = close;
            this.ShowDialog = showDialog;
            this.FindForm = findForm;
            this.SetFormBinding = setFormBinding;
            this.ClearFormBinding = clearFormBinding;
            this.GetTitlePropertyName = getTitlePropertyName;
        }
    }
}
