using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using WaterMonitor.Views;
using Xunit;

namespace WaterMonitor.Tests
{
    [Collection("app")]
    public class MainPageTests : IClassFixture<ServiceFixture>
    {
        [Fact]
        public void LinksShowTheirPagesWithTheServiceListsAndLogoutReturnsToLogin()
        {
            var app = new Running();
            app.LogIn("admin", "admin123");
            Assert.Equal("http://localhost:8090/Images/logo.png", ((BitmapImage)app.Find<Image>("image1").Source).UriSource.ToString());
            Assert.Equal(Visibility.Collapsed, app.Find<Label>("label1").Visibility);
            Assert.Equal(Visibility.Visible, app.Find<HyperlinkButton>("hyperlinkButton9").Visibility);

            app.Do("click hyperlinkButton1");
            Assert.IsType<RealTimeDataPage>(app.CurrentPage);
            app.WaitFor(() => app.Find<TreeView>("treeView1").Items.Count == 4 && app.Find<DataGrid>("dataGrid1").Rows.Count == 4, "the real-time lists");

            app.Do("click hyperlinkButton3");
            Assert.IsType<HistDataPage>(app.CurrentPage);
            app.WaitFor(() => app.Find<TreeView>("treeView1").Items.Count == 4, "the history tree");

            app.Do("click hyperlinkButton4");
            Assert.IsType<QiYeShuJuTongJiPage>(app.CurrentPage);
            app.WaitFor(() => app.Find<DataGrid>("dataGrid1").Rows.Count == 4, "the statistics units");

            app.Do("click hyperlinkButton9");
            Assert.IsType<SetupPage>(app.CurrentPage);
            app.WaitFor(() => app.Find<ListBox>("listBox1").Items.Count == 3 && app.Find<DataGrid>("dataGrid2").Rows.Count == 4, "the setup lists");

            app.Do("click hyperlinkButton2");
            Assert.IsType<LoginPage>(((Grid)app.Host.App.RootVisual).Children.Single());
            app.LogIn("zhang", "123456");
            Assert.Equal(Visibility.Collapsed, app.Find<HyperlinkButton>("hyperlinkButton9").Visibility);
        }

        [Fact]
        public void TheLogoComesFromTheSiteAlsoOverHttps()
        {
            var app = new Running("https://localhost:8090/ClientBin/WaterMonitor.xap");
            app.Do("type textBox1 1", "click button1");
            Assert.Equal("https://localhost:8090/Images/logo.png", ((BitmapImage)app.Find<Image>("image1").Source).UriSource.ToString());
        }

        [Fact]
        public void AnExceptionInAHandlerIsReportedToTheBrowserAndTheAppGoesOn()
        {
            var app = new Running();
            app.Open("hyperlinkButton9");
            app.WaitFor(() => app.Find<ListBox>("listBox2").Items.Count == 4 && app.Find<DataGrid>("dataGrid2").Rows.Count == 4, "the setup lists");
            // The street of unit U1003 goes, so its edit dialog has no street chosen.
            app.Do("select listBox2 米市巷街道", "click button4");
            app.WaitFor(() => app.Find<ListBox>("listBox2").Items.Count == 3, "the street deleted");
            app.Do("select dataGrid2 U1003", "click button8");
            app.WaitFor(() => app.Find<ComboBox>("comboBox3").Items.Count == 3, "the edit dialog's streets");

            app.Do("click OKButton");
            app.WaitFor(() => app.Lines.Any(l => l.StartsWith("HtmlPage: Eval throw new Error(\"Unhandled Error in Silverlight Application Object reference")), "the error report");

            app.Do("click CancelButton");
            Assert.Empty(ChildWindow.OpenWindows);
            app.Do("click hyperlinkButton1");
            Assert.IsType<RealTimeDataPage>(app.CurrentPage);
        }
    }
}
