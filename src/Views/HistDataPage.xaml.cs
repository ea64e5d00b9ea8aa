/*
 * Shows historical records for one collection site, loaded from a WCF service proxy one page at a
 * time. On navigation the page fetches units and then collection sites, and builds a two-level
 * tree of units and their sites; the auto-complete box jumps to a unit node. A query reads the
 * selected site, date range and day-or-month mode from the controls. It fetches the current page
 * of rows into the grid and two charts, then asks for a record count that rebuilds the page-number
 * list. Every service call goes through the one shared client field, so completion handlers stay
 * attached between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Maps.MapControl;
using WaterMonitor.WaterMonitorServiceRef;
using System.Windows.Browser;

namespace WaterMonitor.Views {
    public partial class HistDataPage : Page {
        /// <summary>
        /// Filled by the unit-list reply and read by InitTree, so it must be set before the site
        /// reply is handled.
        /// </summary>
        private IList<Unit> unitList = null;
        private IList<CollectSite> collectSiteList = null;
        /// <summary>
        /// One proxy shared by every request on the page; handlers added to its events stay
        /// attached for as long as it lives.
        /// </summary>
        private WaterMonitorServiceClient client = new WaterMonitorServiceClient();
        /// <summary>
        /// Total rows reported by the last day or month count reply; used only to work out the page
        /// count.
        /// </summary>
        private int recordCount = 0;

        public HistDataPage() {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e) {
            InitAutoCompleteBox();

            // Page sizes offered for paging; the count and list handlers cast SelectedItem
            // straight to int, so only ints may be added here.
            this.comboBox2.Items.Clear();
            this.comboBox2.Items.Add(20);
            this.comboBox2.Items.Add(30);
            this.comboBox2.Items.Add(50);
            this.comboBox2.Items.Add(100);
            this.comboBox2.SelectedIndex = 0;

            // A single page "1" lets a first query run before any count reply has rebuilt this
            // list.
            this.comboBox3.Items.Add(1);
            this.comboBox3.SelectedIndex = 0;

            // The default range covers the last 20 days, up to now.
            this.datePicker1.SelectedDate = DateTime.Now.AddDays(-20);
            this.datePicker2.SelectedDate = DateTime.Now;
        }

        #region AutoCompleteBox
        /// <summary>
        /// Starts the chained load: sites are requested only from inside the unit reply, so
        /// unitList is never null when the tree is built.
        /// </summary>
        private void InitAutoCompleteBox() {
            client.GetUnitListCompleted += (obj, args) => {
                if (args.Error != null) {
                    MessageBox.Show(args.Error.Message);
                    return;
                }
                // The same Unit objects feed the auto-complete box and the tree tags, which lets
                // the selection handler match them by reference.
                this.unitList = args.Result;
                this.autoCompleteBox1.ItemsSource = this.unitList;
                InitTree();
            };
            client.GetUnitListAsync();
        }

        /// <summary>
        /// Groups sites under units by comparing UnitCode; a site whose code matches no unit is
        /// left out of the tree, and a unit with no sites gets a node with no children.
        /// </summary>
        private void InitTree() {
            client.GetCollectSiteListCompleted += (obj, args) => {
                if (args.Error != null) {
                    MessageBox.Show(args.Error.Message);
                    return;
                }
                this.collectSiteList = args.Result;
                foreach (var unit in this.unitList) {
                    TreeViewItem item = new TreeViewItem();
                    item.Header = unit.UNITNAME;
                    item.Tag = unit;
                    var list = from m in this.collectSiteList
                               where m.UnitCode == unit.UNITCODE
                               select m;
                    foreach (var m in list) {
                        TreeViewItem subItem = new TreeViewItem();
                        // The child header is a fixed label prefix followed by the FixtureID.
                        subItem.Header = "采集点" + m.FixtureID.ToString();
                        subItem.Tag = m;
                        item.Items.Add(subItem);
                    }
                    this.treeView1.Items.Add(item);
                }
            };
            client.GetCollectSiteListAsync();
        }           

        /// <summary>
        /// Finds the tree node whose Tag is the very object picked in the box, collapses the
        /// previously selected node, then expands and selects the match.
        /// </summary>
        private void autoCompleteBox1_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            if (this.autoCompleteBox1.SelectedItem == null) return;
            foreach (TreeViewItem unitItem in this.treeView1.Items) {
                if (unitItem.Tag == this.autoCompleteBox1.SelectedItem) {
                    if (this.treeView1.SelectedItem != null) {
                        (this.treeView1.SelectedItem as TreeViewItem).IsExpanded = false;
                    }
                    unitItem.IsExpanded = true;
                    this.treeView1.SelectItem(unitItem);
                    break;
                }
            }
        }

        private void autoCompleteBox1_KeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            // Any key press opens the suggestion list.
            this.autoCompleteBox1.IsDropDownOpen = true;
        } 
        #endregion

        /// <summary>
        /// Calls LoadHistData first, with the page index still in comboBox3, then asks for the
        /// record count; the count reply resets comboBox3 to index 0, which fetches the first page
        /// again.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e) {
            LoadHistData();

            if (this.treeView1.SelectedItem == null) {
                MessageBox.Show("请首先选择一个设备");
                return;
            }
            var item = (this.treeView1.SelectedItem as TreeViewItem).Tag as CollectSite;
            if (item == null) {
                MessageBox.Show("请首选选择一个设备");
                return;
            }
            string sitecode = item.SiteCode;
            int fixtureID = item.FixtureID;
            // An empty date picker falls back to the current time.
            DateTime dt1 = this.datePicker1.SelectedDate == null ? DateTime.Now : (DateTime)this.datePicker1.SelectedDate;
            DateTime dt2 = this.datePicker2.SelectedDate == null ? DateTime.Now : (DateTime)this.datePicker2.SelectedDate;

            // Index 0 of comboBox1 means day records; any other index means month records.
            if (this.comboBox1.SelectedIndex == 0) {
                // Removing before adding keeps exactly one handler, however often the query runs.
                client.GetDayHistDataCountCompleted -= client_GetDayHistDataCountCompleted;
                client.GetDayHistDataCountCompleted += client_GetDayHistDataCountCompleted;
                client.GetDayHistDataCountAsync(sitecode, fixtureID, dt1, dt2);
            }
            else {
                client.GetMonthHistDataCountCompleted -= client_GetMonthHistDataCountCompleted;
                client.GetMonthHistDataCountCompleted += client_GetMonthHistDataCountCompleted;
                client.GetMonthHistDataCountAsync(sitecode, fixtureID, dt1, dt2);
            }
        }

        /// <summary>
        /// Uses ceiling division, so a partial last page gets its own entry: 45 rows at size 20
        /// gives 45 / 20 = 2, plus 1 for the remainder of 5, so 3 pages, listed as 1, 2 and 3.
        /// </summary>
        private void client_GetDayHistDataCountCompleted(object obj, GetDayHistDataCountCompletedEventArgs args) {
            if (args.Error != null) {
                MessageBox.Show(args.Error.Message);
                return;
            }
            this.recordCount = args.Result;
            int pageCount = this.recordCount / (int)this.comboBox2.SelectedItem + (this.recordCount % (int)this.comboBox2.SelectedItem == 0 ? 0 : 1);
            // Zero records would give zero pages; one empty page is kept so the list always has an
            // item to select.
            if (pageCount == 0) pageCount = 1;
            this.comboBox3.Items.Clear();
            for (int i = 0; i < pageCount; i++) {
                this.comboBox3.Items.Add(i + 1);
            }
            // Setting the index raises comboBox3_SelectionChanged, which loads the page for the
            // new index.
            this.comboBox3.SelectedIndex = 0;
        }

        /// <summary>
        /// Same paging arithmetic as the day handler, applied to the month count.
        /// </summary>
        private void client_GetMonthHistDataCountCompleted(object obj, GetMonthHistDataCountCompletedEventArgs args) {
            if (args.Error != null) {
                MessageBox.Show(args.Error.Message);
                return;
            }
            this.recordCount = args.Result;
            int pageCount = this.recordCount / (int)this.comboBox2.SelectedItem + (this.recordCount % (int)this.comboBox2.SelectedItem == 0 ? 0 : 1);
            if (pageCount == 0) pageCount = 1;
            this.comboBox3.Items.Clear();
            for (int i = 0; i < pageCount; i++) {
                this.comboBox3.Items.Add(i + 1);
            }
            this.comboBox3.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns quietly when no site node is selected, because button1_Click shows the message
        /// itself.
        /// </summary>
        private void LoadHistData() {
            //加载数据
            if (this.treeView1.SelectedItem == null) {
                //已经提示了，所以这里不再提示。
                return;
            }
            var item = (this.treeView1.SelectedItem as TreeViewItem).Tag as CollectSite;
            if (item == null) {
                //已经提示了，所以这里不再提示。
                return;
            }
            string sitecode = item.SiteCode;
            int fixtureID = item.FixtureID;
            DateTime dt1 = this.datePicker1.SelectedDate == null ? DateTime.Now : (DateTime)this.datePicker1.SelectedDate;
            DateTime dt2 = this.datePicker2.SelectedDate == null ? DateTime.Now : (DateTime)this.datePicker2.SelectedDate;
            int pageSize = (int)this.comboBox2.SelectedItem;
            // The service receives the zero-based combo index, so page "1" is sent as 0.
            int pageIndex = this.comboBox3.SelectedIndex;
            if (this.comboBox1.SelectedIndex == 0) {
                // Removing before adding keeps exactly one handler, so a reply updates the grid
                // and charts once.
                client.GetDayHistDataListCompleted -= client_GetDayHistDataListCompleted;
                client.GetDayHistDataListCompleted += client_GetDayHistDataListCompleted;
                client.GetDayHistDataListAsync(sitecode, fixtureID, dt1, dt2, pageSize, pageIndex);
            }
            else {
                client.GetMonthHistDataListCompleted -= client_GetMonthHistDataListCompleted;
                client.GetMonthHistDataListCompleted += client_GetMonthHistDataListCompleted;
                client.GetMonthHistDataListAsync(sitecode, fixtureID, dt1, dt2, pageSize, pageIndex);
            }
        }

        /// <summary>
        /// The grid and both charts all show the same page of results, with the Day text as the
        /// label for each point.
        /// </summary>
        private void client_GetDayHistDataListCompleted(object obj, GetDayHistDataListCompletedEventArgs args) {
            if (args.Error != null) {
                MessageBox.Show(args.Error.Message);
                return;
            }
            this.dataGrid1.ItemsSource = args.Result;

            RefreshChart(this.chart1, "水量统计", "时间", "水量", Visifire.Charts.RenderAs.Column, args.Result.Select(m => m.Day).ToList(), args.Result.Select(m => m.TotalValue).ToList());
            RefreshChart(this.chart2, "水量统计", "时间", "水量", Visifire.Charts.RenderAs.Pie, args.Result.Select(m => m.Day).ToList(), args.Result.Select(m => m.TotalValue).ToList());
        }

        /// <summary>
        /// Same as the day handler, but each point is labelled with the Month text.
        /// </summary>
        private void client_GetMonthHistDataListCompleted(object obj, GetMonthHistDataListCompletedEventArgs args) {
            if (args.Error != null) {
                MessageBox.Show(args.Error.Message);
                return;
            }
            this.dataGrid1.ItemsSource = args.Result;

            RefreshChart(this.chart1, "水量统计", "时间", "水量", Visifire.Charts.RenderAs.Column, args.Result.Select(m => m.Month).ToList(), args.Result.Select(m => m.TotalValue).ToList());
            RefreshChart(this.chart2, "水量统计", "时间", "水量", Visifire.Charts.RenderAs.Pie, args.Result.Select(m => m.Month).ToList(), args.Result.Select(m => m.TotalValue).ToList());
        }

        /// <summary>
        /// Clears and rebuilds titles, axes and series on every call, so repeated refreshes never
        /// stack old data. Points sit at X = 0, 1, 2 … with the label text shown for each, and
        /// yList must hold at least as many values as xList.
        /// </summary>
        private void RefreshChart(Visifire.Charts.Chart chart,string sTitle, string xTitle, string yTitle, Visifire.Charts.RenderAs renderAs, IList<string> xList, IList<double> yList) {
            chart.AxesX.Clear();
            chart.AxesY.Clear();
            chart.Series.Clear();
            chart.Titles.Clear();
            Visifire.Charts.Title title = new Visifire.Charts.Title();
            title.Text = sTitle;
            chart.Titles.Add(title);
            Visifire.Charts.Axis axisX = new Visifire.Charts.Axis();
            axisX.Title = xTitle;
            axisX.ValueFormatString = "HH:mm";
            chart.AxesX.Add(axisX);
            Visifire.Charts.Axis axisY = new Visifire.Charts.Axis();
            axisY.Title = yTitle;
            chart.AxesY.Add(axisY);
            Visifire.Charts.DataSeries dataSeries = new Visifire.Charts.DataSeries();
            dataSeries.RenderAs = renderAs;
            for (int i = 0; i < xList.Count; i++) {
                Visifire.Charts.DataPoint dataPoint = new Visifire.Charts.DataPoint();
                dataPoint.XValue = i;
                dataPoint.AxisXLabel = xList[i];
                dataPoint.YValue = yList[i];
                dataSeries.DataPoints.Add(dataPoint);
            }
            dataSeries.LegendText = yTitle;
            chart.Series.Add(dataSeries);
        }

        private void dataGrid1_LoadingRow(object sender, DataGridRowEventArgs e) {
            // Row numbers start at 1 and restart on every page, so the first row of page 2 is also
            // numbered 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        private void comboBox3_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // An index of -1 appears while the list is cleared or empty, and must not trigger a
            // load.
            if (this.comboBox3.SelectedIndex < 0) return;
            LoadHistData();
        }

        private void comboBox1_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // This handler can run before dataGrid1 has been assigned, so it waits until the grid
            // exists.
            if (this.dataGrid1 == null) return;
            if (this.comboBox1.SelectedIndex == 0) {
                // Column 2 is shown only in day mode and column 3 only otherwise, so exactly one
                // of the pair is visible at a time.
                this.dataGrid1.Columns[2].Visibility = Visibility.Visible;
                this.dataGrid1.Columns[3].Visibility = Visibility.Collapsed;
            }
            else {
                this.dataGrid1.Columns[2].Visibility = Visibility.Collapsed;
                this.dataGrid1.Columns[3].Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Exports the rows now in the grid, so the report holds only the page last loaded.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e) {
            if (this.treeView1.SelectedItem == null) {
                return;
            }
            var item = (this.treeView1.SelectedItem as TreeViewItem).Tag as CollectSite;
            if (item == null) {
                return;
            }           
            // A site node's parent is its unit node, whose header is the unit name set in
            // InitTree.
            string unitName = (this.treeView1.SelectedItem as TreeViewItem).GetParentTreeViewItem().Header as string;
            int fixtureID = item.FixtureID;
            DateTime dt1 = this.datePicker1.SelectedDate == null ? DateTime.Now : (DateTime)this.datePicker1.SelectedDate;
            DateTime dt2 = this.datePicker2.SelectedDate == null ? DateTime.Now : (DateTime)this.datePicker2.SelectedDate;
            // Removing before adding keeps exactly one handler, so each export opens its report once.
            client.CreateHistDataReportCompleted -= client_CreateHistDataReportCompleted;
            client.CreateHistDataReportCompleted += client_CreateHistDataReportCompleted;
            // The report title joins the unit name, the fixture ID and the short date range.
            client.CreateHistDataReportAsync(unitName + "监测点" + fixtureID.ToString()
                + "的历史数据(" + dt1.ToShortDateString() + "-" + dt2.ToShortDateString() + ")",
                this.dataGrid1.ItemsSource as List<HistData>);
        }

        private void client_CreateHistDataReportCompleted(object obj, CreateHistDataReportCompletedEventArgs args) {
            if (args.Error == null) {
                // The reply's result is turned into a URI by App.GetUri, and the browser window
                // navigates there.
                HtmlPage.Window.Navigate(App.GetUri(args.Result));
            }
            else {
                MessageBox.Show(args.Error.Message);
            }
        }
    }
}
