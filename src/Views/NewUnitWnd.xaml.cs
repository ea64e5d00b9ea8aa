/*
 * A dialog that collects a new unit's fields, checks them against the unit list fetched from the
 * service, and sends them as an append. ChildWindow_Loaded starts three fetches: one for the unit
 * list, which the duplicate check needs, and two for the area and street combo boxes.
 * OKButton_Click validates the fields and calls AppendUnitAsync with the unit as user state. If
 * the append fails, client_AppendUnitCompleted uses that state to remove the unit from the list;
 * on success it closes the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Browser;
using WaterMonitor.WaterMonitorServiceRef;

namespace WaterMonitor.Views
{
    public partial class NewUnitWnd : ChildWindow
    {
        /// <summary>
        /// Until GetUnitList completes this list is null, and OKButton_Click, whose duplicate check
        /// reads it, does nothing.
        /// </summary>
        List<Unit> unitList = null;
        /// <summary>
        /// The same client serves the three list fetches in ChildWindow_Loaded and every append
        /// started by OKButton_Click.
        /// </summary>
        WaterMonitorServiceClient client = new WaterMonitorServiceClient();
        public NewUnitWnd()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (unitList == null)
            {
                return;
            }
            Unit unit = new Unit();
            unit.UNITCODE = textBox4.Text.Trim();
            unit.UNITNAME = textBox6.Text.Trim();
            // A combo box with no selection leaves AREA null rather than an empty string. The
            // combo only has items once GetAreaListCompleted has filled it, so before then AREA is
            // always null.
            unit.AREA = comboBox2.SelectedItem == null ? null : (comboBox2.SelectedItem as Area).AreaName;
            unit.STREET = comboBox3.SelectedItem == null ? null : (comboBox3.SelectedItem as Street).StreetName;
            unit.ADDRESS = textBox7.Text.Trim();
            unit.HEAD = textBox8.Text.Trim();
            unit.HEADTELPHONE = textBox9.Text.Trim();
            unit.HEADMOBILEPHONE = textBox10.Text.Trim();
            unit.LINKMAN = textBox11.Text.Trim();
            unit.LINKMANTEL = textBox12.Text.Trim();
           

            // Only code and name are required; the other fields may be empty strings. Trim runs
            // first, so a code of "   " becomes "" and is refused here.
            if (string.IsNullOrEmpty(unit.UNITCODE) || string.IsNullOrEmpty(unit.UNITNAME))
            {
                MessageBox.Show("单位编号和单位名称不能为空");
            }
            else if (unitList.Where(m => m.UNITCODE == unit.UNITCODE).Count() > 0 ||
                unitList.Where(m => m.UNITNAME == unit.UNITNAME).Count() > 0)
            {
                // Both comparisons are exact string equality after Trim, against the list as
                // fetched plus any units added in this window. An existing "A01" blocks "A01 " but
                // not "a01".
                MessageBox.Show("单位编号或单位名称已经存在");
            }
            else
            {
                // The unit joins the list at once, so a second OK while this append is under way
                // is refused as a duplicate.
                unitList.Add(unit);
                // Removing the handler before adding it keeps exactly one subscription when OK is
                // pressed again after a failed append, so each completion runs the handler once.
                client.AppendUnitCompleted -= client_AppendUnitCompleted;
                client.AppendUnitCompleted += client_AppendUnitCompleted;

                // The unit is passed as user state as well as the argument, and comes back as
                // args.UserState in client_AppendUnitCompleted.
                client.AppendUnitAsync(unit, unit);
            }
        }

        private void client_AppendUnitCompleted(object obj, System.ComponentModel.AsyncCompletedEventArgs args)
        {
            if (args.Error != null)
            {
                // The unit was not saved: it leaves the list, and the window stays open.
                unitList.Remove(args.UserState as Unit);
                MessageBox.Show(args.Error.Message);
                return;
            }
            // Setting DialogResult closes the window. SetupPage's Closed handler for this window
            // then reloads its unit grid.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            client.GetUnitListCompleted += (obj, args) =>
            {
                if (args.Error != null)
                {
                    MessageBox.Show(args.Error.Message);
                    return;
                }
                // Only a successful fetch sets unitList. After an error it stays null, and OK does
                // nothing for the rest of this window's life.
                unitList = args.Result;
            };

            client.GetUnitListAsync();

            client.GetAreaListCompleted += (obj, args) =>
            {
                if (args.Error != null)
                {
                    MessageBox.Show(args.Error.Message);
                    return;
                }
                // The combo items are Area objects, which is what the "as Area" cast in
                // OKButton_Click expects.
                comboBox2.ItemsSource = args.Result;
                comboBox2.DisplayMemberPath = "AreaName";
            };

            client.GetAreaListAsync();


            client.GetStreetListCompleted += (obj, args) =>
            {
                if (args.Error != null)
                {
                    MessageBox.Show(args.Error.Message);
                    return;
                }
                comboBox3.ItemsSource = args.Result;
                comboBox3.DisplayMemberPath = "StreetName";
            };

            client.GetStreetListAsync();
        }
    }
}
