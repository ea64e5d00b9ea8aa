/*
 * Shows a per-unit statistics query and report export. On navigation, the page fills its mode and
 * period boxes and asks the service for units, areas and streets. Each reply fills its box; the
 * unit reply also stores the list and shows it. LoadUnit filters that stored list into the first
 * grid by the chosen mode, and every filter change calls it again. The query sends the names of
 * the units in the first grid with a table name and date range and puts the result in the second
 * grid; the export turns that result into a report the browser opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using WaterMonitor.WaterMonitorServiceRef;
using System.Windows.Browser;

namespace WaterMonitor.Views
{
    public partial class QiYeShuJuTongJiPage : Page
    {
        private WaterMonitorServiceClient client = new WaterMonitorServiceClient();
        /// <summary>
        /// Stays null until the unit list arrives, and LoadUnit does nothing before then.
        /// </summary>
        private List<Unit> unitList = null;

        public QiYeShuJuTongJiPage()
        {
            InitializeComponent();
        }

        // 当用户导航到此页面时执行。
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            this.comboBox1.Items.Add("全体企业");
            this.comboBox1.Items.Add("按片区统计");
            this.comboBox1.Items.Add("按街道统计");
            // Index 0 shows every unit, 1 filters by area and 2 by street, matching the branches
            // of LoadUnit.
            this.comboBox1.SelectedIndex = 0;

            client.GetUnitListCompleted += new EventHandler<GetUnitListCompletedEventArgs>((obj, args) =>
            {
                if (args.Error != null)
                {
                    MessageBox.Show(args.Error.Message);
                    return;
                }
                unitList = args.Result;
                // Applies whatever mode and area or street is selected by the time the units come
                // back.
                LoadUnit();
            });
            client.GetUnitListAsync();

            client.GetAreaListCompleted += new EventHandler<GetAreaListCompletedEventArgs>((obj, args) =>
            {
                if (args.Error != null)
                {
                    MessageBox.Show(args.Error.Message);
                    return;
                }
                this.comboBox2.ItemsSource = args.Result;
                this.comboBox2.DisplayMemberPath = "AreaName";
                // Selecting the first entry means that switching to area mode filters at once
                // instead of showing an empty grid; streets get the same treatment below.
                this.comboBox2.SelectedIndex = 0;
            });
            client.GetAreaListAsync();

            client.GetStreetListCompleted += new EventHandler<GetStreetListCompletedEventArgs>((obj, args) =>
            {
                if (args.Error != null)
                {
                    MessageBox.Show(args.Error.Message);
                    return;
                }
                this.comboBox3.ItemsSource = args.Result;
                this.comboBox3.DisplayMemberPath = "StreetName";
                this.comboBox3.SelectedIndex = 0;
            });
            client.GetStreetListAsync();

            this.comboBox4.Items.Add("按天统计");
            this.comboBox4.Items.Add("按月统计");
            this.comboBox4.SelectedIndex = 0;

            // Both ends of the range start on the current day.
            this.datePicker1.SelectedDate = DateTime.Now;
            this.datePicker2.SelectedDate = DateTime.Now;
        }

        /// <summary>
        /// Day mode starts the range 30 days back and month mode 12 months back; the end is always
        /// reset to now.
        /// </summary>
        private void comboBox4_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.comboBox4.SelectedIndex == 0)
            {
                this.datePicker1.SelectedDate = DateTime.Now.AddDays(-30);
            }
            else
            {
                this.datePicker1.SelectedDate = DateTime.Now.AddMonths(-12);
            }
            this.datePicker2.SelectedDate = DateTime.Now;
        }

        private void comboBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the box belonging to the chosen mode is visible; the other is collapsed.
            this.comboBox2.Visibility = this.comboBox1.SelectedIndex == 1 ? Visibility.Visible : Visibility.Collapsed;
            this.comboBox3.Visibility = this.comboBox1.SelectedIndex == 2 ? Visibility.Visible : Visibility.Collapsed;
            LoadUnit();
        }

        private void comboBox2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LoadUnit();
        }

        private void comboBox3_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LoadUnit();
        }

        private void LoadUnit()
        {
            if (this.unitList == null)
            {
                return;
            }

            if (this.comboBox1.SelectedIndex == 0)
            {
                this.dataGrid1.ItemsSource = unitList;
            }
            else if (this.comboBox1.SelectedIndex == 1)
            {
                // The filter is a deferred query that reads the selected area each time it is
                // enumerated, and with no area selected it yields no units.
                this.dataGrid1.ItemsSource = unitList.Where(m => this.comboBox2.SelectedItem != null && m.AREA == (this.comboBox2.SelectedItem as Area).AreaName);
            }
            else if (this.comboBox1.SelectedIndex == 2)
            {
                this.dataGrid1.ItemsSource = unitList.Where(m => this.comboBox3.SelectedItem != null && m.STREET == (this.comboBox3.SelectedItem as Street).StreetName);
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is queried before the unit list has arrived.
            if (this.dataGrid1.ItemsSource == null)
                return;

            // Removing before adding keeps exactly one handler, however often the button is clicked.
            client.GetQiYeShuJuTongJiListCompleted -= client_GetQiYeShuJuTongJiListCompleted;
            client.GetQiYeShuJuTongJiListCompleted += client_GetQiYeShuJuTongJiListCompleted;
            // Casting to IEnumerable<Unit> covers both the full list and the filtered query, and
            // enumerating it here rereads the current area or street selection. The table name
            // follows the period box: "LBData_Day" for days, "LBData_Mon" for months.
            client.GetQiYeShuJuTongJiListAsync((this.dataGrid1.ItemsSource as IEnumerable<Unit>).Select(m => m.UNITNAME).ToList(),
                this.comboBox4.SelectedIndex == 0 ? "LBData_Day" : "LBData_Mon",
                // A cleared date stands for today, as on the history page.
                this.datePicker1.SelectedDate ?? DateTime.Now, this.datePicker2.SelectedDate ?? DateTime.Now);
        }

        private void client_GetQiYeShuJuTongJiListCompleted(object obj, GetQiYeShuJuTongJiListCompletedEventArgs args)
        {
            if (args.Error != null)
            {
                MessageBox.Show(args.Error.Message);
                return;
            }
            this.dataGrid2.ItemsSource = args.Result;
        }

        private void dataGrid2_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // GetIndex is zero-based, so the first row shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is exported until a query has filled the second grid.
            if (this.dataGrid2.ItemsSource == null)
                return;

            // The title carries both dates as yyyy-MM-dd, with a cleared date read as today.
            String title = "企业数据统计(" + (this.datePicker1.SelectedDate ?? DateTime.Now).ToString("yyyy-MM-dd") + "-" + (this.datePicker2.SelectedDate ?? DateTime.Now).ToString("yyyy-MM-dd") + ")";

            // Removing before adding keeps exactly one handler, so each export opens its report once.
            client.CreateQiYeShuJuTongJiReportCompleted -= client_CreateQiYeShuJuTongJiReportCompleted;
            client.CreateQiYeShuJuTongJiReportCompleted += client_CreateQiYeShuJuTongJiReportCompleted;
            client.CreateQiYeShuJuTongJiReportAsync(title, this.dataGrid2.ItemsSource as List<QiYeShuJuTongJi>);
        }

        private void client_CreateQiYeShuJuTongJiReportCompleted(object obj, CreateQiYeShuJuTongJiReportCompletedEventArgs args)
        {
            if (args.Error == null)
            {
                // The browser window navigates to the address App.GetUri builds from the returned
                // value.
                HtmlPage.Window.Navigate(App.GetUri(args.Result));
            }
            else
            {
                MessageBox.Show(args.Error.Message);
            }
        }
    }
}
