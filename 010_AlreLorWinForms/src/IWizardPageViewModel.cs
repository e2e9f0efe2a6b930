/*
 * Contract a wizard page exposes: whether it is finished and whether stepping back is allowed.
 */
namespace AlreLor.WinForms
{
    public interface IWizardPageViewModel
    {
        bool IsComplete { get; }
        bool CanReturn { get; }
    }
}
