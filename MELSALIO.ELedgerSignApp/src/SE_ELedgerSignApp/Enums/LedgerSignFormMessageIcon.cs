namespace SE_ELedgerSignApp.Enums
{
    /// <summary>
    /// The names are the image keys of LedgerSignForm's MessageIconImageList.
    /// </summary>
    public enum LedgerSignFormMessageIcon
    {
        Info,
        Warning,
        Error,
        Complete,
        Wait
    }
}
