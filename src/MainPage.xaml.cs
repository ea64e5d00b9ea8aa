/*
 * Sets up the main page when it loads: shows the logo, reads the user type from the host HTML
 * document, hides hyperlinkButton9 from non-admin users and shows the remaining trial days to the
 * test user type. hyperlinkButton2 returns to the login page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using System.Windows.Media.Imaging;

namespace WaterMonitor
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            image1.Source = new BitmapImage(App.GetUri("Images/logo.png"));
            string userName = HtmlPage.Document.GetProperty("USERNAME").ToString();
            string userType = HtmlPage.Document.GetProperty("USERTYPE").ToString();
            if (userType != "admin")
            {
                this.hyperlinkButton9.Visibility = Visibility.Collapsed;
            }


            if (userType == "测试用户")
            {
                DateTime saveTime = DateTime.Parse(HtmlPage.Document.GetProperty("ShiYongQi").ToString());
                // Days truncates, so adding one counts the current day: an expiry 2.5 days ahead
                // shows 3.
                this.label1.Content = "试用版剩余" + ((saveTime - DateTime.Now).Days + 1) + "天";
                this.label1.Visibility = Visibility.Visible;
            }
            else
            {
                this.label1.Visibility = Visibility.Collapsed;
            }
        }
    
        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            Grid g = (Grid)Application.Current.RootVisual;
            // Clearing first leaves the new login page as the root grid's only child.
            g.Children.Clear();
            g.Children.Add(new LoginPage());

        }
    }
}
