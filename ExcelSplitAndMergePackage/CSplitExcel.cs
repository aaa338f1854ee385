/*
 * Turns every workbook listed in the options either into separate output files or into one
 * combined workbook, and reports each file's progress through events as it goes. StartWork hands
 * DoWork to a worker thread; DoWork walks the files in order and sends each one to SplitFile or
 * MergeFile. Both read sheets into plain value rows with ReadRows and GetValue, trim them with the
 * trial limit, and write them back out: split parts through BuildPart in the chosen format, merged
 * sheets into a single XSSF workbook that is saved when the loop ends. A shared cancellation token
 * stops the run between files, between rows and between parts.
 */
using AssemblyLogs;
using ExcelSplitAndMergePackage.Data;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace ExcelSplitAndMergePackage
{
    /// <summary>
    /// Splits each selected workbook by rows, by size or by sheet, or merges them all into one
    /// workbook when the options are marked as a merge. The work runs off the calling thread and
    /// reports each file's progress by its row index in Options.Files.
    /// </summary>
    public class CSplitExcel
    {
        /// <summary>
        /// The row index passed to each handler is the file's position in Options.Files. All three
        /// events are raised on the worker thread, so a handler that touches UI controls has to
        /// marshal its call.
        /// </summary>
        public delegate void ProgressUpdateHandler(int iRowIndex, string strStatus, int iRecordCount, int iSuccessCount, int iFailureCount);
        public delegate void DestinationOutputPathAddToList(int iRowIndex, string strPath);
        public delegate void OnProcessComplete(int iRowIndex, bool IsProcessComplete);

        public event ProgressUpdateHandler OnProgressUpdated;
        public event DestinationOutputPathAddToList OnProgressAddOutputPath;
        public event OnProcessComplete OnProcessCompleted;

        /// <summary>
        /// Data rows of each sheet that a run without an active licence handles, as the trial
        /// prompt announces.
        /// </summary>
        public const int TRIAL_ROW_LIMIT = 25;
        /// <summary>
        /// Excel's longest sheet name.
        /// </summary>
        private const int MAX_SHEET_NAME_LENGTH = 31;

        private ILogger m_objLogger;
        private ISplitAndMergeOptions m_objOptions;
        /// <summary>
        /// Read only by LimitForTrial.
        /// </summary>
        private bool m_isLicenseActivate;
        /// <summary>
        /// Only its Token is read here; whatever calls Cancel on the source stops the run.
        /// </summary>
        private CancellationTokenSource m_objCancellationTokenSource;

        public CSplitExcel(ILogger objLogger, ISplitAndMergeOptions objOptions, bool isLicenseActivate, CancellationTokenSource objCancellationTokenSource)
        {
            m_objLogger = objLogger;
            m_objOptions = objOptions;
            m_isLicenseActivate = isLicenseActivate;
            m_objCancellationTokenSource = objCancellationTokenSource;
        }

        /// <summary>
        /// Returns at once; the files are handled on a worker thread.
        /// </summary>
        public void StartWork()
        {
            // The returned task is dropped, so callers learn the outcome only through the events.
            Task.Run(() => DoWork());
        }

        private void DoWork()
        {
            // A null list counts as empty; the run then makes no files and still raises
            // OnProcessCompleted, with an index of -1.
            List<CFileCollection> files = m_objOptions.Files ?? new List<CFileCollection>();
            CancellationToken token = m_objCancellationTokenSource.Token;
            int iSuccessCount = 0, iFailureCount = 0;
            IWorkbook objMergedWorkbook = null;
            // Merged sheet names are tracked without regard to case across all files, because
            // Excel treats sheet names that differ only in case as the same name.
            HashSet<string> mergedSheetNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            string strMergedPath = null;
            if (m_objOptions.IsMerge)
            {
                objMergedWorkbook = new XSSFWorkbook();
                // The merged file name is chosen before any file is read; if Merged.xlsx already
                // exists, the path becomes Merged(1).xlsx, Merged(2).xlsx and so on.
                strMergedPath = UniquePath(Path.Combine(m_objOptions.DestinationPath, "Merged.xlsx"));
            }

            for (int i = 0; i < files.Count; i++)
            {
                // This check runs only between files; inside a file, cancellation surfaces as
                // OperationCanceledException from ReadRows or SplitFile.
                if (token.IsCancellationRequested)
                {
                    ReportStopped(i, files.Count, iSuccessCount, iFailureCount);
                    break;
                }
                OnProgressUpdated?.Invoke(i, "Processing", 0, iSuccessCount, iFailureCount);
                // Sheets present before this file, so that a cancel partway through the file can
                // remove only what this file added.
                int iSheetCountBefore = objMergedWorkbook == null ? 0 : objMergedWorkbook.NumberOfSheets;
                try
                {
                    int iRecordCount;
                    string strOutputPath;
                    if (objMergedWorkbook != null)
                    {
                        iRecordCount = MergeFile(files[i].FilePath, objMergedWorkbook, mergedSheetNames, token);
                        strOutputPath = strMergedPath;
                    }
                    else
                    {
                        iRecordCount = SplitFile(files[i].FilePath, token);
                        strOutputPath = m_objOptions.DestinationPath;
                    }
                    iSuccessCount++;
                    OnProgressAddOutputPath?.Invoke(i, strOutputPath);
                    OnProgressUpdated?.Invoke(i, "Success", iRecordCount, iSuccessCount, iFailureCount);
                }
                catch (OperationCanceledException)
                {
                    // The sheets already copied from the file in hand are left out of the merge.
                    while (objMergedWorkbook != null && objMergedWorkbook.NumberOfSheets > iSheetCountBefore)
                    {
                        // Names are removed from the set together with their sheets so that the
                        // set keeps matching the workbook.
                        mergedSheetNames.Remove(objMergedWorkbook.GetSheetName(objMergedWorkbook.NumberOfSheets - 1));
                        objMergedWorkbook.RemoveSheetAt(objMergedWorkbook.NumberOfSheets - 1);
                    }
                    // The current file and every later one are reported as Stopped; the merged
                    // workbook, holding only files that finished, is still saved below.
                    ReportStopped(i, files.Count, iSuccessCount, iFailureCount);
                    break;
                }
                catch (Exception ex)
                {
                    iFailureCount++;
                    m_objLogger.WriteLog(files[i].FilePath + ": " + ex.Message + " Stack Trace: " + ex.StackTrace);
                    OnProgressUpdated?.Invoke(i, "Failed", 0, iSuccessCount, iFailureCount);
                }
            }

            // An empty merged workbook is not saved. A failed save is only logged, after the files
            // have already been reported as Success.
            if (objMergedWorkbook != null && objMergedWorkbook.NumberOfSheets > 0)
            {
                try
                {
                    File.WriteAllBytes(strMergedPath, ToBytes(objMergedWorkbook));
                }
                catch (Exception ex)
                {
                    m_objLogger.WriteLog(strMergedPath + ": " + ex.Message + " Stack Trace: " + ex.StackTrace);
                }
            }
            // The last file's index goes with the completion flag, whether the loop ran to the end
            // or stopped early.
            OnProcessCompleted?.Invoke(files.Count - 1, true);
        }

        /// <summary>
        /// Without an active licence, only the first TRIAL_ROW_LIMIT data rows.
        /// </summary>
        private List<object[]> LimitForTrial(List<object[]> rows)
        {
            // The list is cut only when it holds more than the limit. For example, 100 rows
            // without a licence give rows 0 to 24.
            return !m_isLicenseActivate && rows.Count > TRIAL_ROW_LIMIT ? rows.GetRange(0, TRIAL_ROW_LIMIT) : rows;
        }

        private void ReportStopped(int iFromIndex, int iCount, int iSuccessCount, int iFailureCount)
        {
            // Every index from iFromIndex to the end gets the same counts, frozen at the moment of
            // the stop.
            for (int j = iFromIndex; j < iCount; j++)
            {
                OnProgressUpdated?.Invoke(j, "Stopped", 0, iSuccessCount, iFailureCount);
            }
        }

        #region Split

        /// <summary>
        /// Writes the parts of one workbook into DestinationPath and returns the data rows written.
        /// </summary>
        private int SplitFile(string strFilePath, CancellationToken token)
        {
            string strSourceExtension = Path.GetExtension(strFilePath).TrimStart('.').ToLowerInvariant();
            // With no OutputType set, each part keeps the source extension, so an .xls source
            // gives .xls parts.
            string strFormat = string.IsNullOrEmpty(m_objOptions.OutputType) ? strSourceExtension : m_objOptions.OutputType.ToLowerInvariant();
            string strBaseName = Path.GetFileNameWithoutExtension(strFilePath);
            int iRecordCount = 0;

            IWorkbook objWorkbook = OpenWorkbook(strFilePath);
            foreach (ISheet objSheet in SelectSheets(objWorkbook))
            {
                List<object[]> rows = ReadRows(objSheet, token);
                List<object[]> heading = new List<object[]>();
                // Heading rows are kept aside only when splitting by row; by size or by sheet they
                // stay ordinary data rows.
                if (m_objOptions.SplitOption == SplitOption.SplitByRow && m_objOptions.IsKeepTheFirstRowsAsHeading)
                {
                    // The heading count is clamped to the rows present, so a sheet with 2 rows and
                    // a heading count of 5 yields 2 heading rows and no data.
                    int iHeadingCount = Math.Max(0, Math.Min(m_objOptions.NumberOfRowHeading, rows.Count));
                    heading = rows.GetRange(0, iHeadingCount);
                    rows = rows.GetRange(iHeadingCount, rows.Count - iHeadingCount);
                }
                // The trial cut comes after the heading rows are taken off, so those rows never
                // count toward the limit.
                rows = LimitForTrial(rows);

                string strPartName = strBaseName + "_" + objSheet.SheetName;
                // A sheet split gives one part per sheet, named base_sheet with no part number,
                // and it is written even when the sheet has no rows.
                if (m_objOptions.SplitOption == SplitOption.SplitBySheet)
                {
                    WritePart(strPartName, strFormat, objSheet.SheetName, rows);
                    iRecordCount += rows.Count;
                    continue;
                }

                // With no data rows this loop writes nothing, so an empty sheet makes no file when
                // splitting by row or size.
                int iPart = 1;
                for (int iStart = 0; iStart < rows.Count; iPart++)
                {
                    token.ThrowIfCancellationRequested();
                    // SplitAfter is raised to at least 1. For example, 10 rows with SplitAfter 4
                    // take 4, 4 and 2 rows, written as parts _1, _2 and _3.
                    int iTake = m_objOptions.SplitOption == SplitOption.SplitBySize
                        ? RowsWithinSize(rows, iStart, strFormat, objSheet.SheetName)
                        : Math.Min(Math.Max(1, m_objOptions.SplitAfter), rows.Count - iStart);
                    // Each part starts with its own copy of the heading rows; only data rows are
                    // added to the record count.
                    List<object[]> part = new List<object[]>(heading);
                    part.AddRange(rows.GetRange(iStart, iTake));
                    WritePart(strPartName + "_" + iPart, strFormat, objSheet.SheetName, part);
                    iRecordCount += iTake;
                    iStart += iTake;
                }
            }
            return iRecordCount;
        }

        /// <summary>
        /// The sheets to handle: all of them, or StartSheet to EndSheet (from 1) when the chosen
        /// option offers a range and IsAllSheets is false.
        /// </summary>
        private IEnumerable<ISheet> SelectSheets(IWorkbook objWorkbook)
        {
            int iFirst = 0, iLast = objWorkbook.NumberOfSheets - 1;
            if (m_objOptions.SplitOption != SplitOption.SplitBySize && !m_objOptions.IsAllSheets)
            {
                iFirst = m_objOptions.StartSheet - 1;
                iLast = Math.Min(iLast, m_objOptions.EndSheet - 1);
            }
            for (int i = Math.Max(0, iFirst); i <= iLast; i++)
            {
                yield return objWorkbook.GetSheetAt(i);
            }
        }

        /// <summary>
        /// The most rows from iStart whose part stays within SplitIntoSize bytes as written; at
        /// least one, so that a row larger than the limit stands alone.
        /// </summary>
        private int RowsWithinSize(List<object[]> rows, int iStart, string strFormat, string strSheetName)
        {
            // Each test builds the whole candidate part in memory and measures its bytes, so the
            // search keeps the number of builds low.
            Func<int, bool> fits = iCount => BuildPart(strFormat, strSheetName, rows.GetRange(iStart, iCount)).Length <= m_objOptions.SplitIntoSize;
            int iRemaining = rows.Count - iStart;
            // A first row that alone exceeds the limit still forms a part, which keeps the
            // caller's loop moving forward.
            if (!fits(1))
            {
                return 1;
            }
            // Doubles while the count fits, then halves the gap between the last fit and the first
            // miss.
            int iLow = 1;
            // Example with 10 rows left where 6 rows fit: iLow goes 1, 2, 4, then the test of 8
            // fails. iHigh becomes 8, the midpoints 6 (fits) and 7 (fails) follow, and 6 is
            // returned.
            while (iLow < iRemaining && fits(Math.Min(iLow * 2, iRemaining)))
            {
                iLow = Math.Min(iLow * 2, iRemaining);
            }
            // When the doubling reaches iRemaining, iHigh equals iLow and the halving loop is
            // skipped.
            int iHigh = Math.Min(iLow * 2, iRemaining);
            while (iHigh - iLow > 1)
            {
                int iMid = (iLow + iHigh) / 2;
                if (fits(iMid))
                    iLow = iMid;
                else
                    iHigh = iMid;
            }
            return iLow;
        }

        private void WritePart(string strName, string strFormat, string strSheetName, List<object[]> rows)
        {
            // The part name is made file-safe, and an existing file gets a "(n)" ending rather
            // than being overwritten.
            string strPath = UniquePath(Path.Combine(m_objOptions.DestinationPath, SafeFileName(strName) + "." + strFormat));
            File.WriteAllBytes(strPath, BuildPart(strFormat, strSheetName, rows));
        }

        /// <summary>
        /// The bytes of one part in the given format: xls, csv, xml (Excel 2003 XML spreadsheet),
        /// ods (OpenDocument spreadsheet), else xlsx.
        /// </summary>
        private static byte[] BuildPart(string strFormat, string strSheetName, List<object[]> rows)
        {
            switch (strFormat)
            {
                case "csv":
                    return BuildCsv(rows);
                case "xml":
                    return BuildSpreadsheetXml(strSheetName, rows);
                case "ods":
                    return BuildOds(strSheetName, rows);
                default:
                    // Any other format string, xlsx included, ends up here: xls gets an HSSF
                    // workbook and every other value gets XSSF.
                    IWorkbook objWorkbook = strFormat == "xls" ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
                    WriteRows(objWorkbook, objWorkbook.CreateSheet(strSheetName), rows);
                    return ToBytes(objWorkbook);
            }
        }

        private static byte[] BuildCsv(List<object[]> rows)
        {
            StringBuilder sb = new StringBuilder();
            foreach (object[] row in rows)
            {
                sb.Append(string.Join(",", row.Select(v =>
                {
                    string s = FormatText(v);
                    // A value holding a comma, quote or line break is quoted with its inner quotes
                    // doubled, so a"b becomes "a""b"; null values become empty fields.
                    return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
                })));
                sb.Append("\r\n");
            }
            // The CSV is UTF-8 without a byte order mark, with CRLF after every row.
            return new UTF8Encoding(false).GetBytes(sb.ToString());
        }

        private static byte[] BuildSpreadsheetXml(string strSheetName, List<object[]> rows)
        {
            const string ns = "urn:schemas-microsoft-com:office:spreadsheet";
            return WriteXml(w =>
            {
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", ns);
                // Declares the ss prefix for the namespace, so the attributes written with that
                // namespace below come out as ss:Name, ss:Index and ss:Type.
                w.WriteAttributeString("xmlns", "ss", null, ns);
                w.WriteStartElement("Worksheet", ns);
                w.WriteAttributeString("Name", ns, strSheetName);
                w.WriteStartElement("Table", ns);
                foreach (object[] row in rows)
                {
                    w.WriteStartElement("Row", ns);
                    bool blnSkipped = false;
                    for (int c = 0; c < row.Length; c++)
                    {
                        if (row[c] == null)
                        {
                            blnSkipped = true;
                            continue;
                        }
                        w.WriteStartElement("Cell", ns);
                        // A cell after an empty one names its own column, counted from 1.
                        if (blnSkipped)
                            w.WriteAttributeString("Index", ns, (c + 1).ToString(CultureInfo.InvariantCulture));
                        blnSkipped = false;
                        w.WriteStartElement("Data", ns);
                        // Dates have no type of their own here; they go out as String cells
                        // holding the invariant text from FormatText.
                        w.WriteAttributeString("Type", ns, row[c] is double ? "Number" : row[c] is bool ? "Boolean" : "String");
                        // Booleans are written as 1 and 0. For example, the row [1.5, null, "x"]
                        // gives a Number cell 1.5 and then a String cell x that carries Index 3.
                        w.WriteString(row[c] is bool ? ((bool)row[c] ? "1" : "0") : FormatText(row[c]));
                        w.WriteEndElement();
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }

        private static byte[] BuildOds(string strSheetName, List<object[]> rows)
        {
            const string office = "urn:oasis:names:tc:opendocument:xmlns:office:1.0";
            const string table = "urn:oasis:names:tc:opendocument:xmlns:table:1.0";
            const string text = "urn:oasis:names:tc:opendocument:xmlns:text:1.0";
            byte[] content = WriteXml(w =>
            {
                w.WriteStartElement("office", "document-content", office);
                w.WriteAttributeString("xmlns", "table", null, table);
                w.WriteAttributeString("xmlns", "text", null, text);
                w.WriteAttributeString("version", office, "1.2");
                w.WriteStartElement("body", office);
                w.WriteStartElement("spreadsheet", office);
                w.WriteStartElement("table", table);
                w.WriteAttributeString("name", table, strSheetName);
                w.WriteStartElement("table-column", table);
                // One column declaration repeated for the widest row, and at least one even when
                // there are no rows.
                w.WriteAttributeString("number-columns-repeated", table, Math.Max(1, rows.Select(r => r.Length).DefaultIfEmpty(0).Max()).ToString(CultureInfo.InvariantCulture));
                w.WriteEndElement();
                foreach (object[] row in rows)
                {
                    w.WriteStartElement("table-row", table);
                    // A row with no values still gets one empty cell, so that no table-row element
                    // is left empty.
                    if (row.Length == 0)
                        w.WriteElementString("table-cell", table, null);
                    foreach (object value in row)
                    {
                        w.WriteStartElement("table-cell", table);
                        // A null value still writes an empty cell, which keeps the later cells of
                        // the row in their columns.
                        if (value != null)
                        {
                            if (value is double)
                            {
                                w.WriteAttributeString("value-type", office, "float");
                                w.WriteAttributeString("value", office, FormatText(value));
                            }
                            else if (value is bool)
                            {
                                w.WriteAttributeString("value-type", office, "boolean");
                                w.WriteAttributeString("boolean-value", office, (bool)value ? "true" : "false");
                            }
                            else if (value is DateTime)
                            {
                                w.WriteAttributeString("value-type", office, "date");
                                // The date value is written without fractions of a second, while
                                // the visible text below follows FormatText.
                                w.WriteAttributeString("date-value", office, ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                w.WriteAttributeString("value-type", office, "string");
                            }
                            w.WriteElementString("p", text, FormatText(value));
                        }
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            });
            // Lists the package itself and content.xml, which are the entries written to the
            // archive below.
            byte[] manifest = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<manifest:manifest xmlns:manifest=\"urn:oasis:names:tc:opendocument:xmlns:manifest:1.0\" manifest:version=\"1.2\">" +
                "<manifest:file-entry manifest:full-path=\"/\" manifest:media-type=\"application/vnd.oasis.opendocument.spreadsheet\"/>" +
                "<manifest:file-entry manifest:full-path=\"content.xml\" manifest:media-type=\"text/xml\"/>" +
                "</manifest:manifest>");

            using (MemoryStream ms = new MemoryStream())
            {
                // Without Zip64 extras, which spreadsheet programs refuse in an ods.
                using (ZipOutputStream zip = new ZipOutputStream(ms) { UseZip64 = UseZip64.Off })
                {
                    // The format asks for the media type first, stored uncompressed.
                    byte[] mimetype = Encoding.ASCII.GetBytes("application/vnd.oasis.opendocument.spreadsheet");
                    Crc32 crc = new Crc32();
                    crc.Update(mimetype);
                    // The size, compressed size and CRC are given up front, as a stored entry
                    // needs them for its header.
                    zip.PutNextEntry(new ZipEntry("mimetype") { CompressionMethod = CompressionMethod.Stored, Size = mimetype.Length, CompressedSize = mimetype.Length, Crc = crc.Value });
                    zip.Write(mimetype, 0, mimetype.Length);
                    zip.PutNextEntry(new ZipEntry("META-INF/manifest.xml"));
                    zip.Write(manifest, 0, manifest.Length);
                    zip.PutNextEntry(new ZipEntry("content.xml"));
                    zip.Write(content, 0, content.Length);
                }
                // ToArray runs after the zip stream has been disposed, which writes the archive's
                // central directory; MemoryStream.ToArray still works on a closed stream.
                return ms.ToArray();
            }
        }

        private static byte[] WriteXml(Action<XmlWriter> write)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // UTF-8 without a byte order mark. Disposing the writer flushes it, so the stream
                // is read only after the using block ends.
                using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    w.WriteStartDocument();
                    write(w);
                    w.WriteEndDocument();
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// A cell value as text: numbers and dates in the invariant culture.
        /// </summary>
        private static string FormatText(object value)
        {
            if (value is double)
                return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (value is bool)
                return (bool)value ? "TRUE" : "FALSE";
            return value == null ? string.Empty : value.ToString();
        }

        private static string SafeFileName(string strName)
        {
            // Both the platform's invalid characters and the Windows ones are replaced, so "Q1/Q2"
            // becomes "Q1_Q2" on any platform.
            foreach (char c in Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }))
            {
                strName = strName.Replace(c, '_');
            }
            return strName;
        }

        /// <summary>
        /// The path itself when free, else the first free "name(n).ext" beside it.
        /// </summary>
        private static string UniquePath(string strPath)
        {
            string strCandidate = strPath;
            // Each candidate is built from the original path. For example, if Report.xlsx and
            // Report(1).xlsx both exist, the result is Report(2).xlsx.
            for (int n = 1; File.Exists(strCandidate); n++)
            {
                strCandidate = Path.Combine(Path.GetDirectoryName(strPath), Path.GetFileNameWithoutExtension(strPath) + "(" + n + ")" + Path.GetExtension(strPath));
            }
            return strCandidate;
        }

        #endregion

        #region Merge

        /// <summary>
        /// Copies every sheet of one workbook into the merged workbook and returns the rows copied.
        /// </summary>
        private int MergeFile(string strFilePath, IWorkbook objMergedWorkbook, HashSet<string> usedNames, CancellationToken token)
        {
            IWorkbook objWorkbook = OpenWorkbook(strFilePath);
            string strBaseName = Path.GetFileNameWithoutExtension(strFilePath);
            int iRecordCount = 0;
            // Every sheet is copied: the sheet range and split options play no part in a merge.
            for (int i = 0; i < objWorkbook.NumberOfSheets; i++)
            {
                ISheet objSheet = objWorkbook.GetSheetAt(i);
                List<object[]> rows = LimitForTrial(ReadRows(objSheet, token));
                // Each sheet is named file base name, underscore, sheet name, so equally named
                // sheets from different files stay apart.
                string strName = MergedSheetName(strBaseName + "_" + objSheet.SheetName, usedNames);
                WriteRows(objMergedWorkbook, objMergedWorkbook.CreateSheet(strName), rows);
                iRecordCount += rows.Count;
            }
            return iRecordCount;
        }

        /// <summary>
        /// A sheet name within Excel's 31 characters and its allowed characters, made unique with a
        /// "(n)" ending.
        /// </summary>
        private static string MergedSheetName(string strName, HashSet<string> usedNames)
        {
            // These characters are not allowed in Excel sheet names and are replaced with
            // underscores.
            foreach (char c in new[] { '\\', '/', '?', '*', '[', ']', ':' })
            {
                strName = strName.Replace(c, '_');
            }
            string strCandidate = strName.Length > MAX_SHEET_NAME_LENGTH ? strName.Substring(0, MAX_SHEET_NAME_LENGTH) : strName;
            for (int n = 1; usedNames.Contains(strCandidate); n++)
            {
                string strSuffix = "(" + n + ")";
                // The suffix is made room for by cutting the name, so a 40-character name that is
                // taken becomes its first 28 characters plus "(1)", still 31 in all.
                strCandidate = strName.Substring(0, Math.Min(strName.Length, MAX_SHEET_NAME_LENGTH - strSuffix.Length)) + strSuffix;
            }
            usedNames.Add(strCandidate);
            return strCandidate;
        }

        #endregion

        #region Workbook reading and writing

        private static IWorkbook OpenWorkbook(string strFilePath)
        {
            // FileShare.ReadWrite lets the file be read while another program still holds it open
            // for writing.
            using (FileStream fs = new FileStream(strFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // WorkbookFactory picks the xls or xlsx reader from the stream's content, and the
                // stream is disposed once the workbook is loaded.
                return WorkbookFactory.Create(fs);
            }
        }

        /// <summary>
        /// Every row of the sheet from the first, as cell values (double, string, bool, DateTime or
        /// null); a missing row is an empty one.
        /// </summary>
        private static List<object[]> ReadRows(ISheet objSheet, CancellationToken token)
        {
            List<object[]> rows = new List<object[]>();
            // An empty sheet returns no rows here; otherwise LastRowNum of 0 would add one empty
            // row for it.
            if (objSheet.PhysicalNumberOfRows == 0)
                return rows;
            for (int r = 0; r <= objSheet.LastRowNum; r++)
            {
                token.ThrowIfCancellationRequested();
                IRow objRow = objSheet.GetRow(r);
                // LastCellNum is one past the last cell index and negative for a row without
                // cells, hence the clamp. A missing row becomes an empty array, so later rows keep
                // their positions.
                object[] values = new object[objRow == null ? 0 : Math.Max(0, (int)objRow.LastCellNum)];
                for (int c = 0; c < values.Length; c++)
                {
                    values[c] = GetValue(objRow.GetCell(c));
                }
                rows.Add(values);
            }
            return rows;
        }

        private static object GetValue(ICell objCell)
        {
            if (objCell == null)
                return null;
            // A formula cell yields its cached result, so no formula is evaluated or copied; only
            // values go to the output.
            CellType type = objCell.CellType == CellType.Formula ? objCell.CachedFormulaResultType : objCell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(objCell))
                        return objCell.DateCellValue;
                    return objCell.NumericCellValue;
                case CellType.String:
                    return objCell.StringCellValue;
                case CellType.Boolean:
                    return objCell.BooleanCellValue;
                // Blank, error and other cell types come back as null, which every writer treats
                // as an empty cell.
                default:
                    return null;
            }
        }

        private static void WriteRows(IWorkbook objWorkbook, ISheet objSheet, List<object[]> rows)
        {
            // One date style is made per workbook, on the first date, and shared by every date
            // cell rather than adding a style for each one.
            ICellStyle objDateStyle = null;
            for (int r = 0; r < rows.Count; r++)
            {
                IRow objRow = objSheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    object value = rows[r][c];
                    if (value == null)
                        continue;
                    ICell objCell = objRow.CreateCell(c);
                    if (value is double)
                        objCell.SetCellValue((double)value);
                    else if (value is bool)
                        objCell.SetCellValue((bool)value);
                    else if (value is DateTime)
                    {
                        // Without this style the date would show as a plain serial number in
                        // Excel.
                        if (objDateStyle == null)
                        {
                            objDateStyle = objWorkbook.CreateCellStyle();
                            objDateStyle.DataFormat = objWorkbook.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");
                        }
                        objCell.SetCellValue((DateTime)value);
                        objCell.CellStyle = objDateStyle;
                    }
                    else
                        objCell.SetCellValue(value.ToString());
                }
            }
        }

        private static byte[] ToBytes(IWorkbook objWorkbook)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Writes the whole workbook into the memory stream, whose bytes are then returned.
                objWorkbook.Write(ms);
                return ms.ToArray();
            }
        }

        #endregion
    }
}
