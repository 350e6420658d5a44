namespace FolderProtect
{
    /// <summary>
    /// What the pipe server may ask of the main window: to close because setup uninstalls the
    /// program. Called from the pipe server's thread.
    /// </summary>
    public interface IMyOutputWatermarkCloseInterface
    {
        void CloseByUninstall();
    }
}
