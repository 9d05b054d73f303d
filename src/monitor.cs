/*
 * Lists every running process with its id, name and working set. A timer that starts enabled
 * rebuilds the whole list every two seconds. The constructor calls the tick handler once, so the
 * list is filled before the first tick.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
namespace vmlook
{
    /// <summary>
    /// The advanced monitor: every running process with its pid, name and memory, refreshed on a
    /// timer.
    /// </summary>
    public class monitor : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Timer timer1;
        public monitor()
        {
            InitializeComponent();
            timer1_Tick(this, EventArgs.Empty);
        }
        private void timer1_Tick(object sender, EventArgs e)//刷新所有进程
        {
            // BeginUpdate and EndUpdate hold off repainting while the list is cleared and
            // refilled.
            listView1.BeginUpdate();
            listView1.Items.Clear();
            foreach (Process a in Process.GetProcesses())
            {
                // WorkingSet64 is in bytes, and dividing by 1024×1024 as float gives megabytes
                // with a fraction. For example, 5,242,880 bytes shows as 5MB and 1,572,864 bytes
                // as 1.5MB.
                listView1.Items.Add(new ListViewItem(new string[] { (a.Id).ToString(), a.ProcessName, (a.WorkingSet64 / (1024f * 1024f)).ToString() + "MB" }));
            }
            listView1.EndUpdate();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.Name = "listView1";
            this.listView1.TabIndex = 0;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "进程ID";
            this.columnHeader1.Width = 60;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "进程名";
            this.columnHeader2.Width = 160;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "内存占用量";
            this.columnHeader3.Width = 100;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // monitor
            // 
            this.ClientSize = new System.Drawing.Size(344, 400);
            this.Controls.Add(this.listView1);
            this.Name = "monitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高级监视";
            this.ResumeLayout(false);

        }
    }
}
