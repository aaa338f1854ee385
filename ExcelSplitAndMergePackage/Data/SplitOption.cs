/*
 * The three ways to split: by row count, by size, by sheet.
 */
namespace ExcelSplitAndMergePackage.Data
{
    public enum SplitOption
    {
        SplitByRow,
        SplitBySize,
        SplitBySheet
    }
}
