/*
 * Tests the setup page's lists: areas, streets and alarm phones in list boxes, users in one grid,
 * units in another and the chosen unit's collect sites in a third, plus the add and edit dialogs
 * for units and sites. OpenPage waits until every list has items. Texts and Column read items as
 * displayed, Dialog waits for a ChildWindow to load its list from the service, and AddAndDelete
 * runs the same message, add and delete sequence on each list box. The class fixture lets the last
 * test stop the service while a dialog is open.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using WaterMonitor.Views;
using WaterMonitor.WaterMonitorServiceRef;
using Xunit;

namespace WaterMonitor.Tests
{
    [Collection("app")]
    public class SetupPageTests : IClassFixture<ServiceFixture>
    {
        /// <summary>
        /// Used only by the failure test, to stop and restart the service.
        /// </summary>
        private readonly ServiceFixture service;

        public SetupPageTests(ServiceFixture service)
        {
            this.service = service;
        }

        private static Running OpenPage()
        {
            var app = new Running();
            app.Open("hyperlinkButton9");
            app.WaitFor(() => new[] { "listBox1", "listBox2", "listBox3" }.All(l => app.Find<ListBox>(l).Items.Count > 0) && app.Find<DataGrid>("dataGrid1").Rows.Count > 0
                && app.Find<DataGrid>("dataGrid2").Rows.Count > 0, "the setup lists");
            return app;
        }

        private static string[] Texts(Running app, string list)
        {
            ListBox box = app.Find<ListBox>(list);
            // Items are read through the list box's display text, so a bound object is compared by
            // what it shows.
            return box.Items.Cast<object>().Select(o => SilverlightHost.PluginHost.ItemText(box, o)).ToArray();
        }

        private static string[] Column(Running app, string grid, int column)
        {
            DataGrid g = app.Find<DataGrid>(grid);
            return g.Rows.Select(r => SilverlightHost.PluginHost.CellText(g.Columns[column], r.DataContext)).ToArray();
        }

        // Waits until the open dialog has what it loads from the service (a list held in a field).
        private static T Dialog<T>(Running app, string loadedList) where T : ChildWindow
        {
            T window = null;
            // The dialog counts as loaded when exactly one window of type T is open and the
            // private instance field named by loadedList, read by reflection, holds a non-empty
            // IList.
            app.WaitFor(() => (window = ChildWindow.OpenWindows.OfType<T>().SingleOrDefault()) != null
                && typeof(T).GetField(loadedList, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window) is IList list && list.Count > 0, typeof(T).Name);
            return window;
        }

        // One list part of the page: the messages for an empty, an existing and an unchosen entry, then add and delete.
        private static void AddAndDelete(Running app, string list, string box, string add, string delete, string existing, string added, string[] messages)
        {
            // A blank entry, then an existing one, then delete with nothing chosen, each waiting
            // for its own message in that order.
            app.Do("type " + box + "  ", "click " + add);
            app.WaitForLine("MessageBox: " + messages[0]);
            app.Do("type " + box + " " + existing, "click " + add);
            app.WaitForLine("MessageBox: " + messages[1]);
            app.Do("click " + delete);
            app.WaitForLine("MessageBox: " + messages[2]);

            // The count taken before adding lets the final wait prove the list went back to its
            // old size.
            int count = Texts(app, list).Length;
            app.Do("type " + box + " " + added, "click " + add);
            app.WaitFor(() => Texts(app, list).Contains(added), added + " added");
            // The added entry is chosen by its text before delete is clicked.
            app.Do("select " + list + " " + added, "click " + delete);
            app.WaitFor(() => !Texts(app, list).Contains(added) && Texts(app, list).Length == count, added + " deleted");
        }

        [Fact]
        public void AreasStreetsAndAlarmPhonesAreAddedAndDeleted()
        {
            Running app = OpenPage();
            AddAndDelete(app, "listBox1", "textBox1", "button1", "button2", "西湖区", "滨江区", new[] { "片区名称不能为空", "片区名称已经存在", "请首先选择一个片区" });
            // After an add and a delete each completion event still has one handler, so reloading
            // the list does not subscribe again.
            Assert.Equal(1, Running.Handlers(app.CurrentPage, "GetAreaListCompleted"));
            Assert.Equal(1, Running.Handlers(app.CurrentPage, "AppendAreaCompleted"));
            AddAndDelete(app, "listBox2", "textBox2", "button3", "button4", "湖滨街道", "南星街道", new[] { "街道名称不能为空", "街道名称已经存在", "请首先选择一个街道再删除" });
            AddAndDelete(app, "listBox3", "textBox3", "button5", "button6", "13800571001", "13800571009", new[] { "报警电话不能为空", "报警电话已经存在", "请首先选择一个报警电话" });
        }

        [Fact]
        public void UsersAreListedAndTheChosenOneDeleted()
        {
            Running app = OpenPage();
            // The first column holds the user names in the order the service returns them.
            Assert.Equal(new[] { "admin", "zhang", "test" }, Column(app, "dataGrid1", 0));
            app.Do("click button10");
            app.WaitForLine("MessageBox: 请首先选择一个用户");
            // The chosen user is removed at the service, so the grid shrinks to two rows.
            app.Do("select dataGrid1 test", "click button10");
            app.WaitFor(() => Column(app, "dataGrid1", 0).SequenceEqual(new[] { "admin", "zhang" }), "the user deleted");
        }

        [Fact]
        public void UnitsAreAddedEditedAndDeleted()
        {
            Running app = OpenPage();
            // Edit and delete both refuse when no unit is chosen, giving the same message twice.
            app.Do("click button8");
            app.WaitForLine("MessageBox: 请首先选择一个单位");
            app.Do("click button12");
            Assert.Equal(2, app.Lines.Count(l => l == "MessageBox: 请首先选择一个单位"));

            app.Do("click button7");
            // The add dialog loads the unit list for its duplicate check; its area and street
            // boxes load separately.
            Dialog<NewUnitWnd>(app, "unitList");
            app.WaitFor(() => app.Find<ComboBox>("comboBox2").Items.Count == 3 && app.Find<ComboBox>("comboBox3").Items.Count == 4, "the dialog's areas and streets");
            // A code without a name is refused, then an existing name is refused, so the duplicate
            // check covers the name as well as the code.
            app.Do("type textBox4 U2001", "click OKButton");
            app.WaitForLine("MessageBox: 单位编号和单位名称不能为空");
            app.Do("type textBox6 清源水务有限公司", "click OKButton");
            app.WaitForLine("MessageBox: 单位编号或单位名称已经存在");
            app.Do("type textBox6 东方电镀厂", "select comboBox2 上城区", "select comboBox3 湖滨街道", "type textBox7 清泰街1号", "click OKButton");
            app.WaitFor(() => Column(app, "dataGrid2", 0).Contains("U2001") && ChildWindow.OpenWindows.Count == 0, "the unit added");
            // The new unit is the last row, its first five columns being code, name, area, street
            // and address.
            Assert.Equal(new[] { "U2001", "东方电镀厂", "上城区", "湖滨街道", "清泰街1号" }, app.Find<DataGrid>("dataGrid2").Columns.Take(5)
                .Select(c => SilverlightHost.PluginHost.CellText(c, app.Find<DataGrid>("dataGrid2").Rows.Last().DataContext)));

            app.Do("click button7");
            Dialog<NewUnitWnd>(app, "unitList");
            // Cancel also reloads the units, so the wait needs a new ItemsSource.
            object units = app.Find<DataGrid>("dataGrid2").ItemsSource;
            app.Do("click CancelButton");
            app.WaitFor(() => app.Find<DataGrid>("dataGrid2").ItemsSource != units, "the units reloaded after cancel");

            app.Do("select dataGrid2 U1002", "click button8");
            // The edit dialog is ready once its street box has a selection, after code, address,
            // area and street are filled from the chosen unit.
            app.WaitFor(() => app.Find<ComboBox>("comboBox3").SelectedItem != null, "the edit dialog");
            Assert.Equal("U1002", app.Find<TextBox>("textBox4").Text);
            Assert.Equal("古墩路216号", app.Find<TextBox>("textBox7").Text);
            Assert.Equal("西湖区", ((Area)app.Find<ComboBox>("comboBox2").SelectedItem).AreaName);
            Assert.Equal("翠苑街道", ((Street)app.Find<ComboBox>("comboBox3").SelectedItem).StreetName);
            app.Do("select comboBox2 拱墅区", "type textBox8 林峰", "click OKButton");
            // Row 1 is the edited unit; column 2 holds its new area and column 5 the name typed
            // into textBox8.
            app.WaitFor(() => ChildWindow.OpenWindows.Count == 0 && Column(app, "dataGrid2", 2)[1] == "拱墅区" && Column(app, "dataGrid2", 5)[1] == "林峰", "the unit saved");

            // Deleting the added unit returns the grid to its units from before the test.
            app.Do("select dataGrid2 U2001", "click button12");
            app.WaitFor(() => !Column(app, "dataGrid2", 0).Contains("U2001"), "the unit deleted");
        }

        [Fact]
        public void CollectSitesOfTheChosenUnitAreAddedEditedAndDeleted()
        {
            Running app = OpenPage();
            // Adding a site needs a unit chosen first, and editing needs a site chosen.
            app.Do("click button14");
            app.WaitForLine("MessageBox: 请首先选择一个单位");
            app.Do("select dataGrid2 U1001");
            app.WaitFor(() => Column(app, "dataGrid3", 0).SequenceEqual(new[] { "JC0001", "JC0002" }), "the unit's sites");
            app.Do("click button15");
            app.WaitForLine("MessageBox: 请首先选择一个监测点");

            app.Do("click button14");
            Dialog<NewCollectSiteWnd>(app, "collectSiteList");
            // The add dialog shows the unit's name in textBox1, while the edit dialog shows its
            // code there.
            Assert.Equal("清源水务有限公司", app.Find<TextBox>("textBox1").Text);
            // Non-numeric latitude is refused; then a code owned by another unit is refused as
            // existing, so the check spans all sites, not only the chosen unit's.
            app.Do("type textBox2 JC0009", "type textBox3 120.13", "type textBox4 北纬30", "type textBox6 9", "click OKButton");
            app.WaitForLine("MessageBox: 您输入的编号、经度或者维度不正确");
            app.Do("type textBox2 JC0003", "type textBox4 30.28", "click OKButton");
            app.WaitForLine("MessageBox: 您输入的编码已经存在");
            app.Do("type textBox2 JC0009", "type textBox5 文一西路88号西门", "click OKButton");
            app.WaitFor(() => Column(app, "dataGrid3", 0).Contains("JC0009") && ChildWindow.OpenWindows.Count == 0, "the site added");

            app.Do("select dataGrid3 JC0009", "click button15");
            app.WaitFor(() => app.Find<TextBox>("textBox5") != null && app.Find<TextBox>("textBox5").Text == "文一西路88号西门", "the edit dialog");
            Assert.Equal("U1001", app.Find<TextBox>("textBox1").Text);
            Assert.Equal("9", app.Find<TextBox>("textBox6").Text);
            Assert.Equal("120.13", app.Find<TextBox>("textBox3").Text);
            // The edit dialog checks the coordinates again, with its own message.
            app.Do("type textBox3 东经120", "click OKButton");
            app.WaitForLine("MessageBox: 经度或维度输入错误");
            app.Do("type textBox3 120.135", "click OKButton");
            // Column 2 of the site grid shows the saved longitude.
            app.WaitFor(() => ChildWindow.OpenWindows.Count == 0 && Column(app, "dataGrid3", 2).Contains("120.135"), "the site saved");

            // Deleting the site leaves the unit with its original two sites.
            app.Do("select dataGrid3 JC0009", "click button17");
            app.WaitFor(() => Column(app, "dataGrid3", 0).SequenceEqual(new[] { "JC0001", "JC0002" }), "the site deleted");
        }

        [Fact]
        public void WhatTheServiceFailsToSaveKeepsItsDialogOpenForAnotherTry()
        {
            Running app = OpenPage();
            try
            {
                app.Do("click button7");
                Dialog<NewUnitWnd>(app, "unitList");
                app.WaitFor(() => app.Find<ComboBox>("comboBox2").Items.Count == 3 && app.Find<ComboBox>("comboBox3").Items.Count == 4, "the dialog's areas and streets");
                app.Do("type textBox4 U2001", "type textBox6 东方电镀厂");
                // Stopping the service just before OK makes only the save fail: one message, the
                // dialog stays open with its fields, and OK after the restart saves them.
                service.Stop();
                app.Do("click OKButton");
                app.WaitFor(() => app.Messages.Length == 1, "the unit's error");
                Assert.Single(ChildWindow.OpenWindows);
                service.Start();
                app.Do("click OKButton");
                app.WaitFor(() => ChildWindow.OpenWindows.Count == 0 && Column(app, "dataGrid2", 0).Contains("U2001"), "the unit added");

                // The same check for the site dialog, bringing the messages to two in total.
                app.Do("select dataGrid2 U1001");
                app.WaitFor(() => Column(app, "dataGrid3", 0).Length == 2, "the unit's sites");
                app.Do("click button14");
                Dialog<NewCollectSiteWnd>(app, "collectSiteList");
                app.Do("type textBox2 JC0009", "type textBox3 120.13", "type textBox4 30.28", "type textBox6 9");
                service.Stop();
                app.Do("click OKButton");
                app.WaitFor(() => app.Messages.Length == 2, "the site's error");
                Assert.Single(ChildWindow.OpenWindows);
                service.Start();
                app.Do("click OKButton");
                app.WaitFor(() => ChildWindow.OpenWindows.Count == 0 && Column(app, "dataGrid3", 0).Contains("JC0009"), "the site added");

                // A site list that fails to arrive leaves OK without the list its check needs.
                service.Stop();
                // The list request fails as the dialog opens, so OK neither saves nor reports an
                // error and the dialog stays open.
                app.Do("click button14");
                app.WaitFor(() => app.Messages.Length == 3, "the site list's error");
                app.Do("type textBox2 JC0010", "type textBox3 120.13", "type textBox4 30.28", "type textBox6 10", "click OKButton");
                app.NoErrorReported();
                Assert.Single(ChildWindow.OpenWindows);
            }
            finally
            {
                // Restarted whatever happened, so the other tests find the service running.
                service.Start();
            }
        }
    }
}
