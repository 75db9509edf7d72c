using System.Drawing;
using System.Windows.Forms;

namespace DfrLibrary
{
    /// <summary>
    /// The contract of a plug-in in Plugins\*.dll: it adds its own file information to the
    /// grouping key, compares two files and describes one. It needs a public parameterless
    /// constructor.
    /// </summary>
    public interface IPlugin
    {
        PluginInfo PluginInfo { get; }
        bool Enable { get; set; }
        ResultFileInfo GetFileInfo(string fullPath);
        bool IsEquals(object result1, object result2, Progress progress);
        string GetPreview(object result, FileNode node);
        void CancelCompare();
        void ShowSetting(IWin32Window owner);
    }

    public class PluginInfo
    {
        public string name;
        public string description;
        /// <summary>Extensions without the dot, or "*.*" for every file.</summary>
        public string[] supportExtensions;
        public Image ico;
    }

    public class ResultFileInfo
    {
        public object result { get; set; }
        /// <summary>Appended to the grouping key of the file.</summary>
        public string stringforhash { get; set; }
    }

    /// <summary>Text of the running comparison, written by workers and read by the screen.</summary>
    public class Progress
    {
        public Progress(string initialText)
        {
            ProgressStr = initialText;
        }

        public string ProgressStr { get; set; }
    }
}
