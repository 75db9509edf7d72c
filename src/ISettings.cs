namespace DuplicateFileRemover
{
    /// <summary>
    /// A page of the filter settings dialog: Save writes its controls into Settings.settings.
    /// </summary>
    public interface ISettings
    {
        void Save();
    }
}
