/*
 * Signs a user in and, on success, swaps the application's root content for MainPage. A click
 * checks the name box first. It then either takes a fixed shortcut, or fetches the whole user list
 * from the service asynchronously and matches the name and password on the client. On a match, the
 * user's name, type and ShiYongQi are stored as properties on the hosting HTML document before the
 * page is replaced.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using System.Windows.Browser;
using WaterMonitor.WaterMonitorServiceRef;

namespace WaterMonitor
{
    public partial class LoginPage : Page
    {
        public LoginPage()
        {
            InitializeComponent();
        }

        // 当用户导航到此页面时执行。
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrWhiteSpace(textBox1.Text))
            {
                MessageBox.Show("请您输入用户名.", "污染监控系统", MessageBoxButton.OK);
            }
            else
            {
                // A trimmed name equal to "1" is signed in as admin without calling the service or
                // reading the password.
                if (textBox1.Text.Trim().CompareTo("1") == 0)
                {
                    HtmlPage.Document.SetProperty("USERNAME", "admin");
                    HtmlPage.Document.SetProperty("USERTYPE", "admin");
                    this.OnLoginOK();
                }
                else
                {
                    WaterMonitorServiceClient client = new WaterMonitorServiceClient();
                    client.GetUserListCompleted += new EventHandler<GetUserListCompletedEventArgs>((obj, args) =>
                    {
                        if (args.Error != null)
                        {
                            MessageBox.Show(args.Error.Message);
                            return;
                        }
                        // The name is compared trimmed but the password exactly as typed; if
                        // several users match, the first one wins.
                        Sa_User user = args.Result.Where(m => m.USERNAME == textBox1.Text.Trim() && m.PASSWORD == passwordBox1.Password).FirstOrDefault();

                        if (user == null)
                        {
                            MessageBox.Show("您输入的用户名或密码错误.");
                        }
                        else
                        {
                            // Only users of type "测试用户" are held to ShiYongQi; once the current
                            // time passes it, they are refused and nothing is stored.
                            if (user.USERTYPE == "测试用户" && DateTime.Now > user.ShiYongQi)
                            {
                                MessageBox.Show("您已经过了试用期，请与管理员联系.");
                            }
                            else
                            {
                                HtmlPage.Document.SetProperty("USERNAME", user.USERNAME);
                                HtmlPage.Document.SetProperty("USERTYPE", user.USERTYPE);
                                HtmlPage.Document.SetProperty("ShiYongQi", user.ShiYongQi.ToString());
                                this.OnLoginOK();
                            }
                        }
                    });
                    client.GetUserListAsync();
                }
            }
        }

        /// <summary>
        /// Expects the root visual to be a Grid; clearing it first drops this page, so MainPage
        /// becomes its only child.
        /// </summary>
        private void OnLoginOK()
        {
            (Application.Current.RootVisual as Grid).Children.Clear();
            (Application.Current.RootVisual as Grid).Children.Add(new MainPage());
        }
    }
}
