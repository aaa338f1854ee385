/*
 * Drives the WinForms screens by finding controls in the live control tree and clicking them. It
 * checks the move from the home page to the wizard, the merge page's folder choice, the size unit
 * box and the CSV report writer. Forms are shown and messages pumped with Application.DoEvents, so
 * clicks and layout take effect before the asserts. The folder dialog is replaced by an IBrowse
 * that returns a fixed path, and the save dialog is answered by a timer.
 */
using AssemblyLogs;
using CaltaRa.CommonAssets;
using CaltaRa.ToolControls;
using ExcelSplitAndMergePackage.Data;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CaltaRa.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Depth-first search that tests a child before its own children. It returns the first
        /// control of type T whose Text matches, or any T when strText is null, and null when none
        /// is found.
        /// </summary>
        internal static T Find<T>(Control parent, string strText = null) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T && (strText == null || child.Text == strText))
                    return (T)child;
                T found = Find<T>(child, strText);
                if (found != null)
                    return found;
            }
            return null;
        }

        internal static void Click(Control parent, string strText)
        {
            // If no button has that text, Find returns null and this line throws, failing the
            // test.
            Find<Button>(parent, strText).PerformClick();
            // DoEvents runs the queued window messages, so the click's effects are in place before
            // the caller checks them.
            Application.DoEvents();
        }

        [Fact]
        public void StartShowsHomeAndSplitOpensTheWizardThatBackCloses()
        {
            using (CExcelSplitterAndMerge form = new CExcelSplitterAndMerge(false, new byte[16], new byte[32]))
            {
                // Showing the form and pumping messages lets it build its home page before the
                // search.
                form.Show();
                Application.DoEvents();
                Assert.Equal("Obveza Excel Merge", form.Text);
                CHomePage home = Find<CHomePage>(form);
                Assert.NotNull(home);
                Assert.Equal(6, home.GetFlowLayoutPanel().Controls.Count);

                // Split replaces the home page with the wizard, whose first page asks for files.
                Click(home, "Split");
                CPanelViewPage wizard = Find<CPanelViewPage>(form);
                Assert.NotNull(wizard);
                Assert.Null(Find<CHomePage>(form));
                Assert.NotNull(Find<Label>(Find<CSelectFiles>(wizard), "Add Excel Files to Split"));

                // Back swaps the wizard out and the home page in again.
                Click(wizard, "Back");
                Assert.NotNull(Find<CHomePage>(form));
                Assert.Null(Find<CPanelViewPage>(form));
            }
        }

        /// <summary>
        /// Returns a fixed folder without opening a dialog, so Browse completes with no user.
        /// </summary>
        private class FixedFolder : IBrowse
        {
            public string FolderPath()
            {
                return "/tmp/merged";
            }
        }

        [Fact]
        public void MergeOptionStoresTheBrowsedFolderAndMarksTheRunAsAMerge()
        {
            CSplitAndMergeOptions options = new CSplitAndMergeOptions();
            using (Form host = new Form())
            {
                CMergeOption page = new CMergeOption(CLogger.GetInstance(), options, new FixedFolder());
                host.Controls.Add(page);
                host.Show();
                Application.DoEvents();

                Click(page, "Browse");

                // After Browse, Validate passes, the folder is stored in the shared options object
                // and the run is marked as a merge.
                Assert.True(page.Validate());
                Assert.Equal("/tmp/merged", options.DestinationPath);
                Assert.True(options.IsMerge);
            }
        }

        [Fact]
        public void SizeUnitBackToKbLetsTheSizeGrowPast1024()
        {
            using (Form host = new Form())
            {
                CSplitBySizeControls controls = new CSplitBySizeControls(CLogger.GetInstance());
                host.Controls.Add(controls);
                host.Show();
                Application.DoEvents();

                // The first ComboBox found is taken as the unit box, and the first NumericUpDown
                // as the size.
                ComboBox unit = Find<ComboBox>(controls);
                unit.Text = "GB";
                unit.Text = "KB";
                // NumericUpDown.Value throws ArgumentOutOfRangeException above Maximum, so this
                // line fails unless going back to KB left a maximum of at least 2048.
                Find<NumericUpDown>(controls).Value = 2048;

                Assert.Equal(2048, controls.GetSplitSize());
                Assert.Equal("KB", controls.GetSizeUnit());
            }
        }

        [Fact]
        public void SaveReportsKeepsAValueWithACommaOrQuoteInOneColumn()
        {
            // A unique temporary path, so a run never meets an old report.
            string strReport = Path.Combine(Path.GetTempPath(), "CaltaRaReport_" + Guid.NewGuid().ToString("N") + ".csv");
            // Answers the save dialog with the report's path, then closes the success message.
            using (Timer answer = new Timer { Interval = 200 })
            {
                // A WinForms timer ticks on the UI thread, so this handler runs inside the message
                // loop of the modal save dialog.
                answer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form is CMessageBox)
                        {
                            form.Close();
                            continue;
                        }
                        Button save = Find<Button>(form, "Save");
                        // The editable ComboBox is taken as the dialog's file-name box.
                        ComboBox name = form.Controls.OfType<ComboBox>().FirstOrDefault(box => box.DropDownStyle == ComboBoxStyle.DropDown);
                        if (save != null && name != null)
                        {
                            name.Text = strReport;
                            save.PerformClick();
                        }
                    }
                };
                answer.Start();

                // The single row has a comma in its source path and quotes in its destination
                // path.
                new CWriteReports().WriteCSV(new[] { "Source Path", "Destination Path", "Record Count", "Split Status" },
                                             new[] { new[] { "/tmp/Sales, 2026.xlsx", "/tmp/Say \"hi\"", "75", "Success" } },
                                             CLogger.GetInstance());
            }

            try
            {
                // A value with a comma or a quote is wrapped in quotes with each inner quote
                // doubled, while plain values stay bare, so each row keeps four columns.
                Assert.Equal(new[] { "Source Path,Destination Path,Record Count,Split Status",
                                     "\"/tmp/Sales, 2026.xlsx\",\"/tmp/Say \"\"hi\"\"\",75,Success" },
                             File.ReadAllLines(strReport));
            }
            finally
            {
                // The report is removed even when the assert fails.
                File.Delete(strReport);
            }
        }
    }
}
