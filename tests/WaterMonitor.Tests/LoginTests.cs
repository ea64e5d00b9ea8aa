using System.Windows;
using System.Windows.Controls;
using Xunit;

namespace WaterMonitor.Tests
{
    [Collection("app")]
    public class LoginTests
    {
        [Fact]
        public void StartShowsLoginPageThatRefusesAnEmptyNameAndTakesTheBuiltInUser()
        {
            var app = new Running();
            Assert.IsType<LoginPage>(((Grid)app.Host.App.RootVisual).Children[0]);

            app.Do("click button1");
            Assert.Contains("MessageBox: 请您输入用户名. [污染监控系统]", app.Lines);
            Assert.IsType<LoginPage>(((Grid)app.Host.App.RootVisual).Children[0]);

            app.Do("type textBox1 1", "click button1");
            Assert.IsType<MainPage>(((Grid)app.Host.App.RootVisual).Children[0]);
            Assert.Equal(Visibility.Visible, app.Find<HyperlinkButton>("hyperlinkButton9").Visibility);
        }
    }
}
