/*
 * Gathers a new collection site for the current unit from the text boxes, checks its code against
 * the site list fetched when the window loads, and appends it through the service asynchronously.
 * The Unit property must be set before the window loads, because Loaded reads its name and OK
 * reads its code. OK does nothing until the list arrives, and the append's completion either
 * closes the dialog or takes the site back out of the list.
 */
namespace WaterMonitor.Views
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using WaterMonitor.WaterMonitorServiceRef;

    public partial class NewCollectSiteWnd : ChildWindow
    {
        /// <summary>
        /// One client serves both the list fetch and the append, and both completion handlers are
        /// attached to it.
        /// </summary>
        WaterMonitorServiceClient client = new WaterMonitorServiceClient();
        Unit curUnit;
        /// <summary>
        /// Stays null until the list fetch succeeds, and it stays null for good if that fetch
        /// fails.
        /// </summary>
        List<CollectSite> collectSiteList;
        public NewCollectSiteWnd()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // OK waits for the site list that its duplicate check reads.
            if (collectSiteList == null)
            {
                return;
            }
            int fixId;
            double longitude, latitude;
            // All three fields must parse. For example, "12", "116.4" and "39.9" pass. The parsed
            // coordinates only validate the input, because the site stores the trimmed text
            // instead.
            if (int.TryParse(this.textBox6.Text, out fixId) && double.TryParse(this.textBox3.Text, out longitude) && double.TryParse(this.textBox4.Text, out latitude))
            {
                CollectSite collectSite = new CollectSite();
                collectSite.UnitCode     = curUnit.UNITCODE;
                collectSite.SiteCode     = this.textBox2.Text.Trim();
                collectSite.FixtureID    = fixId;
                collectSite.Longitude    = this.textBox3.Text.Trim();
                collectSite.Latitude     = this.textBox4.Text.Trim();
                collectSite.Address      = this.textBox5.Text.Trim();
                if (collectSiteList.Where(m => m.SiteCode == collectSite.SiteCode ).Count() > 0)
                {
                    MessageBox.Show("您输入的编码已经存在");
                }
                else if (collectSiteList.Where(m => m.SiteCode == collectSite.SiteCode && m.FixtureID == collectSite.FixtureID).Count() > 0)
                {
                    MessageBox.Show("此编码的单位的编号已经存在");
                }
                else
                {
                    // The site joins the list at once, so a second OK while this append is under way
                    // is refused as a duplicate. The dialog closes only once the service reports the
                    // append as completed.
                    collectSiteList.Add(collectSite);
                    // Detaching before attaching keeps a single subscription across repeated OK
                    // clicks, so each completion runs the handler once.
                    this.client.AppendCollectSiteCompleted -= client_AppendCollectSiteCompleted;
                    this.client.AppendCollectSiteCompleted += client_AppendCollectSiteCompleted;
                    // The site is passed again as user state, so the completion handler can remove
                    // that same object on failure.
                    this.client.AppendCollectSiteAsync(collectSite, collectSite);
                }
            }
            else
            {
                MessageBox.Show("您输入的编号、经度或者维度不正确");
            }
        }

        private void client_AppendCollectSiteCompleted(object obj, System.ComponentModel.AsyncCompletedEventArgs args)
        {
            if (args.Error != null)
            {
                // The site was not saved: it leaves the list, and the dialog stays open.
                collectSiteList.Remove(args.UserState as CollectSite);
                MessageBox.Show(args.Error.Message);
                return;
            }
            // Setting DialogResult closes the ChildWindow.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes the dialog without appending anything.
            this.DialogResult = false;
        }

        /// <summary>
        /// Read by both Loaded and OK, so it must not be null when the window is shown.
        /// </summary>
        public Unit Unit
        {
            get { return this.curUnit; }
            set { this.curUnit = value; }
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.textBox1.Text = this.curUnit.UNITNAME;
            this.client.GetCollectSiteListCompleted += (obj, args) =>
                {
                    if (args.Error != null)
                    {
                        MessageBox.Show(args.Error.Message);
                        return;
                    }
                    // The fetched list replaces the field and becomes the set that OK checks and
                    // appends to.
                    this.collectSiteList = args.Result;
                };
            this.client.GetCollectSiteListAsync();
        }
    }
}
