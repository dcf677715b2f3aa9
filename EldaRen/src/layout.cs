/*
 * Provides a 90% opaque grey borderless form that closes when it is clicked, or when ActionMode,
 * Hotkey, Setting or About raises its close event. A click raises closeformchanged before the form
 * closes. The constructor attaches handlers to those four static events, and Dispose removes them
 * again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EldaRen {
    /// <summary>
    /// Translucent borderless overlay that closes itself when ActionMode, Hotkey, Setting or About
    /// raise their close events.
    /// </summary>
    public class layout : Form {
        public delegate void closeform();
        public static event closeform closeformchanged;
        private IContainer components = null;
        /// <summary>
        /// The four events are static, so each subscription holds a reference to this overlay until
        /// Dispose removes it.
        /// </summary>
        public layout() {
            InitializeComponent();
            ActionMode.Actionmodeclosed += new ActionMode.Actionmodeclose(ActionMode_Actionmodeclosed);
            Hotkey.HotkeyClosed += new Hotkey.HotkeyClose(Hotkey_HotkeyClosed);
            Setting.SettingClosed += new Setting.SettingClose(Setting_SettingClosed);
            About.AboutClosed += new About.AboutClose(About_AboutClosed);
        }

        private void About_AboutClosed() {
            Close();
        }

        private void Setting_SettingClosed() {
            Close();
        }

        private void Hotkey_HotkeyClosed() {
            Close();
        }

        private void ActionMode_Actionmodeclosed() {
            Close();
        }


        /// <summary>
        /// Listeners, if any, are told before the overlay closes.
        /// </summary>
        private void layout_Click(object sender, EventArgs e) {
            closeformchanged?.Invoke();
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            // Detaching here stops a closed overlay from being kept alive and from receiving close
            // events that those windows raise later.
            if (disposing) {
                ActionMode.Actionmodeclosed -= ActionMode_Actionmodeclosed;
                Hotkey.HotkeyClosed -= Hotkey_HotkeyClosed;
                Setting.SettingClosed -= Setting_SettingClosed;
                About.AboutClosed -= About_AboutClosed;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // layout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(195)))), ((int)(((byte)(205)))));
            this.ClientSize = new System.Drawing.Size(970, 600);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "layout";
            this.Opacity = 0.9D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "layout";
            this.Click += new System.EventHandler(this.layout_Click);
            this.ResumeLayout(false);

        }
    }
}
