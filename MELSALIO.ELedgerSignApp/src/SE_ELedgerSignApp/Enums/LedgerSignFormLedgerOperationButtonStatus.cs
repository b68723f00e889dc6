namespace SE_ELedgerSignApp.Enums
{
    /// <summary>
    /// The names are the image keys of LedgerSignForm's ELedgerOperationImageList.
    /// </summary>
    public enum LedgerSignFormLedgerOperationButtonStatus
    {
        Start,
        Refresh,
        Cancel,
        Complete
    }
}
