/*
 * Tests the unit statistics page: filtering the unit grid by area or street, totaling readings per
 * unit by day or by month over a date range, and exporting the totals. OpenPage waits for the four
 * units, three areas and four streets. UnitCodes reads the unit code of each grid row. Expected
 * recomputes a unit's total straight from the service's data file, so the page's sum is compared
 * with an independent figure.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WaterMonitor.WaterMonitorServiceRef;
using Xunit;

namespace WaterMonitor.Tests
{
    [Collection("app")]
    public class QiYeShuJuTongJiPageTests : IClassFixture<ServiceFixture>
    {
        private static Running OpenPage()
        {
            var app = new Running();
            app.Open("hyperlinkButton4");
            app.WaitFor(() => app.Find<DataGrid>("dataGrid1").Rows.Count == 4 && app.Find<ComboBox>("comboBox2").Items.Count == 3
                && app.Find<ComboBox>("comboBox3").Items.Count == 4, "the units, areas and streets");
            return app;
        }

        private static string[] UnitCodes(DataGrid grid)
        {
            return grid.Rows.Select(r => ((Unit)r.DataContext).UNITCODE).ToArray();
        }

        // The sum of TotalValue in the service's data for the unit's sites, the table and the range.
        private static double Expected(string table, string[] sites, DateTime from, DateTime to)
        {
            // data.txt lies next to the test assembly; each table section starts with its name in
            // brackets, and that header must be present.
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.txt"));
            int start = Array.IndexOf(lines, "[" + table + "]");
            // Skipping two lines passes the section header and the column-name line; the section
            // ends at a blank line or the next header. Column 0 is the site code, column 5 the
            // time, whose date part must lie within both ends inclusive, and column 7 the value
            // summed.
            return lines.Skip(start + 2).TakeWhile(l => l.Length > 0 && !l.StartsWith("[")).Select(l => l.Split('\t'))
                .Where(c => sites.Contains(c[0]) && DateTime.Parse(c[5], CultureInfo.InvariantCulture).Date >= from && DateTime.Parse(c[5], CultureInfo.InvariantCulture).Date <= to)
                .Sum(c => double.Parse(c[7], CultureInfo.InvariantCulture));
        }

        [Fact]
        public void UnitGridShowsAllUnitsOrThoseOfTheChosenAreaOrStreet()
        {
            Running app = OpenPage();
            DataGrid grid = app.Find<DataGrid>("dataGrid1");
            app.Do("select comboBox1 按片区统计", "select comboBox2 拱墅区");
            // Area mode shows only the area box; street mode shows only the street box.
            Assert.Equal(Visibility.Visible, app.Find<ComboBox>("comboBox2").Visibility);
            Assert.Equal(Visibility.Collapsed, app.Find<ComboBox>("comboBox3").Visibility);
            // Two of the four units lie in the chosen area.
            Assert.Equal(new[] { "U1003", "U1004" }, UnitCodes(grid));

            app.Do("select comboBox1 按街道统计", "select comboBox3 翠苑街道");
            Assert.Equal(Visibility.Collapsed, app.Find<ComboBox>("comboBox2").Visibility);
            Assert.Equal(Visibility.Visible, app.Find<ComboBox>("comboBox3").Visibility);
            Assert.Equal(new[] { "U1002" }, UnitCodes(grid));

            app.Do("select comboBox1 全体企业");
            // The all-units choice brings back the full list in code order.
            Assert.Equal(new[] { "U1001", "U1002", "U1003", "U1004" }, UnitCodes(grid));
        }

        [Fact]
        public void StatisticsTotalEachUnitByDayOrByMonthOverTheDates()
        {
            Running app = OpenPage();
            app.Do("select comboBox4 按月统计");
            // Monthly mode moves the start date to a year before today and daily mode to 30 days
            // before today; the end date is left unchecked.
            Assert.Equal(DateTime.Today.AddMonths(-12), app.Find<DatePicker>("datePicker1").SelectedDate.Value.Date);
            app.Do("select comboBox4 按天统计");
            Assert.Equal(DateTime.Today.AddDays(-30), app.Find<DatePicker>("datePicker1").SelectedDate.Value.Date);
            app.Do("select datePicker1 2026-12-01", "select datePicker2 2026-12-10", "click button1");
            DataGrid statistics = app.Find<DataGrid>("dataGrid2");
            app.WaitFor(() => statistics.Rows.Count == 4, "the daily statistics");
            // All four units get a numbered row, even those without data.
            Assert.Equal(new object[] { 1, 2, 3, 4 }, statistics.Rows.Select(r => r.Header));
            var first = (QiYeShuJuTongJi)statistics.Rows[0].DataContext;
            Assert.Equal("U1001", first.UNITCODE);
            // The first unit owns two sites, so its total is the sum over both, compared to six
            // decimals.
            Assert.Equal(Expected("LBData_Day", new[] { "JC0001", "JC0002" }, new DateTime(2026, 12, 1), new DateTime(2026, 12, 10)), first.TotalValue, 6);
            // The fourth unit has no readings in the range and totals 0.
            Assert.Equal(0, ((QiYeShuJuTongJi)statistics.Rows[3].DataContext).TotalValue);

            app.Do("select comboBox4 按月统计");
            // Keeping the old list lets the wait tell the monthly result from the daily rows still
            // shown.
            object daily = statistics.ItemsSource;
            app.Do("select datePicker1 2026-01-01", "select datePicker2 2026-06-30", "click button1");
            app.WaitFor(() => statistics.ItemsSource != daily && statistics.Rows.Count == 4, "the monthly statistics");
            // Monthly totals come from the monthly table, and the second unit owns a single site.
            Assert.Equal(Expected("LBData_Mon", new[] { "JC0003" }, new DateTime(2026, 1, 1), new DateTime(2026, 6, 30)),
                ((QiYeShuJuTongJi)statistics.Rows[1].DataContext).TotalValue, 6);
        }

        [Fact]
        public void ExportNeedsStatisticsAndTitlesTheReportWithTheRange()
        {
            Running app = OpenPage();
            // Export before any statistics exist does nothing, so no navigation line appears.
            app.Do("click button2");
            app.Do("select datePicker1 2026-12-01", "select datePicker2 2026-12-10", "click button1");
            app.WaitFor(() => app.Find<DataGrid>("dataGrid2").Rows.Count == 4, "the statistics");
            Assert.DoesNotContain(app.Lines, l => l.StartsWith("HtmlPage: Navigate"));

            app.Do("click button2");
            string address = app.ReportAddress();
            // The title ends with the range in brackets, its two dates joined by a hyphen.
            Assert.Contains(Uri.EscapeDataString("企业数据统计") + "(2026-12-01-2026-12-10)", address);
            string report = Running.Download(address);
            Assert.Contains("华丰造纸有限公司", report);
            // The report has one line more than the four unit rows.
            Assert.Equal(5, report.Trim().Split('\n').Length);
        }
    }
}
