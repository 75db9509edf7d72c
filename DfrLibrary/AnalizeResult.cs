namespace DfrLibrary
{
    /// <summary>
    /// Counters of one analysis. The Checked and Deleted ones follow the files' check state and
    /// status; the others are counted by the analysis.
    /// </summary>
    public class AnalizeResult
    {
        public int CurrentCount;
        public long CurrentSize;
        public int FoundCount;
        public long FoundSize;
        public int DoublesCount;
        public long DoublesSize;
        public int CheckedCount { get; private set; }
        public long CheckedSize { get; private set; }
        public int DeletedCount { get; private set; }
        public long DeletedSize { get; private set; }

        internal void Follow(long size, bool marked, bool wasMarked, bool deleted, bool wasDeleted)
        {
            lock (this)
            {
                int m = (marked ? 1 : 0) - (wasMarked ? 1 : 0), d = (deleted ? 1 : 0) - (wasDeleted ? 1 : 0);
                CheckedCount += m;
                CheckedSize += m * size;
                DeletedCount += d;
                DeletedSize += d * size;
            }
        }
    }
}
