/*
 * Checks that the shared main window is visible on the grid tab, has three tab pages around the
 * logging grid, and has a chart diagram.
 */
using Xunit;

namespace ReportUtility.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowComesUpWithItsTabs()
        {
            Form1 form = TestApp.Start();
            Assert.True(form.Visible);
            Assert.Same(Static.static_tabPage_Grid, Static.static_tabControl_GridGraph.SelectedTabPage);
            Assert.Equal(3, ((DevExpress.XtraTab.XtraTabControl)Static.gridControlLoggingsT.Parent.Parent).TabPages.Count);
            Assert.NotNull(Static.diagram);
        }
    }
}
