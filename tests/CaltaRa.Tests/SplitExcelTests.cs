/*
 * Runs CSplitExcel end to end on workbooks built with NPOI in a fresh temporary folder, then reads
 * the written parts back to check row counts, headings, names and formats. Each test builds its
 * options with Options, may change them, and hands them to Run. Run points the output at the out
 * folder, records every progress report and output path, and blocks until the completion event.
 * Each report is kept as the string "index status records successes failures", so a test can
 * compare the whole sequence at once. ReadBack turns any output format into rows of cell text, and
 * Parts lists the written files in part order.
 */
using AssemblyLogs;
using ExcelSplitAndMergePackage;
using ExcelSplitAndMergePackage.Data;
using ICSharpCode.SharpZipLib.Zip;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace CaltaRa.Tests
{
    public class SplitExcelTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own GUID-named folder
        /// and nothing is shared between tests.
        /// </summary>
        private readonly string m_strFolder = Path.Combine(Path.GetTempPath(), "CaltaRaTests_" + Guid.NewGuid().ToString("N"));
        private readonly List<string> m_reports = new List<string>();
        /// <summary>
        /// The output path reported for each file index; a later report for the same index
        /// overwrites the earlier one.
        /// </summary>
        private readonly Dictionary<int, string> m_outputPaths = new Dictionary<int, string>();
        /// <summary>
        /// -2 means no completion event has come yet; the handler in Run sets it to the reported
        /// index, or to -3 when the event says the run did not complete.
        /// </summary>
        private int m_iCompletedRow = -2;

        public SplitExcelTests()
        {
            // The out subfolder is made up front because Run sends every part there and Parts
            // lists it.
            Directory.CreateDirectory(Path.Combine(m_strFolder, "out"));
        }

        public void Dispose()
        {
            // The recursive delete removes the source workbooks and every written part.
            Directory.Delete(m_strFolder, true);
        }

        private string Out => Path.Combine(m_strFolder, "out");

        /// <summary>
        /// A workbook of the given sheets, each with a heading row and then data rows "S{sheet}R{row}"
        /// with the row number beside.
        /// </summary>
        private string MakeWorkbook(string strName, int iSheets, int iDataRows)
        {
            IWorkbook workbook = new XSSFWorkbook();
            for (int s = 1; s <= iSheets; s++)
            {
                ISheet sheet = workbook.CreateSheet("Sheet" + s);
                // Row 0 is the heading, so data row r sits at row index r, and a sheet of n data
                // rows has n + 1 rows in all.
                IRow heading = sheet.CreateRow(0);
                heading.CreateCell(0).SetCellValue("Name");
                heading.CreateCell(1).SetCellValue("Number");
                for (int r = 1; r <= iDataRows; r++)
                {
                    IRow row = sheet.CreateRow(r);
                    row.CreateCell(0).SetCellValue("S" + s + "R" + r);
                    row.CreateCell(1).SetCellValue(r);
                }
            }
            // The name given here starts every part's name, which the Parts patterns such as
            // Book_Sheet1_* rely on.
            string strPath = Path.Combine(m_strFolder, strName + ".xlsx");
            using (FileStream fs = File.Create(strPath))
            {
                workbook.Write(fs);
            }
            return strPath;
        }

        /// <summary>
        /// Every file is selected, all sheets are taken and parts hold 10 rows; each test changes
        /// only what it checks.
        /// </summary>
        private static ISplitAndMergeOptions Options(params string[] files)
        {
            return new CSplitAndMergeOptions
            {
                Files = files.Select(f => new CFileCollection { IsFileSelected = true, FilePath = f }).ToList(),
                IsAllSheets = true,
                SplitAfter = 10,
            };
        }

        private void Run(ISplitAndMergeOptions options, bool isLicenseActivate, CancellationTokenSource cts = null)
        {
            // Output always goes to this test's out folder, whatever the caller set.
            options.DestinationPath = Out;
            // A token source that is never cancelled is used unless the test hands in its own.
            CSplitExcel split = new CSplitExcel(CLogger.GetInstance(), options, isLicenseActivate, cts ?? new CancellationTokenSource());
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // Each report becomes one string such as "0 Success 59 1 0": file index, status,
                // records, successes, failures.
                split.OnProgressUpdated += (i, status, records, successes, failures) =>
                    m_reports.Add(string.Join(" ", i, status, records, successes, failures));
                split.OnProgressAddOutputPath += (i, path) => m_outputPaths[i] = path;
                // Setting the event lets the wait below return.
                split.OnProcessCompleted += (i, complete) => { m_iCompletedRow = complete ? i : -3; done.Set(); };
                split.StartWork();
                // The test fails if the completion event has not come within 60 seconds; the
                // asserts after Run read the state that these handlers filled in.
                Assert.True(done.Wait(TimeSpan.FromSeconds(60)));
            }
        }

        /// <summary>
        /// Each row of the file's first sheet as its cells' text, whatever the format.
        /// </summary>
        internal static List<string[]> ReadBack(string strPath)
        {
            // Each output format has its own reader, so every test can compare rows as arrays of
            // cell text.
            switch (Path.GetExtension(strPath))
            {
                case ".csv":
                    // A plain split on commas, enough for the cell values these tests write, none
                    // of which holds a comma.
                    return File.ReadAllLines(strPath).Select(l => l.Split(',')).ToList();
                case ".xml":
                    // SpreadsheetML 2003: the Cell elements of each Row element become one array.
                    XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
                    return XDocument.Load(strPath).Descendants(ss + "Row")
                        .Select(r => r.Elements(ss + "Cell").Select(c => c.Value).ToArray()).ToList();
                case ".ods":
                    using (ZipFile zip = new ZipFile(strPath))
                    {
                        // OpenDocument requires mimetype to be the first entry of the package.
                        Assert.Equal("mimetype", zip[0].Name);
                        // Spreadsheet programs refuse an ods whose entries carry Zip64 extras.
                        Assert.All(zip.Cast<ZipEntry>(), e => Assert.Empty(e.ExtraData ?? new byte[0]));
                        XNamespace table = "urn:oasis:names:tc:opendocument:xmlns:table:1.0";
                        // Rows and cells come from the table-row and table-cell elements of
                        // content.xml.
                        return XDocument.Load(zip.GetInputStream(zip.GetEntry("content.xml"))).Descendants(table + "table-row")
                            .Select(r => r.Elements(table + "table-cell").Select(c => c.Value).ToArray()).ToList();
                    }
                default:
                    // xlsx and xls go through NPOI's WorkbookFactory, which detects the format
                    // from the file.
                    return ReadSheet(WorkbookFactory.Create(strPath).GetSheetAt(0));
            }
        }

        /// <summary>
        /// Reads rows 0 to LastRowNum, so it expects every row in between to exist. DataFormatter
        /// gives each cell's text as displayed, so the number 11 reads back as "11".
        /// </summary>
        internal static List<string[]> ReadSheet(ISheet sheet)
        {
            DataFormatter formatter = new DataFormatter();
            return Enumerable.Range(0, sheet.LastRowNum + 1).Select(r => sheet.GetRow(r))
                .Select(row => row.Cells.Select(c => formatter.FormatCellValue(c)).ToArray()).ToList();
        }

        private string[] Parts(string strPattern)
        {
            // Sorting by length first puts numbered parts in numeric order: Book_Sheet1_2.xlsx is
            // shorter than Book_Sheet1_10.xlsx and so comes first, where a plain ordinal sort
            // would put _10 before _2.
            return Directory.GetFiles(Out, strPattern).OrderBy(p => p.Length).ThenBy(p => p, StringComparer.Ordinal).ToArray();
        }

        /// <summary>
        /// 59 data rows in parts of 10 give 6 parts. Five hold 10 data rows and one holds 9, each
        /// led by the copied heading, so the parts have 11, 11, 11, 11, 11 and 10 rows.
        /// </summary>
        [Fact]
        public void SplitByRowWritesPartsOfSplitAfterRowsWithTheHeadingOnEach()
        {
            ISplitAndMergeOptions options = Options(MakeWorkbook("Book", 1, 59));
            options.IsKeepTheFirstRowsAsHeading = true;
            options.NumberOfRowHeading = 1;

            Run(options, true);

            string[] parts = Parts("Book_Sheet1_*.xlsx");
            Assert.Equal(6, parts.Length);
            List<List<string[]>> contents = parts.Select(ReadBack).ToList();
            Assert.All(contents, rows => Assert.Equal(new[] { "Name", "Number" }, rows[0]));
            Assert.Equal(new[] { 11, 11, 11, 11, 11, 10 }, contents.Select(rows => rows.Count));
            // Read across the parts in order, the data rows run S1R1 to S1R59, with none lost or
            // out of order.
            Assert.Equal(Enumerable.Range(1, 59).Select(r => "S1R" + r), contents.SelectMany(rows => rows.Skip(1)).Select(r => r[0]));
            // One Processing report and then Success with 59 records; the kept heading is not
            // counted.
            Assert.Equal(new[] { "0 Processing 0 0 0", "0 Success 59 1 0" }, m_reports);
            // For a split, the path reported is the output folder, not a part file.
            Assert.Equal(Out, m_outputPaths[0]);
            Assert.Equal(0, m_iCompletedRow);
        }

        /// <summary>
        /// With no kept heading, the heading row is split like data. Each sheet's 21 rows give
        /// parts of 10, 10 and 1, and 2 sheets × 21 = 42 records.
        /// </summary>
        [Fact]
        public void SplitByRowWithoutAllSheetsTakesOnlyTheSheetRange()
        {
            ISplitAndMergeOptions options = Options(MakeWorkbook("Book", 3, 20));
            options.IsAllSheets = false;
            options.StartSheet = 2;
            options.EndSheet = 3;

            Run(options, true);

            // Sheet 1 lies outside StartSheet to EndSheet and yields no parts.
            Assert.Empty(Parts("Book_Sheet1_*"));
            Assert.Equal(3, Parts("Book_Sheet2_*").Length);
            Assert.Equal(3, Parts("Book_Sheet3_*").Length);
            Assert.Equal("0 Success 42 1 0", m_reports.Last());
        }

        [Fact]
        public void SplitBySizeKeepsEachPartWithinTheLimitAndARowLargerThanItAlone()
        {
            string strBook = MakeWorkbook("Book", 1, 40);
            ISplitAndMergeOptions options = Options(strBook);
            options.SplitOption = SplitOption.SplitBySize;
            options.OutputType = "csv";
            options.SplitIntoSize = 100;
            // Sheet ranges are not offered for a size split: every sheet is split.
            options.IsAllSheets = false;

            Run(options, true);

            string[] parts = Parts("Book_Sheet1_*.csv");
            Assert.True(parts.Length > 1);
            // The 100-byte limit and 40 short rows force several csv parts, none larger than the
            // limit.
            Assert.All(parts, p => Assert.True(new FileInfo(p).Length <= 100));
            // Filled up to the limit: no part could have taken the next part's first row.
            for (int i = 0; i + 1 < parts.Length; i++)
            {
                // A part's size plus the next part's first line and two bytes for its line ending
                // passes 100, so a new part began only when the row would not fit.
                Assert.True(new FileInfo(parts[i]).Length + File.ReadAllLines(parts[i + 1])[0].Length + 2 > 100);
            }
            // 41 lines across all parts: the heading and the 40 data rows.
            Assert.Equal(41, parts.SelectMany(p => File.ReadAllLines(p)).Count());

            // The out folder is emptied so that the second run's parts are counted alone.
            File.Delete(strBook);
            Directory.Delete(Out, true);
            Directory.CreateDirectory(Out);
            options = Options(MakeWorkbook("Book", 1, 3));
            options.SplitOption = SplitOption.SplitBySize;
            options.OutputType = "csv";
            // With a 5-byte limit every row is too large, since even "S1R1,1" is 6 bytes. Each of
            // the 4 rows (the heading plus 3 data rows) therefore goes alone into its own part.
            options.SplitIntoSize = 5;
            Run(options, true);
            Assert.Equal(4, Parts("Book_Sheet1_*.csv").Length);
        }

        [Fact]
        public void SplitBySheetWritesOneFileForEachSheetInTheSourceFormat()
        {
            ISplitAndMergeOptions options = Options(MakeWorkbook("Book", 3, 60));
            // Each sheet becomes one file named Book_SheetN in the source's xlsx format, holding
            // all 61 rows, so 3 × 61 = 183 records.
            options.SplitOption = SplitOption.SplitBySheet;

            Run(options, true);

            // Only the out folder is searched, so the source Book.xlsx is not listed.
            string[] parts = Parts("*.xlsx");
            Assert.Equal(new[] { "Book_Sheet1.xlsx", "Book_Sheet2.xlsx", "Book_Sheet3.xlsx" }, parts.Select(Path.GetFileName));
            Assert.All(parts, p => Assert.Equal(61, ReadBack(p).Count));
            Assert.Equal("S3R60", ReadBack(parts[2])[60][0]);
            Assert.Equal("0 Success 183 1 0", m_reports.Last());
        }

        [Fact]
        public void TrialSplitsOnlyTheFirst25DataRowsOfEachSheet()
        {
            ISplitAndMergeOptions options = Options(MakeWorkbook("Book", 2, 60));
            options.IsKeepTheFirstRowsAsHeading = true;
            options.NumberOfRowHeading = 1;

            // With isLicenseActivate false the run is a trial, and each sheet is cut to its first
            // 25 data rows.
            Run(options, false);

            // Skipping each part's heading leaves S2R1 to S2R25 and nothing past row 25.
            List<string[]> sheet2 = Parts("Book_Sheet2_*").SelectMany(p => ReadBack(p).Skip(1)).ToList();
            Assert.Equal(Enumerable.Range(1, 25).Select(r => "S2R" + r), sheet2.Select(r => r[0]));
            // Sheet 1's 25 data rows in parts of 10 give 10, 10 and 5, so 3 parts; 2 × 25 = 50
            // records.
            Assert.Equal(3, Parts("Book_Sheet1_*").Length);
            Assert.Equal("0 Success 50 1 0", m_reports.Last());
        }

        [Theory]
        [InlineData("xlsx")]
        [InlineData("xls")]
        [InlineData("csv")]
        [InlineData("xml")]
        [InlineData("ods")]
        public void EachOutputFormatIsWrittenAndReadsBack(string strFormat)
        {
            // The heading plus 12 data rows make 13 rows, which in parts of 10 give two parts in
            // each format. The first holds rows 0 to 9; the second holds S1R10, S1R11 and S1R12.
            ISplitAndMergeOptions options = Options(MakeWorkbook("Book", 1, 12));
            options.OutputType = strFormat;

            Run(options, true);

            string[] parts = Parts("Book_Sheet1_*." + strFormat);
            Assert.Equal(2, parts.Length);
            List<string[]> rows = ReadBack(parts[1]);
            Assert.Equal(3, rows.Count);
            // Row 1 of the second part is S1R11, and its number reads back as "11" in every
            // format.
            Assert.Equal(new[] { "S1R11", "11" }, rows[1]);
            // The heading stays in the first part as an ordinary row.
            Assert.Equal(new[] { "Name", "Number" }, ReadBack(parts[0])[0]);
        }

        [Fact]
        public void StopReportsTheFileInHandAndTheRestStopped()
        {
            ISplitAndMergeOptions options = Options(MakeWorkbook("A", 1, 5), MakeWorkbook("B", 1, 5));
            CancellationTokenSource cts = new CancellationTokenSource();
            // The token is cancelled before StartWork, so no file is read and each file gets one
            // Stopped report with zero counts.
            cts.Cancel();

            Run(options, true, cts);

            Assert.Equal(new[] { "0 Stopped 0 0 0", "1 Stopped 0 0 0" }, m_reports);
            // The completion event still reports the run as complete, with the last file's index,
            // 1.
            Assert.Equal(1, m_iCompletedRow);
            Assert.Empty(Directory.GetFiles(Out));
        }

        [Fact]
        public void AFileThatCannotBeReadFailsAndTheRunGoesOn()
        {
            string strBroken = Path.Combine(m_strFolder, "Broken.xlsx");
            // A text file named .xlsx cannot be opened as a workbook.
            File.WriteAllText(strBroken, "not a workbook");
            ISplitAndMergeOptions options = Options(strBroken, MakeWorkbook("Good", 1, 5));

            Run(options, true);

            // The failure count carries on into the next file's reports. File 1 starts at 0 0 1
            // and ends with 6 records (5 data rows plus the heading), 1 success and 1 failure.
            Assert.Equal(new[] { "0 Processing 0 0 0", "0 Failed 0 0 1", "1 Processing 0 0 1", "1 Success 6 1 1" }, m_reports);
            // A failed file reports no output path.
            Assert.False(m_outputPaths.ContainsKey(0));
            Assert.Equal(1, m_iCompletedRow);
        }

        [Fact]
        public void MergeCopiesEverySheetIntoOneWorkbookWithUniqueShortNames()
        {
            // The third book's name is 40 characters, longer than Excel's 31-character limit for
            // sheet names.
            string strLongName = new string('L', 40);
            ISplitAndMergeOptions options = Options(MakeWorkbook("One", 1, 3), MakeWorkbook("Two", 2, 4),
                                                    MakeWorkbook(strLongName, 2, 2));
            options.IsMerge = true;

            Run(options, true);

            string strMerged = Assert.Single(Directory.GetFiles(Out));
            Assert.All(m_outputPaths.Values, p => Assert.Equal(strMerged, p));
            IWorkbook merged = WorkbookFactory.Create(strMerged);
            string[] names = Enumerable.Range(0, merged.NumberOfSheets).Select(merged.GetSheetName).ToArray();
            // Each sheet is named file_sheet, and the long names are cut to 31 characters. The
            // second cut would repeat the first, so it is shortened to 28 characters and given
            // "(1)", which keeps it at 31.
            Assert.Equal(new[] { "One_Sheet1", "Two_Sheet1", "Two_Sheet2", new string('L', 31), new string('L', 28) + "(1)" }, names);
            // Merged sheet 2 is Two's Sheet2, whose row 4 holds S2R4.
            Assert.Equal(new[] { "S2R4", "4" }, ReadSheet(merged.GetSheetAt(2))[4]);
            Assert.Equal(new[] { "S2R2", "2" }, ReadSheet(merged.GetSheetAt(4))[2]);
            // Records are counted per file, heading rows included (3 + 1, 2 × 5, 2 × 3), while the
            // success count runs on across files: 1, 2, 3.
            Assert.Equal(new[] { "0 Success 4 1 0", "1 Success 10 2 0", "2 Success 6 3 0" }, m_reports.Where(r => r.Contains("Success")));
            Assert.Equal(2, m_iCompletedRow);
        }

        [Fact]
        public void TrialMergeCopiesOnlyTheFirst25RowsOfEachSheet()
        {
            // In a trial merge each sheet keeps its first 25 rows, heading included. One's sheets
            // of 61 rows give 25 each, and Two's 11 rows stay whole.
            ISplitAndMergeOptions options = Options(MakeWorkbook("One", 2, 60), MakeWorkbook("Two", 1, 10));
            options.IsMerge = true;

            Run(options, false);

            IWorkbook merged = WorkbookFactory.Create(Assert.Single(Directory.GetFiles(Out)));
            Assert.Equal(new[] { 25, 25, 11 }, Enumerable.Range(0, 3).Select(i => ReadSheet(merged.GetSheetAt(i)).Count));
            // One's records are 2 × 25 = 50.
            Assert.Equal(new[] { "0 Success 50 1 0", "1 Success 11 2 0" }, m_reports.Where(r => r.Contains("Success")));
        }
    }
}
