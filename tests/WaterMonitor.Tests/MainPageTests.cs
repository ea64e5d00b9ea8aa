/*
 * Covers the main page shell: its navigation links, the logo, logout, an exception thrown in an
 * event handler and a stopped service. Each test starts a fresh Running app. The links load
 * RealTimeDataPage, HistDataPage, QiYeShuJuTongJiPage and SetupPage in turn, and each wait
 * confirms the lists that page asks the service for. The service field is the class fixture, which
 * the last test stops and then starts again.
 */
using System;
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
        /// <summary>
        /// Shared by every test of the class; once stopped, every page's service calls fail until
        /// Start is called.
        /// </summary>
        private readonly ServiceFixture service;

        public MainPageTests(ServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void LinksShowTheirPagesWithTheServiceListsAndLogoutReturnsToLogin()
        {
            var app = new Running();
            app.LogIn("admin", "admin123");
            // The logo address is built from the site the app package was loaded from, here over
            // http.
            Assert.Equal("http://localhost:8090/Images/logo.png", ((BitmapImage)app.Find<Image>("image1").Source).UriSource.ToString());
            // For the admin user label1 stays hidden and the setup link is shown.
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
            // Logout leaves the login page as the root grid's only child, so the main page is
            // removed, not merely covered.
            Assert.IsType<LoginPage>(((Grid)app.Host.App.RootVisual).Children.Single());
            app.LogIn("zhang", "123456");
            Assert.Equal(Visibility.Collapsed, app.Find<HyperlinkButton>("hyperlinkButton9").Visibility);
        }

        [Fact]
        public void TheLogoComesFromTheSiteAlsoOverHttps()
        {
            // Loading the package over https must give the logo an https address too.
            var app = new Running("https://localhost:8090/ClientBin/WaterMonitor.xap");
            app.Do("type textBox1 1", "click button1");
            Assert.Equal("https://localhost:8090/Images/logo.png", ((BitmapImage)app.Find<Image>("image1").Source).UriSource.ToString());
        }

        [Fact]
        public void AnExceptionInAHandlerIsReportedToTheBrowserAndTheAppGoesOn()
        {
            var app = new Running();
            RoutedEventHandler fails = (sender, e) => { throw new InvalidOperationException("The \"login\" handler failed"); };
            Button login = app.Find<Button>("button1");
            // The extra handler throws on the same click the login button already handles.
            login.Click += fails;
            app.Do("click button1");
            // Double quotes become single ones inside the script's string.
            app.WaitFor(() => app.Lines.Any(l => l.StartsWith("HtmlPage: Eval throw new Error(\"Unhandled Error in Silverlight Application The 'login' handler failed")), "the error report");

            // With the throwing handler removed the same button logs in, showing the app kept
            // running after the report.
            login.Click -= fails;
            app.Do("type textBox1 1", "click button1");
            Assert.IsType<MainPage>(((Grid)app.Host.App.RootVisual).Children[0]);
        }

        [Fact]
        public void AFailedServiceCallShowsItsErrorAndEachPageGoesOn()
        {
            var app = new Running();
            // Messages keeps growing across pages, so each wait below checks a running total.
            service.Stop();
            try
            {
                // One error for each list a page asks for: the real-time page's units, areas, streets and
                // readings, the history page's units, the statistics page's units, areas and streets, the
                // setup page's areas, streets, phones, users and units.
                app.Do("type textBox1 1", "click button1", "click hyperlinkButton1");
                app.WaitFor(() => app.Messages.Length == 4, "the real-time page's errors");
                app.Do("click hyperlinkButton3");
                app.WaitFor(() => app.Messages.Length == 5, "the history page's error");
                app.Do("click hyperlinkButton4");
                app.WaitFor(() => app.Messages.Length == 8, "the statistics page's errors");
                // The statistics page's query button adds no message while the service is down, as
                // the total rises from 8 to 13 only through the setup page's five lists.
                app.Do("click button1", "click hyperlinkButton9");
                app.WaitFor(() => app.Messages.Length == 13, "the setup page's errors");
                app.Do("type textBox1 滨江区", "click button1");
                app.NoErrorReported();
                // Every failure shows the same text, and adding an area while the service is down
                // reports no browser error.
                Assert.Single(app.Messages.Distinct());
            }
            finally
            {
                // Restarted in finally so the later tests of the collection find the service
                // running.
                service.Start();
            }
        }
    }
}
