/*
 * Shows the program name and ProductVersion in a fixed dialog. Its only button is also the accept
 * button, so Enter closes it as well.
 */
using System;
using System.Windows.Forms;
namespace vmlook
{
    /// <summary>
    /// The About dialog: the program's name and version, and a button that closes it.
    /// </summary>
    public class about : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;//程序名与版本
        private System.Windows.Forms.Button button1;//关闭
        public about()
        {
            InitializeComponent();
            // The \n puts the version label on a second line, below the name.
            label1.Text = "VmLook\n版本：" + Application.ProductVersion;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 36);
            this.label1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(113, 56);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // about
            // 
            this.AcceptButton = this.button1;
            this.ClientSize = new System.Drawing.Size(200, 91);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "about";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于";
            this.ResumeLayout(false);

        }
    }
}
