/*
 * Contract for driving a wizard: moving between pages, reporting page completion and closing, with
 * a Can query alongside most of these moves.
 */
namespace AlreLor.WinForms
{
    public interface IWizardViewModel
    {
        void PageCompleted();
        bool CanPrev();
        void Prev();
        bool CanNext();
        void Next();
        BaseWizardPage CurrentPage { get; }
        bool CanClose();
        void Close(bool isClosing);
    }
}
