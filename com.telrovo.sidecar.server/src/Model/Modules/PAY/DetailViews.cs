namespace com.telrovo.sidecar.server.Model.Modules.PAY
{
    /// <summary>
    /// Detail view the employee list opens. It is written by its member name.
    /// </summary>
    public enum DetailViews
    {
        None
    }
}
