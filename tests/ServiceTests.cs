/*
 * Drives the main window's service controls through Host and checks the resulting service states,
 * labels and progress bar. Host.States gives the four services' states in a fixed order. A state
 * can also be changed from outside by writing it into a file in Host.ServiceDir. Steps that finish
 * on another thread are awaited with Host.Until rather than checked at once.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vmlook.Tests
{
    /// <summary>Starting and stopping the services, refresh, smart mode, the services window (J2-J5, J8).</summary>
    public class ServiceTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test begins with all four services
        /// stopped.
        /// </summary>
        public ServiceTests()
        {
            Host.Services("Stopped", "Stopped", "Stopped", "Stopped");
        }

        /// <summary>
        /// xUnit calls this after each test, so Host.Stop runs even when an assertion failed.
        /// </summary>
        public void Dispose()
        {
            Host.Stop();
        }

        [Fact]
        public void Start_by_ServiceController_starts_only_the_ticked_services()
        {
            main form = Host.Start();
            // Unticking checkBox2 leaves the second service stopped while the other three start,
            // and the bar reads 75 after those three.
            Host.Get<CheckBox>(form, "checkBox2").Checked = false;
            Host.Click(form, "button1_Click");
            Assert.Equal(new[] { "Running", "Stopped", "Running", "Running" }, Host.States());
            Assert.Equal(75, Host.Get<ToolStripProgressBar>(form, "toolStripProgressBar1").Value);
            Assert.Equal("正在运行！", Host.Get<Label>(form, "label5").Text);
            Assert.Equal("挂起状态！", Host.Get<Label>(form, "label6").Text);
        }

        [Fact]
        public void Start_by_CMD_goes_through_net_start_and_NAT_through_ServiceController()
        {
            main form = Host.Start();
            Host.Get<ComboBox>(form, "comboBox1").SelectedIndex = 0;
            Host.Get<CheckBox>(form, "checkBox4").Checked = false;
            Host.Click(form, "button1_Click");
            // The CMD path is polled with Host.Until rather than read once; the fourth service
            // stays stopped because checkBox4 was unticked.
            Assert.True(Host.Until(() => Host.States().SequenceEqual(new[] { "Running", "Running", "Running", "Stopped" })));
            // A name with no service behind it must leave no state file once Host.Until, given an
            // always-false condition, has waited out its limit.
            Host.Call(form, "Cmd", "NoSuchService");
            Host.Until(() => false, 2);
            Assert.False(File.Exists(Path.Combine(Host.ServiceDir, "NoSuchService")));
        }

        [Fact]
        public void Stop_all_stops_the_four_and_empties_the_bar()
        {
            Host.Services("Running", "Running", "Stopped", "Running");
            main form = Host.Start();
            Host.Get<ToolStripProgressBar>(form, "toolStripProgressBar1").Value = 100;
            Host.Click(form, "button2_Click");
            Assert.Equal(new[] { "Stopped", "Stopped", "Stopped", "Stopped" }, Host.States());
            Assert.Equal(0, Host.Get<ToolStripProgressBar>(form, "toolStripProgressBar1").Value);
            Assert.Equal("挂起状态！", Host.Get<Label>(form, "label8").Text);
        }

        [Fact]
        public void Pending_services_are_left_alone_with_a_message()
        {
            // Both first services are mid-transition; each call is expected to raise one message
            // and leave its service's state as it was.
            Host.Services("StopPending", "StartPending", "Stopped", "Stopped");
            main form = Host.Start();
            Assert.Equal(new[] { "操作提示", "操作提示" }, Host.Answer(() =>
            {
                Host.Call(form, "Sct", "VMAuthdService");
                Host.Call(form, "Stop", "VMnetDHCP");
            }));
            Assert.Equal(new[] { "StopPending", "StartPending" }, Host.States().Take(2));
        }

        [Fact]
        public void Refresh_shows_a_change_made_outside_and_select_all_ticks_the_four()
        {
            main form = Host.Start();
            // Changes VMnetDHCP's state outside the form; only after the refresh button does
            // label6 show it.
            File.WriteAllText(Path.Combine(Host.ServiceDir, "VMnetDHCP"), "Running");
            Host.Click(form, "button3_Click");
            Assert.Equal("正在运行！", Host.Get<Label>(form, "label6").Text);
            Host.Get<CheckBox>(form, "checkBox1").Checked = false;
            Host.Get<CheckBox>(form, "checkBox3").Checked = false;
            Host.Click(form, "button4_Click");
            Assert.True(new[] { "checkBox1", "checkBox2", "checkBox3", "checkBox4" }.All(c => Host.Get<CheckBox>(form, c).Checked));
        }

        [Fact]
        public void Smart_mode_starts_the_ticked_services_while_vmware_runs_and_stops_all_after()
        {
            main form = Host.Start(Host.Defaults.Replace("smart=1", "smart=0"));
            CheckBox smart = Host.Get<CheckBox>(form, "checkBox6");
            // In the tray, as smart mode mostly runs: the smart thread's progress steps then draw
            // nothing, which under Mono they would do from that thread.
            Host.Click(form, "bubbleButton2_Click");
            // Host.Vmware starts a process that smart mode watches for: while it lives every
            // service must reach Running, and killing it must bring all four back to Stopped.
            Process vmware = Host.Vmware();
            try
            {
                Assert.True(smart.Checked);
                Assert.True(Host.Until(() => Host.States().All(s => s == "Running")));
                vmware.Kill();
                Assert.True(Host.Until(() => Host.States().All(s => s == "Stopped")));
            }
            finally
            {
                // Cleanup runs even after a failed assertion: the process is killed only if still
                // alive, then smart mode is unticked and Host.Until waits out its limit.
                if (!vmware.HasExited) vmware.Kill();
                smart.Checked = false;
                Host.Until(() => false, 2);
            }
            // The saved setting still reads 1 even though the box was unticked in cleanup.
            Assert.Equal("1", Host.Setting("smartmode", "smart"));
        }

        [Fact]
        public void Smart_mode_saved_survives_a_slow_start_and_marks_the_stopped_services()
        {
            Host.Services("Running", "Running", "Running", "Running");
            // The smart thread sets the labels while the window is still in its Load.
            main form = Host.Start(Host.Defaults.Replace("smart=1", "smart=0"), delegate { System.Threading.Thread.Sleep(2000); });
            CheckBox smart = Host.Get<CheckBox>(form, "checkBox6");
            try
            {
                // With no watched process running, smart mode must stop all four services, and
                // every label must end on the same text a stopped service shows.
                Assert.True(Host.Until(() => new[] { "label5", "label6", "label7", "label8" }.All(l => Host.Get<Label>(form, l).Text == "挂起状态！")));
                Assert.Equal(new[] { "Stopped", "Stopped", "Stopped", "Stopped" }, Host.States());
            }
            finally
            {
                smart.Checked = false;
                Host.Until(() => false, 2);
            }
        }

        [Fact]
        public void Services_window_lists_every_service_and_starts_or_stops_the_selected_one()
        {
            main form = Host.Start();
            Host.Click(form, "bubbleButton4_Click");
            Service window = Host.Opened<Service>();
            ListView list = Host.Get<ListView>(window, "listView1");
            Func<string, ListViewItem> row = name => list.Items.Cast<ListViewItem>().First(i => i.Text == name);
            // Both sides are sorted, so the list must hold the same set of names as Host.Names in
            // any order.
            Assert.Equal(Host.Names.OrderBy(n => n), list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n));
            row("VMnetDHCP").Selected = true;
            Host.Get<Button>(window, "button1").PerformClick();
            Assert.Equal("Running", Host.State("VMnetDHCP"));
            Assert.Equal("Running", row("VMnetDHCP").SubItems[1].Text);
            row("VMUSBArbService").Selected = true;
            // Stopping VMUSBArbService from the window is expected to raise exactly one message.
            Assert.Equal(new[] { "操作提示" }, Host.Answer(() => Host.Get<Button>(window, "button2").PerformClick()));
            window.Close();
        }
    }
}
