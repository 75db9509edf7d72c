using System;

namespace DuplicateFileRemover
{
    /// <summary>
    /// Program-wide notifications. Inside a Form, write it DuplicateFileRemover.Events: the bare
    /// name is Component.Events there.
    /// </summary>
    public static class Events
    {
        /// <summary>Raised when the rules that pick the originals have changed.</summary>
        public static event EventHandler originalSettingsChange;

        public static void SendOriginalSettingsChange()
        {
            if (originalSettingsChange != null) originalSettingsChange(null, EventArgs.Empty);
        }
    }
}
