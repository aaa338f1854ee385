using System.Collections.Generic;

namespace ExcelSplitAndMergePackage.Data
{
    /// <summary>
    /// The choices that the wizard pages store and the split and merge work reads.
    /// </summary>
    public interface ISplitAndMergeOptions
    {
        List<CFileCollection> Files { get; set; }
        SplitOption SplitOption { get; set; }
        /// <summary>
        /// Output format: xlsx, xls, csv, xml or ods. Empty keeps the source file's own format.
        /// </summary>
        string OutputType { get; set; }
        bool IsAllSheets { get; set; }
        /// <summary>
        /// First and last sheet, counted from 1, read only when IsAllSheets is false.
        /// </summary>
        int StartSheet { get; set; }
        int EndSheet { get; set; }
        int SplitAfter { get; set; }
        bool IsKeepTheFirstRowsAsHeading { get; set; }
        int NumberOfRowHeading { get; set; }
        bool IsCreateFolder { get; set; }
        string DestinationPath { get; set; }
        /// <summary>
        /// Largest part size, in bytes.
        /// </summary>
        long SplitIntoSize { get; set; }
        string SplitIntoSizeUnit { get; set; }
        /// <summary>
        /// Set by the merge options page: the run merges the files instead of splitting them.
        /// </summary>
        bool IsMerge { get; set; }
    }

    public class CSplitAndMergeOptions : ISplitAndMergeOptions
    {
        public List<CFileCollection> Files { get; set; }
        public SplitOption SplitOption { get; set; }
        public string OutputType { get; set; }
        public bool IsAllSheets { get; set; }
        public int StartSheet { get; set; }
        public int EndSheet { get; set; }
        public int SplitAfter { get; set; }
        public bool IsKeepTheFirstRowsAsHeading { get; set; }
        public int NumberOfRowHeading { get; set; }
        public bool IsCreateFolder { get; set; }
        public string DestinationPath { get; set; }
        public long SplitIntoSize { get; set; }
        public string SplitIntoSizeUnit { get; set; }
        public bool IsMerge { get; set; }
    }
}
