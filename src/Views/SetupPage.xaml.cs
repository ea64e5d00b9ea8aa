/*
 * A settings page that keeps several server-side lists: areas, streets, alarm phones, users, units
 * and the collect sites of a chosen unit. Each list fetches through a Load method that subscribes
 * its completed handler and starts the request, and the handler then fills a list box or data
 * grid. Every append or delete handler calls the matching Load method again, so the control shows
 * the server's list after the change. Units are added and edited in child windows whose Closed
 * event reloads the unit grid. Collect sites are fetched per selected unit, and a reply is shown
 * only if that unit is still selected.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using WaterMonitor.WaterMonitorServiceRef;
using System.Windows.Browser;
using System.Linq;
using System.Collections.Generic;

namespace WaterMonitor.Views
{
    public partial class SetupPage : Page
    {
        /// <summary>
        /// This one client serves every tab on the page, so each Load method and button removes its
        /// handler from the shared client before adding it, and keeps exactly one.
        /// </summary>
        WaterMonitorServiceClient client = new WaterMonitorServiceClient();
        public SetupPage()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        #region 片区管理
        /// <summary>
        /// Starts the area, street and phone fetches one after another without waiting. Each
        /// completes into its own list box, in whatever order the replies arrive.
        /// </summary>
        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            LoadAreaList();

            LoadStreetList();

            LoadPhoneList();

        }
        /// <summary>
        /// button1_Click casts listBox1.ItemsSource to List&lt;Area&gt;. That cast relies on the
        /// result being a List&lt;Area&gt;; until the list has loaded, Add does nothing.
        /// </summary>
        private void LoadAreaList()
        {
            client.GetAreaListCompleted -= client_GetAreaListCompleted;
            client.GetAreaListCompleted += client_GetAreaListCompleted;

            client.GetAreaListAsync();
        }

        private void client_GetAreaListCompleted(object obj, GetAreaListCompletedEventArgs args)
        {
            if (args.Error != null)
            {
                MessageBox.Show(args.Error.Message);
                return;
            }
            // The list box shows the server's result list itself. The duplicate check in
            // button1_Click therefore compares against what the server last returned.
            listBox1.ItemsSource = args.Result;
            listBox1.DisplayMemberPath = "AreaName";
        }

        #endregion

        #region 街道管理

        private void LoadStreetList()
        {
            client.GetStreetListCompleted -= client_GetStreetListCompleted;
            client.GetStreetListCompleted += client_GetStreetListCompleted;

            client.GetStreetListAsync();
        }

        private void client_GetStreetListCompleted(object obj, GetStreetListCompletedEventArgs args)
        {
            if (args.Error != null)
            {
                MessageBox.Show(args.Error.Message);
                return;
            }
            // Street items come from this result, and button3_Click casts them back to
            // List<Street> for its duplicate check.
            listBox2.ItemsSource = args.Result;
            listBox2.DisplayMemberPath = "StreetName";
        }
        #endregion

        #region 报警电话

        private void LoadPhoneList()
        {
            client.GetPhoneListCompleted -= client_GetPhoneListCompleted;
            client.GetPhoneListCompleted += client_GetPhoneListCompleted;

            client.GetPhoneListAsync();
        }

        private void client_GetPhoneListCompleted(object obj, GetPhoneListCompletedEventArgs args)
        {
            if (args.Error != null)
            {
                MessageBox.Show(args.Error.Message);
                return;
            }
            // Phone items are shown by PhoneCode, the same field button5_Click compares for
            // duplicates.
            listBox3.ItemsSource = args.Result;
            listBox3.DisplayMemberPath = "PhoneCode";
        }
        #endregion

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if (listBox1.ItemsSource == null)
            {
                return;
            }
            Area area = new Area();
            area.AreaName = textBox1.Text.Trim();
            // Trim runs first, so a name of "  " becomes "" and is refused here.
            if (string.IsNullOrWhiteSpace(area.AreaName))
            {
                MessageBox.Show("片区名称不能为空");
            }
            else if ((listBox1.ItemsSource as List<Area>).Where(m => m.AreaName == area.AreaName).Count() > 0)
            {
                // The comparison is exact string equality against the loaded list, not a fresh
                // query to the server.
                MessageBox.Show("片区名称已经存在");
            }
            else
            {
                client.AppendAreaCompleted -= client_AppendAreaCompleted;
                client.AppendAreaCompleted += client_AppendAreaCompleted;
                // The list box is not changed here. client_AppendAreaCompleted reloads the whole
                // list, which then includes the new area.
                client.AppendAreaAsync(area);
            }

        }

        private void client_AppendAreaCompleted(object obj, System.ComponentModel.AsyncCompletedEventArgs args)
        {
            // Runs whether the append succeeded or failed, and args.Error is not read. Either way
            // the list box ends up matching the server's current list.
            LoadAreaList();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            if (listBox1.SelectedItem == null)
            {
                MessageBox.Show("请首先选择一个片区");
            }
            else
            {
                client.DeleteAreaCompleted -= client_DeleteAreaCompleted;
                client.DeleteAreaCompleted += client_DeleteAreaCompleted;

                // The Area object from the last fetch is sent as it stands, and
                // client_DeleteAreaCompleted reloads the list afterwards.
                client.DeleteAreaAsync(listBox1.SelectedItem as Area);
            }
        }

        private void client_DeleteAreaCompleted(object obj, System.ComponentModel.AsyncCompletedEventArgs args)
        {
            LoadAreaList();
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // Until the first street list arrives, or if that fetch failed, ItemsSource is null
            // and Add does nothing.
            if (listBox2.ItemsSource == null)
            {
                return;
            }
            Street street = new Street();
            street.StreetName = textBox2.Text.Trim();
            if (string.IsNullOrWhiteSpace(street.StreetName))
            {
                MessageBox.Show("街道名称不能为空");
            }
            else if ((listBox2.ItemsSource as List<Street>).Where(m => m.StreetName == street.StreetName).Count() > 0)
            {
                MessageBox.Show("街道名称已经存在");
            }
            else
            {
                client.AppendStreetCompleted -= client_AppendStreetCompleted;
                client.AppendStreetCompleted += client_AppendStreetCompleted;
                // As with areas, the new street appears only when client_AppendStreetCompleted
                // reloads the list.
                client.AppendStreetAsync(street);
            }
        }

        private void client_AppendStreetCompleted(object obj, System.ComponentModel.AsyncCompletedEventArgs args)
        {
            LoadStreetList();
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            if (listBox2.SelectedItem == null)
            {
                MessageBox.Show("请首先选择一个街道再删除");
            }
            else
            {
                client.DeleteStreetCompleted -= client_DeleteStreetCompleted;
                client.DeleteStreetCompleted += client_DeleteStreetCompleted;

                // client_DeleteStreetCompleted reloads the streets once this delete completes.
                client.DeleteStreetAsync(listBox2.SelectedItem as Street);

            }
        }

        private void client_DeleteStreetCompleted(object obj, System.ComponentModel.AsyncCompletedEventArgs args)
        {
            LoadStreetList();
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            // Until the first phone list arrives, or if that fetch failed, ItemsSource is null and
            // Add does nothing.
            if (listBox3.ItemsSource == null)
            {
                return;
            }
            Phone phone = new Phone();
            phone.PhoneCode = textBox3.Text.Trim();
            if (string.IsNullOrWhiteSpace(phone.PhoneCode))
            {
                MessageBox.Show("报警电话不能为空");
            }
            else if ((listBox3.ItemsSource as List<Phone>).Where(m => m.PhoneCode == phone.PhoneCode).Count() > 0)
            {
                MessageBox.Show("报警电话已经存在");
            }
            else
            {
                client.AppendPhoneCompleted -= client_AppendPhoneCompleted;
                client.AppendPhoneCompleted += client_AppendPhoneCompleted;
                // As with areas, the new phone appears only when client_AppendPhoneCompleted
                // reloads the list.
                client.AppendPhoneAsync(phone);
            }
        }

        private void client_AppendPhoneCompleted(object obj, System.ComponentModel.AsyncCompletedEventArgs args)
        {
            LoadPhoneList();
        }

        private void button6_Click(object sender, RoutedEventArgs e)
        {
            if (listBox3.SelectedItem == null)
            {
                MessageBox.Show("请首先选择一个报警电话");
            }
            else
            {
                client.DeletePhoneCompleted -= client_DeletePhoneCompleted;
                client.DeletePhoneCompleted += client_DeletePhoneCompleted;

                client.DeletePhoneAsync(listBox3.SelectedItem as Phone);

            }
        }

        private void client_DeletePhoneCompleted(object obj, System.ComponentModel.AsyncCompletedEventArgs args)
        {
            LoadPhoneList();
        }

        #region 用户管理
        /// <summary>
        /// Loads the user grid. Users can only be deleted here; this page has no add or edit for
        /// them.
        /// </summary>
        private void Grid_Loaded_1(object sender, RoutedEventArgs e)
        {
            LoadUserList();

          
        }

        private void LoadUserList()
        {
            client.GetUserListCompleted -= client_GetUserListCompleted;
            client.GetUserListCompleted += client_GetUserListCompleted;

            client.GetUserListAsync();
        }

        private void client_GetUserListCompleted(object obj, GetUserListCompletedEventArgs args)
        {
            if (args.Error != null)
            {
                MessageBox.Show(args.Error.Message);
                return;
            }
            dataGrid1.ItemsSource = args.Result;
        }

        private void button10_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid1.SelectedItem == null)
            {
                MessageBox.Show("请首先选择一个用户");
            }
            else
            {
                client.DeleteUserCompleted -= client_DeleteUserCompleted;
                client.DeleteUserCompleted += client_DeleteUserCompleted;

                // The selected row is sent as a Sa_User. client_DeleteUserCompleted reloads the
                // grid whether or not the delete succeeded.
                client.DeleteUserAsync(dataGrid1.SelectedItem as Sa_User);
            }
        }

        private void client_DeleteUserCompleted(object obj, System.ComponentModel.AsyncCompletedEventArgs args)
        {
            LoadUserList();
        }

        #endregion


        #region 单位管理

        private void grid1_Loaded(object sender, RoutedEventArgs e)
        {
            LoadUnitList();
        }

        private void LoadUnitList()
        {
            client.GetUnitListCompleted -= client_GetUnitListCompleted;
            client.GetUnitListCompleted += client_GetUnitListCompleted;

            client.GetUnitListAsync();
        }

        private void client_GetUnitListCompleted(object obj, GetUnitListCompletedEventArgs args)
        {
            if (args.Error != null)
            {
                MessageBox.Show(args.Error.Message);
                return;
            }
            // Each reload replaces the unit grid's items with a new result list.
            dataGrid2.ItemsSource = args.Result;
        }

        private void dataGrid2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dataGrid2.SelectedItem == null)
            {
                // With no unit selected, the site grid is cleared instead of still showing the
                // previous unit's sites.
                dataGrid3.ItemsSource = null;
            }
            else
            {
                // Each change of selection starts its own request, so replies for earlier
                // selections can still be in flight.
                LoadCollectSite((dataGrid2.SelectedItem as Unit).UNITCODE);
            }
        }

        private void LoadCollectSite(string unitCode)
        {
            client.GetCollectSiteOfUnitCompleted -= client_GetCollectSiteOfUnitCompleted;
            client.GetCollectSiteOfUnitCompleted += client_GetCollectSiteOfUnitCompleted;

            // The unit code goes with the request, so that a reply for a unit no longer selected
            // is dropped.
            client.GetCollectSiteOfUnitAsync(unitCode, unitCode);
        }

        private void client_GetCollectSiteOfUnitCompleted(object obj, GetCollectSiteOfUnitCompletedEventArgs args)
        {
            if (args.Error != null)
            {
                MessageBox.Show(args.Error.Message);
                return;
            }
            Unit unit = dataGrid2.SelectedItem as Unit;
            // For example, select unit "U1" and then "U2" before the first reply arrives. The "U1"
            // reply carries UserState "U1" while the selected code is "U2", so it is dropped. A
            // reply that arrives after the selection was cleared is dropped too.
            if (unit == null || unit.UNITCODE != args.UserState as string)
            {
                return;
            }
            dataGrid3.ItemsSource = args.Result;
        }

        private void button7_Click(object sender, RoutedEventArgs e)
        {
            NewUnitWnd wnd = new NewUnitWnd();
            wnd.Closed += (obj, args) =>
            {
                // The unit grid reloads however the window closed, OK or Cancel, because
                // DialogResult is not read.
                LoadUnitList();
            };
            wnd.Show();
        }

        private void button8_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid2.SelectedItem == null)
            {
                MessageBox.Show("请首先选择一个单位");
            }
            else
            {
                EditUnitWnd wnd = new EditUnitWnd();
                wnd.Unit = dataGrid2.SelectedItem as Unit;
                wnd.Closed += (obj, args) =>
                {
                    // As for a new unit, the unit grid reloads however the edit window closed.
                    LoadUnitList();
                };

                wnd.Show();
            }
        }

        private void button12_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid2.SelectedItem == null)
            {
                MessageBox.Show("请首先选择一个单位");
            }
            else
            {
                client.DeleteUnitCompleted -= client_DeleteUnitCompleted;
                client.DeleteUnitCompleted += client_DeleteUnitCompleted;
                // client_DeleteUnitCompleted reloads the unit grid whether or not the delete
                // succeeded.
                client.DeleteUnitAsync( dataGrid2.SelectedItem as Unit);
            }
        }

        private void client_DeleteUnitCompleted(object obj, System.ComponentModel.AsyncCompletedEventArgs args)
        {
            LoadUnitList();
        }

        private void button14_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid2.SelectedItem == null)
            {
                MessageBox.Show("请首先选择一个单位");
            }
            else
            {
                NewCollectSiteWnd wnd = new NewCollectSiteWnd();
                wnd.Unit = dataGrid2.SelectedItem as Unit;
                wnd.Closed += (obj, args) =>
                {
                    // The reload reads wnd.Unit, which was set from the unit selected when the
                    // window opened. If another unit is selected by then,
                    // client_GetCollectSiteOfUnitCompleted drops the reply.
                    LoadCollectSite(wnd.Unit.UNITCODE);
                };

                wnd.Show();
            }
        }

        private void button15_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid3.SelectedItem == null)
            {
                MessageBox.Show("请首先选择一个监测点");
            }
            else
            {
                EditCollectSiteWnd wnd = new EditCollectSiteWnd();
                // The unit is the one selected in dataGrid2 when the button is pressed. The site
                // is the row chosen from that unit's site grid.
                wnd.Unit = dataGrid2.SelectedItem as Unit;
                wnd.CollectSite = dataGrid3.SelectedItem as CollectSite;
                wnd.Closed += (obj, args) =>
                {
                    // As for a new site, the reload is for wnd.Unit. The reply is shown only if
                    // that unit is still selected.
                    LoadCollectSite(wnd.Unit.UNITCODE);
                };

                wnd.Show();
            }
        }

        private void button17_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid3.SelectedItem == null)
            {
                MessageBox.Show("请首先选择一个监测点");
            }
            else
            {
                client.DeleteCollectSiteCompleted -= client_DeleteCollectSiteCompleted;
                client.DeleteCollectSiteCompleted += client_DeleteCollectSiteCompleted;

                // The unit selected now goes with the request, for the reload once it completes.
                client.DeleteCollectSiteAsync(dataGrid3.SelectedItem as CollectSite, dataGrid2.SelectedItem);
            }
        }

        private void client_DeleteCollectSiteCompleted(object obj, System.ComponentModel.AsyncCompletedEventArgs args)
        {
            // UserState is the unit captured when the delete started. The reload goes through
            // LoadCollectSite, so its result shows only if that unit is still selected.
            LoadCollectSite((args.UserState as Unit).UNITCODE);
        }




        #endregion
    }
}
