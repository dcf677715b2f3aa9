/*
 * Lets the user choose a lift desk in one of three ways: by typing its MAC address, by picking a
 * desk connected before, or by picking a device found by a Bluetooth LE scan. The constructor
 * builds the controls, puts the language texts on them and fills the history lists. It then starts
 * the scan, whose results arrive off the UI thread and are passed back to it. A typed or saved
 * address is stored in NoticeTime.macaddress and sent through macaddresstransformevent. A scanned
 * device object is sent through BleMatchChanged. In each case the dialog then closes. Both events
 * are static, so their subscribers are tied to the class rather than to one dialog.
 */
using DraleNo;
using EldaRen.cuscontrols;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EldaRen
{
    public partial class Connect : Form
    {
        /// <summary>
        /// Carries the chosen MAC address string to the listeners of macaddresstransformevent.
        /// </summary>
        public delegate void Macaddresstransform(string str);  //定义委托
        /// <summary>
        /// Being static, a handler attached once receives addresses from every Connect dialog
        /// opened later.
        /// </summary>
        public static event Macaddresstransform macaddresstransformevent; //定义事件

        /// <summary>
        /// Source of scan results; its DeviceWatcherChanged event feeds
        /// BleCore_DeviceWatcherChanged.
        /// </summary>
        private BleHelper ble = new BleHelper();
        private NoticeTime ntcon = new NoticeTime();
        private List<ListEntity> blelist = new List<ListEntity>();
        private ArrayList blemac = new ArrayList();
        /// <summary>
        /// Scanned device objects. The lists show only names, so the selection handlers search this
        /// list by Name to get the device back. Entries are added only when the name is new to
        /// tplbx_bleadd, so it holds one device per name.
        /// </summary>
        private List<Windows.Devices.Bluetooth.BluetoothLEDevice> DeviceList = new List<Windows.Devices.Bluetooth.BluetoothLEDevice>();

        /// <summary>
        /// InitializeComponent must run first, because formbinding and getconnectlist use the
        /// controls it creates. The watcher handler is attached before StartBleDeviceWatcher, so no
        /// early scan result is missed.
        /// </summary>
        public Connect()
        {
            InitializeComponent();
            formbinding();
            getconnectlist();
            ntcon.getbleinit();
            ble.DeviceWatcherChanged += BleCore_DeviceWatcherChanged;
            // A saved desk clicked in the shown list is picked in the hidden one, which connects it.
            ucListExt1.ItemClick += entity => lbx_bleconnected.SelectedItem = entity.Title;
            // The handle is made first, so that the rows can be handed to this dialog's thread.
            CreateHandle();
            this.ble.StartBleDeviceWatcher();
        }

        #region ---设置界面拖动---
        /// <summary>
        /// These two user32 imports let the borderless window (FormBorderStyle.None) be dragged by
        /// its panels.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// A press on the form surface outside both panels starts a drag in the same way a press on
        /// a panel does.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.pan_mainleft_MouseDown(this, e);
            this.pan_mainright_MouseDown(this, e);
        }
        private void pan_mainleft_MouseDown(object sender, MouseEventArgs e)
        {
            // Capture is released first, because the pressed control still holds the mouse, which
            // would keep the system move loop from taking it over.
            ReleaseCapture(); //释放鼠标
            // 0x0112 is WM_SYSCOMMAND and 0xF012 asks the system to move the window as if its
            // caption were being dragged.
            SendMessage(this.Handle, 0x0112, 0xF012, 0); //发送标题栏定义事件
        }
        private void pan_mainright_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture(); //释放鼠标
            SendMessage(this.Handle, 0x0112, 0xF012, 0); //发送标题栏定义事件
        }
        #endregion


        #region --设置曲线边角--

        /// <summary>
        /// Fills a rounded rectangle with a vertical gradient from begin_color to end_color. When
        /// cusp is true, it also fills a right-pointing triangle 12 px wide and 20 px tall, with
        /// its tip at the right edge at Y+20. The rectangle is then trimmed by 10 px instead of 2,
        /// so the triangle sticks out past it.
        /// </summary>
        private void Draw(Rectangle rectangle, Graphics g, int _radius, bool cusp, Color begin_color, Color end_color)
        {
            int righttrim = 2;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            LinearGradientBrush brush = new LinearGradientBrush(rectangle, begin_color, end_color, LinearGradientMode.Vertical);
            if (cusp == true)
            {
                righttrim = 10;
                var p1 = new PointF(rectangle.Width - 12, rectangle.Y + 10);
                var p2 = new PointF(rectangle.Width - 12, rectangle.Y + 30);
                var p3 = new PointF(rectangle.Width, rectangle.Y + 20);
                PointF[] p = new PointF[] { p1, p2, p3 };
                g.FillPolygon(brush, p);
            }
            // Width and height are passed as the right and bottom edges, which only matches the
            // rectangle when X and Y are 0, as with a ClientRectangle.
            using (GraphicsPath path = DrawRoundRect(rectangle.X, rectangle.Y, rectangle.Width - righttrim, rectangle.Height - 1, _radius))
                g.FillPath(brush, path);
            brush.Dispose();
        }
        /// <param name="x">左上角x</param>
        /// <param name="y">左上角y</param>
        /// <param name="width">图形宽度</param>
        /// <param name="height">图形高度</param>
        /// <param name="radius">圆角的大小</param>
        /// <returns></returns>
        public static GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)
        {
            //建立圆角路径
            GraphicsPath gp = new GraphicsPath();
            // Arcs are added clockwise from the top-left. The third and fourth arguments size each
            // arc's bounding box, so the corner radius is radius/2. Width and height act as right
            // and bottom coordinates, because x and y are not added to them.
            gp.AddArc(x, y, radius, radius, 180, 90);
            gp.AddArc(width - radius, y, radius, radius, 270, 90);
            gp.AddArc(width - radius, height - radius, radius, radius, 0, 90);
            gp.AddArc(x, height - radius, radius, radius, 90, 90);

            // Closing the figure draws the left edge; the straight edges between consecutive arcs
            // are joined automatically.
            gp.CloseAllFigures();
            return gp;
        }
        #endregion

        #region --绘制输入框--
        private void pan_tbx_macinput_Paint(object sender, PaintEventArgs e)
        {
            // Both colours are the same translucent white (alpha 50), so the gradient is flat. On
            // the 324×60 panel, radius 58 gives 29 px corners on a 59 px height, so the ends come
            // out almost fully round.
            Draw(pan_tbx_macinput.ClientRectangle, e.Graphics, 58, false, Color.FromArgb(50, 255, 255, 255), Color.FromArgb(50, 255, 255, 255));

            base.OnPaint(e);
        }
        #endregion

        #region --设置语言--
        /// <summary>
        /// 获取语言版本，并绑定到相应的控件
        /// </summary>
        public void bindingtext(Control con)
        {
            // The dictionary indexer throws when the name is missing, so callers check ContainsKey
            // first.
            con.Text = Language.DicLanguage[con.Name];
        }
        /// <summary>
        /// 绑定Form1
        /// </summary>
        public void formbinding()
        {
            // Walks only three levels: the form's children, their children and grandchildren. That
            // covers this form, whose deepest controls, such as lbl_connectbtntitle, tbx_macinput
            // and lbl_qcodenotice, sit at the third level.
            Control.ControlCollection cons = this.Controls;//获取Form1控件操作集合
            //遍历所有控件
            foreach (Control con in cons)
            {
                if (!(con is MenuStrip || con is ContextMenuStrip))
                {

                    if (Language.DicLanguage.ContainsKey(con.Name))
                    {
                        bindingtext(con);//绑定界面Contral控件的文本
                    }
                    if (con.Controls.Count != 0)
                    {
                        foreach (Control con1 in con.Controls)//遍历具有子集合的控件
                        {
                            if (Language.DicLanguage.ContainsKey(con1.Name))
                            {
                                bindingtext(con1);//绑定界面Contral控件的文本
                            }
                            if (con1.Controls.Count != 0)
                            {
                                foreach (Control con2 in con1.Controls)//遍历具有子集合的控件
                                {
                                    if (Language.DicLanguage.ContainsKey(con2.Name))
                                    {
                                        bindingtext(con2);//绑定界面Contral控件的文本
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region ---关闭、最小化窗体---
        /// <summary>
        /// 最小化窗体
        /// </summary>
        private void pan_btn_min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion



        #region --mac标题触发控件--
        /// <summary>
        /// mac标题触发
        /// </summary>
        private void lbl_macaddressinput_Click(object sender, EventArgs e)
        {
            // Switches to the MAC tab. With the label at (80, 72) and 21 px high, the underline
            // moves to (113, 101).
            pan_underline.Left = lbl_macaddressinput.Left + 33;
            pan_underline.Top = lbl_macaddressinput.Top + 8 + lbl_macaddressinput.Height;
            lbl_macaddressinput.ForeColor = Color.White;
            lbl_searchdesk.ForeColor = Color.FromArgb(152, 213, 253);

            pan_tbx_macinput.Visible = true;
            lbl_macinputnotice.Visible = true;

            lbl_connectbleopennotice.Visible = true;
            pan_btn_connect.Visible = true;

            lbl_connectsearcholdtitle.Visible = false;
            lbx_bleconnected.Visible = false;
            lbl_connectnewble.Visible = false;
            lbx_connectnewble.Visible = false;

            ucListExt1.Visible = false;
            tplbx_bleadd.Visible = false;
        }
        /// <summary>
        /// 搜索桌子标题触发
        /// </summary>
        private void lbl_searchdesk_Click(object sender, EventArgs e)
        {
            // Top uses lbl_macaddressinput.Height; both labels are 21 px high, so the underline
            // stays on the same row, at (272, 101). The visible lists on this tab are ucListExt1
            // and tplbx_bleadd; the hidden list boxes still take items and selections.
            pan_underline.Left = lbl_searchdesk.Left + 22;
            pan_underline.Top = lbl_searchdesk.Top + 8 + lbl_macaddressinput.Height;
            lbl_searchdesk.ForeColor = Color.White;
            lbl_macaddressinput.ForeColor = Color.FromArgb(152, 213, 253);

            pan_tbx_macinput.Visible = false;
            lbl_macinputnotice.Visible = false;

            pan_btn_connect.Visible = false;
            lbl_connectbleopennotice.Visible = false;

            lbl_connectsearcholdtitle.Visible = true;
            lbl_connectnewble.Visible = true;
            ucListExt1.Visible = true;
            tplbx_bleadd.Visible = true;
        }
        #endregion

        #region --限制输入框输入数字和字母--
        private void tbx_macinput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts 0–9 (48–57), A–Z (65–90), a–z (97–122) and backspace (8). Setting Handled
            // drops every other key, so separators such as ':' or '-' cannot be typed.
            if (((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar >= 65 && e.KeyChar <= 90) || (e.KeyChar >= 97 && e.KeyChar <= 122) || e.KeyChar == 8))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion

        #region --设置关闭 --
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void pan_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region --绘制lbx样式--
        private void lbx_bleconnected_DrawItem(object sender, DrawItemEventArgs e)
        {
            int currentIndex = e.Index;
            // Index is -1 when the list has no items, so there is nothing to draw.
            if (currentIndex < 0)
            {
                return;
            }
            // Changes the item height from the designer's 12 to 28 on the first draw.
            lbx_bleconnected.ItemHeight = 28;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            Rectangle rc = e.Bounds;
            string text = this.lbx_bleconnected.Items[currentIndex].ToString();
            //当前项被选中执行这里
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                g.DrawRectangle(new Pen(Color.FromArgb(79, 155, 252)), rc.Left, rc.Top, rc.Width, rc.Height);
                //根据空间矩形绘制矩形
                Rectangle rect = new Rectangle(rc.Left, rc.Top, rc.Width, rc.Height);
                g.FillRectangle(new SolidBrush(Color.FromArgb(79, 155, 252)), rect.X, rect.Y, rect.Width + 1, rect.Height + 1);
                //文字在矩形的绘制位置
                TextRenderer.DrawText(g, text, this.Font, rect, Color.FromArgb(43, 103, 252), TextFormatFlags.VerticalCenter);
            }
            else //没选中执行这里绘制
            {
                g.FillRectangle(new SolidBrush(Color.FromArgb(79, 155, 252)), rc);
                //绘制文字在控件的位置
                TextRenderer.DrawText(g, text, this.Font, rc, Color.Black, TextFormatFlags.VerticalCenter);
            }
        }
        #endregion

        #region --获取并展示历史链接的桌子信息--
        /// <summary>
        /// Does nothing when NoticeTime.bleconnectnum is 0. Otherwise it fills lbx_bleconnected and
        /// ucListExt1 with the same blehst keys, in the same order. IDs count up from 0 in that
        /// order.
        /// </summary>
        private void getconnectlist()
        {
            if (NoticeTime.bleconnectnum != 0)
            {

                // Clearing first keeps a second call from adding duplicate rows.
                this.lbx_bleconnected.Items.Clear();
                List<ListEntity> arrList = new List<ListEntity>();
                int i = 0;

                foreach (DictionaryEntry de in NoticeTime.blehst)
                {
                    lbx_bleconnected.Items.Add(de.Key.ToString());
                    ListEntity entity = new ListEntity()
                    {
                        ID = i.ToString(),
                        Title = de.Key.ToString(),
                    };
                    arrList.Add(entity);
                    i++;
                }
                ucListExt1.SetList(arrList);
            }
        }
        #endregion

        #region --绘制lbx样式--
        /// <summary>
        /// Same drawing as lbx_bleconnected_DrawItem, but in purple. Selection shows only by the
        /// text colour.
        /// </summary>
        private void lbx_connectnewble_DrawItem(object sender, DrawItemEventArgs e)
        {
            int currentIndex = e.Index;
            if (currentIndex < 0)
            {
                return;
            }
            lbx_connectnewble.ItemHeight = 28;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            Rectangle rc = e.Bounds;
            string text = this.lbx_connectnewble.Items[currentIndex].ToString();
            //当前项被选中执行这里
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                g.DrawRectangle(new Pen(Color.FromArgb(124, 89, 254)), rc.Left, rc.Top, rc.Width, rc.Height);
                //根据空间矩形绘制矩形
                Rectangle rect = new Rectangle(rc.Left, rc.Top, rc.Width, rc.Height);
                g.FillRectangle(new SolidBrush(Color.FromArgb(124, 89, 254)), rect.X, rect.Y, rect.Width + 1, rect.Height + 1);
                //文字在矩形的绘制位置
                TextRenderer.DrawText(g, text, this.Font, rect, Color.FromArgb(43, 103, 252), TextFormatFlags.VerticalCenter);
            }
            else //没选中执行这里绘制
            {
                g.FillRectangle(new SolidBrush(Color.FromArgb(124, 89, 254)), rc);
                //绘制文字在控件的位置
                TextRenderer.DrawText(g, text, this.Font, rc, Color.Black, TextFormatFlags.VerticalCenter);
            }
        }
        #endregion

        #region --点击连接按钮--
        private void pan_btn_connect_Click(object sender, EventArgs e)
        {
            // Empty input is ignored. Otherwise the text is passed on exactly as typed, with no
            // case change or length check.
            if (!string.IsNullOrEmpty(this.tbx_macinput.Text))
            {
                // The address is stored before the event is raised, so handlers that read
                // NoticeTime.macaddress see the new value.
                NoticeTime.macaddress = this.tbx_macinput.Text;
                macaddresstransformevent.Invoke(NoticeTime.macaddress);
                this.Close();
            }
        }
        #endregion

        #region --点击历史蓝牙列表--
        private void lbx_bleconnected_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbx_bleconnected.SelectedItems.Count != 0)
            {
                // The selected row text is a blehst key, and its value is the saved MAC address.
                string mac = NoticeTime.blehst[lbx_bleconnected.SelectedItem.ToString()].ToString();
                // An empty saved address leaves the dialog open.
                if (!string.IsNullOrEmpty(mac))
                {
                    NoticeTime.macaddress = mac;
                    macaddresstransformevent.Invoke(NoticeTime.macaddress);
                    this.Close();
                }
            }
        }
        #endregion


        #region --扫描到蓝牙设备列表--
        /// <summary>
        /// A delegate's BeginInvoke runs the action on a thread-pool thread; this works only on
        /// .NET Framework.
        /// </summary>
        public static void RunAsync(Action action)
        {
            new Action(() => { action(); }).BeginInvoke(null, null);
        }
        /// <summary>
        /// The MsgType argument is not used. Invoke blocks the pool thread until the UI thread has
        /// run the block.
        /// </summary>
        private void BleCore_DeviceWatcherChanged(MsgType type, Windows.Devices.Bluetooth.BluetoothLEDevice bluetoothLEDevice)
        {
            // Hands the rows to this dialog's thread from a thread-pool thread and returns at once.
            RunAsync(() => Invoke(new Action(() =>
            {
                // Duplicate names are dropped, so when two devices share a name, only the first
                // one seen is kept.
                if (this.lbx_connectnewble.Items.Contains(bluetoothLEDevice.Name) == false)
                {
                    this.lbx_connectnewble.Items.Add(bluetoothLEDevice.Name);
                };
                if (this.tplbx_bleadd.Items.Contains(bluetoothLEDevice.Name) == false)
                {
                    this.tplbx_bleadd.Items.Add(bluetoothLEDevice.Name);
                    DeviceList.Add(bluetoothLEDevice);
                };
            })));
        }

        #endregion

        #region ---选中扫描到的设备清单--
        /// <summary>
        /// Carries the scanned device object to the listeners of BleMatchChanged. Like
        /// macaddresstransformevent, the event is static.
        /// </summary>
        public delegate void BleMatch(Windows.Devices.Bluetooth.BluetoothLEDevice bluetoothLEDevice);
        public static event BleMatch BleMatchChanged;//定义蓝牙匹配事件
        private void lbx_connectnewble_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbx_connectnewble.SelectedItems.Count != 0)
            {
                // At most one device matches, since DeviceList holds one device per name.
                foreach (var device in DeviceList)
                {
                    if (device.Name == lbx_connectnewble.SelectedItem.ToString())
                    {
                        BleMatchChanged.Invoke(device);
                        this.Close();
                    }
                };
            }
        }
        #endregion

        private void pan_openble_Click(object sender, EventArgs e)
        {
            // BleOpen is shown modally, offset 315, 210 from this form's top-left corner.
            // ShowDialog blocks until it is closed.
            BleOpen bleopen = new BleOpen();
            bleopen.Left = this.Left + 315;
            bleopen.Top = this.Top + 210;
            bleopen.ShowDialog();
        }

        /// <summary>
        /// The label covers the middle of the 88×36 button panel, so clicks on the text do not
        /// reach pan_btn_connect. This handler repeats its action.
        /// </summary>
        private void lbl_connectbtntitle_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.tbx_macinput.Text))
            {
                NoticeTime.macaddress = this.tbx_macinput.Text;
                macaddresstransformevent.Invoke(NoticeTime.macaddress);
                this.Close();
            }
        }

        #region --绘制tplbx样式（新的升降桌）--
        private void tplbx_bleadd_DrawItem(object sender, DrawItemEventArgs e)
        {
            int currentIndex = e.Index;
            if (currentIndex < 0)
            {
                return;
            }
            // Keeps the designer's 16 px item height, unlike the other two lists, which switch to
            // 28 px.
            tplbx_bleadd.ItemHeight = 16;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            Rectangle rc = e.Bounds;
            string text = this.tplbx_bleadd.Items[currentIndex].ToString();
            //当前项被选中执行这里
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
            }
            else //没选中执行这里绘制
            {
            }
        }
        #endregion

        /// <summary>
        /// Works like lbx_connectnewble_SelectedIndexChanged, for the scan list that is visible on
        /// the search tab.
        /// </summary>
        private void tplbx_bleadd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tplbx_bleadd.SelectedItems.Count != 0)
            {
                foreach (var device in DeviceList)
                {
                    if (device.Name == tplbx_bleadd.SelectedItem.ToString())
                    {
                        BleMatchChanged.Invoke(device);
                        this.Close();
                    }
                };
            }
        }
    }
}
