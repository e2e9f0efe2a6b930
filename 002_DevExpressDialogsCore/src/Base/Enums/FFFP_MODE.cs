namespace DevExpress.Dialogs.Core.Base.Enums {
    // controls the scope of the match
    internal enum FFFP_MODE {
        /// <summary>
        /// EXACTMATCH is 0 and NEARESTPARENTMATCH is 1. Member order fixes these values.
        /// </summary>
        EXACTMATCH,
        NEARESTPARENTMATCH
    }
}
