/*
 * Answers which tool this build is, and from that its brand and whether it works on Excel or CSV
 * files. GetTool and GetToolName return fixed values, while GetCompanyIconType and GetToolType
 * each derive their answer from GetTool through a switch. Changing the one value in GetTool
 * therefore changes the brand, the image index and the file type used by the forms that call these
 * methods.
 */
using AssemblyLogs;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace CaltaRa
{
    public class CProjectAttribute
    {        
        #region M_GetTool
        /// <summary>
        /// Maps each tool to its brand. With GetTool fixed at OBVEZA_EXCEL_MERGE this returns
        /// OBVEZA, so image index 2 is used.
        /// </summary>
        public static ENCompanyIcon GetCompanyIconType()
        {
            // Any tool not listed here, such as EXCEL_SPLITTER_TOOL, falls to the default and is
            // treated as KERNEL.
            ENTool currentTool = CProjectAttribute.GetTool();
            switch (currentTool)
            {
                case ENTool.KERNEL_EXCEL_SPLITTER:
                case ENTool.KERNEL_EXCEL_MERGE:
                case ENTool.KERNEL_CSV_SPLITTER:
                case ENTool.KERNEL_CSV_MERGE:
                    {
                        return ENCompanyIcon.KERNEL;
                    }
                case ENTool.JALRATIA_EXCEL_SPLITTER:
                case ENTool.JALRATIA_EXCEL_MERGER:
                case ENTool.JALRATIA_CSV_SPLITTER:
                case ENTool.JALRATIA_CSV_MERGER:
                    {
                        return ENCompanyIcon.JALRATIA;
                    }
                case ENTool.OBVEZA_EXCEL_SPLITTER:
                case ENTool.OBVEZA_EXCEL_MERGE:
                case ENTool.OBVEZA_CSV_SPLITTER:
                case ENTool.OBVEZA_CSV_MERGE:
                    {
                        return ENCompanyIcon.OBVEZA;
                    }
                default:
                    {
                        return ENCompanyIcon.KERNEL;
                    }
            }
        }
        /// <summary>
        /// Returns EXCEL or CSV by the file kind in the tool's name; the JALRATIA tools are not
        /// listed and, like any other unlisted value, fall to the default EXCEL.
        /// </summary>
        public static ENExcelAndCSV GetToolType()
        {
            ENTool currentTool = CProjectAttribute.GetTool();
            switch (currentTool)
            {
                case ENTool.KERNEL_EXCEL_SPLITTER:
                case ENTool.KERNEL_EXCEL_MERGE:
                case ENTool.EXCEL_SPLITTER_TOOL:
                case ENTool.EXCEL_MERGE_TOOL:
                case ENTool.OBVEZA_EXCEL_SPLITTER:
                case ENTool.OBVEZA_EXCEL_MERGE:
                    {
                        return ENExcelAndCSV.EXCEL;
                    }
                case ENTool.KERNEL_CSV_SPLITTER:
                case ENTool.KERNEL_CSV_MERGE:
                case ENTool.CSV_SPLITTER_TOOL:
                case ENTool.CSV_MERGE_TOOL:
                case ENTool.OBVEZA_CSV_SPLITTER:
                case ENTool.OBVEZA_CSV_MERGE:
                    {
                        return ENExcelAndCSV.CSV;
                    }
                default:
                    {
                        return ENExcelAndCSV.EXCEL;
                    }
            }
        }
        /// <summary>
        /// Single source of the tool identity for both switches above; with OBVEZA_EXCEL_MERGE,
        /// GetToolType returns EXCEL.
        /// </summary>
        public static ENTool GetTool()
        {
            return ENTool.OBVEZA_EXCEL_MERGE;
        }
        #endregion

        #region M_GetToolName
        /// <summary>
        /// The name is a separate literal, not derived from GetTool, so changing the tool there
        /// does not change this text.
        /// </summary>
        public static string GetToolName()
        {
            return "Obveza Excel Merge";
        }
        #endregion
    }
}
