using AssemblyLogs;
using CaltaRa.CommonAssets;
using CaltaRa.ToolControls;
using ExcelSplitAndMergePackage.Data;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CaltaRa.Tests
{
    public class StartTests
    {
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
            Find<Button>(parent, strText).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void StartShowsHomeAndSplitOpensTheWizardThatBackCloses()
        {
            using (CExcelSplitterAndMerge form = new CExcelSplitterAndMerge(false, new byte[16], new byte[32]))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("Obveza Excel Merge", form.Text);
                CHomePage home = Find<CHomePage>(form);
                Assert.NotNull(home);
                Assert.Equal(6, home.GetFlowLayoutPanel().Controls.Count);

                Click(home, "Split");
                CPanelViewPage wizard = Find<CPanelViewPage>(form);
                Assert.NotNull(wizard);
                Assert.Null(Find<CHomePage>(form));
                Assert.NotNull(Find<Label>(Find<CSelectFiles>(wizard), "Add Excel Files to Split"));

                Click(wizard, "Back");
                Assert.NotNull(Find<CHomePage>(form));
                Assert.Null(Find<CPanelViewPage>(form));
            }
        }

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

                Assert.True(page.Validate());
                Assert.Equal("/tmp/merged", options.DestinationPath);
                Assert.True(options.IsMerge);
            }
        }
    }
}
