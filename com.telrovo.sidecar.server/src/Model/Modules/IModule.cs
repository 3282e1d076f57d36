namespace com.telrovo.sidecar.server.Model.Modules
{
    /// <summary>
    /// What a panel view shows. Key names the module on the wire.
    /// </summary>
    public interface IModule
    {
        string Key { get; }
    }
}
