/*
 * Drives the history page through the running app: choosing a site in the tree, querying a date
 * range, paging the result and exporting it, while checking the grid, the page box and the two
 * charts. OpenPage opens the page by its link and waits for the four-unit tree. Query fills both
 * date pickers, clicks the query button and waits for the page box and the grid to settle. Days
 * reads the day of each row on the page shown. The "app" collection makes xUnit run these tests
 * one after another against the service held by the class fixture.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Visifire.Charts;
using WaterMonitor.WaterMonitorServiceRef;
using Xunit;

namespace WaterMonitor.Tests
{
    [Collection("app")]
    public class HistDataPageTests : IClassFixture<ServiceFixture>
    {
        private static Running OpenPage()
        {
            var app = new Running();
            app.Open("hyperlinkButton3");
            app.WaitFor(() => app.Find<TreeView>("treeView1").Items.Count == 4, "the tree");
            return app;
        }

        // Queries the range and waits for the page box to hold that many pages and the grid that many rows.
        private static void Query(Running app, string from, string to, int pages, int rows)
        {
            app.Do("select datePicker1 " + from, "select datePicker2 " + to, "click button1");
            // SelectedIndex 0 is part of the wait because a new query returns to the first page;
            // counts alone could match the page box of an earlier query.
            app.WaitFor(() => app.Find<ComboBox>("comboBox3").Items.Count == pages && app.Find<ComboBox>("comboBox3").SelectedIndex == 0
                && app.Find<DataGrid>("dataGrid1").Rows.Count == rows, pages + " pages and " + rows + " rows");
        }

        private static string[] Days(Running app)
        {
            // Only the rows of the page shown are read, so the result follows the page box.
            return app.Find<DataGrid>("dataGrid1").Rows.Select(r => ((HistData)r.DataContext).Day).ToArray();
        }

        [Fact]
        public void DailyQueryOfASitePagesItsRowsWithNumbersAndCharts()
        {
            Running app = OpenPage();
            // With nothing chosen, and then with only a unit chosen, the query button shows a
            // message instead of querying, so a site node must be chosen.
            app.Do("click button1");
            app.WaitForLine("MessageBox: 请首先选择一个设备");
            app.Do("select treeView1 清源水务有限公司", "click button1");
            app.WaitForLine("MessageBox: 请首选选择一个设备");

            app.Do("select treeView1 清源水务有限公司/采集点1");
            // The range yields 21 daily rows, as the last query shows; at 20 rows a page that is
            // two pages, 20 rows on the first and 1 on the second.
            Query(app, "2026-11-24", "2026-12-14", 2, 20);
            DataGrid grid = app.Find<DataGrid>("dataGrid1");
            // Row headers count from 1 within each page, so the second page starts at 1 again.
            Assert.Equal(Enumerable.Range(1, 20).Cast<object>(), grid.Rows.Select(r => r.Header));
            Assert.Equal("2026-11-24", Days(app).First());
            // A daily query shows the day column and hides the month column; the monthly test
            // checks the reverse.
            Assert.Equal(Visibility.Visible, grid.Columns[2].Visibility);
            Assert.Equal(Visibility.Collapsed, grid.Columns[3].Visibility);
            // The time column shows the row's day ending at 23:59:59.
            Assert.Equal("2026-11-24 23:59:59", SilverlightHost.PluginHost.CellText(grid.Columns[6], grid.Rows[0].DataContext));
            Chart columns = app.Find<Chart>("chart1"), pie = app.Find<Chart>("chart2");
            // A query loads a page twice (the page chosen before, then the first), so a reply can still redraw the charts.
            app.WaitFor(() => columns.Series.Single().RenderAs == RenderAs.Column && columns.Series.Single().DataPoints.Select(p => p.AxisXLabel).SequenceEqual(Days(app))
                && pie.Series.Single().RenderAs == RenderAs.Pie && pie.Series.Single().DataPoints.Count == 20, "the column and pie charts of the rows");

            app.Do("select comboBox3 2");
            app.WaitFor(() => Days(app).SequenceEqual(new[] { "2026-12-14" }), "the second page");
            Assert.Equal(new object[] { 1 }, grid.Rows.Select(r => r.Header));

            // Changing the page size alone keeps the old page count; only the next query divides
            // the 21 rows by 30 into one page.
            app.Do("select comboBox2 30");
            Assert.Equal(2, app.Find<ComboBox>("comboBox3").Items.Count);
            Query(app, "2026-11-24", "2026-12-14", 1, 21);
        }

        [Fact]
        public void PageCountIsTheCountOverThePageSizeRoundedUpAndAtLeastOne()
        {
            Running app = OpenPage();
            app.Do("select treeView1 华丰造纸有限公司/采集点4");
            // Page counts round up: 20 rows fill exactly one page, the longer range gives four
            // pages with 20 rows shown, and a range without data still gives one page and an empty
            // grid.
            Query(app, "2026-11-25", "2026-12-14", 1, 20);
            Query(app, "2026-10-01", "2026-12-14", 4, 20);
            Query(app, "2025-01-01", "2025-12-31", 1, 0);
            // After three queries each completion event still has one handler, so a query does not
            // subscribe again.
            Assert.Equal(1, Running.Handlers(app.CurrentPage, "GetDayHistDataCountCompleted"));
            Assert.Equal(1, Running.Handlers(app.CurrentPage, "GetDayHistDataListCompleted"));
        }

        [Fact]
        public void MonthlyQueryShowsTheMonthColumnAndTheMonthlyRows()
        {
            Running app = OpenPage();
            // Switching to monthly swaps the visible columns before any query runs.
            app.Do("select treeView1 清源水务有限公司/采集点2", "select comboBox1 按月");
            DataGrid grid = app.Find<DataGrid>("dataGrid1");
            Assert.Equal(Visibility.Collapsed, grid.Columns[2].Visibility);
            Assert.Equal(Visibility.Visible, grid.Columns[3].Visibility);

            // Eleven monthly rows fit on one page, from the first month to the eleventh.
            Query(app, "2026-01-01", "2026-12-14", 1, 11);
            string[] months = grid.Rows.Select(r => ((HistData)r.DataContext).Month).ToArray();
            Assert.Equal("2026-01", months.First());
            Assert.Equal("2026-11", months.Last());
            app.WaitFor(() => app.Find<Chart>("chart1").Series.Single().DataPoints.Select(p => p.AxisXLabel).SequenceEqual(months)
                && app.Find<Chart>("chart2").Series.Single().DataPoints.Count == 11, "the charts of the months");
        }

        [Fact]
        public void ExportTitlesTheReportWithUnitSiteAndRange()
        {
            Running app = OpenPage();
            app.Do("select treeView1 绿洲纺织印染厂/采集点3");
            Query(app, "2026-12-01", "2026-12-10", 1, 10);
            // The export button yields a report address whose escaped title is built from the unit
            // and site names.
            app.Do("click button2");
            string address = app.ReportAddress();
            Assert.Contains(System.Uri.EscapeDataString("绿洲纺织印染厂监测点3的历史数据"), address);
            string report = Running.Download(address);
            // The report has one line more than the ten rows shown and holds the last day of the
            // range.
            Assert.Equal(11, report.Trim().Split('\n').Length);
            Assert.Contains("2026-12-10", report);
        }
    }
}
