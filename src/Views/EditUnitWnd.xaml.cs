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
        private WaterMonitorServiceClient client = new WaterMonitorServiceClient();
        public EditUnitWnd()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            Unit unit = new Unit();
            unit.UNITCODE = curUnit.UNITCODE;
            unit.UNITNAME = curUnit.UNITNAME;
            unit.AREA = (this.comboBox2.SelectedItem as Area).AreaName;
            unit.STREET = (this.comboBox3.SelectedItem as Street).StreetName;
            unit.ADDRESS = this.textBox7.Text.Trim();
            unit.HEAD = this.textBox8.Text.Trim();
            unit.HEADTELPHONE = this.textBox9.Text.Trim();
            unit.HEADMOBILEPHONE = this.textBox10.Text.Trim();
            unit.LINKMAN = this.textBox11.Text.Trim();
            unit.LINKMANTEL = this.textBox12.Text.Trim();

            client.ModifyUnitCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>((obj, args) =>
            {
                this.DialogResult = true;
            });
            client.ModifyUnitAsync(unit);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private Unit curUnit;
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
                this.comboBox2.ItemsSource = args.Result;
                this.comboBox2.DisplayMemberPath = "AreaName";
                this.comboBox2.SelectedItem = args.Result.Where(m => m.AreaName == curUnit.AREA).SingleOrDefault();

                client.GetStreetListCompleted += new EventHandler<GetStreetListCompletedEventArgs>((obj1, args1) =>
                {
                    this.comboBox3.ItemsSource = args1.Result;
                    this.comboBox3.DisplayMemberPath = "StreetName";
                    this.comboBox3.SelectedItem = args1.Result.Where(m => m.StreetName == curUnit.STREET).SingleOrDefault();
                });
                client.GetStreetListAsync();
            });
            client.GetAreaListAsync();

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
