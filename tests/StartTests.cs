/*
 * Starts the main window through Host and checks several things: what the start shows, the windows
 * it opens, how each menu choice is applied and saved, and how closing and the tray behave.
 * Settings are given as edits of Host.Defaults, and Host.Setting reads back what the program
 * wrote. Each test begins with the first and third services running and the others stopped.
 * Host.Stop runs after each test.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using Xunit;

namespace vmlook.Tests
{
    /// <summary>The start, the windows it opens, its settings, the tray (J1, J6, J7, J9, J13-J17).</summary>
    public class StartTests : IDisposable
    {
        public StartTests()
        {
            Host.Services("Running", "Stopped", "Running", "Stopped");
        }

        public void Dispose()
        {
            Host.Stop();
        }

        /// <summary>
        /// Reads label5 to label8 in that order, one label per service in the order Host.Services
        /// takes them.
        /// </summary>
        private static string[] Labels(main form)
        {
            return new[] { "label5", "label6", "label7", "label8" }.Select(l => Host.Get<Label>(form, l).Text).ToArray();
        }

        [Fact]
        public void Start_shows_each_service_state_with_the_settings_applied()
        {
            // Two settings differ from the defaults: Khaki must become the back colour, and
            // showtip=1 must leave toolTip1 inactive.
            main form = Host.Start(Host.Defaults.Replace("backcolor=SkyBlue", "backcolor=Khaki").Replace("showtip=0", "showtip=1"));
            Assert.Equal(new[] { "正在运行！", "挂起状态！", "正在运行！", "挂起状态！" }, Labels(form));
            Assert.True(Host.Get<Button>(form, "button1").Enabled);
            Assert.Equal(Color.Khaki, form.BackColor);
            Assert.False(Host.Get<ToolTip>(form, "toolTip1").Active);
        }

        [Fact]
        public void Start_with_a_service_missing_marks_it_asks_and_disables_the_controls()
        {
            // A null state leaves the second service absent. The start must raise one message, and
            // the missing service gets its own label text while the other three share another.
            // button1 and the smart-mode box are disabled and no monitor opens.
            Host.Services("Running", null, "Running", "Stopped");
            main form = null;
            Assert.Equal(new[] { "启动成功！" }, Host.Answer(() => form = Host.Start()));
            Assert.Equal(new[] { "服务不可用", "未发现该服务", "服务不可用", "服务不可用" }, Labels(form));
            Assert.False(Host.Get<Button>(form, "button1").Enabled);
            Assert.False(Host.Get<CheckBox>(form, "checkBox6").Enabled);
            Assert.Null(Host.Opened<monitor>());
        }

        [Fact]
        public void Advanced_monitor_opens_on_its_own_thread_from_the_start_report_and_the_tray()
        {
            Host.Services(null, "Stopped", "Stopped", "Stopped");
            // With the first service absent and showstart=1, the start report goes straight to the
            // advanced monitor; it opens on another thread, so its appearance is awaited.
            main form = Host.Start(Host.Defaults.Replace("showstart=0", "showstart=1"));
            Assert.True(Host.Until(() => Host.Opened<monitor>() != null));
            monitor shown = Host.Opened<monitor>();
            Assert.True(Host.Get<ListView>(shown, "listView1").Items.Count > 0);
            // Closed through Invoke because a form must be closed on the thread that created it.
            shown.Invoke(new Action(shown.Close));
            Assert.True(Host.Until(() => Host.Opened<monitor>() == null));
            // The tray menu item must open the monitor again in the same way.
            Host.Click(form, "打开高级监视aToolStripMenuItem_Click");
            Assert.True(Host.Until(() => Host.Opened<monitor>() != null));
            shown = Host.Opened<monitor>();
            shown.Invoke(new Action(shown.Close));
            Assert.True(Host.Until(() => Host.Opened<monitor>() == null));
        }

        [Fact]
        public void Monitor_tab_lists_only_the_watched_process_names_and_leaving_it_stops_the_timers()
        {
            Process vmware = Host.Vmware();
            try
            {
                main form = Host.Start();
                ListView list = Host.Get<ListView>(form, "listView1");
                // Before the monitor tab is shown, a mouse-down on the list is expected to raise
                // one message.
                Assert.Equal(new[] { "提示" }, Host.Answer(() => Host.Call(form, "listView1_MouseDown", form, null)));
                BubbleBar bar = Host.Get<BubbleBar>(form, "bubbleBar1");
                // The second tab shows the panel and starts timer_vm; the started process's id
                // must be listed, and each row's second column must be a name in vmPros_str.
                bar.SelectedTab = Host.Get<BubbleBarTab>(form, "bubbleBarTab2");
                Assert.True(Host.Get<Panel>(form, "panel_monitor").Visible);
                Assert.True(Host.Get<Timer>(form, "timer_vm").Enabled);
                Assert.Contains(vmware.Id.ToString(), list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Contains(i.SubItems[1].Text, form.vmPros_str));
                // Going back to the first tab hides the panel and stops the timer.
                bar.SelectedTab = Host.Get<BubbleBarTab>(form, "bubbleBarTab1");
                Assert.False(Host.Get<Panel>(form, "panel_monitor").Visible);
                Assert.False(Host.Get<Timer>(form, "timer_vm").Enabled);
            }
            finally
            {
                vmware.Kill();
            }
        }

        [Fact]
        public void Curves_map_samples_onto_the_panels_and_rescale_with_the_baseline()
        {
            main form = Host.Start();
            Point[] cpu = Host.Get<Point[]>(form, "point_c");
            Point[] ram = Host.Get<Point[]>(form, "point_r");
            // After samples 5 of 10 and then 10 of 10, cpu[0].Y is 0 and cpu[1].Y is 50. A 2 MB of
            // 4 MB RAM sample puts ram[0].Y at 36.
            form.GetCurve_c(5, 10);
            form.GetCurve_c(10, 10);
            form.GetCurve_r(2 * 1024 * 1024, 4 * 1024 * 1024);
            Assert.Equal(new[] { 0, 50 }, new[] { cpu[0].Y, cpu[1].Y });
            Assert.Equal(36, ram[0].Y);
            Timer draw = Host.Get<Timer>(form, "timer_draw");
            // timer_draw is on only while comboBox2 moves to index 3. Afterwards the same RAM
            // point reads 55 and label_sr1 names an 8 MB baseline, so the change rescales stored
            // points without a new sample.
            draw.Enabled = true;
            Host.Get<ComboBox>(form, "comboBox2").SelectedIndex = 3;
            draw.Enabled = false;
            Assert.Equal(55, ram[0].Y);
            Assert.Equal("基准8MB", Host.Get<Label>(form, "label_sr1").Text);
        }

        [Fact]
        public void About_shows_the_name_and_version()
        {
            main form = Host.Start();
            Host.Click(form, "关于wToolStripMenuItem_Click");
            about dialog = Host.Opened<about>();
            Assert.Equal("VmLook\n版本：1.0.0", Host.Get<Label>(dialog, "label1").Text);
            dialog.Close();
        }

        [Fact]
        public void Restore_defaults_resets_the_menus_and_seting_ini_to_the_shipped_one()
        {
            // Non-default showstart and showclose values plus four menu changes give the restore
            // something to undo.
            main form = Host.Start(Host.Defaults.Replace("showstart=0", "showstart=2").Replace("showclose=0", "showclose=1"));
            foreach (string item in new[] { "前端显示aToolStripMenuItem", "传统外观cToolStripMenuItem", "持续刷新监视kToolStripMenuItem" })
                Host.Get<ToolStripMenuItem>(form, item).Checked = true;
            Host.Get<ToolStripMenuItem>(form, "显示说明信息sToolStripMenuItem").Checked = false;
            // One message must follow the restore. The settings file must then equal Host.Defaults
            // line for line, ignoring blank lines.
            Assert.Equal(new[] { "操作完成" }, Host.Answer(() => Host.Click(form, "回复默认设置dToolStripMenuItem_Click")));
            Assert.Equal(Host.Defaults.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries), System.IO.File.ReadAllLines(Host.Ini));
            Assert.False(form.TopMost);
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            Assert.True(Host.Get<ToolStripMenuItem>(form, "显示报告让ToolStripMenuItem").Checked);
            Assert.True(Host.Get<ToolStripMenuItem>(form, "让我选择ToolStripMenuItem").Checked);
        }

        [Fact]
        public void A_system_setting_applies_at_once_and_again_at_the_next_start()
        {
            main form = Host.Start();
            // Ticking the item switches the border at once and writes generaloutward=0. The second
            // start gets null instead of settings text, and the border and check must come back
            // from what the first run saved.
            Host.Get<ToolStripMenuItem>(form, "传统外观cToolStripMenuItem").Checked = true;
            Assert.Equal(FormBorderStyle.FixedSingle, form.FormBorderStyle);
            Assert.Equal("0", Host.Setting("systemseting", "generaloutward"));
            form = Host.Start(null);
            Assert.Equal(FormBorderStyle.FixedSingle, form.FormBorderStyle);
            Assert.True(Host.Get<ToolStripMenuItem>(form, "传统外观cToolStripMenuItem").Checked);
        }

        [Fact]
        public void Start_with_the_system_adds_and_removes_the_Run_value()
        {
            const string run = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
            main form = Host.Start();
            // Ticking writes the executable path under Vm服务管理器 in the machine-wide Run key. A
            // fresh start must show the item checked, and unticking removes the value.
            Host.Get<ToolStripMenuItem>(form, "开机自启动oToolStripMenuItem").Checked = true;
            Assert.Equal(Application.ExecutablePath, Registry.LocalMachine.OpenSubKey(run).GetValue("Vm服务管理器"));
            form = Host.Start();
            ToolStripMenuItem item = Host.Get<ToolStripMenuItem>(form, "开机自启动oToolStripMenuItem");
            Assert.True(item.Checked);
            item.Checked = false;
            Assert.Null(Registry.LocalMachine.OpenSubKey(run).GetValue("Vm服务管理器"));
        }

        [Fact]
        public void A_picked_colour_is_kept_and_applied_again_at_the_next_start()
        {
            main form = Host.Start();
            Color picked = Color.FromArgb(255, 255, 128);
            Host.Get<ColorDialog>(form, "colorDialog1").Color = picked;
            Timer ok = new Timer { Interval = 100 };
            // Every 100 ms the timer sets OK on any open modal form, so each colour click below
            // can finish without input.
            ok.Tick += delegate { foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) dialog.DialogResult = DialogResult.OK; };
            ok.Start();
            Host.Click(form, "背景颜色ToolStripMenuItem_Click");
            Host.Click(form, "字体颜色ToolStripMenuItem_Click");
            ok.Dispose();
            form = Host.Start(null);
            // Compared by ARGB value because Color equality also weighs the colour's name, which a
            // colour read back need not share.
            Assert.Equal(picked.ToArgb(), form.BackColor.ToArgb());
            Assert.Equal(picked.ToArgb(), form.ForeColor.ToArgb());
        }

        [Fact]
        public void Opacity_items_are_exclusive()
        {
            main form = Host.Start();
            string[] items = { "toolStripMenuItem3", "toolStripMenuItem4", "toolStripMenuItem5", "toolStripMenuItem6", "不透明ToolStripMenuItem", "buToolStripMenuItem" };
            // Ticking one opacity item unticks the other five; the first sets 0.6 and the last
            // full opacity.
            Host.Get<ToolStripMenuItem>(form, "toolStripMenuItem3").Checked = true;
            Assert.Equal(0.6, form.Opacity, 2);
            Assert.Equal(new[] { true, false, false, false, false, false }, items.Select(i => Host.Get<ToolStripMenuItem>(form, i).Checked));
            Host.Get<ToolStripMenuItem>(form, "buToolStripMenuItem").Checked = true;
            Assert.Equal(1.0, form.Opacity, 2);
            Assert.Equal(new[] { false, false, false, false, false, true }, items.Select(i => Host.Get<ToolStripMenuItem>(form, i).Checked));
        }

        [Fact]
        public void A_report_choice_is_checked_alone_and_written_and_a_shutdown_follows_it()
        {
            main form = Host.Start();
            // Each click must check its own item alone in its group and write its value: showstart
            // 1, then showclose 2.
            Host.Click(form, "直接接入高级监视ToolStripMenuItem_Click");
            Host.Click(form, "直接拦截关机请求ToolStripMenuItem_Click");
            Assert.Equal("1", Host.Setting("messageseting", "showstart"));
            Assert.Equal("2", Host.Setting("messageseting", "showclose"));
            Assert.Equal(new[] { true, false, false }, new[] { "直接接入高级监视ToolStripMenuItem", "不显示报告并不作处理ToolStripMenuItem", "显示报告让ToolStripMenuItem" }.Select(i => Host.Get<ToolStripMenuItem>(form, i).Checked));
            Assert.Equal(new[] { false, true, false }, new[] { "直接允许关闭系统ToolStripMenuItem", "直接拦截关机请求ToolStripMenuItem", "让我选择ToolStripMenuItem" }.Select(i => Host.Get<ToolStripMenuItem>(form, i).Checked));
            // A simulated Windows shutdown must then be cancelled, following showclose 2.
            FormClosingEventArgs shutdown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
            Host.Call(form, "main_FormClosing", form, shutdown);
            Assert.True(shutdown.Cancel);
        }

        [Fact]
        public void Closing_without_an_exit_item_only_hides_the_window_and_the_tray_brings_it_back()
        {
            main form = Host.Start();
            // Close only hides the form. It stays undisposed so the tray double-click can show it
            // again, and bubbleButton2 hides it once more.
            form.Close();
            Assert.False(form.Visible);
            Assert.False(form.IsDisposed);
            Host.Call(form, "notifyIcon1_MouseDoubleClick", form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.True(form.Visible);
            Host.Click(form, "bubbleButton2_Click");
            Assert.False(form.Visible);
        }
    }
}
