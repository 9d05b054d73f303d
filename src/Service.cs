/*
 * Lists the services in a two-column list of name and state, and starts or stops the selected one.
 * The constructor builds the controls and then fills the list. Both buttons share one click
 * handler, which tells them apart by sender and refills the list afterwards so that the shown
 * states follow the change.
 */
using System;
using System.ServiceProcess;
using System.Windows.Forms;
namespace vmlook
{
    /// <summary>
    /// Every service that ServiceController.GetServices returns, with its state; the selected one
    /// can be started or stopped.
    /// </summary>
    public class Service : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button button1;//启动
        private System.Windows.Forms.Button button2;//停止
        public Service()
        {
            InitializeComponent();
            Fill();
        }
        private void Fill()//列出所有服务及其状态
        {
            listView1.Items.Clear();
            foreach (ServiceController s in ServiceController.GetServices())
            {
                listView1.Items.Add(new ListViewItem(new string[] { s.ServiceName, s.Status.ToString() }));
            }
        }
        private void button_Click(object sender, EventArgs e)//启动或停止选中的服务
        {
            // With no row selected nothing happens; MultiSelect is off, so at most one row can be
            // selected.
            if (listView1.SelectedItems.Count == 0) return;
            // The row's Text is its first column, the service name.
            ServiceController myService = new ServiceController(listView1.SelectedItems[0].Text);
            try
            {
                // button1 starts the service; any other sender, here button2, stops it.
                if (sender == button1) myService.Start();
                else myService.Stop();
            }
            catch (InvalidOperationException ex)
            {
                // Only InvalidOperationException is caught and shown in an information box; any
                // other exception propagates.
                MessageBox.Show(ex.Message, "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The list is refilled even after a failure, and it shows whatever state GetServices
            // reports at that moment.
            Fill();
        }
        private void InitializeComponent()
        {
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(344, 330);
            this.listView1.TabIndex = 0;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "服务名";
            this.columnHeader1.Width = 220;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "状态";
            this.columnHeader2.Width = 100;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(176, 338);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "启动";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(257, 338);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "停止";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button_Click);
            // 
            // Service
            // 
            this.ClientSize = new System.Drawing.Size(344, 370);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Name = "Service";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "所有服务";
            this.ResumeLayout(false);

        }
    }
}
