/*
 * Builds a small borderless popup of clickable labels for a paired device, choosing which labels
 * to show from NoticeTime.macinputstatus at construction and then translating their text through
 * Language.DicLanguage. The window is clipped to a rounded rectangle whenever it resizes. Clicking
 * a label either opens a ModifyName window or raises one of three static events for other code to
 * act on, and every click handler closes the popup. Losing focus disposes it. Because the events
 * are static, a handler attached once stays in place across every popup instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EldaRen {
    /// <summary>
    /// Status popup for a paired device. The options shown depend on NoticeTime.macinputstatus when
    /// the popup is built.
    /// </summary>
    public class MACinputset : Form {

        /// <summary>
        /// Static, so a subscriber is shared by every popup instance and stays attached after this
        /// popup is disposed. Only the reconnect label raises it.
        /// </summary>
        public delegate void macReconnect();
        public static event macReconnect macReconnected;

        /// <summary>
        /// Both the connect label and the switch label raise this one event, so a listener cannot
        /// tell from the event alone which of them was clicked.
        /// </summary>
        public delegate void BleChange();
        public static event BleChange BleChanged;

        /// <summary>
        /// Raised only by the disconnect label, after the popup has been closed.
        /// </summary>
        public delegate void disconnectrequest();
        public static event disconnectrequest disconnectrequested;

        private Label lbl_macischangename;
        private Label lbl_macischangeble;
        private Label lbl_macisdisconnect;
        private Label lbl_macisconnectble;
        private Label lbl_macisreconnect;
        private IContainer components = null;
        public MACinputset() {
            // This must run before the status checks below, because they set properties on the
            // labels it creates.
            InitializeComponent();

            // All labels start hidden, so any status other than these three leaves the popup with
            // no options.
            if (NoticeTime.macinputstatus == "None") {
                this.firstconnect();
            } else if (NoticeTime.macinputstatus == "Change") {
                this.changeconnect();
            } else if (NoticeTime.macinputstatus == "Reconnect") {
                this.reconnect();
            }
            // Runs after the state methods and changes only Text, so the Visible and Enabled flags
            // they set are kept.
            this.formbinding();
        }

        public void SetWindowRegion() {
            System.Drawing.Drawing2D.GraphicsPath FormPath = new System.Drawing.Drawing2D.GraphicsPath();
            // Clips the right 40 pixels off the window.
            Rectangle rect = new Rectangle(0, 0, this.Width - 40, this.Height);
            FormPath = GetRoundedRectPath(rect, 16);
            this.Region = new System.Drawing.Region(FormPath);
        }

        /// <summary>
        /// Traces the corners clockwise from the top-left by moving one square arc box around the
        /// rectangle.
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int diameter) {
            // Arc boxes are diameter wide, so 16 draws 16-pixel boxes, giving corners
            // about 8 pixels in radius.
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            path.AddArc(arcRect, 180, 90);
            // For a 58-by-100 rectangle and a diameter of 16, the arc boxes sit at (0,0), (42,0),
            // (42,84) and (0,84), since 58 - 16 = 42 and 100 - 16 = 84.
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            // Each arc is joined to the previous one by a straight edge inside the figure, and
            // closing adds the last edge from the bottom-left arc back up to the first.
            path.CloseFigure();

            return path;
        }

        protected override void OnResize(EventArgs e) {
            // Cleared first so the new region is built from the current size.
            this.Region = null;
            this.SetWindowRegion();
            base.OnResize(e);
        }

        public void bindingtext(Control con) {
            // Throws if the name has no entry, so callers check ContainsKey first.
            con.Text = Language.DicLanguage[con.Name];
        }

        /// <summary>
        /// Translates only top-level controls and their direct children. Deeper controls keep their
        /// designer text.
        /// </summary>
        public void formbinding() {
            // Any control other than a menu strip gets its Text replaced when its Name is a key in
            // the dictionary.
            foreach (Control c in this.Controls) {
                if (c is MenuStrip || c is ContextMenuStrip) {
                    continue;
                }
                if (Language.DicLanguage.ContainsKey(c.Name)) {
                    this.bindingtext(c);
                }
                if (c.Controls.Count != 0) {
                    foreach (Control c2 in c.Controls) {
                        if (Language.DicLanguage.ContainsKey(c2.Name)) {
                            this.bindingtext(c2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The connect and switch labels share a row, as do disconnect and reconnect. Each state
        /// shows only one label from each pair.
        /// </summary>
        private void firstconnect() {
            // In this state only the connect label is clickable. Rename and disconnect are visible
            // but disabled.
            this.lbl_macischangename.Visible = true;
            this.lbl_macischangename.Enabled = false;
            this.lbl_macisconnectble.Visible = true;
            this.lbl_macisdisconnect.Visible = true;
            this.lbl_macisdisconnect.Enabled = false;
        }

        /// <summary>
        /// All three shown options are enabled here: rename, switch and disconnect.
        /// </summary>
        private void changeconnect() {
            this.lbl_macischangename.Visible = true;
            this.lbl_macischangeble.Visible = true;
            this.lbl_macisdisconnect.Visible = true;
        }

        /// <summary>
        /// Rename is shown disabled, while switch and reconnect are clickable.
        /// </summary>
        private void reconnect() {
            this.lbl_macischangename.Visible = true;
            this.lbl_macischangename.Enabled = false;
            this.lbl_macischangeble.Visible = true;
            this.lbl_macisreconnect.Visible = true;
        }

        /// <summary>
        /// Clicking outside the popup disposes it.
        /// </summary>
        private void MACinputset_Deactivate(object sender, EventArgs e) {
            this.Dispose();
        }

        private void lbl_macischangename_Click(object sender, EventArgs e) {
            ModifyName mn = new ModifyName();
            // Places the rename window at an offset of 191, 61 from this popup.
            mn.Left = this.Left + 315 - 124;
            mn.Top = this.Top + 153 - 92;
            mn.BringToFront();
            mn.Show();
            mn.Activate();
            this.Close();
        }

        private void lbl_macisreconnect_Click(object sender, EventArgs e) {
            // Raised before closing, unlike the other options. Each event needs a subscriber, or
            // the call throws.
            macReconnected();
            this.Close();
        }

        private void lbl_macisconnectble_Click(object sender, EventArgs e) {
            // Closes first, so listeners run after the popup is gone.
            this.Close();
            BleChanged();
        }

        private void lbl_macischangeble_Click(object sender, EventArgs e) {
            this.Close();
            BleChanged();
        }

        private void lbl_macisdisconnect_Click(object sender, EventArgs e) {
            // Closes before raising the event, in the same order as the connect and switch
            // options.
            this.Close();
            disconnectrequested();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every label starts hidden, and the constructor decides which ones to show. StartPosition
        /// is Manual, so the caller sets the location, and the Deactivate handler that disposes the
        /// popup is wired here.
        /// </summary>
        private void InitializeComponent() {
            this.lbl_macischangename = new System.Windows.Forms.Label();
            this.lbl_macischangeble = new System.Windows.Forms.Label();
            this.lbl_macisdisconnect = new System.Windows.Forms.Label();
            this.lbl_macisconnectble = new System.Windows.Forms.Label();
            this.lbl_macisreconnect = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // lbl_macischangename
            //
            this.lbl_macischangename.AutoSize = true;
            this.lbl_macischangename.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_macischangename.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_macischangename.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbl_macischangename.Location = new System.Drawing.Point(20, 19);
            this.lbl_macischangename.Name = "lbl_macischangename";
            this.lbl_macischangename.Size = new System.Drawing.Size(56, 17);
            this.lbl_macischangename.TabIndex = 0;
            this.lbl_macischangename.Text = "修改名称";
            this.lbl_macischangename.Visible = false;
            this.lbl_macischangename.Click += new System.EventHandler(this.lbl_macischangename_Click);
            //
            // lbl_macischangeble
            //
            this.lbl_macischangeble.AutoSize = true;
            this.lbl_macischangeble.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_macischangeble.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_macischangeble.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbl_macischangeble.Location = new System.Drawing.Point(19, 42);
            this.lbl_macischangeble.Name = "lbl_macischangeble";
            this.lbl_macischangeble.Size = new System.Drawing.Size(56, 17);
            this.lbl_macischangeble.TabIndex = 1;
            this.lbl_macischangeble.Text = "切换设备";
            this.lbl_macischangeble.Visible = false;
            this.lbl_macischangeble.Click += new System.EventHandler(this.lbl_macischangeble_Click);
            //
            // lbl_macisdisconnect
            //
            this.lbl_macisdisconnect.AutoSize = true;
            this.lbl_macisdisconnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_macisdisconnect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_macisdisconnect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbl_macisdisconnect.Location = new System.Drawing.Point(19, 67);
            this.lbl_macisdisconnect.Name = "lbl_macisdisconnect";
            this.lbl_macisdisconnect.Size = new System.Drawing.Size(56, 17);
            this.lbl_macisdisconnect.TabIndex = 2;
            this.lbl_macisdisconnect.Text = "断开设备";
            this.lbl_macisdisconnect.Visible = false;
            this.lbl_macisdisconnect.Click += new System.EventHandler(this.lbl_macisdisconnect_Click);
            //
            // lbl_macisconnectble
            //
            this.lbl_macisconnectble.AutoSize = true;
            this.lbl_macisconnectble.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_macisconnectble.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_macisconnectble.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbl_macisconnectble.Location = new System.Drawing.Point(18, 42);
            this.lbl_macisconnectble.Name = "lbl_macisconnectble";
            this.lbl_macisconnectble.Size = new System.Drawing.Size(56, 17);
            this.lbl_macisconnectble.TabIndex = 3;
            this.lbl_macisconnectble.Text = "连接设备";
            this.lbl_macisconnectble.Visible = false;
            this.lbl_macisconnectble.Click += new System.EventHandler(this.lbl_macisconnectble_Click);
            //
            // lbl_macisreconnect
            //
            this.lbl_macisreconnect.AutoSize = true;
            this.lbl_macisreconnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_macisreconnect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_macisreconnect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbl_macisreconnect.Location = new System.Drawing.Point(19, 67);
            this.lbl_macisreconnect.Name = "lbl_macisreconnect";
            this.lbl_macisreconnect.Size = new System.Drawing.Size(56, 17);
            this.lbl_macisreconnect.TabIndex = 4;
            this.lbl_macisreconnect.Text = "重新连接";
            this.lbl_macisreconnect.Visible = false;
            this.lbl_macisreconnect.Click += new System.EventHandler(this.lbl_macisreconnect_Click);
            //
            // MACinputset
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(98, 100);
            this.Controls.Add(this.lbl_macisreconnect);
            this.Controls.Add(this.lbl_macisconnectble);
            this.Controls.Add(this.lbl_macisdisconnect);
            this.Controls.Add(this.lbl_macischangeble);
            this.Controls.Add(this.lbl_macischangename);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MACinputset";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MACinputset";
            this.Deactivate += new System.EventHandler(this.MACinputset_Deactivate);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
