/*
 * Manages four Windows services and watches related processes from a single tray-capable form.
 * main_Load reads seting.ini through myini and applies the saved settings while ismi is raised,
 * then check_Sv decides whether the service controls stay enabled. Service actions go through Sct,
 * Stop, Cmd or Bat, and Ck turns each service's state into a status label and checkbox colour. On
 * the monitor tab, timer_vm rebuilds the process list, a row selection binds two performance
 * counters to that process, and timer_draw appends samples to 120-point curves. SmartMode, update
 * checks, the daily message and monitor dialogs run on worker threads that share the form's
 * fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Net;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar;
namespace vmlook
{
    /// <summary>
    /// All state lives in this form's fields, and worker threads (SmartMode/Auto, CheckUpdate,
    /// Infor, LoginOff) read and write them alongside the UI thread.
    /// </summary>
    public class main : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip1;//状态条
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;//进度条
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;  //button1用来启动选定的服务
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Panel panel1; //放置checkbox的panel
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;//帮助菜单
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;//选项菜单
        private ToolTip toolTip1;
        private ToolStripMenuItem 关于gToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;

        /// <summary>
        /// main_FormClosing cancels the close and only hides the window while this is false. The
        /// exit menu items, bubbleButton1, LoginOff and a showclose value of "1" during shutdown
        /// set it before the process ends.
        /// </summary>
        private bool myClose = false;//是否真正退出程序
        /// <summary>
        /// Set before the Infor thread starts and cleared by Infor once its message box returns OK,
        /// so a second click while the box is open only shows a warning.
        /// </summary>
        private bool isinfor = false;//是否检查更新中
        /// <summary>
        /// Set by the click handler before the CheckUpdate thread starts and cleared as
        /// CheckUpdate's last step, so only one update check runs at a time.
        /// </summary>
        private bool isupdating = false;//是否读取服务器更新信息
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private ToolStripMenuItem 检查更新uToolStripMenuItem;
        private ToolStripMenuItem 系统设置pToolStripMenuItem;
        private BubbleBar bubbleBar1;
        private BubbleBarTab bubbleBarTab1;
        private BubbleBarTab bubbleBarTab2;
        private BubbleButton bubbleButton1;
        private BubbleButton bubbleButton2;
        private PictureBox pictureBox1;
        private ToolStripMenuItem 前端显示aToolStripMenuItem;
        private ToolStripMenuItem 显示说明信息sToolStripMenuItem;
        private ToolStripMenuItem 传统外观cToolStripMenuItem;
        private ToolStripMenuItem 更改外观wToolStripMenuItem;
        private ColorDialog colorDialog1;
        private ToolStripMenuItem 字体颜色ToolStripMenuItem;
        private ToolStripMenuItem 透明度ToolStripMenuItem;
        private ToolStripMenuItem 背景颜色ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem 不透明ToolStripMenuItem;
        private ToolStripMenuItem buToolStripMenuItem;

        private ToolStripMenuItem 显示主窗体sToolStripMenuItem;
        private ToolStripMenuItem 关于wToolStripMenuItem;

        private Panel panel_monitor;


        private BubbleButton bubbleButton3;
        private ToolStripMenuItem 退出程序eToolStripMenuItem;
        private ToolStripMenuItem 最小化ToolStripMenuItem;
        private ToolStripMenuItem 退出应用程序eToolStripMenuItem;
        private ToolStripMenuItem 开机自启动oToolStripMenuItem;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private Panel panel2;
        private Panel panel3;
        /// <summary>
        /// Every read and write goes to the same INI path, Application.StartupPath plus seting.ini,
        /// under the sections systemseting, messageseting, individuation and smartmode.
        /// </summary>
        private myini mi = new myini();//操作ini一个对象
        /// <summary>
        /// Starts true so the menu CheckedChanged handlers, which return early while it is set, do
        /// not write settings back while main_Load is applying them; main_Load's finally block
        /// clears it.
        /// </summary>
        private bool ismi = true;//正在读取ini文件中的信息
        private System.Windows.Forms.Timer timer_vm;
        private ToolStripMenuItem 持续刷新监视kToolStripMenuItem;
        private PerformanceCounter performanceCounter_cpu;
        private PerformanceCounter performanceCounter_ram;
        private PerformanceCounter performanceCounter_total;
        private ExpandablePanel expandablePanel1;
        private System.Windows.Forms.Timer timer_draw;
        private GroupBox groupBox1;
        private ComboBox comboBox3;
        private Label label9;
        private Label label4;
        private ComboBox comboBox2;
        private CheckBox checkBox5;
        private Label label_sr1;
        private Label label_sc1;
        private Label label_sr2;
        private Label label_sc2;
        private Button button5;
        /// <summary>
        /// bubbleBar1_MouseMove drags the window only while this is true. bubbleBar1_TabChanging
        /// sets it false so the click that switches tabs does not move the form, and
        /// bubbleBar1_MouseUp sets it back to true.
        /// </summary>
        private volatile bool notchange = true;//是否可以尺寸改变
        private ToolStripMenuItem 最小化mToolStripMenuItem;
        private ToolStripMenuItem 打开高级监视aToolStripMenuItem;
        private BubbleButton bubbleButton4;
        private BubbleButton bubbleButton5;
        private BubbleButton bubbleButton6;
        private BubbleButton bubbleButton7;
        private BubbleButton bubbleButton8;
        /// <summary>
        /// listView1_SelectedIndexChanged sets it to the chosen process id, and timer_draw_Tick
        /// puts it back to 99999 when reading the counters fails.
        /// </summary>
        private int selectPid = 99999;//选中的进程id，99999表示未选中
        private Pen penc_c = new Pen(Color.Red, 1);//定义笔为红色代表cpu
        private Pen penc_r = new Pen(Color.Green,1);//定义笔为绿色代表内存
        /// <summary>
        /// X is the sample index 0..119 and Y is pixel height inside panel2, where 100 is the
        /// baseline for zero load.
        /// </summary>
        private System.Drawing.Point[] point_c = new System.Drawing.Point[120];//为cpu定义120个点(监视范围：120秒)
        private System.Drawing.Point[] point_r = new System.Drawing.Point[120];//为内存定义120个点(监视范围：120秒)
        /// <summary>
        /// Raw samples are kept beside the points so comboBox3/comboBox2 can rescale the whole
        /// history when the full-scale value changes.
        /// </summary>
        private float[] fa_c = new float[120];//记录120个实际值
        private float[] fa_r = new float[120];//记录120个实际值
        /// <summary>
        /// Default full scale for the memory graph, in bytes (4096 KB). The comboBox2 selection in
        /// main_Load replaces it.
        /// </summary>
        private float myPhysical = 4096 * 1024;//基准物理内存总量
        /// <summary>
        /// Full-scale CPU percentage for the CPU graph; comboBox3 replaces it, and main_Load
        /// selects index 2 ("10%"), which matches this default.
        /// </summary>
        private float myCpuload = 10;//基准cpu负载
        /// <summary>
        /// Process names as Process.ProcessName reports them (without .exe); MyContains matches
        /// them exactly and case-sensitively when the monitor list is filled.
        /// </summary>
        public string[] vmPros_str = { "vmware-vmx", "vmware-usbarbitrator", "vmware-tray", "vmware-authd", "vmware", "vmnetdhcp", "vmnat" };
        private ToolStripMenuItem 回复默认设置dToolStripMenuItem;
        private ToolStripMenuItem 系统检测ToolStripMenuItem;
        private ToolStripMenuItem 不再显示启动检测报告ToolStripMenuItem;
        private ToolStripMenuItem 不再显示系统关闭报告ToolStripMenuItem;
        private ToolStripMenuItem 直接允许关闭系统ToolStripMenuItem;
        private ToolStripMenuItem 直接拦截关机请求ToolStripMenuItem;
        private ToolStripMenuItem 让我选择ToolStripMenuItem;
        private ToolStripMenuItem 直接接入高级监视ToolStripMenuItem;
        private ToolStripMenuItem 不显示报告并不作处理ToolStripMenuItem;
        private ToolStripMenuItem 显示报告让ToolStripMenuItem;
        private ToolStripMenuItem 打开服务控制ToolStripMenuItem;
        private volatile CheckBox checkBox6;
        private ToolStripMenuItem 查看更新信息uToolStripMenuItem;

        [DllImport("user32")]
        private static extern bool AnimateWindow(IntPtr whnd, int dwtime, int dwflag);

        public main()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Linear scan with string ==, so the match is ordinal and case-sensitive; an empty array
        /// returns false, and a null str matches only a null entry.
        /// </summary>
        public bool MyContains(string[] strs, string str)
        {
            bool myreturn = false;
            foreach (string a in strs)
            {
                if (a == str)
                {
                    myreturn = true;
                    break;
                }
            }
            return myreturn;
        }
        /// <summary>
        /// Walks every instance of the Process performance category and reads its raw "ID Process"
        /// counter, keeping the name whose id equals pid. Several processes with the same name get
        /// distinct instance names, which is why the id is matched rather than the process name. If
        /// nothing matches, or any step throws, the result is the text "读取失败", and
        /// listView1_SelectedIndexChanged compares against that exact string.
        /// </summary>
        private static string GetProcessInstanceName(int pid)//这里pid是vmware-vmx.exe（运行中虚拟机控制程序）的进程id
        {
            PerformanceCounterCategory performanceCounterCategory = new PerformanceCounterCategory("Process");//这个个性的一个分类，也叫实例，包括可以监视的议题
            string myreturn = "读取失败";
            try
            {
                string[] instanceNames = performanceCounterCategory.GetInstanceNames();//把这些实例的名称返回成字符串数组
                foreach (string instanceName in instanceNames)//轮询
                {
                    // A counter is created and disposed for every instance, so the cost grows with
                    // the number of running processes; if more than one instance matches, the last
                    // one wins.
                    using (PerformanceCounter performanceCounter = new PerformanceCounter("Process", "ID Process", instanceName, true))//对于这个config，进行下面的设置
                    {
                        int cur_pid = (int)performanceCounter.RawValue;//获取进程的id
                        if (cur_pid == pid)//比较进程id是否相等
                        {
                            myreturn = instanceName;//有的话记录实例名字
                        }
                    }
                }
                return myreturn;
            }
            catch (Exception)
            {
                return myreturn;
            }
        }
        /// <summary>
        /// Draws a flat line at height b with X equal to the index. main passes 100 for the CPU
        /// curve and 73 for the memory curve, the zero-value baselines of the two graphs.
        /// </summary>
        public void Reset_point(ref Point[] a, int b)//重置120个cpu点
        {
            for (int i = 0; i < 120; i++)
            {
                a[i].Y = b;
                a[i].X = i;
            }
        }
        public void Reset_float(ref float[] a)//重置120个实际cpu值
        {
            for (int i = 0; i < 120; i++)
            {
                a[i] = 0;
            }
        }
        /// <summary>
        /// Shifts every point and raw sample one slot right (from 119 down to 1), dropping the
        /// oldest and putting the new sample at index 0, the left edge. Y is 100 minus the rounded
        /// value scaled so standard maps to 100. For example fc = 5 and standard = 10 give 100 -
        /// (int)(50 + 0.5) = 50. A value above standard gives a negative Y above the top of panel2.
        /// </summary>
        public void GetCurve_c(float fc, float standard)//以左侧为新左侧生成一个新的抛物线点 //fa代表现实值
        {
            for (int i = 119; i > 0; i--)
            {
                point_c[i].Y = point_c[i - 1].Y;
                point_c[i].X = i;
                fa_c[i] = fa_c[i - 1];
            }
            point_c[0] = new Point(0, 100 - (int)(fc * (100 / standard) + 0.5));
            fa_c[0] = fc;
        }
        /// <summary>
        /// Same shift as GetCurve_c on a 73-pixel scale: Y = 73 - round(fr / standard * 73). For
        /// example 2 MB of working set against a 4 MB standard gives 73 - (int)(36.5 + 0.5) = 36.
        /// </summary>
        public void GetCurve_r(float fr, float standard)//以左侧为新左侧生成一个新的抛物线点 //fa代表现实值
        {
            for (int i = 119; i > 0; i--)
            {
                point_r[i].Y = point_r[i - 1].Y;
                point_r[i].X = i;
                fa_r[i] = fa_r[i - 1];
            }
            point_r[0] = new Point(0, 73 - (int)(fr / standard * 73 + 0.5));
            fa_r[0] = fr;
        }
        /// <summary>
        /// Enumerates all installed services once and flags the four names by exact ServiceName
        /// match. Each missing one is labelled "未发现该服务" and appended to a comma list, and the
        /// showstart setting then decides the follow-up: "0" asks before opening the monitor, "1"
        /// opens it directly, anything else does nothing. The result is true only when all four
        /// services exist.
        /// </summary>
        public bool check_Sv()//查询对应服务
        {
            bool Vm_Auto = false;//认为服务不存在
            bool Vm_Dhcp = false;
            bool Sv_NAT = false;
            bool Sv_Usb = false;

            foreach (ServiceController s in ServiceController.GetServices())//轮询系统提供的服务
            {

                switch (s.ServiceName)
                {
                    case "VMAuthdService": Vm_Auto = true; break;
                    case "VMnetDHCP": Vm_Dhcp = true; break;
                    case "VMware NAT Service": Sv_NAT = true; break;
                    case "VMUSBArbService":  Sv_Usb = true; break;
                    default: break;
                }

            }
            if (Vm_Auto == false || Vm_Dhcp == false || Sv_NAT == false || Sv_Usb == false)
            {
                string mystr = "";
                if (Vm_Auto == false)
                {
                    mystr += "VMAuthdService,";
                    label5.Text = "未发现该服务";
                }
                if (Vm_Dhcp == false)
                {
                    mystr += "VMnetDHCP,";
                    label6.Text = "未发现该服务";
                }
                if (Sv_NAT == false)
                {
                    mystr += "VMware NAT Service,";
                    label7.Text = "未发现该服务";
                }
                if (Sv_Usb == false)
                {
                    mystr += "VMUSBArbService,";
                    label8.Text = "未发现该服务";
                }
                // Inside this branch at least one name was appended, so mystr is never empty and
                // Remove drops exactly the trailing comma.
                if (mi.IniReadValue("messageseting", "showstart", Application.StartupPath + "\\seting.ini") == "0" && MessageBox.Show("检查中发现" + mystr.Remove(mystr.Length - 1, 1) + "服务不存在！\n您可能没有安装VMware Workstation，或者版本过低！这可能导致部分功能无法实现！\n但您仍然可以直接使用系统监视的全部功能！\n   是否现在就接入到系统监视", "启动成功！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    Thread moni_t = new Thread(newmonitor);
                    // The monitor form is shown with ShowDialog on this new STA thread, which
                    // gives it its own message loop, and the main window stays responsive.
                    moni_t.SetApartmentState(ApartmentState.STA);  //将示例变为单线程模式
                    moni_t.Start();
                }
                if (mi.IniReadValue("messageseting", "showstart", Application.StartupPath + "\\seting.ini") == "1")//直接接入系统监视
                {
                    Thread moni_t = new Thread(newmonitor);
                    moni_t.SetApartmentState(ApartmentState.STA);  //将示例变为单线程模式
                    moni_t.Start();
                }

            }
            if (Vm_Auto == true && Vm_Dhcp == true && Sv_NAT == true)
            {
                return Sv_Usb;
            }
            return false;
        }
        /// <summary>
        /// Order matters: the INI settings are applied under ismi, then graphics handles are taken,
        /// then the Run key and check_Sv decide the enabled controls, and the combo selections at
        /// the end fire the handlers that set the graph scales.
        /// </summary>
        private void main_Load(object sender, System.EventArgs e)//窗体的加载事件
        {
            AnimateWindow(Handle, 400, 0x00020000 | 0x00000010);//窗口从中心展开
            // This disables the cross-thread check, so SmartMode/Auto and AutoStart can touch
            // controls from worker threads. Ck still marshals by itself.
            Control.CheckForIllegalCrossThreadCalls = false;//检查用的
            try
            {
                // The INI uses "0" to mean on for topmost, generaloutward and alwaysbreak, while
                // showtip uses "1" to mean tooltips off; the handlers further down write the same
                // convention.
                if (mi.IniReadValue("systemseting", "topmost", Application.StartupPath + "\\seting.ini") == "0")//编辑菜单栏check属性
                {
                    this.TopMost = true;//设置为最前端
                    this.ShowInTaskbar = false;//不显示自己任务栏
                    this.前端显示aToolStripMenuItem.Checked = true;//菜单栏check属性设置为真
                }
                if (mi.IniReadValue("systemseting", "showtip", Application.StartupPath + "\\seting.ini") == "1")
                {
                    toolTip1.Active = false;
                    this.显示说明信息sToolStripMenuItem.Checked = false;
                }
                if (mi.IniReadValue("systemseting", "generaloutward", Application.StartupPath + "\\seting.ini") == "0")
                {
                    this.FormBorderStyle = FormBorderStyle.FixedSingle;//设置为为传统窗体
                    this.ShowInTaskbar = true;//显示自己任务栏
                    this.传统外观cToolStripMenuItem.Checked = true;//菜单栏check属性设置为真
                }
                if (mi.IniReadValue("systemseting", "alwaysbreak", Application.StartupPath + "\\seting.ini") == "0")
                {
                    持续刷新监视kToolStripMenuItem.Checked = true;//菜单栏check属性设置为真
                }
                // Colours are stored as HTML colour text and parsed back with ColorTranslator. Any
                // exception in this block skips the remaining settings, since the catch is empty.
                BackColor = ColorTranslator.FromHtml(mi.IniReadValue("individuation", "backcolor", Application.StartupPath + "\\seting.ini"));
                ForeColor = ColorTranslator.FromHtml(mi.IniReadValue("individuation", "forecolor", Application.StartupPath + "\\seting.ini"));
                // Any value other than "1" or "2" leaves the designer default, where 让我选择 is the
                // checked item.
                switch (mi.IniReadValue("messageseting", "showclose", Application.StartupPath + "\\seting.ini"))
                {
                    case "1":
                        直接允许关闭系统ToolStripMenuItem.Checked = true;
                        直接拦截关机请求ToolStripMenuItem.Checked = false;
                        让我选择ToolStripMenuItem.Checked = false;
                        break;
                    case "2":
                        直接拦截关机请求ToolStripMenuItem.Checked = true;
                        直接允许关闭系统ToolStripMenuItem.Checked = false;
                        让我选择ToolStripMenuItem.Checked = false;
                        break;
                    default:
                        break;
                }
                switch (mi.IniReadValue("messageseting", "showstart", Application.StartupPath + "\\seting.ini"))
                {
                    case "1":
                        直接接入高级监视ToolStripMenuItem.Checked = true;
                        不显示报告并不作处理ToolStripMenuItem.Checked = false;
                        显示报告让ToolStripMenuItem.Checked = false;
                        break;
                    case "2":
                        不显示报告并不作处理ToolStripMenuItem.Checked = true;
                        直接接入高级监视ToolStripMenuItem.Checked = false;
                        显示报告让ToolStripMenuItem.Checked = false;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception) { }
            finally { ismi = false; }
            // These Graphics objects draw straight onto the panels' windows and are reused by
            // timer_draw_Tick, bubbleBar1_TabChanging and expandablePanel1_ExpandedChanged for the
            // life of the form.
            graphics_cpu = Graphics.FromHwnd(panel2.Handle);//新建一块画布
            graphics_ram = Graphics.FromHwnd(panel3.Handle);//新建一块画布
            RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
            // The Run key is opened for reading only, which needs no administrator rights.
            string[] nameKeys = key.GetValueNames();
            key.Close();
            // The menu item is checked only if the Run key holds a value with exactly this name.
            // ismi is raised around the assignment so the CheckedChanged handler does not rewrite
            // the registry.
            foreach (string a in nameKeys)
            {
                if (a == "Vm服务管理器")
                {
                    ismi = true;
                    开机自启动oToolStripMenuItem.Checked = true;
                    ismi = false;
                    break;
                }
            }
            // Services are controlled only when all four exist. The smart setting "0" restores
            // smart mode from the last session; otherwise the labels are just refreshed once.
            if (check_Sv())
            {
                if (mi.IniReadValue("smartmode", "smart", Application.StartupPath + "\\seting.ini") == "0")
                {
                    Thread smart = new Thread(SmartMode);
                    smart.Start();
                    // ismi brackets the assignment so checkBox6_CheckedChanged does not start a
                    // second SmartMode or rewrite the INI.
                    ismi = true;
                    checkBox6.Checked = true;
                    ismi = false;
                }
                else
                {
                    Ck(label5, checkBox1);//根据状态设置服务提示
                    Ck(label6, checkBox2);
                    Ck(label7, checkBox3);
                    Ck(label8, checkBox4);
                }
            }
            else//客户机没有安装vmware或版本过低
            {
                // Without all four services, every service-control button and smart mode are
                // disabled, leaving only the monitor features.
                button1.Enabled = false;
                button2.Enabled = false;
                button3.Enabled = false;
                button4.Enabled = false;
                checkBox6.Enabled = false;
                checkBox6.Checked = false;

            }
            // "ServiceController" is index 2, the Sct branch of button1_Click. Index 2 of
            // comboBox2 and comboBox3 is "4MB" and "10%"; assigning SelectedIndex fires their
            // SelectedIndexChanged handlers, which set myPhysical and myCpuload before the labels
            // below read the combo text.
            comboBox1.SelectedItem = "ServiceController";
            comboBox2.SelectedIndex = 2;
            comboBox3.SelectedIndex = 2;
            label_sc1.Text = "基准" + comboBox3.Text;
            label_sr1.Text = "基准" + comboBox2.Text;
            notifyIcon1.ShowBalloonTip(1);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Unchecking checkBox6 first ends a running Auto loop and stores smart=1 through its
        /// handler, so smart mode does not undo the manual action. The cases follow comboBox1's
        /// item order: 0 CMD, 1 BAT, 2 ServiceController. The progress bar Step is 25, so four
        /// checked services fill it to 100.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)//启动选中的服务
        {
            checkBox6.Checked = false;
            switch (comboBox1.SelectedIndex)//判断执行方式
            {
                case 2:
                    if (checkBox1.Checked) { Sct("VMAuthdService"); toolStripProgressBar1.PerformStep(); }//启动选定的服务
                    if (checkBox2.Checked) { Sct("VMnetDHCP"); toolStripProgressBar1.PerformStep(); }
                    if (checkBox3.Checked) { Sct("VMware NAT Service"); toolStripProgressBar1.PerformStep(); }
                    if (checkBox4.Checked) { Sct("VMUSBArbService"); toolStripProgressBar1.PerformStep(); }
                    break;
                case 0:
                    if (checkBox1.Checked) { Cmd("VMAuthdService"); toolStripProgressBar1.PerformStep(); }//启动选定的服务
                    if (checkBox2.Checked) { Cmd("VMnetDHCP"); toolStripProgressBar1.PerformStep(); }
                    if (checkBox3.Checked) { Sct("VMware NAT Service"); toolStripProgressBar1.PerformStep(); }//因为vista之后.NET对权限要求越来越严格
                    if (checkBox4.Checked) { Cmd("VMUSBArbService"); toolStripProgressBar1.PerformStep(); }
                    break;
                case 1:
                    if (checkBox1.Checked) { Bat("VMAuthdService"); toolStripProgressBar1.PerformStep();}
                    if (checkBox2.Checked) { Bat("VMnetDHCP"); toolStripProgressBar1.PerformStep();}
                    if (checkBox3.Checked) { Sct("VMware NAT Service"); toolStripProgressBar1.PerformStep();}//因为vista之后.NET对权限要求越来越严格
                    if (checkBox4.Checked) { Bat("VMUSBArbService"); toolStripProgressBar1.PerformStep();}
                    break;
                default:
                    MessageBox.Show("出现未知错误！");
                    break;
            }
            // Status is read twice, with a one-second sleep on the UI thread between, so a service
            // that was still StartPending the first time shows its later state; the window does
            // not respond during the sleep.
            Ck(label5, checkBox1);
            Ck(label6, checkBox2);
            Ck(label7, checkBox3);
            Ck(label8, checkBox4);
            Thread.Sleep(1000);
            Ck(label5, checkBox1);
            Ck(label6, checkBox2);
            Ck(label7, checkBox3);
            Ck(label8, checkBox4);
        }
        /// <summary>
        /// The path is relative, so it resolves against the current working directory rather than
        /// the executable's folder. When the file is missing, both dialog answers end without
        /// running anything.
        /// </summary>
        public void Bat(string str)
        {
            if (!File.Exists("bat\\" + str + ".bat"))
            {
                if (MessageBox.Show(str + ".bat 不存在！\n  是否手动创建?", "出现错误了!", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    MessageBox.Show("手动添加功能现在不可以!\n        请重新安装！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // Started through the shell without waiting, so this call does not report whether
                // the service actually started.
                Process.Start("bat\\" + str + ".bat");
            }
        }

        /// <summary>
        /// Runs "net start" with the service name in a hidden cmd. Any double quotes are removed so
        /// the name stays one quoted argument, and null becomes an empty name. The process is
        /// closed right after the commands are written, without waiting, so net start's output and
        /// exit code are never read; only failures to launch cmd reach the catch.
        /// </summary>
        public void Cmd(string str)
        {
            try
            {
                Process myProcess = new Process();
                myProcess.StartInfo.FileName = "cmd.exe";
                myProcess.StartInfo.UseShellExecute = false;
                myProcess.StartInfo.RedirectStandardOutput = true;
                myProcess.StartInfo.RedirectStandardInput = true;
                myProcess.StartInfo.RedirectStandardError = true;
                myProcess.StartInfo.CreateNoWindow = true;
                myProcess.Start();
                myProcess.StandardInput.WriteLine("net start \"" + (str ?? "").Replace("\"", "") + "\"");
                myProcess.StandardInput.WriteLine("exit");
                myProcess.Close();
                myProcess = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Calls Start only when the service is Stopped and returns without waiting for Running.
        /// StopPending gets a "try later" message, and Running, StartPending or Paused are left as
        /// they are. An unknown service name makes the Status read throw, and that exception goes
        /// to the caller.
        /// </summary>
        public void Sct(string str)//用系统服务类型启动选定的服务
        {
            ServiceController myService = new ServiceController(str);//实例化指定的服务名的服务
            if (myService.Status == ServiceControllerStatus.Stopped)
            {
                myService.Start();
                myService = null;
                return;//不再执行后面的代码
            }
            if (myService.Status == ServiceControllerStatus.StopPending)
            {
                MessageBox.Show("服务正在停止中！\n     请稍候再尝试此操作.", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            myService = null;
        }
        /// <summary>
        /// Mirrors Sct: Stop only from Running, a message for StartPending, and no action for any
        /// other state; it returns without waiting for Stopped.
        /// </summary>
        public void Stop(string str)
        {
            ServiceController myService = new ServiceController(str);//实例化指定的服务名的服务
            if (myService.Status == ServiceControllerStatus.Running)
            {
                myService.Stop();
                myService = null;
                return;//不再执行后面的代码
            }
            if (myService.Status == ServiceControllerStatus.StartPending)
            {
                MessageBox.Show("服务正在启动中！\n     请稍候再尝试此操作.", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            myService = null;


        }


        #region 窗体位置
        /// <summary>
        /// Drag state shared by the bubbleBar and pictureBox handlers. mypos holds the negated
        /// cursor offset inside the clicked control, and MouseMove sets Location to the screen
        /// cursor plus that offset. For example a click at (10, 5) with the cursor later at screen
        /// (300, 200) puts the form at (290, 195).
        /// </summary>
        private bool isok;
        private Point mypos;
        private void bubbleBar1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                mypos = new Point(-e.X, -e.Y);
                isok = true;
            }
        }
        private void bubbleBar1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (isok && notchange)
            {
                Point p = Control.MousePosition;
                p.Offset(mypos);
                this.Location = p;
            }
        }
        private void bubbleBar1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isok = false;
                notchange = true;
            }
        }
        /// <summary>
        /// pictureBox1 sits at the form's top-left corner, so the offset inside it equals the
        /// offset inside the form, and the window follows the cursor exactly.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                mypos = new Point(-e.X, -e.Y);
                isok = true;
            }
        }
        private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (isok)
            {
                    Point p = Control.MousePosition;
                    p.Offset(mypos);
                    this.Location = p;
            }
        }
        private void pictureBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isok = false;
            }
        }
        #endregion
        /// <summary>
        /// Stops all four services whatever the checkboxes say. The bar is lowered by a quarter of
        /// its starting value after each of the first three and then set to 0; for example from 100
        /// it goes 75, 50, 25, 0.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)//停用所有服务
        {
            checkBox6.Checked = false;
            int sum = toolStripProgressBar1.Value;
            Stop("VMAuthdService");//关闭所有相关服务
            toolStripProgressBar1.Value -= sum / 4;
            Stop("VMnetDHCP");
            toolStripProgressBar1.Value -= sum / 4;
            Stop("VMware NAT Service");
            toolStripProgressBar1.Value -= sum / 4;
            Stop("VMUSBArbService");
            toolStripProgressBar1.Value = 0;
            Ck(label5, checkBox1);
            Ck(label6, checkBox2);
            Ck(label7, checkBox3);
            Ck(label8, checkBox4);

        }
        /// <summary>
        /// The checkbox caption is used as the service name, so each checkbox's Text must equal its
        /// service's ServiceName. When called from a worker thread it re-invokes itself on the UI
        /// thread through the ThreadSafe delegate. Running or StartPending gives "正在运行！" and a
        /// translucent green back colour; every other state, Paused included, gives "挂起状态！".
        /// </summary>
        public void Ck(Label xx, CheckBox cb)//设置label的text，设置相应的checkbox的背景色
        {
            if (xx.InvokeRequired)//这时候是线程访问控件
            {
                xx.Invoke(new ThreadSafe(Ck), new object[] { xx, cb }); //这样Ck（label xx, checkbox cb）就可以再次执行，但这时候是通过主线程执行的 
            }
            else
            {
                ServiceController myService = new ServiceController(cb.Text);//实例化指定的服务名的服务
                if (myService.Status == ServiceControllerStatus.Running || myService.Status == ServiceControllerStatus.StartPending)//running方法检测服务是不是正在运行
                {
                    xx.Text = "正在运行！";
                    cb.BackColor = Color.FromArgb(80, 0, 255, 0);
                }
                else
                {
                    xx.Text = "挂起状态！";
                    cb.BackColor = Color.FromName("Transparent");
                }
                myService = null;
            }
        }

        private void button3_Click(object sender, EventArgs e)//刷新服务状态
        {
            Ck(label5, checkBox1);
            Ck(label6, checkBox2);
            Ck(label7, checkBox3);
            Ck(label8, checkBox4);

        }

        private void button4_Click(object sender, EventArgs e)//全选
        {
            checkBox1.Checked = checkBox2.Checked = checkBox3.Checked = checkBox4.Checked = true;
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Opened through the shell with a relative path, so the file is looked up in the current
        /// working directory; the same goes for updatenews.txt below.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Process.Start("使用说明书.mht");
        }

        private void 查看更新信息uToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("updatenews.txt");
        }

        private void 关于gToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal here, while 关于wToolStripMenuItem_Click opens the same form modeless with Show.
            about ab = new about();
            ab.ShowDialog();
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myClose = true;
            Application.Exit();
        }
        /// <summary>
        /// Runs on its own thread from 检查更新uToolStripMenuItem_Click, so its message boxes come from
        /// that thread. Only when the server returns real version text does it reach the Version
        /// comparison, and a newer server version offers the download page.
        /// </summary>
        public void CheckUpdate()
        {
            // The versions are compared part by part as numbers, so "1.10" is newer than "1.9".
            string localver = Application.ProductVersion;
            // Blocks this worker thread for the whole download; the UI thread is not involved.
            string ver = GetTheLastVersion("http://updates.example/items/AutoUpdater.xml");
            // The error text doubles as a status code, so these strings must match the ones
            // GetTheLastVersion returns exactly.
            if (ver == "服务器连接失败，请确认网络连接后再试！")
            {
                if (MessageBox.Show("未能成功连接服务器，如果您的网络正常\n   请到官方地址获取更新！！", "Update", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    Process.Start("http://download.example/update.html");
                }

            }
            else if (ver == "这服务器上未找到更新信息！请到官网上了解详细！")
            {
                if (MessageBox.Show(ver, "Update", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    Process.Start("http://download.example/update.html");
                }
            }
            else if (new Version(localver).CompareTo(new Version(ver)) < 0)
            {
                if (MessageBox.Show("检查到新版本，是否接入下载链接？", "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start("http://download.example/update.html");
                }
            }
            else
            {
                MessageBox.Show("当前版本为最新版本，不需要更新！", "Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Cleared only after the user has answered the final message box, so a new check
            // cannot start while one is still on screen.
            isupdating = false;

        }
        /// <summary>
        /// isupdating is set on the UI thread before Start, so a quick second click already sees
        /// it.
        /// </summary>
        private void 检查更新uToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!isupdating)
            {
                Thread tempThread = new Thread(CheckUpdate);
                isupdating = true;
                tempThread.Start();
            }
            else
            {
                MessageBox.Show("检查更新正在进行中。\n      请稍候再试！", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        private void bubbleButton5_Click(object sender, ClickEventArgs e)
        {
            if (!isinfor)
            {
                Thread tempThread = new Thread(Infor);
                isinfor = true;
                tempThread.Start();
            }
            else
            {
                MessageBox.Show("信息获取正在进行中。\n      请稍候再试！", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Reads the XML root element "Update" and returns the "Verson" attribute of its first
        /// "CanVerson" child. XmlResolver is null, so external entities and DTDs are not fetched.
        /// No such child gives the "not found" text, and any exception (network, parse, missing
        /// root or attribute) gives the "connection failed" text that CheckUpdate compares against.
        /// </summary>
        private string GetTheLastVersion(string Dir)
        {
            #region 读取Xml
            try
            {
                WebClient MyWebClient = new WebClient();
                Stream objStream = MyWebClient.OpenRead(Dir);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(objStream);
                objStream.Close();
                XmlNode xmlNode = xmlDoc.SelectSingleNode("Update");
                foreach (XmlNode xmlNodeChild in xmlNode)
                {
                    if (xmlNodeChild.Name == "CanVerson")
                    {
                        return xmlNodeChild.Attributes["Verson"].Value;
                    }
                }
                return "这服务器上未找到更新信息！请到官网上了解详细！";
            }
            catch (Exception)
            {
                return "服务器连接失败，请确认网络连接后再试！";
            }
            #endregion
        }
        /// <summary>
        /// Unlike GetTheLastVersion the loop does not stop at a match, so the last "Infor" child's
        /// "Verson" attribute wins. With no match the URL passed in is returned unchanged, and an
        /// exception returns its message. Each of these is shown to the user as the daily message.
        /// </summary>
        private string Getinfor(string Dir)
        {
            #region 读取Xml
            string s = Dir;
            WebClient MyWebClient = new WebClient();
            try
            {
                Stream objStream = MyWebClient.OpenRead(Dir);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(objStream);
                objStream.Close();
                XmlNode xmlNode = xmlDoc.SelectSingleNode("Update");
                foreach (XmlNode xmlNodeChild in xmlNode)
                {
                    if (xmlNodeChild.Name == "Infor")
                    {
                        s = xmlNodeChild.Attributes["Verson"].Value;
                    }
                }


            }
            catch (Exception ex)
            {
                s = ex.Message;
            }
            return s;
            #endregion
        }
        /// <summary>
        /// Runs on its own thread and blocks on the message box; the box has only an OK button, and
        /// isinfor is cleared once it returns OK.
        /// </summary>
        public void Infor()
        {
            if (MessageBox.Show(Getinfor("http://updates.example/items/Infor.xml"), "每日信息！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                isinfor = false;
            }

        }

        private void bubbleButton1_Click(object sender, ClickEventArgs e)
        {
            this.myClose = true;
            Application.Exit();
        }

        /// <summary>
        /// Hides without closing, so timers and worker threads keep running; the tray icon brings
        /// the window back.
        /// </summary>
        private void bubbleButton2_Click(object sender, ClickEventArgs e)
        {
            this.Hide();
            notifyIcon1.ShowBalloonTip(1);
        }
        private void bubbleBar1_DoubleClick(object sender, EventArgs e)
        {
            this.Hide();
            notifyIcon1.ShowBalloonTip(1);
        }
        /// <summary>
        /// Setting TopMost true and then false raises the window above others without leaving it
        /// always on top. The designer wires both MouseClick and MouseDoubleClick here, so a single
        /// left click already restores the window.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Show();
                this.TopMost = true;
                this.TopMost = false;
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Storing "0" means always on top, matching what main_Load checks; always-on-top also
        /// hides the taskbar button.
        /// </summary>
        private void 前端显示aToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (ismi == true) return;
            if (!this.前端显示aToolStripMenuItem.Checked)
            {
                TopMost = false;
                ShowInTaskbar = true;
                mi.IniWriteValue("systemseting", "topmost", "1", Application.StartupPath + "\\seting.ini");
            }
            else
            {
                TopMost = true;
                ShowInTaskbar = false;
                mi.IniWriteValue("systemseting", "topmost", "0", Application.StartupPath + "\\seting.ini");
            }
        }

        /// <summary>
        /// The designer wires this method to both CheckedChanged and Click, so one click runs it
        /// twice and writes the same value twice.
        /// </summary>
        private void 显示说明信息sToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ismi == true) return;
            if (!this.显示说明信息sToolStripMenuItem.Checked)
            {
                toolTip1.Active = false;
                mi.IniWriteValue("systemseting", "showtip", "1", Application.StartupPath + "\\seting.ini");
            }
            else
            {
                toolTip1.Active = true;
                mi.IniWriteValue("systemseting", "showtip", "0", Application.StartupPath + "\\seting.ini");
            }
        }

        /// <summary>
        /// "0" stores the bordered window with a taskbar button and "1" the borderless one;
        /// main_Load applies only the "0" case at startup.
        /// </summary>
        private void 传统外观cToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (ismi == true) return;
            if (this.传统外观cToolStripMenuItem.Checked == true)
            {
                this.FormBorderStyle = FormBorderStyle.FixedSingle;
                ShowInTaskbar = true;
                mi.IniWriteValue("systemseting", "generaloutward", "0", Application.StartupPath + "\\seting.ini");
            }
            if (this.传统外观cToolStripMenuItem.Checked == false)
            {
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                mi.IniWriteValue("systemseting", "generaloutward", "1", Application.StartupPath + "\\seting.ini");
            }
        }

        /// <summary>
        /// These three items act as one radio group for showclose, read by main_FormClosing: "1"
        /// allows shutdown, "2" blocks it, "0" asks through LoginOff. Each handler writes its value
        /// and checks only itself.
        /// </summary>
        private void 直接允许关闭系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mi.IniWriteValue("messageseting", "showclose", "1", Application.StartupPath + "\\seting.ini");
            直接允许关闭系统ToolStripMenuItem.Checked = true;
            直接拦截关机请求ToolStripMenuItem.Checked = false;
            让我选择ToolStripMenuItem.Checked = false;
        }

        private void 直接拦截关机请求ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mi.IniWriteValue("messageseting", "showclose", "2", Application.StartupPath + "\\seting.ini");
            直接允许关闭系统ToolStripMenuItem.Checked = false;
            直接拦截关机请求ToolStripMenuItem.Checked = true;
            让我选择ToolStripMenuItem.Checked = false;
        }

        private void 让我选择ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mi.IniWriteValue("messageseting", "showclose", "0", Application.StartupPath + "\\seting.ini");
            直接允许关闭系统ToolStripMenuItem.Checked = false;
            直接拦截关机请求ToolStripMenuItem.Checked = false;
            让我选择ToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// Radio group for showstart, read by check_Sv when services are missing: "1" opens the
        /// monitor directly, "2" does nothing, "0" asks first.
        /// </summary>
        private void 直接接入高级监视ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mi.IniWriteValue("messageseting", "showstart", "1", Application.StartupPath + "\\seting.ini");
            直接接入高级监视ToolStripMenuItem.Checked = true;
            不显示报告并不作处理ToolStripMenuItem.Checked = false;
            显示报告让ToolStripMenuItem.Checked = false;
        }

        private void 不显示报告并不作处理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mi.IniWriteValue("messageseting", "showstart", "2", Application.StartupPath + "\\seting.ini");
            直接接入高级监视ToolStripMenuItem.Checked = false;
            不显示报告并不作处理ToolStripMenuItem.Checked = true;
            显示报告让ToolStripMenuItem.Checked = false;
        }

        private void 显示报告让ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mi.IniWriteValue("messageseting", "showstart", "0", Application.StartupPath + "\\seting.ini");
            直接接入高级监视ToolStripMenuItem.Checked = false;
            不显示报告并不作处理ToolStripMenuItem.Checked = false;
            显示报告让ToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// Writes the machine-wide Run key, so it needs write access to HKEY_LOCAL_MACHINE.
        /// OpenSubKey returns null when the key is absent, and then the key is created before the
        /// value is set. DeleteValue is called with throwOnMissingValue true, so unchecking when no
        /// such value exists throws.
        /// </summary>
        private void 开机自启动oToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (ismi == true) return;
            RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            if ((this.开机自启动oToolStripMenuItem.Checked == false) && key != null)
            {
                key.DeleteValue("Vm服务管理器", true);//先删除
            }
            if (this.开机自启动oToolStripMenuItem.Checked == true)
            {
                if (key == null)
                {
                    key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");//再重建
                }
                // The value is the full executable path, and main_Load later looks only at the
                // value name to check this item.
                key.SetValue("Vm服务管理器", Application.ExecutablePath);
            }
            if (key != null)
            {
                key.Close();
            }

        }

        /// <summary>
        /// "0" keeps the monitor timers running after leaving the monitor tab (see
        /// bubbleBar1_TabChanging), "1" stops them.
        /// </summary>
        private void 持续刷新监视kToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (ismi == true) return;
            if (持续刷新监视kToolStripMenuItem.Checked == true)
            {
                mi.IniWriteValue("systemseting", "alwaysbreak", "0", Application.StartupPath + "\\seting.ini");
            }
            if (持续刷新监视kToolStripMenuItem.Checked == false)
            {
                mi.IniWriteValue("systemseting", "alwaysbreak", "1", Application.StartupPath + "\\seting.ini");
            }
        }
        private void 更改外观wToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ColorTranslator.ToHtml stores a colour name when the colour has one, otherwise #RRGGBB
        /// text; main_Load parses either form with FromHtml.
        /// </summary>
        private void 字体颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.ForeColor = colorDialog1.Color;
                mi.IniWriteValue("individuation", "forecolor", ColorTranslator.ToHtml(colorDialog1.Color), Application.StartupPath + "\\seting.ini");
            }
        }

        private void 背景颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.BackColor = colorDialog1.Color;
                mi.IniWriteValue("individuation", "backcolor", ColorTranslator.ToHtml(colorDialog1.Color), Application.StartupPath + "\\seting.ini");
            }
        }

        private void 最小化ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            notifyIcon1.ShowBalloonTip(1);
        }

        private void 退出应用程序eToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.myClose = true;
            Application.Exit();
        }

        /// <summary>
        /// The six opacity items act as a radio group. Each one, when checked, sets Opacity and
        /// unchecks the others, whose own handlers then do nothing because they are no longer
        /// checked. Since the items use CheckOnClick, clicking the checked one unchecks it, leaving
        /// none checked and Opacity unchanged.
        /// </summary>
        private void toolStripMenuItem3_CheckedChanged(object sender, EventArgs e)
        {
            if (toolStripMenuItem3.Checked == true)
            {
                this.Opacity = 0.6;
                toolStripMenuItem4.Checked = false;
                toolStripMenuItem5.Checked = false;
                toolStripMenuItem6.Checked = false;
                不透明ToolStripMenuItem.Checked = false;
                buToolStripMenuItem.Checked = false;
            }
        }

        private void toolStripMenuItem4_CheckedChanged(object sender, EventArgs e)
        {
            if (toolStripMenuItem4.Checked == true)
            {
                this.Opacity = 0.7;
                toolStripMenuItem3.Checked = false;
                toolStripMenuItem5.Checked = false;
                toolStripMenuItem6.Checked = false;
                不透明ToolStripMenuItem.Checked = false;
                buToolStripMenuItem.Checked = false;
            }
        }

        private void toolStripMenuItem5_CheckedChanged(object sender, EventArgs e)
        {
            if (toolStripMenuItem5.Checked == true)
            {
                this.Opacity = 0.8;
                toolStripMenuItem3.Checked = false;
                toolStripMenuItem4.Checked = false;
                toolStripMenuItem6.Checked = false;
                不透明ToolStripMenuItem.Checked = false;
                buToolStripMenuItem.Checked = false;
            }
        }

        private void toolStripMenuItem6_CheckedChanged(object sender, EventArgs e)
        {
            if (toolStripMenuItem6.Checked == true)
            {
                this.Opacity = 0.9;
                toolStripMenuItem3.Checked = false;
                toolStripMenuItem5.Checked = false;
                toolStripMenuItem4.Checked = false;
                不透明ToolStripMenuItem.Checked = false;
                buToolStripMenuItem.Checked = false;
            }
        }

        private void 不透明ToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (不透明ToolStripMenuItem.Checked == true)
            {
                this.Opacity = 0.95;
                toolStripMenuItem3.Checked = false;
                toolStripMenuItem5.Checked = false;
                toolStripMenuItem6.Checked = false;
                toolStripMenuItem4.Checked = false;
                buToolStripMenuItem.Checked = false;
            }
        }
        private void buToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (buToolStripMenuItem.Checked == true)
            {
                this.Opacity = 1;
                toolStripMenuItem3.Checked = false;
                toolStripMenuItem5.Checked = false;
                toolStripMenuItem6.Checked = false;
                不透明ToolStripMenuItem.Checked = false;
                toolStripMenuItem4.Checked = false;
            }
        }

        /// <summary>
        /// Shows the window without bringing it to the front, unlike the tray icon handler.
        /// </summary>
        private void 显示主窗体sToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            
        }

        private void 关于wToolStripMenuItem_Click(object sender, EventArgs e)
        {
            about ab = new about();
            ab.Show();
        }

        /// <summary>
        /// Hides without the balloon tip that the other minimize actions show.
        /// </summary>
        private void 最小化mToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void 打开高级监视aToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Thread moni_t = new Thread(newmonitor);
            moni_t.SetApartmentState(ApartmentState.STA);  //将示例变为单线程模式
            moni_t.Start();
        }

        /// <summary>
        /// Each click opens a new, modeless Service window.
        /// </summary>
        private void 打开服务控制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Service sc_ifm = new Service();
            sc_ifm.Show();
        }

        /// <summary>
        /// Also wired to bubbleButton8, so both bubble buttons open an independent monitor dialog
        /// on a new thread.
        /// </summary>
        private void bubbleButton3_Click(object sender, ClickEventArgs e)
        {
            
            Thread moni_t = new Thread(newmonitor);
            moni_t.SetApartmentState(ApartmentState.STA);  //将示例变为单线程模式
            moni_t.Start();
        }


        /// <summary>
        /// Runs on the thread that calls it and blocks there until the monitor dialog closes; each
        /// call creates a separate monitor window.
        /// </summary>
        public void newmonitor()
        {
            monitor a = new monitor();
            a.ShowDialog();
        }
        /// <summary>
        /// Scratch fields reused by each list rebuild, both here and from timer_vm_Tick.
        /// </summary>
        public System.Diagnostics.Process[] myPros;
        public string[] mypro_str;
        private void bubbleBar1_TabChanging(object sender, BubbleBarTabChangingEventArgs e)
        {
            // On the first tab the monitor panel is shown, the list timer started, and the graphs
            // resumed only when a process is bound, drawing is off, and button5 does not show
            // "start" (which means the user stopped it by hand).
            if (bubbleBarTab1.IsSelected == true)
            {
                this.panel_monitor.Visible = true;
                if (timer_vm.Enabled == false)
                    timer_vm.Enabled = true;
                if (selectPid != 99999 && !timer_draw.Enabled && this.button5.Text != "start")
                {
                    try
                    {
                        // The stored curves are redrawn right away so the graphs are not blank
                        // until the next tick; drawing errors are ignored here.
                        graphics_cpu.Clear(Color.LightSteelBlue);
                        graphics_ram.Clear(Color.LightSteelBlue);
                        graphics_cpu.DrawLines(penc_c, point_c);//画线
                        graphics_ram.DrawLines(penc_r, point_r);//画线
                    }
                    catch(Exception){}
                    timer_draw.Enabled = true;
                }
                if (!timer_draw.Enabled)
                    label_sc2.Text = label_sr2.Text = "未关联";

                myPros = System.Diagnostics.Process.GetProcesses();
                listView1.Items.Clear();
                foreach (Process a in myPros)
                {

                    if (MyContains(this.vmPros_str, a.ProcessName))
                    {
                        // Working set is converted from bytes to MB as a float, for example
                        // 52428800 bytes shows as "50MB".
                        mypro_str = new string[] { (a.Id).ToString(), a.ProcessName, (a.WorkingSet64 / (1024f * 1024f)).ToString() + "MB" };
                        listView1.Items.Insert(listView1.Items.Count, new ListViewItem(mypro_str));
                        if (listView1.Items[listView1.Items.Count - 1].SubItems[0].Text == selectPid.ToString())
                        {
                            // isKeep is set before reselecting the bound process's row so the
                            // SelectedIndexChanged this fires returns early instead of rebinding
                            // the counters and wiping the curves.
                            isKeep = true;
                            this.listView1.Items[listView1.Items.Count - 1].Selected = true;
                        }
                    }
                }
            }
            // Leaving for the second tab hides the monitor panel; both timers are stopped only
            // when continuous monitoring (alwaysbreak) is off.
            if (bubbleBarTab2.IsSelected == true)
            {
                this.panel_monitor.Visible = false;
                if (持续刷新监视kToolStripMenuItem.Checked == false)
                {
                    timer_vm.Enabled = false;
                    timer_draw.Enabled = false;//节省资源
                }
            }
            // Set on every tab change, so the mouse-up that ends the tab click re-enables
            // dragging.
            notchange = false;
        }


        /// <summary>
        /// Runs every 5000 ms and rebuilds the list in the same way as bubbleBar1_TabChanging,
        /// reselecting the bound process through isKeep.
        /// </summary>
        private void timer_vm_Tick(object sender, EventArgs e)
        {
            myPros = System.Diagnostics.Process.GetProcesses();
            listView1.Items.Clear();
            foreach (Process a in myPros)
            {

                if (MyContains(vmPros_str, a.ProcessName))
                {
                    mypro_str = new string[] { (a.Id).ToString(), a.ProcessName, (a.WorkingSet64 / (1024f * 1024f)).ToString() + "MB" };
                    listView1.Items.Insert(listView1.Items.Count, new ListViewItem(mypro_str));
                    if (listView1.Items[listView1.Items.Count - 1].SubItems[0].Text == selectPid.ToString())
                    {
                        isKeep = true;
                        this.listView1.Items[listView1.Items.Count - 1].Selected = true;
                    }
                }
            }
        }
        public Process myPro;
        public string proName;
        private Process[] auPros;
        /// <summary>
        /// aut records whether smart mode last started (true) or stopped (false) the services, so
        /// Auto acts only when the process's presence changes. Myexist holds the current pass's
        /// result.
        /// </summary>
        bool aut = false;
        bool Myexist = false;

        /// <summary>
        /// CPU share is the bound process's "% Processor Time" divided by the _Total instance and
        /// multiplied by 100, for example 20 / 400 * 100 = 5 %. A first NextValue on a counter
        /// returns 0, so a zero total skips that tick instead of dividing by zero. Working Set is
        /// in bytes and shown in MB. Any exception, such as the process having exited, stops
        /// drawing, clears the binding and tells the user.
        /// </summary>
        private void timer_draw_Tick(object sender, EventArgs e)
        {
            try
            {
                f_a = performanceCounter_total.NextValue();
                if (f_a != 0)
                {
                    f_c = (performanceCounter_cpu.NextValue()) * 100 / f_a;
                    f_r = performanceCounter_ram.NextValue();
                    label_sc2.Text = f_c.ToString() + "%";
                    label_sr2.Text = (f_r / (1024f * 1024f)).ToString() + "MB";
                    GetCurve_c(f_c, myCpuload);
                    GetCurve_r(f_r, myPhysical);
                    graphics_cpu.Clear(Color.LightSteelBlue);
                    graphics_ram.Clear(Color.LightSteelBlue);
                    graphics_cpu.DrawLines(penc_c, point_c);//画线
                    graphics_ram.DrawLines(penc_r, point_r);//画线
                }
            }
            catch (Exception ex)
            {
                timer_draw.Enabled = false;
                label_sc2.Text = label_sr2.Text = "未关联";
                selectPid = 99999;
                MessageBox.Show("监视进程可能已经停止！\n    详情：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        /// <summary>
        /// One-shot flag: set just before the code reselects a row and consumed by the first
        /// SelectedIndexChanged that follows.
        /// </summary>
        private bool isKeep = false;
        /// <summary>
        /// A user selection parses the row's id, finds its counter instance and points both
        /// counters at it. Curves and samples are reset so the new process's history starts flat.
        /// An event with no selected item makes SelectedItems[0] throw, and the empty catch leaves
        /// the previous binding as it was.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isKeep == true)
            {
                isKeep = false;
                return;
            }
            try
            {
                selectPid = int.Parse(listView1.SelectedItems[0].Text);
                instance_name = GetProcessInstanceName(selectPid);
                if (instance_name == "读取失败")
                {
                    MessageBox.Show("关联实例失败！\n    可能没有图像显示！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                performanceCounter_cpu.InstanceName = instance_name;
                performanceCounter_ram.InstanceName = instance_name;
                // The timer is enabled before the arrays are reset, but its Tick runs on this same
                // UI thread and cannot run in between.
                this.timer_draw.Enabled = true;
                button5.Text = "stop";
                Reset_point(ref point_c, 100);
                Reset_point(ref point_r, 73);
                Reset_float(ref fa_c);
                Reset_float(ref fa_r);
            }
            catch (Exception) { }


        }
        private string instance_name;
        private float f_a;
        private Graphics graphics_cpu;
        private Graphics graphics_ram;
        private float f_c;
        private float f_r;

        /// <summary>
        /// The item text minus "MB" becomes the full scale in bytes, for example "512MB" gives 512
        /// * 1024 * 1024 = 536870912. While drawing is on, every stored point is rescaled from fa_r
        /// with the same formula as GetCurve_r, and the next tick redraws them.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            myPhysical = float.Parse(comboBox2.Text.Replace("MB", "")) * 1024 * 1024;
            if (timer_draw.Enabled == true)
            {
                for (int i = 0; i < 120; i++)
                {
                    point_r[i].Y = 73 - (int)(fa_r[i] / myPhysical * 73 + 0.5);
                }
            }
            label_sr1.Text = "基准" + comboBox2.Text;
        }

        /// <summary>
        /// The item text minus "%" becomes the full-scale percentage, for example "25%" gives 25;
        /// stored points are rescaled from fa_c like GetCurve_c does.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            myCpuload = float.Parse(comboBox3.Text.Replace("%", "")) ;
            if (timer_draw.Enabled == true)
            {
                for (int i = 0; i < 120; i++)
                {
                    point_c[i].Y = 100 - (int)(fa_c[i] * (100 / myCpuload) + 0.5);
                }
            }
            label_sc1.Text = "基准" + comboBox3.Text;
        }

        /// <summary>
        /// With 120 points per curve, 300 ms covers about 36 seconds of history and 1000 ms covers
        /// 120 seconds.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox5.Checked)//拉伸显示
            {
                timer_draw.Interval = 300;
            }
            else
            {
                timer_draw.Interval = 1000;
            }
        }

        /// <summary>
        /// Only an empty list triggers the offer to open the monitor dialog; clicks on a populated
        /// list are handled by selection.
        /// </summary>
        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (listView1.Items.Count == 0)
            {
                if (MessageBox.Show("没有任何相关进程\n      是否想在高级监视器中查看", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    Thread moni_t = new Thread(newmonitor);
                    moni_t.SetApartmentState(ApartmentState.STA);  //将示例变为单线程模式
                    moni_t.Start();
                }
            }
        }

        /// <summary>
        /// The button's text doubles as the drawing state, and bubbleBar1_TabChanging reads "start"
        /// to mean the user stopped drawing by hand.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (this.button5.Text == "stop")
            {
                timer_draw.Enabled = false;
                label_sc2.Text = label_sr2.Text = "已手动停止！";
                this.button5.Text = "start";
            }
            else
            {
                this.timer_draw.Enabled = true;
                this.button5.Text = "stop";
            }
        }

        /// <summary>
        /// During a system shutdown that this program did not start, showclose decides: "0" starts
        /// LoginOff on a new thread and cancels this close, "1" sets myClose so the process exits,
        /// and "2" or anything else falls through to the cancel branch. Every other close reason
        /// also only hides the window unless myClose is already true.
        /// </summary>
        private void main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.WindowsShutDown && !myClose)
            {
                switch (mi.IniReadValue("messageseting", "showclose", Application.StartupPath + "\\seting.ini"))
                {
                    case "0":
                        {
                            Thread offtip = new Thread(LoginOff);
                            offtip.Start();
                            break;
                        }
                    case "1": myClose = true; break;
                }
            }
            if (myClose == false)
            {

                e.Cancel = true;
                this.Visible = false;
            }
            else
            {
                // Environment.Exit ends the whole process, including foreground threads such as a
                // running SmartMode loop.
                Environment.Exit(Environment.ExitCode);//强行完全退出进程
                this.Dispose();
                this.Close();
            }
        }

        private void bubbleButton4_Click(object sender, ClickEventArgs e)
        {
            Service sc_ifm = new Service();
            sc_ifm.Show();
        }

        private void bubbleButton7_Click(object sender, ClickEventArgs e)
        {


        }




        /// <summary>
        /// Setting Checked on the CheckOnClick items fires their CheckedChanged handlers (ismi is
        /// false here), which apply and store topmost "1", showtip "0", generaloutward "1" and
        /// alwaysbreak "1"; unchecking checkBox6 stores smart "1" and ends the Auto loop. The
        /// colours are only written as names, so they take effect at the next start when main_Load
        /// parses them.
        /// </summary>
        private void 回复默认设置dToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                前端显示aToolStripMenuItem.Checked = false;
                显示说明信息sToolStripMenuItem.Checked = true;
                传统外观cToolStripMenuItem.Checked = false;
                持续刷新监视kToolStripMenuItem.Checked = false;
                mi.IniWriteValue("individuation", "forecolor", "Black", Application.StartupPath + "\\seting.ini");
                mi.IniWriteValue("individuation", "backcolor", "SkyBlue", Application.StartupPath + "\\seting.ini");
                mi.IniWriteValue("messageseting", "showstart", "0", Application.StartupPath + "\\seting.ini");
                显示报告让ToolStripMenuItem.Checked = true;
                直接接入高级监视ToolStripMenuItem.Checked = false;
                不显示报告并不作处理ToolStripMenuItem.Checked = false;
                mi.IniWriteValue("messageseting", "showclose", "0", Application.StartupPath + "\\seting.ini");
                让我选择ToolStripMenuItem.Checked = true;
                直接允许关闭系统ToolStripMenuItem.Checked = false;
                直接拦截关机请求ToolStripMenuItem.Checked = false;
                checkBox6.Checked = false;
                MessageBox.Show("操作成功\n   设置已经还原的初始状态。", "操作完成", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("请重新尝试！\n  详情：" + ex.Message, "操作终止", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The expanded panel's bounds (115, 122, 109, 101) cover the memory graph panel3, so the
        /// stored memory curve is redrawn when the panel expands or collapses.
        /// </summary>
        private void expandablePanel1_ExpandedChanged(object sender, ExpandedChangeEventArgs e)
        {
            if (timer_draw.Enabled)
            {
                graphics_ram.Clear(Color.LightSteelBlue);
                graphics_ram.DrawLines(penc_r, point_r);//画线
            }
        }

        #region 线程处理

        /// <summary>
        /// Runs on its own thread after main_FormClosing has cancelled the shutdown. Yes sets
        /// myClose and starts a new immediate shutdown through shutdown.exe, which this form then
        /// allows to close; No leaves the system running.
        /// </summary>
        public void LoginOff()
        {
            if (MessageBox.Show("程序截获一条关机请求\n     您是否真的的要关闭计算机", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.myClose = true;
                Process.Start("shutdown", " -s -t 0");
            }

        }
        #endregion

        /// <summary>
        /// Matches Ck's parameters so Ck can pass itself to Control.Invoke.
        /// </summary>
        private delegate void ThreadSafe(Label xx, CheckBox cb);

        /// <summary>
        /// "0" stores smart mode on and starts a new SmartMode thread on every check. Unchecking
        /// stores "1", and the running Auto loop exits at its next check of checkBox6.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            if (ismi) return;
            if (checkBox6.Checked == true)
            {
                mi.IniWriteValue("smartmode", "smart", "0", Application.StartupPath + "\\seting.ini");
                Thread smart = new Thread(SmartMode);
                smart.Start();
            }
            else
            {
                mi.IniWriteValue("smartmode", "smart", "1", Application.StartupPath + "\\seting.ini");
            }
        }
        /// <summary>
        /// First brings the services in line with the current state: if a process with the watched
        /// name exists, the checked services are started, otherwise all four are stopped, and aut
        /// records which. It then enters Auto's polling loop on this same thread.
        /// </summary>
        public void SmartMode()
        {
            bool ifvm = false;
            auPros = System.Diagnostics.Process.GetProcesses();
            foreach (Process a in auPros)
            {
                if (a.ProcessName == "vmware")
                {
                    ifvm = true;
                    break;
                }
            }
            if (ifvm)
            {
                AutoStart();
                aut = true;
            }
            else
            {
                AutoStop();
                aut = false;
            }
            Auto();
        }
        /// <summary>
        /// Polls once a second while checkBox6 stays checked, reading it from this worker thread.
        /// It starts services only when the process appears while aut is false, and stops them only
        /// when it disappears while aut is true. The repeated Checked tests let unchecking end the
        /// loop between steps instead of after a full pass.
        /// </summary>
        public void Auto()
        {
            while (checkBox6.Checked)
            {
                if (!checkBox6.Checked)
                    break;
                auPros = System.Diagnostics.Process.GetProcesses();
                Myexist = false;
                foreach (Process a in auPros)
                {
                    if (a.ProcessName == "vmware")
                    {
                        Myexist = true;
                        break;
                    }
                }
                if (!checkBox6.Checked)
                    break;
                if (Myexist && !aut)
                {
                    aut = true;
                    AutoStart();
                }
                if (!checkBox6.Checked)
                    break;
                if (!Myexist && aut)
                {
                    aut = false;
                    AutoStop();
                }
                if (!checkBox6.Checked)
                    break;
                Thread.Sleep(1000);
            }

        }
        /// <summary>
        /// Starts only the checked services and always through Sct, whatever execution mode
        /// comboBox1 shows; the progress bar and labels are touched from the worker thread, which
        /// main_Load's cross-thread setting allows.
        /// </summary>
        public void AutoStart()//监视功能
        {
            if (checkBox1.Checked)
            {
                Sct("VMAuthdService");//启动选定的服务
                toolStripProgressBar1.PerformStep();
            }
            if (checkBox2.Checked)
            {
                Sct("VMnetDHCP");
                toolStripProgressBar1.PerformStep();
            }
            if (checkBox3.Checked)
            {
                Sct("VMware NAT Service");
                toolStripProgressBar1.PerformStep();
            }
            if (checkBox4.Checked)
            {
                Sct("VMUSBArbService");
                toolStripProgressBar1.PerformStep();
            }
            Ck(label5, checkBox1);//根据状态设置服务提示
            Ck(label6, checkBox2);
            Ck(label7, checkBox3);
            Ck(label8, checkBox4);

        }
        /// <summary>
        /// Same sequence as button2_Click: all four services are stopped whatever the checkboxes
        /// say, and the progress bar is stepped down to 0.
        /// </summary>
        public void AutoStop()//监视功能
        {
            int sum = toolStripProgressBar1.Value;
            Stop("VMAuthdService");//关闭所有相关服务
            toolStripProgressBar1.Value -= sum / 4;
            Stop("VMnetDHCP");
            toolStripProgressBar1.Value -= sum / 4;
            Stop("VMware NAT Service");
            toolStripProgressBar1.Value -= sum / 4;
            Stop("VMUSBArbService");
            toolStripProgressBar1.Value = 0;
            Ck(label5, checkBox1);
            Ck(label6, checkBox2);
            Ck(label7, checkBox3);
            Ck(label8, checkBox4);
        }

        /// <summary>
        /// Designer-built layout. Both timers start disabled and panel_monitor hidden; the CPU and
        /// RAM counters get no InstanceName until a list row is selected. Opacity 0.8 matches
        /// toolStripMenuItem5, the checked item in the opacity group.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.关于gToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.回复默认设置dToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看更新信息uToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.检查更新uToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统设置pToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.前端显示aToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示说明信息sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.传统外观cToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.开机自启动oToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.持续刷新监视kToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更改外观wToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.字体颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.不透明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.背景颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统检测ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.不再显示启动检测报告ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.直接接入高级监视ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.不显示报告并不作处理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示报告让ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.不再显示系统关闭报告ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.直接允许关闭系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.直接拦截关机请求ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.让我选择ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出程序eToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最小化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出应用程序eToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label_sr2 = new System.Windows.Forms.Label();
            this.label_sc2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示主窗体sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开高级监视aToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开服务控制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于wToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最小化mToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bubbleBar1 = new DevComponents.DotNetBar.BubbleBar();
            this.bubbleBarTab1 = new DevComponents.DotNetBar.BubbleBarTab(this.components);
            this.bubbleButton5 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton8 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton1 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton2 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleBarTab2 = new DevComponents.DotNetBar.BubbleBarTab(this.components);
            this.bubbleButton4 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton3 = new DevComponents.DotNetBar.BubbleButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.panel_monitor = new System.Windows.Forms.Panel();
            this.label_sr1 = new System.Windows.Forms.Label();
            this.label_sc1 = new System.Windows.Forms.Label();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.button5 = new System.Windows.Forms.Button();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.timer_vm = new System.Windows.Forms.Timer(this.components);
            this.performanceCounter_cpu = new System.Diagnostics.PerformanceCounter();
            this.performanceCounter_ram = new System.Diagnostics.PerformanceCounter();
            this.performanceCounter_total = new System.Diagnostics.PerformanceCounter();
            this.timer_draw = new System.Windows.Forms.Timer(this.components);
            this.bubbleButton6 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton7 = new DevComponents.DotNetBar.BubbleButton();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bubbleBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel_monitor.SuspendLayout();
            this.expandablePanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.performanceCounter_cpu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.performanceCounter_ram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.performanceCounter_total)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 286);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(227, 23);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Enabled = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(120, 17);
            this.toolStripProgressBar1.Step = 25;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于gToolStripMenuItem,
            this.回复默认设置dToolStripMenuItem,
            this.查看更新信息uToolStripMenuItem,
            this.toolStripMenuItem1});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(45, 21);
            this.toolStripDropDownButton1.Text = "帮助";
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // 关于gToolStripMenuItem
            // 
            this.关于gToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("关于gToolStripMenuItem.Image")));
            this.关于gToolStripMenuItem.Name = "关于gToolStripMenuItem";
            this.关于gToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.关于gToolStripMenuItem.Text = "关于(&g)";
            this.关于gToolStripMenuItem.Click += new System.EventHandler(this.关于gToolStripMenuItem_Click);
            // 
            // 回复默认设置dToolStripMenuItem
            // 
            this.回复默认设置dToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("回复默认设置dToolStripMenuItem.Image")));
            this.回复默认设置dToolStripMenuItem.Name = "回复默认设置dToolStripMenuItem";
            this.回复默认设置dToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.回复默认设置dToolStripMenuItem.Text = "恢复默认设置(&d)";
            this.回复默认设置dToolStripMenuItem.Click += new System.EventHandler(this.回复默认设置dToolStripMenuItem_Click);
            // 
            // 查看更新信息uToolStripMenuItem
            // 
            this.查看更新信息uToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("查看更新信息uToolStripMenuItem.Image")));
            this.查看更新信息uToolStripMenuItem.Name = "查看更新信息uToolStripMenuItem";
            this.查看更新信息uToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.查看更新信息uToolStripMenuItem.Text = "查看更新信息(&u)";
            this.查看更新信息uToolStripMenuItem.Click += new System.EventHandler(this.查看更新信息uToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItem1.Text = "使用说明(&s)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.检查更新uToolStripMenuItem,
            this.系统设置pToolStripMenuItem,
            this.更改外观wToolStripMenuItem,
            this.系统检测ToolStripMenuItem,
            this.退出程序eToolStripMenuItem});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(45, 21);
            this.toolStripDropDownButton2.Text = "选项";
            // 
            // 检查更新uToolStripMenuItem
            // 
            this.检查更新uToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("检查更新uToolStripMenuItem.Image")));
            this.检查更新uToolStripMenuItem.Name = "检查更新uToolStripMenuItem";
            this.检查更新uToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.检查更新uToolStripMenuItem.Text = "检查更新(&u)";
            this.检查更新uToolStripMenuItem.Click += new System.EventHandler(this.检查更新uToolStripMenuItem_Click);
            // 
            // 系统设置pToolStripMenuItem
            // 
            this.系统设置pToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.前端显示aToolStripMenuItem,
            this.显示说明信息sToolStripMenuItem,
            this.传统外观cToolStripMenuItem,
            this.开机自启动oToolStripMenuItem,
            this.持续刷新监视kToolStripMenuItem});
            this.系统设置pToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("系统设置pToolStripMenuItem.Image")));
            this.系统设置pToolStripMenuItem.Name = "系统设置pToolStripMenuItem";
            this.系统设置pToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.系统设置pToolStripMenuItem.Text = "系统设置(&p)";
            // 
            // 前端显示aToolStripMenuItem
            // 
            this.前端显示aToolStripMenuItem.CheckOnClick = true;
            this.前端显示aToolStripMenuItem.Name = "前端显示aToolStripMenuItem";
            this.前端显示aToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.前端显示aToolStripMenuItem.Text = "前端显示(&a)";
            this.前端显示aToolStripMenuItem.CheckedChanged += new System.EventHandler(this.前端显示aToolStripMenuItem_CheckedChanged);
            // 
            // 显示说明信息sToolStripMenuItem
            // 
            this.显示说明信息sToolStripMenuItem.Checked = true;
            this.显示说明信息sToolStripMenuItem.CheckOnClick = true;
            this.显示说明信息sToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.显示说明信息sToolStripMenuItem.Name = "显示说明信息sToolStripMenuItem";
            this.显示说明信息sToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.显示说明信息sToolStripMenuItem.Text = "显示说明信息(&s)";
            this.显示说明信息sToolStripMenuItem.CheckedChanged += new System.EventHandler(this.显示说明信息sToolStripMenuItem_Click);
            this.显示说明信息sToolStripMenuItem.Click += new System.EventHandler(this.显示说明信息sToolStripMenuItem_Click);
            // 
            // 传统外观cToolStripMenuItem
            // 
            this.传统外观cToolStripMenuItem.CheckOnClick = true;
            this.传统外观cToolStripMenuItem.Name = "传统外观cToolStripMenuItem";
            this.传统外观cToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.传统外观cToolStripMenuItem.Text = "传统外观(&c)";
            this.传统外观cToolStripMenuItem.CheckedChanged += new System.EventHandler(this.传统外观cToolStripMenuItem_CheckedChanged);
            // 
            // 开机自启动oToolStripMenuItem
            // 
            this.开机自启动oToolStripMenuItem.CheckOnClick = true;
            this.开机自启动oToolStripMenuItem.Name = "开机自启动oToolStripMenuItem";
            this.开机自启动oToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.开机自启动oToolStripMenuItem.Text = "开机自启动(&o)";
            this.开机自启动oToolStripMenuItem.CheckedChanged += new System.EventHandler(this.开机自启动oToolStripMenuItem_CheckedChanged);
            // 
            // 持续刷新监视kToolStripMenuItem
            // 
            this.持续刷新监视kToolStripMenuItem.CheckOnClick = true;
            this.持续刷新监视kToolStripMenuItem.Name = "持续刷新监视kToolStripMenuItem";
            this.持续刷新监视kToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.持续刷新监视kToolStripMenuItem.Text = "持续刷新监视(&k)";
            this.持续刷新监视kToolStripMenuItem.CheckedChanged += new System.EventHandler(this.持续刷新监视kToolStripMenuItem_CheckedChanged);
            // 
            // 更改外观wToolStripMenuItem
            // 
            this.更改外观wToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.字体颜色ToolStripMenuItem,
            this.透明度ToolStripMenuItem,
            this.背景颜色ToolStripMenuItem});
            this.更改外观wToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("更改外观wToolStripMenuItem.Image")));
            this.更改外观wToolStripMenuItem.Name = "更改外观wToolStripMenuItem";
            this.更改外观wToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.更改外观wToolStripMenuItem.Text = "个性化（&w）";
            this.更改外观wToolStripMenuItem.Click += new System.EventHandler(this.更改外观wToolStripMenuItem_Click);
            // 
            // 字体颜色ToolStripMenuItem
            // 
            this.字体颜色ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("字体颜色ToolStripMenuItem.Image")));
            this.字体颜色ToolStripMenuItem.Name = "字体颜色ToolStripMenuItem";
            this.字体颜色ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.字体颜色ToolStripMenuItem.Text = "字体颜色";
            this.字体颜色ToolStripMenuItem.Click += new System.EventHandler(this.字体颜色ToolStripMenuItem_Click);
            // 
            // 透明度ToolStripMenuItem
            // 
            this.透明度ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.不透明ToolStripMenuItem,
            this.buToolStripMenuItem});
            this.透明度ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("透明度ToolStripMenuItem.Image")));
            this.透明度ToolStripMenuItem.Name = "透明度ToolStripMenuItem";
            this.透明度ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.透明度ToolStripMenuItem.Text = "透明度";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.CheckOnClick = true;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem3.Text = "60%";
            this.toolStripMenuItem3.CheckedChanged += new System.EventHandler(this.toolStripMenuItem3_CheckedChanged);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.CheckOnClick = true;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem4.Text = "70%";
            this.toolStripMenuItem4.CheckedChanged += new System.EventHandler(this.toolStripMenuItem4_CheckedChanged);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Checked = true;
            this.toolStripMenuItem5.CheckOnClick = true;
            this.toolStripMenuItem5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem5.Text = "80%";
            this.toolStripMenuItem5.CheckedChanged += new System.EventHandler(this.toolStripMenuItem5_CheckedChanged);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.CheckOnClick = true;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem6.Text = "90%";
            this.toolStripMenuItem6.CheckedChanged += new System.EventHandler(this.toolStripMenuItem6_CheckedChanged);
            // 
            // 不透明ToolStripMenuItem
            // 
            this.不透明ToolStripMenuItem.CheckOnClick = true;
            this.不透明ToolStripMenuItem.Name = "不透明ToolStripMenuItem";
            this.不透明ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.不透明ToolStripMenuItem.Text = "95%";
            this.不透明ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.不透明ToolStripMenuItem_CheckedChanged);
            // 
            // buToolStripMenuItem
            // 
            this.buToolStripMenuItem.CheckOnClick = true;
            this.buToolStripMenuItem.Name = "buToolStripMenuItem";
            this.buToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.buToolStripMenuItem.Text = "不透明";
            this.buToolStripMenuItem.CheckedChanged += new System.EventHandler(this.buToolStripMenuItem_CheckedChanged);
            // 
            // 背景颜色ToolStripMenuItem
            // 
            this.背景颜色ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("背景颜色ToolStripMenuItem.Image")));
            this.背景颜色ToolStripMenuItem.Name = "背景颜色ToolStripMenuItem";
            this.背景颜色ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.背景颜色ToolStripMenuItem.Text = "背景颜色";
            this.背景颜色ToolStripMenuItem.Click += new System.EventHandler(this.背景颜色ToolStripMenuItem_Click);
            // 
            // 系统检测ToolStripMenuItem
            // 
            this.系统检测ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.不再显示启动检测报告ToolStripMenuItem,
            this.不再显示系统关闭报告ToolStripMenuItem});
            this.系统检测ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("系统检测ToolStripMenuItem.Image")));
            this.系统检测ToolStripMenuItem.Name = "系统检测ToolStripMenuItem";
            this.系统检测ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.系统检测ToolStripMenuItem.Text = "系统检测提示";
            // 
            // 不再显示启动检测报告ToolStripMenuItem
            // 
            this.不再显示启动检测报告ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.直接接入高级监视ToolStripMenuItem,
            this.不显示报告并不作处理ToolStripMenuItem,
            this.显示报告让ToolStripMenuItem});
            this.不再显示启动检测报告ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("不再显示启动检测报告ToolStripMenuItem.Image")));
            this.不再显示启动检测报告ToolStripMenuItem.Name = "不再显示启动检测报告ToolStripMenuItem";
            this.不再显示启动检测报告ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.不再显示启动检测报告ToolStripMenuItem.Text = "启动检测报告显示";
            // 
            // 直接接入高级监视ToolStripMenuItem
            // 
            this.直接接入高级监视ToolStripMenuItem.Name = "直接接入高级监视ToolStripMenuItem";
            this.直接接入高级监视ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.直接接入高级监视ToolStripMenuItem.Text = "直接接入高级监视";
            this.直接接入高级监视ToolStripMenuItem.Click += new System.EventHandler(this.直接接入高级监视ToolStripMenuItem_Click);
            // 
            // 不显示报告并不作处理ToolStripMenuItem
            // 
            this.不显示报告并不作处理ToolStripMenuItem.Name = "不显示报告并不作处理ToolStripMenuItem";
            this.不显示报告并不作处理ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.不显示报告并不作处理ToolStripMenuItem.Text = "不显示并不作处理";
            this.不显示报告并不作处理ToolStripMenuItem.Click += new System.EventHandler(this.不显示报告并不作处理ToolStripMenuItem_Click);
            // 
            // 显示报告让ToolStripMenuItem
            // 
            this.显示报告让ToolStripMenuItem.Checked = true;
            this.显示报告让ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.显示报告让ToolStripMenuItem.Name = "显示报告让ToolStripMenuItem";
            this.显示报告让ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.显示报告让ToolStripMenuItem.Text = "显示报告让我选择";
            this.显示报告让ToolStripMenuItem.Click += new System.EventHandler(this.显示报告让ToolStripMenuItem_Click);
            // 
            // 不再显示系统关闭报告ToolStripMenuItem
            // 
            this.不再显示系统关闭报告ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.直接允许关闭系统ToolStripMenuItem,
            this.直接拦截关机请求ToolStripMenuItem,
            this.让我选择ToolStripMenuItem});
            this.不再显示系统关闭报告ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("不再显示系统关闭报告ToolStripMenuItem.Image")));
            this.不再显示系统关闭报告ToolStripMenuItem.Name = "不再显示系统关闭报告ToolStripMenuItem";
            this.不再显示系统关闭报告ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.不再显示系统关闭报告ToolStripMenuItem.Text = "系统关闭报告显示";
            // 
            // 直接允许关闭系统ToolStripMenuItem
            // 
            this.直接允许关闭系统ToolStripMenuItem.Name = "直接允许关闭系统ToolStripMenuItem";
            this.直接允许关闭系统ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.直接允许关闭系统ToolStripMenuItem.Text = "直接允许关闭系统";
            this.直接允许关闭系统ToolStripMenuItem.Click += new System.EventHandler(this.直接允许关闭系统ToolStripMenuItem_Click);
            // 
            // 直接拦截关机请求ToolStripMenuItem
            // 
            this.直接拦截关机请求ToolStripMenuItem.Name = "直接拦截关机请求ToolStripMenuItem";
            this.直接拦截关机请求ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.直接拦截关机请求ToolStripMenuItem.Text = "直接拦截关机请求";
            this.直接拦截关机请求ToolStripMenuItem.Click += new System.EventHandler(this.直接拦截关机请求ToolStripMenuItem_Click);
            // 
            // 让我选择ToolStripMenuItem
            // 
            this.让我选择ToolStripMenuItem.Checked = true;
            this.让我选择ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.让我选择ToolStripMenuItem.Name = "让我选择ToolStripMenuItem";
            this.让我选择ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.让我选择ToolStripMenuItem.Text = "显示报告让我选择";
            this.让我选择ToolStripMenuItem.Click += new System.EventHandler(this.让我选择ToolStripMenuItem_Click);
            // 
            // 退出程序eToolStripMenuItem
            // 
            this.退出程序eToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.最小化ToolStripMenuItem,
            this.退出应用程序eToolStripMenuItem});
            this.退出程序eToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("退出程序eToolStripMenuItem.Image")));
            this.退出程序eToolStripMenuItem.Name = "退出程序eToolStripMenuItem";
            this.退出程序eToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.退出程序eToolStripMenuItem.Text = "关闭窗口(&c)";
            // 
            // 最小化ToolStripMenuItem
            // 
            this.最小化ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("最小化ToolStripMenuItem.Image")));
            this.最小化ToolStripMenuItem.Name = "最小化ToolStripMenuItem";
            this.最小化ToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.最小化ToolStripMenuItem.Text = "最小化到系统托盘(&m)";
            this.最小化ToolStripMenuItem.Click += new System.EventHandler(this.最小化ToolStripMenuItem_Click);
            // 
            // 退出应用程序eToolStripMenuItem
            // 
            this.退出应用程序eToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("退出应用程序eToolStripMenuItem.Image")));
            this.退出应用程序eToolStripMenuItem.Name = "退出应用程序eToolStripMenuItem";
            this.退出应用程序eToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.退出应用程序eToolStripMenuItem.Text = "退出应用程序(&e)";
            this.退出应用程序eToolStripMenuItem.Click += new System.EventHandler(this.退出应用程序eToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(138, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "服务状态：";
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.DarkGreen;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(116, 235);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(99, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "启动选定服务";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(0, 32);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(108, 16);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "VMAuthdService";
            this.toolTip1.SetToolTip(this.checkBox1, "Authorization and authentication service for starting and accessing virtual machines\r\n        Vm的许可服务，默认情况下随系统启动，会消耗大量cpu资源（在vista及win7下尤为严重）！");
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(0, 55);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(78, 16);
            this.checkBox2.TabIndex = 4;
            this.checkBox2.Text = "VMnetDHCP";
            this.toolTip1.SetToolTip(this.checkBox2, "DHCP service for virtual networks\r\n     系统路径为C:\\Windows\\system32\\vmnetdhcp.exe（占用少量内存）！");
            this.checkBox2.UseVisualStyleBackColor = false;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.BackColor = System.Drawing.Color.Transparent;
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Location = new System.Drawing.Point(0, 80);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(132, 16);
            this.checkBox3.TabIndex = 5;
            this.checkBox3.Text = "VMware NAT Service";
            this.toolTip1.SetToolTip(this.checkBox3, "Network address translation for virtual networks\r\n     系统路径为C:\\Windows\\system32\\vmnat.exe（占用少量内存）！     \r\n ");
            this.checkBox3.UseVisualStyleBackColor = false;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.BackColor = System.Drawing.Color.Transparent;
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Location = new System.Drawing.Point(0, 106);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(114, 16);
            this.checkBox4.TabIndex = 6;
            this.checkBox4.Text = "VMUSBArbService";
            this.toolTip1.SetToolTip(this.checkBox4, "VMware USB Arbitration Service，为虚拟机提供usb外设的支持。如果该服务未开启可能导致usb准备不可用！\r\n       系统路径为C:\\Program Files\\Common Files\\VMware\\USB\\vmware-usbarbitrator.exe（占用少量内存）！");
            this.checkBox4.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.checkBox4);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Location = new System.Drawing.Point(3, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 158);
            this.panel1.TabIndex = 7;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(59, 128);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(55, 23);
            this.button4.TabIndex = 8;
            this.button4.Text = "全选";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(4, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "请选择要启动的服务";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "CMD命令",
            "BAT批处理",
            "ServiceController"});
            this.comboBox1.Location = new System.Drawing.Point(101, 213);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(119, 20);
            this.comboBox1.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0, 217);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "请选择执行方式：";
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.Color.OrangeRed;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(116, 260);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(99, 23);
            this.button2.TabIndex = 10;
            this.button2.Text = "停用所有服务";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(138, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "服务不可用";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(138, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "服务不可用";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(138, 137);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "服务不可用";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(138, 159);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 15;
            this.label8.Text = "服务不可用";
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.Location = new System.Drawing.Point(160, 179);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(60, 23);
            this.button3.TabIndex = 16;
            this.button3.Text = "刷新";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 600;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "帮助信息";
            // 
            // label_sr2
            // 
            this.label_sr2.AutoSize = true;
            this.label_sr2.BackColor = System.Drawing.Color.Transparent;
            this.label_sr2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_sr2.Location = new System.Drawing.Point(164, 224);
            this.label_sr2.Name = "label_sr2";
            this.label_sr2.Size = new System.Drawing.Size(47, 12);
            this.label_sr2.TabIndex = 1;
            this.label_sr2.Text = "label11";
            this.toolTip1.SetToolTip(this.label_sr2, "显示进程的实时内存占用！");
            // 
            // label_sc2
            // 
            this.label_sc2.AutoSize = true;
            this.label_sc2.BackColor = System.Drawing.Color.Transparent;
            this.label_sc2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_sc2.Location = new System.Drawing.Point(44, 226);
            this.label_sc2.Name = "label_sc2";
            this.label_sc2.Size = new System.Drawing.Size(47, 12);
            this.label_sc2.TabIndex = 1;
            this.label_sc2.Text = "label10";
            this.toolTip1.SetToolTip(this.label_sc2, "显示进程的实时cpu占用！");
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.LightYellow;
            this.panel3.Location = new System.Drawing.Point(115, 149);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(109, 74);
            this.panel3.TabIndex = 2;
            this.toolTip1.SetToolTip(this.panel3, "通过上方的自定义设置您可以修改显示标准！");
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightYellow;
            this.panel2.Location = new System.Drawing.Point(3, 122);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(108, 101);
            this.panel2.TabIndex = 1;
            this.toolTip1.SetToolTip(this.panel2, "通过右边的自定义设置您可以修改显示标准！");
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.ForeColor = System.Drawing.Color.Green;
            this.checkBox6.Location = new System.Drawing.Point(12, 264);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(72, 16);
            this.checkBox6.TabIndex = 20;
            this.checkBox6.Text = "智能模式";
            this.toolTip1.SetToolTip(this.checkBox6, "当vm主窗口关闭时自动关闭相关服务；当vm启动时自动打开相关服务。");
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipText = "vmlook is here";
            this.notifyIcon1.BalloonTipTitle = "提示";
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "vmlook";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示主窗体sToolStripMenuItem,
            this.打开高级监视aToolStripMenuItem,
            this.打开服务控制ToolStripMenuItem,
            this.关于wToolStripMenuItem,
            this.最小化mToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(164, 136);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 显示主窗体sToolStripMenuItem
            // 
            this.显示主窗体sToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("显示主窗体sToolStripMenuItem.Image")));
            this.显示主窗体sToolStripMenuItem.Name = "显示主窗体sToolStripMenuItem";
            this.显示主窗体sToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.显示主窗体sToolStripMenuItem.Text = "显示主窗体(&s)";
            this.显示主窗体sToolStripMenuItem.Click += new System.EventHandler(this.显示主窗体sToolStripMenuItem_Click);
            // 
            // 打开高级监视aToolStripMenuItem
            // 
            this.打开高级监视aToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("打开高级监视aToolStripMenuItem.Image")));
            this.打开高级监视aToolStripMenuItem.Name = "打开高级监视aToolStripMenuItem";
            this.打开高级监视aToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.打开高级监视aToolStripMenuItem.Text = "打开高级监视(&a)";
            this.打开高级监视aToolStripMenuItem.Click += new System.EventHandler(this.打开高级监视aToolStripMenuItem_Click);
            // 
            // 打开服务控制ToolStripMenuItem
            // 
            this.打开服务控制ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("打开服务控制ToolStripMenuItem.Image")));
            this.打开服务控制ToolStripMenuItem.Name = "打开服务控制ToolStripMenuItem";
            this.打开服务控制ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.打开服务控制ToolStripMenuItem.Text = "打开服务控制(&s)";
            this.打开服务控制ToolStripMenuItem.Click += new System.EventHandler(this.打开服务控制ToolStripMenuItem_Click);
            // 
            // 关于wToolStripMenuItem
            // 
            this.关于wToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("关于wToolStripMenuItem.Image")));
            this.关于wToolStripMenuItem.Name = "关于wToolStripMenuItem";
            this.关于wToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.关于wToolStripMenuItem.Text = "关于(&w)";
            this.关于wToolStripMenuItem.Click += new System.EventHandler(this.关于wToolStripMenuItem_Click);
            // 
            // 最小化mToolStripMenuItem
            // 
            this.最小化mToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("最小化mToolStripMenuItem.Image")));
            this.最小化mToolStripMenuItem.Name = "最小化mToolStripMenuItem";
            this.最小化mToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.最小化mToolStripMenuItem.Text = "最小化(&m)";
            this.最小化mToolStripMenuItem.Click += new System.EventHandler(this.最小化mToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("退出ToolStripMenuItem.Image")));
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.退出ToolStripMenuItem.Text = "退出(&e)";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // bubbleBar1
            // 
            this.bubbleBar1.Alignment = DevComponents.DotNetBar.eBubbleButtonAlignment.Bottom;
            this.bubbleBar1.AntiAlias = true;
            this.bubbleBar1.ButtonBackAreaStyle.BackColor = System.Drawing.Color.FromArgb(66, 105, 105, 105);
            this.bubbleBar1.ButtonBackAreaStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderBottomWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderColor = System.Drawing.Color.FromArgb(180, 245, 245, 245);
            this.bubbleBar1.ButtonBackAreaStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderLeftWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderRightWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderTopWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingBottom = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingLeft = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingRight = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingTop = 3;
            this.bubbleBar1.ImageSizeNormal = new System.Drawing.Size(24, 24);
            this.bubbleBar1.Location = new System.Drawing.Point(0, -3);
            this.bubbleBar1.MouseOverTabColors.BorderColor = System.Drawing.SystemColors.Highlight;
            this.bubbleBar1.Name = "bubbleBar1";
            this.bubbleBar1.SelectedTab = this.bubbleBarTab1;
            this.bubbleBar1.SelectedTabColors.BorderColor = System.Drawing.Color.Black;
            this.bubbleBar1.Size = new System.Drawing.Size(226, 49);
            this.bubbleBar1.TabIndex = 17;
            this.bubbleBar1.Tabs.Add(this.bubbleBarTab1);
            this.bubbleBar1.Tabs.Add(this.bubbleBarTab2);
            this.bubbleBar1.Text = "bubbleBar1";
            this.bubbleBar1.TabChanging += new DevComponents.DotNetBar.BubbleBarTabChangingEventHadler(this.bubbleBar1_TabChanging);
            this.bubbleBar1.DoubleClick += new System.EventHandler(this.bubbleBar1_DoubleClick);
            this.bubbleBar1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bubbleBar1_MouseMove);
            this.bubbleBar1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bubbleBar1_MouseDown);
            this.bubbleBar1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bubbleBar1_MouseUp);
            // 
            // bubbleBarTab1
            // 
            this.bubbleBarTab1.BackColor = System.Drawing.Color.FromArgb(221, 230, 247);
            this.bubbleBarTab1.BackColor2 = System.Drawing.Color.FromArgb(138, 168, 228);
            this.bubbleBarTab1.Buttons.AddRange(new DevComponents.DotNetBar.BubbleButton[] {
            this.bubbleButton5,
            this.bubbleButton8,
            this.bubbleButton1,
            this.bubbleButton2});
            this.bubbleBarTab1.DarkBorderColor = System.Drawing.Color.FromArgb(190, 105, 105, 105);
            this.bubbleBarTab1.LightBorderColor = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.bubbleBarTab1.Name = "bubbleBarTab1";
            this.bubbleBarTab1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.bubbleBarTab1.Text = "基本";
            this.bubbleBarTab1.TextColor = System.Drawing.Color.Black;
            // 
            // bubbleButton5
            // 
            this.bubbleButton5.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton5.Image")));
            this.bubbleButton5.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton5.ImageLarge")));
            this.bubbleButton5.Name = "bubbleButton5";
            this.bubbleButton5.TooltipText = "获取每日信息";
            this.bubbleButton5.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton5_Click);
            // 
            // bubbleButton8
            // 
            this.bubbleButton8.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton8.Image")));
            this.bubbleButton8.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton8.ImageLarge")));
            this.bubbleButton8.Name = "bubbleButton8";
            this.bubbleButton8.TooltipText = "高级监视";
            this.bubbleButton8.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton3_Click);
            // 
            // bubbleButton1
            // 
            this.bubbleButton1.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton1.Image")));
            this.bubbleButton1.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton1.ImageLarge")));
            this.bubbleButton1.Name = "bubbleButton1";
            this.bubbleButton1.TooltipText = "退出应用程序";
            this.bubbleButton1.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton1_Click);
            // 
            // bubbleButton2
            // 
            this.bubbleButton2.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton2.Image")));
            this.bubbleButton2.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton2.ImageLarge")));
            this.bubbleButton2.Name = "bubbleButton2";
            this.bubbleButton2.TooltipText = "最小化到系统托盘";
            this.bubbleButton2.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton2_Click);
            // 
            // bubbleBarTab2
            // 
            this.bubbleBarTab2.BackColor = System.Drawing.Color.FromArgb(255, 244, 213);
            this.bubbleBarTab2.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 105);
            this.bubbleBarTab2.Buttons.AddRange(new DevComponents.DotNetBar.BubbleButton[] {
            this.bubbleButton4,
            this.bubbleButton3});
            this.bubbleBarTab2.DarkBorderColor = System.Drawing.Color.FromArgb(190, 105, 105, 105);
            this.bubbleBarTab2.LightBorderColor = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.bubbleBarTab2.Name = "bubbleBarTab2";
            this.bubbleBarTab2.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Yellow;
            this.bubbleBarTab2.Text = "监视";
            this.bubbleBarTab2.TextColor = System.Drawing.Color.Black;
            // 
            // bubbleButton4
            // 
            this.bubbleButton4.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton4.Image")));
            this.bubbleButton4.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton4.ImageLarge")));
            this.bubbleButton4.Name = "bubbleButton4";
            this.bubbleButton4.TooltipText = "查看所有服务";
            this.bubbleButton4.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton4_Click);
            // 
            // bubbleButton3
            // 
            this.bubbleButton3.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton3.Image")));
            this.bubbleButton3.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton3.ImageLarge")));
            this.bubbleButton3.Name = "bubbleButton3";
            this.bubbleButton3.TooltipText = "高级监视";
            this.bubbleButton3.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton3_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(51, 49);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // panel_monitor
            // 
            this.panel_monitor.Controls.Add(this.label_sr1);
            this.panel_monitor.Controls.Add(this.label_sr2);
            this.panel_monitor.Controls.Add(this.label_sc1);
            this.panel_monitor.Controls.Add(this.label_sc2);
            this.panel_monitor.Controls.Add(this.expandablePanel1);
            this.panel_monitor.Controls.Add(this.panel3);
            this.panel_monitor.Controls.Add(this.panel2);
            this.panel_monitor.Controls.Add(this.listView1);
            this.panel_monitor.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel_monitor.Location = new System.Drawing.Point(0, 49);
            this.panel_monitor.Name = "panel_monitor";
            this.panel_monitor.Size = new System.Drawing.Size(227, 239);
            this.panel_monitor.TabIndex = 19;
            this.panel_monitor.Visible = false;
            // 
            // label_sr1
            // 
            this.label_sr1.AutoSize = true;
            this.label_sr1.BackColor = System.Drawing.Color.Transparent;
            this.label_sr1.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_sr1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_sr1.Location = new System.Drawing.Point(110, 224);
            this.label_sr1.Name = "label_sr1";
            this.label_sr1.Size = new System.Drawing.Size(40, 10);
            this.label_sr1.TabIndex = 0;
            this.label_sr1.Text = "label12";
            // 
            // label_sc1
            // 
            this.label_sc1.AutoSize = true;
            this.label_sc1.BackColor = System.Drawing.Color.Transparent;
            this.label_sc1.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_sc1.ForeColor = System.Drawing.Color.Black;
            this.label_sc1.Location = new System.Drawing.Point(-1, 226);
            this.label_sc1.Name = "label_sc1";
            this.label_sc1.Size = new System.Drawing.Size(40, 10);
            this.label_sc1.TabIndex = 0;
            this.label_sc1.Text = "label10";
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandablePanel1.Controls.Add(this.button5);
            this.expandablePanel1.Controls.Add(this.checkBox5);
            this.expandablePanel1.Controls.Add(this.groupBox1);
            this.expandablePanel1.Expanded = false;
            this.expandablePanel1.ExpandedBounds = new System.Drawing.Rectangle(115, 122, 109, 101);
            this.expandablePanel1.Location = new System.Drawing.Point(115, 122);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(109, 26);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 0;
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "自定义设置\r\n";
            this.expandablePanel1.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.expandablePanel1_ExpandedChanged);
            // 
            // button5
            // 
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Location = new System.Drawing.Point(67, 78);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(41, 22);
            this.button5.TabIndex = 3;
            this.button5.Text = "stop";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.ForeColor = System.Drawing.Color.Black;
            this.checkBox5.Location = new System.Drawing.Point(0, 81);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(72, 16);
            this.checkBox5.TabIndex = 2;
            this.checkBox5.Text = "高速刷新";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox3);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(1, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(106, 57);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基准值选择";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "1%",
            "5%",
            "10%",
            "25%",
            "50%",
            "100%"});
            this.comboBox3.Location = new System.Drawing.Point(34, 33);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(71, 20);
            this.comboBox3.TabIndex = 9;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(3, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "CPU:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(4, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "RAM:";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "1MB",
            "2MB",
            "4MB",
            "8MB",
            "16MB",
            "32MB",
            "64MB",
            "128MB",
            "256MB",
            "512MB",
            "1024MB",
            "2048MB"});
            this.comboBox2.Location = new System.Drawing.Point(34, 12);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(71, 20);
            this.comboBox2.TabIndex = 6;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.PaleTurquoise;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(1, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(224, 120);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "进程ID";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "进程名";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "内存占用量";
            this.columnHeader3.Width = 80;
            // 
            // timer_vm
            // 
            this.timer_vm.Interval = 5000;
            this.timer_vm.Tick += new System.EventHandler(this.timer_vm_Tick);
            // 
            // performanceCounter_cpu
            // 
            this.performanceCounter_cpu.CategoryName = "Process";
            this.performanceCounter_cpu.CounterName = "% Processor Time";
            // 
            // performanceCounter_ram
            // 
            this.performanceCounter_ram.CategoryName = "Process";
            this.performanceCounter_ram.CounterName = "Working Set";
            // 
            // performanceCounter_total
            // 
            this.performanceCounter_total.CategoryName = "Process";
            this.performanceCounter_total.CounterName = "% Processor Time";
            this.performanceCounter_total.InstanceName = "_Total";
            // 
            // timer_draw
            // 
            this.timer_draw.Interval = 1000;
            this.timer_draw.Tick += new System.EventHandler(this.timer_draw_Tick);
            // 
            // bubbleButton6
            // 
            this.bubbleButton6.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton6.Image")));
            this.bubbleButton6.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton6.ImageLarge")));
            this.bubbleButton6.Name = "bubbleButton6";
            // 
            // bubbleButton7
            // 
            this.bubbleButton7.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton7.Image")));
            this.bubbleButton7.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton7.ImageLarge")));
            this.bubbleButton7.Name = "bubbleButton7";
            // 
            // main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.ClientSize = new System.Drawing.Size(227, 309);
            this.Controls.Add(this.panel_monitor);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.bubbleBar1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.button1);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "main";
            this.Opacity = 0.8;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VmLook";
            this.Load += new System.EventHandler(this.main_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.main_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bubbleBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel_monitor.ResumeLayout(false);
            this.panel_monitor.PerformLayout();
            this.expandablePanel1.ResumeLayout(false);
            this.expandablePanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.performanceCounter_cpu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.performanceCounter_ram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.performanceCounter_total)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
