/*
 * Edits one unit in a child window and saves it through the service. The caller sets Unit before
 * the window loads. On Loaded, the text boxes are filled from it at once, while the area list and
 * then the street list are fetched in turn and the entries matching the unit are preselected. OK
 * builds a fresh Unit from the stored unit's code and name plus the edited fields, and sends it.
 * The window closes with a true result only when the save reports no error.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WaterMonitor.WaterMonitorServiceRef;

namespace WaterMonitor.Views
{
    public partial class EditUnitWnd : ChildWindow
    {
        /// <summary>
        /// One client serves every call from this window, so handlers added to it stay attached for
        /// the window's lifetime.
        /// </summary>
        private WaterMonitorServiceClient client = new WaterMonitorServiceClient();
        public EditUnitWnd()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            Unit unit = new Unit();
            // Code and name are taken from the stored unit, not from textBox4 and textBox6, so
            // edits in those boxes never reach the service.
            unit.UNITCODE = curUnit.UNITCODE;
            unit.UNITNAME = curUnit.UNITNAME;
            // With nothing chosen (the lists not yet loaded, or the unit's own no longer listed), the
            // unit keeps what it had.
            unit.AREA = this.comboBox2.SelectedItem == null ? curUnit.AREA : (this.comboBox2.SelectedItem as Area).AreaName;
            unit.STREET = this.comboBox3.SelectedItem == null ? curUnit.STREET : (this.comboBox3.SelectedItem as Street).StreetName;
            unit.ADDRESS = this.textBox7.Text.Trim();
            unit.HEAD = this.textBox8.Text.Trim();
            unit.HEADTELPHONE = this.textBox9.Text.Trim();
            unit.HEADMOBILEPHONE = this.textBox10.Text.Trim();
            unit.LINKMAN = this.textBox11.Text.Trim();
            unit.LINKMANTEL = this.textBox12.Text.Trim();

            // Removing before adding keeps exactly one handler, however often OK is clicked.
            client.ModifyUnitCompleted -= client_ModifyUnitCompleted;
            client.ModifyUnitCompleted += client_ModifyUnitCompleted;
            client.ModifyUnitAsync(unit);
        }

        private void client_ModifyUnitCompleted(object obj, System.ComponentModel.AsyncCompletedEventArgs args)
        {
            if (args.Error != null)
            {
                // The unit was not saved, so the window stays open.
                MessageBox.Show(args.Error.Message);
                return;
            }
            // Setting DialogResult closes the child window and tells the caller the unit was
            // saved.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private Unit curUnit;
        /// <summary>
        /// Write-only; it must be set before the window loads, because ChildWindow_Loaded and OK
        /// both read curUnit without a null check.
        /// </summary>
        public Unit Unit
        {
            set
            {
                curUnit = value;
            }
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            client.GetAreaListCompleted += new EventHandler<GetAreaListCompletedEventArgs>((obj, args) =>
            {
                if (args.Error != null)
                {
                    MessageBox.Show(args.Error.Message);
                    return;
                }
                this.comboBox2.ItemsSource = args.Result;
                this.comboBox2.DisplayMemberPath = "AreaName";
                // SingleOrDefault leaves the box empty when no area has the unit's name, and
                // throws if two areas share it.
                this.comboBox2.SelectedItem = args.Result.Where(m => m.AreaName == curUnit.AREA).SingleOrDefault();

                // Streets are requested only after the areas arrive, so an area error leaves the
                // street box unfilled too.
                client.GetStreetListCompleted += new EventHandler<GetStreetListCompletedEventArgs>((obj1, args1) =>
                {
                    if (args1.Error != null)
                    {
                        MessageBox.Show(args1.Error.Message);
                        return;
                    }
                    this.comboBox3.ItemsSource = args1.Result;
                    this.comboBox3.DisplayMemberPath = "StreetName";
                    this.comboBox3.SelectedItem = args1.Result.Where(m => m.StreetName == curUnit.STREET).SingleOrDefault();
                });
                client.GetStreetListAsync();
            });
            client.GetAreaListAsync();

            // These run right after the requests are sent, so the text fields are filled before
            // either list has arrived.
            this.textBox4.Text = curUnit.UNITCODE;
            this.textBox6.Text = curUnit.UNITNAME;
            this.textBox7.Text = curUnit.ADDRESS;
            this.textBox8.Text = curUnit.HEAD;
            this.textBox9.Text = curUnit.HEADTELPHONE;
            this.textBox10.Text = curUnit.HEADMOBILEPHONE;
            this.textBox11.Text = curUnit.LINKMAN;
            this.textBox12.Text = curUnit.LINKMANTEL;
        }
    }
}
