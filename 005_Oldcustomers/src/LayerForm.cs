/*
 * Darkens a parent form with a borderless, half-transparent black overlay and shows a child dialog
 * above it. Load sizes the overlay to the parent and starts a timer, so the child opens only after
 * the overlay is on screen. When the child closes, its DialogResult is copied to the overlay,
 * which then closes itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Yun.WinForm;

namespace Oldcustomers
{
    public class LayerForm : Form
    {
        /// <summary>遮罩代码</summary>
        public LayerForm(Form pf, Form nf)
        {
            this.InitializeComponent();
            this.parentForm = pf;
            this.childForm = nf;
            // An owned form stays above its owner, so the child is never hidden behind the
            // overlay.
            nf.Owner = this;
        }

        private void LayerForm_Load(object sender, EventArgs e)
        {
            Location = parentForm.Location;
            Size = parentForm.Size;
            childForm.FormClosed += this.childForm_FormClosed;
            showTimer.Start();
        }

        private void showTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so the modal dialog is opened once, not on every tick.
            showTimer.Stop();
            // A child already closed and disposed is not shown again.
            if (!childForm.IsDisposed)
            {
                DialogResult = childForm.ShowDialog();
            }
        }

        private Form parentForm;

        private Form childForm;

        private IContainer components;

        private System.Windows.Forms.Timer showTimer;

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
            components = new Container();
            showTimer = new System.Windows.Forms.Timer(components);
            SuspendLayout();
            showTimer.Tick += this.showTimer_Tick;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Black;
            ClientSize = new System.Drawing.Size(1016, 693);
            FormBorderStyle = FormBorderStyle.None;
            Name = "LayerForm";
            Opacity = 0.5;
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "LayerForm";
            Load += this.LayerForm_Load;
            ResumeLayout(false);
        }

        private void childForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            DialogResult = childForm.DialogResult;
            Close();
        }
    }
}
