namespace SE_ELedgerSignApp.Enums
{
    /// <summary>
    /// The service sends the status by its name.
    /// </summary>
    public enum ELedgerSignInfoStatus
    {
        WaitForSign,
        ProcessError,
        SignError
    }
}
