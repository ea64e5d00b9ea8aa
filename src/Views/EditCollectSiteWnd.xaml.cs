/*
 * Edits a collect site's longitude, latitude and address in a dialog. The caller must set Unit and
 * CollectSite before the window loads, because ChildWindow_Loaded fills the text boxes from them.
 * OK builds a new CollectSite that keeps the current unit code, site code and fixture ID, takes
 * the edited text, and sends it to the service asynchronously. The dialog closes with a true
 * result only once that call succeeds.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WaterMonitor.WaterMonitorServiceRef;

namespace WaterMonitor.Views
{
    public partial class EditCollectSiteWnd : ChildWindow
    {
        WaterMonitorServiceRef.WaterMonitorServiceClient client = new WaterMonitorServiceRef.WaterMonitorServiceClient();
        public EditCollectSiteWnd()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            double longitude,latitude;
            // Both coordinates must parse as doubles, yet the raw text of the boxes, not the
            // parsed numbers, is what gets sent.
            if (!double.TryParse(this.textBox3.Text, out longitude) || !double.TryParse(this.textBox4.Text, out latitude))
            {
                MessageBox.Show("经度或维度输入错误");
                return ;
            }

            // textBox6 only displays the fixture ID; the value sent comes from the loaded site.
            WaterMonitorServiceRef.CollectSite cs = new WaterMonitorServiceRef.CollectSite();
            cs.UnitCode = this.curCollectSite.UnitCode;
            cs.SiteCode = this.curCollectSite.SiteCode;
            cs.FixtureID = this.curCollectSite.FixtureID;
            cs.Longitude = this.textBox3.Text;
            cs.Latitude = this.textBox4.Text;
            cs.Address = this.textBox5.Text;
            // Removing before adding keeps exactly one handler, however often OK is clicked. The
            // dialog closes once the call has succeeded.
            client.ModifyCollectSiteCompleted -= client_ModifyCollectSiteCompleted;
            client.ModifyCollectSiteCompleted += client_ModifyCollectSiteCompleted;
            client.ModifyCollectSiteAsync(cs);
        }

        private void client_ModifyCollectSiteCompleted(object obj, System.ComponentModel.AsyncCompletedEventArgs args)
        {
            if (args.Error != null)
            {
                MessageBox.Show(args.Error.Message);
                return;
            }
            // On error the message is shown and the window stays open for another attempt.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        Unit curUnit;
        public Unit Unit
        {
            get { return curUnit; }
            set { curUnit = value; }
        }
        WaterMonitorServiceRef.CollectSite curCollectSite;
        public WaterMonitorServiceRef.CollectSite CollectSite
        {
            get { return curCollectSite; }
            set { curCollectSite = value; }
        }
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Throws if Unit or CollectSite was not set beforehand.
            this.textBox1.Text = Unit.UNITCODE;
            this.textBox2.Text = CollectSite.SiteCode;
            this.textBox6.Text = CollectSite.FixtureID.ToString();
            this.textBox3.Text = CollectSite.Longitude;
            this.textBox4.Text = CollectSite.Latitude;
            this.textBox5.Text = CollectSite.Address;
        }




    }
}
