namespace CaltaRa
{
    /// <summary>
    /// Values are explicit, so the integers stay the same if members are reordered.
    /// </summary>
    public enum ENExcelAndCSV
    {
        EXCEL = 0,
        CSV = 1
    }

    public enum ENCompanyIcon
    {
        KERNEL = 0,
        JALRATIA = 1,
        OBVEZA = 2
    }

    /// <summary>
    /// Three vendors each have four tools: Excel splitter, Excel merge, CSV splitter and CSV merge,
    /// numbered 0 to 11; the JALRATIA tools follow from 12.
    /// </summary>
    public enum ENTool
    {
        KERNEL_EXCEL_SPLITTER = 0,
        KERNEL_EXCEL_MERGE = 1,
        KERNEL_CSV_SPLITTER = 2,
        KERNEL_CSV_MERGE = 3,
        EXCEL_SPLITTER_TOOL = 4,
        EXCEL_MERGE_TOOL = 5,
        CSV_SPLITTER_TOOL = 6,
        CSV_MERGE_TOOL = 7,
        OBVEZA_EXCEL_SPLITTER = 8,
        OBVEZA_EXCEL_MERGE = 9,
        OBVEZA_CSV_SPLITTER = 10,
        OBVEZA_CSV_MERGE = 11,
        JALRATIA_EXCEL_SPLITTER = 12,
        JALRATIA_EXCEL_MERGER = 13,
        JALRATIA_CSV_SPLITTER = 14,
        JALRATIA_CSV_MERGER = 15
    }
}
