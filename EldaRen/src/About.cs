/*
 * Shows a borderless, rounded About dialog for the running app. Construction builds the designer
 * controls, replaces their text from Language.DicLanguage, then writes the version from
 * NoticeTime.Versionnow, so the version text always wins over any dictionary entry. The dialog
 * closes itself whenever layout.closeformchanged fires, and it drops that subscription when it is
 * disposed. Clicking the check-version panel shows a status icon and text in the button's place,
 * starts DordemexUpdate.exe from the startup folder and exits the application. Run reads the local
 * UpdateList.xml through XmlFiles, downloads the server list with AppUpdater and stores what
 * CheckForUpdate returns in availableUpdate.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EldaRen
{
    public partial class About : Form
    {
        /// <summary>
        /// Set in Run: updateUrl takes the Url node of the local update list, and tempUpdatePath is
        /// the location handed to DownAutoUpdateFile and also the base for the server list path.
        /// </summary>
        private string updateUrl = string.Empty;
        private string tempUpdatePath = string.Empty;

        //升级配置文件
        private XmlFiles updaterXmlFiles = null;

        //判断目前是否有可用升级
        private int availableUpdate = 0;

        /// <summary>  
        /// 关于窗体关闭事件
        /// </summary>
        public static event AboutClose AboutClosed;
        /// <summary>
        /// AboutClosed is static, so its handlers are shared by every About instance and stay
        /// attached after any one dialog is gone.
        /// </summary>
        public delegate void AboutClose();
        /// <summary>
        /// Translation runs after InitializeComponent because it overwrites the designer text of
        /// any control whose Name is a key in Language.DicLanguage. Until it is disposed, the dialog
        /// also closes whenever layout.closeformchanged fires.
        /// </summary>
        public About()
        {
            InitializeComponent();
            formbinding();
            layout.closeformchanged += Layout_closeformchanged;
            // Without this, the event would keep a reference to the disposed form and later call
            // Close on it.
            this.Disposed += (sender, e) => layout.closeformchanged -= Layout_closeformchanged;
            // This runs after formbinding, so a dictionary entry for lbl_version can never
            // replace the version text.
            lbl_version.Text = "Version  " + NoticeTime.Versionnow;
        }

        private void Layout_closeformchanged()
        {
            Close();
        }

        /// <summary>
        /// 使用区域实现Form窗体圆角
        /// </summary>
        public void SetWindowRegion()
        {
            System.Drawing.Drawing2D.GraphicsPath FormPath;
            // A Region is in form coordinates, so the rectangle starts at 0,0 and spans the whole
            // form, for example 340×294 for this borderless client size.
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            FormPath = GetRoundedRectPath(rect, 32);
            this.Region = new Region(FormPath);
            FormPath.Dispose();

        }
        /// <summary>
        /// 获取要剪取的圆角区域
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="diameter"></param>
        /// <returns></returns>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int diameter)
        {
            // Each corner is a quarter arc in a diameter-sized square: with 32 the radius is 16,
            // and for 340×294 the squares sit at (0,0), (308,0), (308,262) and (0,262). The arcs
            // run clockwise, GraphicsPath joins consecutive arcs with straight edges, and
            // CloseFigure adds the left edge.
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            //左上角
            path.AddArc(arcRect, 180, 90);

            // 右上角  
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);

            // 右下角  
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);

            // 左下角  
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            path.CloseFigure();
            return path;
        }
        protected override void OnResize(EventArgs e)
        {
            // The region is rebuilt from the new Width and Height so the corners follow every size
            // change, including the one made when InitializeComponent sets ClientSize.
            this.Region = null; // 释放圆角区域  
            SetWindowRegion();
            base.OnResize(e);
        }

        public void bindingtext(Control con)
        {
            // The indexer throws if the name is not a key, so callers check ContainsKey first, as
            // formbinding does.
            con.Text = Language.DicLanguage[con.Name];
        }
        public void formbinding()
        {
            // Only two levels are translated: the form's direct children and their children, such
            // as lbl_aboutcheckversion inside pan_btn_checkversion. Anything nested deeper keeps
            // its designer text.
            foreach (Control con in this.Controls)
            {
                // Menu strips are skipped together with all of their child controls.
                if ((con is MenuStrip) || (con is ContextMenuStrip))
                {
                    continue;
                }
                if (Language.DicLanguage.ContainsKey(con.Name))
                {
                    bindingtext(con);
                }
                if (con.Controls.Count != 0)
                {
                    foreach (Control c in con.Controls)
                    {
                        if (Language.DicLanguage.ContainsKey(c.Name))
                        {
                            bindingtext(c);
                        }
                    }
                }

            }
        }


        private void pan_close_Click(object sender, EventArgs e)
        {
            // The form is closed before AboutClosed is raised, so its handlers run after this
            // dialog has gone.
            this.Close();
            AboutClosed();
        }

        private void pan_btn_checkversion_Click(object sender, EventArgs e)
        {
            // The button is hidden and the icon and checking text move into its area, at 98,208
            // and 124,210, in place of their designer positions.
            pan_btn_checkversion.Visible = false;
            lbl_check.Left = 98;
            lbl_check.Top = 208;
            lbl_check.Visible = true;
            lbl_aboutcheckcontent.Top = 210;
            lbl_aboutcheckcontent.Left = 124;
            lbl_aboutcheckcontent.Visible = true;
            // The updater is launched and this application exits straight away, so the status
            // labels are visible only briefly.
            System.Diagnostics.Process.Start(Application.StartupPath + "\\DordemexUpdate.exe");
            Application.Exit();
        }
        private void Run()
        {
            //本地配置文件
            string localXmlFile = Application.StartupPath + @"\UpdateList.xml";
            //服务器上最新的配置文件
            string serverXmlFile = @"http:192.168.3.58:80\UpdateList.xml";
            // If the local list cannot be loaded, an error is shown and the dialog closes before
            // anything is downloaded.
            try
            {
                updaterXmlFiles = new XmlFiles(localXmlFile);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("配置文件出错!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }
            updateUrl = updaterXmlFiles.GetNodeValue("//Url");
            AppUpdater appUpdater = new AppUpdater();
            appUpdater.UpdaterUrl = updateUrl + "/UpdateList.xml";
            try
            {
                tempUpdatePath = "http:192.168.3.58:80";
                appUpdater.DownAutoUpdateFile(tempUpdatePath);
            }
            catch
            {
                MessageBox.Show("与服务器连接失败,操作超时!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Hashtable updateFileList = new Hashtable();
            serverXmlFile = tempUpdatePath + @"\UpdateList.xml";
            // When no server list exists at the expected path, Run returns silently and
            // availableUpdate keeps its previous value.
            if (!System.IO.File.Exists(serverXmlFile))
            {
                return;
            }
            try
            {
                // updateFileList is filled through the out parameter; if CheckForUpdate throws,
                // availableUpdate stays unchanged.
                availableUpdate = appUpdater.CheckForUpdate(serverXmlFile, localXmlFile, out updateFileList);
            }
            catch (Exception)
            {
                MessageBox.Show("配置文件出错!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //调用下载
        private void button1_Click(object sender, EventArgs e)
        {
            // This starts the updater without waiting for it and leaves the current application
            // running.
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = @"E:\VS2019WorkSpace\DordemexForWin\EldaRen\Dordemex Update\bin\Debug\Dordemex Update.exe";
            p.Start();
        }

        /// <summary>
        /// The designer wires Deactivate here, but the handler does nothing, so the dialog stays
        /// open when it loses focus.
        /// </summary>
        private void About_Deactivate(object sender, EventArgs e)
        {
        }
    }
}
