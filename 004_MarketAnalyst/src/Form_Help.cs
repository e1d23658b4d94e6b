/*
 * Builds a fixed-size 802 by 500 dialog, without minimize or maximize buttons and centered on its
 * parent, whose single docked picture box fills it with the EBookHelper image from the project
 * resources.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MarketAnalyst
{
    public class Form_Help : Form
    {
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Form_Help));
            this.pictureBoxHelp = new PictureBox();
            ((ISupportInitialize)this.pictureBoxHelp).BeginInit();
            this.SuspendLayout();
            this.pictureBoxHelp.Dock = DockStyle.Fill;
            this.pictureBoxHelp.Image = Properties.Resources.EBookHelper;
            this.pictureBoxHelp.InitialImage = ((Image)componentResourceManager.GetObject(Loader.Native.NativeInterop.DecryptString(636)));
            this.pictureBoxHelp.Location = new Point(0, 0);
            this.pictureBoxHelp.Name = Loader.Native.NativeInterop.DecryptString(688);
            this.pictureBoxHelp.Size = new Size(802, 500);
            this.pictureBoxHelp.TabIndex = 0;
            this.pictureBoxHelp.TabStop = false;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(802, 500);
            this.Controls.Add(this.pictureBoxHelp);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)componentResourceManager.GetObject(Loader.Native.NativeInterop.DecryptString(714)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Loader.Native.NativeInterop.DecryptString(738);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Loader.Native.NativeInterop.DecryptString(760);
            ((ISupportInitialize)this.pictureBoxHelp).EndInit();
            this.ResumeLayout(false);
        }

        private IContainer components;

        private PictureBox pictureBoxHelp;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Form_Help()
        {
            // The constructor does nothing but lay out the dialog; the image is set there, not
            // loaded later.
            this.InitializeComponent();
        }
    }
}
