namespace AlreLor.ApplicationBuildingBlocks.Services.UI
{
    /// <summary>
    ///  Возвращаемые значения для не стандартных диалоговых окон ( ShowConfirm, ShowConfirmYesNoCancel)
    /// </summary>
    public enum DialogResultEx
    {
		None,
		OK,
		Cancel,
		Abort,
		Retry,
		Ignore,
		Yes,
		No
    }
}
