/*
 * Tests the real-time page, where a unit tree, a search box, a map with one pin per site and a
 * readings grid are linked so that a choice in one moves the others. OpenPage waits until every
 * list has arrived and every pin has a text tooltip. Pins gathers pushpins from every map layer,
 * and Cell reads a grid cell as it is displayed. Further tests cover the area and street filters
 * with export, the map modes and pointer coordinates, a site whose coordinates cannot be used, and
 * the readings' refresh.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Browser;
using System.Windows.Controls;
using Microsoft.Maps.MapControl;
using WaterMonitor.WaterMonitorServiceRef;
using Xunit;

namespace WaterMonitor.Tests
{
    [Collection("app")]
    public class RealTimeDataPageTests : IClassFixture<ServiceFixture>
    {
        private static Running OpenPage()
        {
            var app = new Running();
            app.Open("hyperlinkButton1");
            app.WaitFor(() => app.Find<TreeView>("treeView1").Items.Count == 4 && app.Find<DataGrid>("dataGrid1").Rows.Count == 4
                && app.Find<ComboBox>("comboBox2").Items.Count == 3 && app.Find<ComboBox>("comboBox3").Items.Count == 4
                && Pins(app).Count == 4 && Pins(app).All(p => !string.IsNullOrEmpty(ToolTipService.GetToolTip(p) as string)), "the tree, the readings, the areas, the streets and the pin tooltips");
            return app;
        }

        private static List<Pushpin> Pins(Running app)
        {
            // Pins can sit on any MapLayer, so the children of every layer are searched.
            return app.Find<Map>("map1").Children.OfType<MapLayer>().SelectMany(l => l.Children.OfType<Pushpin>()).ToList();
        }

        private static string Cell(Running app, int row, int column)
        {
            DataGrid grid = app.Find<DataGrid>("dataGrid1");
            // Gives the text as the column shows it for the row's item, not the raw property
            // value.
            return SilverlightHost.PluginHost.CellText(grid.Columns[column], grid.Rows[row].DataContext);
        }

        [Fact]
        public void TreeSearchBoxPinsAndGridMeet()
        {
            Running app = OpenPage();
            TreeView tree = app.Find<TreeView>("treeView1");
            // The first unit's node holds its two sites as child nodes.
            Assert.Equal(new[] { "采集点1", "采集点2" }, ((TreeViewItem)tree.Items[0]).Items.Cast<TreeViewItem>().Select(i => i.Header));
            Assert.Equal(4, app.Find<AutoCompleteBox>("autoCompleteBox1").ItemsSource.Cast<Unit>().Count());

            Map map = app.Find<Map>("map1");
            Assert.Single(map.Children.OfType<MapTileLayer>());
            // Each pin's Tag is its CollectSite, which is how a pin is matched to a site.
            Pushpin pin = Pins(app).Single(p => ((CollectSite)p.Tag).SiteCode == "JC0004");
            Assert.Equal(30.2932, pin.Location.Latitude);
            Assert.Equal(120.1561, pin.Location.Longitude);
            Assert.Contains("监测点:4", (string)ToolTipService.GetToolTip(pin));

            Assert.Equal(new object[] { 1, 2, 3, 4 }, app.Find<DataGrid>("dataGrid1").Rows.Select(r => r.Header));
            // The time column reads as a date and a time to the second.
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", Cell(app, 0, 2));

            // Typing a prefix and choosing the unit selects and expands its tree node.
            app.Do("type autoCompleteBox1 绿", "select autoCompleteBox1 绿洲纺织印染厂");
            Assert.Same(tree.Items[1], tree.SelectedItem);
            Assert.True(((TreeViewItem)tree.Items[1]).IsExpanded);

            // Choosing a site node centres the map on that site and selects its reading by fixture
            // number.
            app.Do("select treeView1 华丰造纸有限公司/采集点4");
            Assert.Equal(30.2932, map.Center.Latitude);
            Assert.Equal(120.1561, map.Center.Longitude);
            Assert.Equal(4, ((RealTimeData)app.Find<DataGrid>("dataGrid1").SelectedItem).FixtureID);

            // The row of a site that is not its unit's first stays chosen once the row has chosen its unit.
            app.Do("select dataGrid1 2");
            Assert.Equal("JC0002", ((RealTimeData)app.Find<DataGrid>("dataGrid1").SelectedItem).SiteCode);
            // The tree node and the document's DevCode property both follow the chosen row's unit.
            Assert.Same(tree.Items[0], tree.SelectedItem);
            Assert.Equal("U1001", HtmlPage.Document.GetProperty("DevCode"));
        }

        [Fact]
        public void FilterShowsAllOrAreaOrStreetAndExportHoldsTheRowsShown()
        {
            Running app = OpenPage();
            DataGrid grid = app.Find<DataGrid>("dataGrid1");
            app.Do("select comboBox1 按片区", "select comboBox2 西湖区");
            // The area filter keeps three sites and the street filter one.
            Assert.Equal(new[] { "JC0001", "JC0002", "JC0003" }, grid.Rows.Select(r => ((RealTimeData)r.DataContext).SiteCode));
            app.Do("select comboBox1 按街道", "select comboBox3 米市巷街道");
            Assert.Equal(new[] { "JC0004" }, grid.Rows.Select(r => ((RealTimeData)r.DataContext).SiteCode));

            // Export with the street filter on: the address must hold the given escaped text, and
            // the report only the row shown.
            app.Do("click button2");
            string address = app.ReportAddress();
            Assert.Contains("%E7%B1%B3%E5%B8%82%E5%B7%B7%E8%A1%97%E9%81%93", address);
            string report = Running.Download(address);
            Assert.Contains("JC0004", report);
            Assert.DoesNotContain("JC0001", report);

            // Going back to all units brings the four rows back.
            app.Do("select comboBox1 所有单位");
            Assert.Equal(4, grid.Rows.Count);
        }

        [Fact]
        public void MapModesAndPointerCoordinates()
        {
            Running app = OpenPage();
            Map map = app.Find<Map>("map1");
            app.Do("select treeView1 华丰造纸有限公司");
            // With the unit chosen, the pointer at 400,300 reads the coordinates of that unit's
            // site pin, written with six decimals.
            app.Do("move map1 400 300");
            Assert.Equal("经度:120.156100", app.Find<TextBox>("textBox1").Text);
            Assert.Equal("纬度:30.293200", app.Find<TextBox>("textBox2").Text);

            // The buttons switch to aerial without labels, aerial with labels, then road at zoom
            // 14; all four pins stay after each switch.
            app.Do("click button3");
            Assert.False(((AerialMode)map.Mode).Labels);
            Assert.Equal(4, Pins(app).Count);
            app.Do("click button4");
            Assert.True(((AerialMode)map.Mode).Labels);
            Assert.Equal(4, Pins(app).Count);
            app.Do("click button5");
            Assert.IsType<RoadMode>(map.Mode);
            Assert.Equal(14, map.ZoomLevel);
            Assert.Equal(4, Pins(app).Count);
        }

        [Fact]
        public void ASiteWhoseCoordinatesDoNotParseGetsNoPin()
        {
            // Empty longitude and latitude leave the site nothing to place a pin at.
            var site = new CollectSite { UnitCode = "U1004", SiteCode = "JC0009", FixtureID = 9, Longitude = "", Latitude = "", Address = "" };
            var client = new WaterMonitorServiceClient();
            // One event serves both the add call and the delete call, since each finishes before
            // the next starts.
            var done = new System.Threading.AutoResetEvent(false);
            client.AppendCollectSiteCompleted += (sender, e) => done.Set();
            client.DeleteCollectSiteCompleted += (sender, e) => done.Set();
            client.AppendCollectSiteAsync(site);
            // Waits up to 20 seconds for the add to finish before the page loads its lists.
            Assert.True(done.WaitOne(20000));
            try
            {
                Running app = OpenPage();
                // The fourth unit's node lists the new site although the map gets no pin for it,
                // which is why OpenPage's four-pin wait still passes.
                Assert.Equal(new[] { "采集点9" }, ((TreeViewItem)app.Find<TreeView>("treeView1").Items[3]).Items.Cast<TreeViewItem>().Select(i => i.Header));
                Assert.DoesNotContain(Pins(app), p => ((CollectSite)p.Tag).SiteCode == "JC0009");
            }
            finally
            {
                // Deleting in finally restores the four sites the other tests expect.
                client.DeleteCollectSiteAsync(site);
                done.WaitOne(20000);
            }
        }

        [Fact]
        public void ReadingsAreFetchedAgainEveryMinute()
        {
            Running app = OpenPage();
            DataGrid grid = app.Find<DataGrid>("dataGrid1");
            object first = grid.ItemsSource;
            // The sleep plus the wait must cover one refresh; comparing with the first list proves
            // the rows were fetched again rather than kept.
            System.Threading.Thread.Sleep(45000);
            app.WaitFor(() => grid.ItemsSource != first && grid.Rows.Count == 4, "the readings fetched again");
        }
    }
}
