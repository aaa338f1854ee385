namespace ExcelSplitAndMergePackage.Data
{
    /// <summary>
    /// One file of the select files page.
    /// </summary>
    public class CFileCollection
    {
        public bool IsFileSelected { get; set; }
        public string FilePath { get; set; }
        /// <summary>
        /// Size in whole KB, as the grid shows it.
        /// </summary>
        public long FileSize { get; set; }
        public long FileBytes { get; set; }
    }
}
