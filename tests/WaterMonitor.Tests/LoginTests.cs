/*
 * Checks the login page shown at start: an empty name is refused with a message, the built-in user
 * "1" reaches the main page with the setup link visible, a wrong password and an ended trial keep
 * the login page, and an ordinary user reaches the main page without the setup link. The user name
 * and password are checked against the service from the class fixture.
 */
using System.Windows;
using System.Windows.Controls;
using Xunit;

namespace WaterMonitor.Tests
{
    [Collection("app")]
    public class LoginTests : IClassFixture<ServiceFixture>
    {
        [Fact]
        public void StartShowsLoginPageThatRefusesAnEmptyNameAndTakesTheBuiltInUser()
        {
            var app = new Running();
            Assert.IsType<LoginPage>(((Grid)app.Host.App.RootVisual).Children[0]);

            // With no name typed the message carries the app's title in brackets and the login
            // page stays the root's first child.
            app.Do("click button1");
            Assert.Contains("MessageBox: 请您输入用户名. [污染监控系统]", app.Lines);
            Assert.IsType<LoginPage>(((Grid)app.Host.App.RootVisual).Children[0]);

            app.Do("type textBox1 1", "click button1");
            Assert.IsType<MainPage>(((Grid)app.Host.App.RootVisual).Children[0]);
            Assert.Equal(Visibility.Visible, app.Find<HyperlinkButton>("hyperlinkButton9").Visibility);
        }

        [Fact]
        public void UsersAreCheckedAgainstTheServiceAndAnEndedTrialIsRefused()
        {
            var app = new Running();
            app.Do("type textBox1 zhang", "type passwordBox1 wrong", "click button1");
            app.WaitForLine("MessageBox: 您输入的用户名或密码错误.");
            app.Do("type textBox1 test", "type passwordBox1 test123", "click button1");
            app.WaitForLine("MessageBox: 您已经过了试用期，请与管理员联系.");
            Assert.IsType<LoginPage>(((Grid)app.Host.App.RootVisual).Children[0]);

            app.LogIn("zhang", "123456");
            Assert.Equal(Visibility.Collapsed, app.Find<HyperlinkButton>("hyperlinkButton9").Visibility);
        }
    }
}
