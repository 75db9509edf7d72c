/*
 * Holds the version, download address and date of an available update.
 */
namespace DuplicateFileRemover
{
  public class UpdateInfo
  {
    public string Version { get; set; }
    public string URL { get; set; }
    public string Date { get; set; }
  }
}
