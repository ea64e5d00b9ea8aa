/*
 * Shows live monitoring readings in a grid, a unit-and-site tree and a map with one pushpin per
 * collection site, and keeps all three in step as the user selects things. On navigation it sends
 * several independent service requests through one shared client. Each completion handler fills
 * its control, and the unit list in turn triggers the site request, which builds the tree and the
 * pins. The readings list feeds the filtered grid and the pin tooltips, and a one-minute timer
 * reissues that request so both refresh. Selection flows between tree, grid and map: picking a
 * site or unit centers the map and selects a grid row, and picking a row selects its unit in the
 * tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using WaterMonitor.WaterMonitorServiceRef;
using Microsoft.Maps.MapControl;
using System.Text;
using System.Windows.Browser;
using System.Windows.Threading;

namespace WaterMonitor.Views {
    public partial class RealTimeDataPage : Page {
        /// <summary>
        /// One client serves every request on the page, so each completed event handler stays
        /// subscribed for as long as the page object lives.
        /// </summary>
        private WaterMonitorServiceClient client = new WaterMonitorServiceClient();

        /// <summary>
        /// Holds the pushpins as one layer so the map-mode buttons can clear the map and put the
        /// pins back in a single step.
        /// </summary>
        private MapLayer mapLayer = new MapLayer();
        /// <summary>
        /// Doubles as the "pins are built" flag: the mode buttons re-add the pin layer only while
        /// this list is non-empty.
        /// </summary>
        private List<Pushpin> pushPinList = new List<Pushpin>();

        /// <summary>
        /// Stays null until the unit request completes; the site handler iterates it, and it is
        /// only requested after this has been assigned.
        /// </summary>
        private List<Unit> unitList = null;
        private List<CollectSite> collectSiteList = null;
        /// <summary>
        /// Null until the first readings arrive; the filter and tooltip code read it, and each
        /// timer refresh replaces it.
        /// </summary>
        private IList<RealTimeData> realTimeDataList = null;
        private DispatcherTimer dispatcherTimer = null;

        public RealTimeDataPage() {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters. The tree and the pushpins are built only after the unit list arrives, but
        /// the readings request runs at the same time. If readings arrive before the pushpins
        /// exist, the tooltips are set once the pushpins are built.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e) {
            InitAutoCompleteBox();
            InitBingMap();
            InitAreaStreet();
           LoadRealTimeData();
            InitTimer();
        }

        // The refresh stops when another page is shown; showing this page again starts a new one.
        protected override void OnNavigatedFrom(NavigationEventArgs e) {
            dispatcherTimer.Stop();
        }

        private void InitAutoCompleteBox() {
            // The unit request must succeed before the tree is built, because the tree nests sites
            // under these units.
            client.GetUnitListCompleted += (obj, args) => {
                if (args.Error != null) {
                    MessageBox.Show(args.Error.Message);
                } else {
                    unitList = args.Result;
                    autoCompleteBox1.ItemsSource = unitList;
                    InitTree();
                }
            };
            client.GetUnitListAsync();
        }

        private void InitTree() {
            client.GetCollectSiteListCompleted += client_GetCollectSiteListCompleted;
            client.GetCollectSiteListAsync();
        }

        private void client_GetCollectSiteListCompleted(object obj, GetCollectSiteListCompletedEventArgs args) {
            if (args.Error != null) {
                MessageBox.Show(args.Error.Message);
                return;
            }
            collectSiteList = args.Result;

            // Sites are matched to units by unit code, and a unit with no matching site gets no
            // children; TreeViewUnit_Selected then does nothing for it.
            foreach (Unit unit in unitList) {
                TreeViewItem unitItem = new TreeViewItem();
                unitItem.Header = unit.UNITNAME;
                unitItem.Tag = unit;
                unitItem.Selected += TreeViewUnit_Selected;

                foreach (CollectSite collectSite in collectSiteList.Where(m => m.UnitCode == unit.UNITCODE)) {
                    TreeViewItem siteItem = new TreeViewItem();
                    siteItem.Header = "采集点" + collectSite.FixtureID.ToString();
                    siteItem.Tag = collectSite;
                    siteItem.Selected += TreeViewCollectSite_Selected;
                    unitItem.Items.Add(siteItem);
                }

                treeView1.Items.Add(unitItem);
            }

            // Pins are built here rather than on navigation, so they exist only once both units
            // and sites have loaded.
            InitPushPin();
        }

        private void InitAreaStreet() {
            // Area and street lists load independently. Selecting index 0 raises SelectionChanged,
            // which refilters the grid for the new choice.
            client.GetAreaListCompleted += (obj, args) => {
                if (args.Error != null) {
                    MessageBox.Show(args.Error.Message);
                    return;
                }
                comboBox2.ItemsSource = args.Result;
                comboBox2.DisplayMemberPath = "AreaName";

                if (comboBox2.Items.Count > 0) {
                    comboBox2.SelectedIndex = 0;
                }
            };
            client.GetAreaListAsync();

            client.GetStreetListCompleted += (obj, args) => {
                if (args.Error != null) {
                    MessageBox.Show(args.Error.Message);
                    return;
                }
                comboBox3.ItemsSource = args.Result;
                comboBox3.DisplayMemberPath = "StreetName";

                if (comboBox3.Items.Count > 0) {
                    comboBox3.SelectedIndex = 0;
                }
            };
            client.GetStreetListAsync();
        }

        private void TreeViewUnit_Selected(object sender, RoutedEventArgs e) {
            TreeViewItem unitItem = sender as TreeViewItem;
            // The unit's first site stands in for the unit's position, so a unit without sites
            // neither moves the map nor selects a row.
            if (unitItem.Items.Count > 0) {
                double lat = 0;
                double lon = 0;

                CollectSite collectSite = (unitItem.Items[0] as TreeViewItem).Tag as CollectSite;
                // Both coordinates must parse; if either fails the map center is left as it was,
                // but the row is still selected.
                if (double.TryParse(collectSite.Longitude, out lon)
                     && double.TryParse(collectSite.Latitude, out lat)) {
                    this.map1.Center = new Location(lat, lon);
                }

                // A chosen row of this unit stays chosen, as when the row itself selected the unit.
                RealTimeData row = dataGrid1.SelectedItem as RealTimeData;
                // Without this check, selecting a row selects its unit, and the unit would then
                // reselect the first site's row, replacing the one the user clicked.
                if (row == null || row.UnitCode != collectSite.UnitCode) {
                    SelectDataGridViewRow(collectSite);
                }
            }
        }

        private void TreeViewCollectSite_Selected(object sender, RoutedEventArgs e) {
            double lat = 0;
            double lon = 0;

            CollectSite collectSite = (sender as TreeViewItem).Tag as CollectSite;
            if (double.TryParse(collectSite.Longitude, out lon)
                 && double.TryParse(collectSite.Latitude, out lat)) {
                this.map1.Center = new Location(lat, lon);
            }

            // Selecting the row raises dataGrid1_SelectionChanged, which also selects this site's
            // unit in the tree.
            SelectDataGridViewRow(collectSite); 
        }

        private void SelectDataGridViewRow(CollectSite collectSite) {
            // Before the first readings arrive the grid has no source, so nothing can be selected.
            if (dataGrid1.ItemsSource == null) return;

            // The first reading with the same fixture id wins; when none is in the current
            // filtered list, the selection becomes null and clears.
            this.dataGrid1.SelectedItem = (dataGrid1.ItemsSource as IList<RealTimeData>).Where(m => m.FixtureID == collectSite.FixtureID).FirstOrDefault();
        }

        private void InitBingMap() {
            // Add Tiles（Bing Layer）
            UriBuilder imageryUrlBuilder = new UriBuilder("http://r2.tiles.ditu.live.com/tiles/r{quadkey}.png?g=41");
            MapTileLayer imageryLayer = new MapTileLayer();
            // Tiles are requested only inside the rectangle with corners (60, 60) and (13, 140)
            // and only at zoom levels 1 through 16.
            LocationRectTileSource imageryTileSource = new LocationRectTileSource(imageryUrlBuilder.Uri.ToString(), new LocationRect(new Location(60, 60), new Location(13, 140)), new Range<double>(1, 16));
            imageryLayer.TileSources.Add(imageryTileSource);
            imageryLayer.Opacity = 0.9;
            map1.Children.Add(imageryLayer);

            map1.ZoomLevel = 14;

            // 获取鼠标当前位置的经纬度值
            map1.MouseMove += (obj, args) => {
                Point mousePos = args.GetPosition(map1);
                Location mouseLocation;
                // Outside the viewport the conversion fails and the boxes keep their last values;
                // otherwise a longitude of 116.4 shows as 116.400000.
                if (map1.TryViewportPointToLocation(mousePos, out mouseLocation)) {
                    textBox1.Text = "经度:" + mouseLocation.Longitude.ToString("f6");
                    textBox2.Text = "纬度:" + mouseLocation.Latitude.ToString("f6");
                }
            };
        }

        private void InitPushPin() {
            // Iterate pushpins and add to MapLayer
            pushPinList.Clear();
            // Clearing both lists first means a rebuild does not leave stale pins from an earlier
            // site list.
            mapLayer.Children.Clear(); 
            foreach (CollectSite collectSite in collectSiteList) {
                double lat = 0;
                double lon = 0;
                // A site whose coordinates do not parse gets no pin.
                if (!double.TryParse(collectSite.Latitude, out lat) || !double.TryParse(collectSite.Longitude, out lon)) {
                    continue;
                }
                Pushpin pin = new Pushpin();
                pin.Location = new Location(lat, lon);
                pin.Tag = collectSite;
                pushPinList.Add(pin);
                mapLayer.AddChild(pin, pin.Location);                 
            }
            // Added after the tile layer, so the pins draw above the tiles.
            map1.Children.Add(mapLayer);
            // Covers readings that arrived before the pins existed; otherwise the tooltips are set
            // on the next refresh.
            if (realTimeDataList != null) {
                SetPushpinTooltip();
            }
        }

        private void Aerial_Click(object sender, RoutedEventArgs e) {
            // This removes every layer, the tile layer included; the pushpin layer, once built, is put
            // back.
            this.map1.Children.Clear();
            if (pushPinList.Count > 0) {
                this.map1.Children.Add(mapLayer);
            }
            this.map1.Mode = new AerialMode(false);
            // Each mode switch resets the zoom to the same level used when the map is set up.
            map1.ZoomLevel = 14;
        }

        private void AerialLabel_Click(object sender, RoutedEventArgs e) {
            this.map1.Children.Clear();
            if (pushPinList.Count > 0) {
                this.map1.Children.Add(mapLayer);
            }
            this.map1.Mode = new AerialMode(true);
            map1.ZoomLevel = 14;
        }

        private void MapControl_Loaded(object sender, RoutedEventArgs e) {
            // Clears whatever layers exist and sets up the tile layer again, with the mouse-move
            // handler, once the control has loaded.
            this.map1.Children.Clear();
            InitBingMap();
        }

        private void Road_Click(object sender, RoutedEventArgs e) {
            this.map1.Children.Clear();
            if (pushPinList.Count > 0) {
                this.map1.Children.Add(mapLayer);
            }
            this.map1.Mode = new RoadMode();
            map1.ZoomLevel = 14;
        }

        private void autoCompleteBox1_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            if (autoCompleteBox1.SelectedItem == null) return;

            foreach (TreeViewItem unitItem in treeView1.Items) {
                // A reference comparison works because the suggestions and the tree tags are the
                // same Unit objects from unitList.
                if (unitItem.Tag == autoCompleteBox1.SelectedItem) {
                    // The previously selected item is collapsed so only the chosen unit stays
                    // open.
                    if (treeView1.SelectedItem != null) {
                        (treeView1.SelectedItem as TreeViewItem).IsExpanded = false;
                    }

                    unitItem.IsExpanded = true;
                    // Selecting the item raises TreeViewUnit_Selected, which centers the map and
                    // selects a row.
                    treeView1.SelectItem(unitItem);
                    break;
                }
            }
        }

        private void autoCompleteBox1_KeyDown(object sender, KeyEventArgs e) {
            // Any key press opens the suggestion list, so suggestions show while the user types.
            autoCompleteBox1.IsDropDownOpen = true;
        }

        private void LoadRealTimeData() {
            // This handler also receives every timer refresh, since the tick reissues the same
            // request on the shared client.
            client.GetRealTimeDataListCompleted += (obj, args) => {
                if (args.Error != null) {
                    MessageBox.Show(args.Error.Message);
                    return;
                }
                realTimeDataList = args.Result;
                FillFilteredData();
                // If the pins are not built yet the pin list is empty and this does nothing;
                // InitPushPin sets the tooltips later.
                SetPushpinTooltip();
            };
            client.GetRealTimeDataListAsync();
        }

        private void InitTimer() {
            dispatcherTimer = new DispatcherTimer();
            // Hours, minutes, seconds: one minute between refreshes.
            dispatcherTimer.Interval = new TimeSpan(0, 1, 0);
            dispatcherTimer.Tick += (obj, args) => { client.GetRealTimeDataListAsync(); };
            dispatcherTimer.Start();
        }

        private void dataGrid1_LoadingRow(object sender, DataGridRowEventArgs e) {
            // Row headers count from one: the row at index 0 shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        private void comboBox1_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // Returns early while comboBox2 is still null, before any filtering runs.
            if (comboBox2 == null) return;

            // Index 0 shows all readings, 1 filters by area, 2 filters by street; only the
            // matching filter box is visible.
            if (comboBox1.SelectedIndex == 0) {
                comboBox2.Visibility = Visibility.Collapsed;
                comboBox3.Visibility = Visibility.Collapsed;
            } else if (comboBox1.SelectedIndex == 1) {
                comboBox2.Visibility = Visibility.Visible;
                comboBox3.Visibility = Visibility.Collapsed;
            } else if (comboBox1.SelectedIndex == 2) {
                comboBox2.Visibility = Visibility.Collapsed;
                comboBox3.Visibility = Visibility.Visible;
            }
            FillFilteredData();
        }

        private void FillFilteredData() {
            // Without readings there is nothing to filter; the completed handler calls this again
            // once they arrive.
            if (realTimeDataList == null) return;
            if (comboBox1 == null) return;
            if (comboBox2 == null) return;

            if (comboBox1.SelectedIndex == 0) {
                // The unfiltered case binds the service list itself, while the filtered cases bind
                // new lists.
                dataGrid1.ItemsSource = realTimeDataList;
            } else if (comboBox1.SelectedIndex == 1) {
                // With no area selected the predicate is false for every reading, so the grid
                // shows an empty list rather than all readings.
                dataGrid1.ItemsSource = realTimeDataList.Where(m => comboBox2.SelectedItem != null && m.AREA == (comboBox2.SelectedItem as WaterMonitor.WaterMonitorServiceRef.Area).AreaName).ToList();
            } else if (comboBox1.SelectedIndex == 2) {
                dataGrid1.ItemsSource = realTimeDataList.Where(m => comboBox3.SelectedItem != null && m.STREET == (comboBox3.SelectedItem as WaterMonitor.WaterMonitorServiceRef.Street).StreetName).ToList();
            }
        }

        private void SetPushpinTooltip() {
            foreach (Pushpin pin in pushPinList) {
                CollectSite collectSite = pin.Tag as CollectSite;

                StringBuilder sb = new StringBuilder();
                // Readings are joined to a pin by site code; a pin without readings gets an empty
                // tooltip.
                foreach (RealTimeData realTimeData in realTimeDataList.Where(m => m.SiteCode == collectSite.SiteCode)) {
                    sb.AppendLine(realTimeData.UNITNAME);
                    sb.AppendLine("监测点:" + realTimeData.FixtureID.ToString());
                    sb.AppendLine("最新监测时间:" + realTimeData.Receivetime.ToString("yyyy-MM-dd HH:mm:ss"));
                    sb.AppendLine("电压:" + realTimeData.Dianya.ToString());
                    sb.AppendLine("压力:" + realTimeData.Yali.ToString());
                    sb.AppendLine("流速:" + realTimeData.Liusu.ToString());
                    sb.AppendLine("流量:" + realTimeData.Liuliang.ToString());
                    sb.AppendLine("PH值:" + realTimeData.PH.ToString());
                    sb.AppendLine("余氧:" + realTimeData.Yuyang.ToString());
                    sb.AppendLine("浊度:" + realTimeData.Zhudu.ToString());
                    sb.AppendLine("DI:" + realTimeData.DI.ToString());
                    // A blank line separates the blocks when several readings share one site.
                    sb.AppendLine();
                }
                // The whole tooltip is rebuilt on each call, so a refresh replaces old values
                // rather than appending to them.
                ToolTipService.SetToolTip(pin, sb.ToString());                 
            }
        }

        private void comboBox2_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            FillFilteredData();
        }

        private void dataGrid1_SelectionChanged(object sender, SelectionChangedEventArgs e) { 
            if (dataGrid1.SelectedItem == null) return ;

            string unitCode = (dataGrid1.SelectedItem as RealTimeData).UnitCode;
            foreach (TreeViewItem unitItem in treeView1.Items) {
                Unit unit = unitItem.Tag as Unit;
                // Only the first unit with a matching code is selected, after which the loop
                // stops.
                if (unit.UNITCODE == unitCode) {
                    treeView1.SelectItem(unitItem);
                    unitItem.IsExpanded = true;
                    // Publishes the selected unit code as a property on the hosting HTML document.
                    HtmlPage.Document.SetProperty("DevCode", unitCode);     
                    break;
                }
            }
        }

        private void comboBox3_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            FillFilteredData();
        }

        private void button2_Click(object sender, RoutedEventArgs e) {
            // The file name is built as the timestamp, then the filter scope, then a fixed suffix,
            // so it names the data the grid shows.
            string defaultFileName = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            if (comboBox1.SelectedIndex == 0) {
                defaultFileName += "所有单位";
            } else if (comboBox1.SelectedIndex == 1 && comboBox2.SelectedItem != null) {
                defaultFileName += (comboBox2.SelectedItem as WaterMonitor.WaterMonitorServiceRef.Area).AreaName;
            } else if (comboBox1.SelectedIndex == 2 && comboBox3.SelectedItem != null) {
                defaultFileName += (comboBox3.SelectedItem as WaterMonitor.WaterMonitorServiceRef.Street).StreetName;
            }
            defaultFileName += "实时数据统计表";

            // Removing before adding keeps exactly one subscription, so repeated clicks do not
            // open the report several times.
            client.CreateRealTimeDataReportCompleted -= client_CreateRealTimeDataReportCompleted;
            client.CreateRealTimeDataReportCompleted += client_CreateRealTimeDataReportCompleted;
            // Sends the grid's current filtered rows, not the full readings list.
            client.CreateRealTimeDataReportAsync(defaultFileName, dataGrid1.ItemsSource as List<RealTimeData>); 
        }

        private void client_CreateRealTimeDataReportCompleted(object obj, CreateRealTimeDataReportCompletedEventArgs args) {
            if (args.Error == null) {
                // The service returns a value that App.GetUri turns into an address, and the
                // browser window then navigates there.
                HtmlPage.Window.Navigate(App.GetUri(args.Result));
            } else {
                MessageBox.Show(args.Error.Message);
            }
        }
    }
}
