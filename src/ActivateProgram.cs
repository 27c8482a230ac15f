/*
 * Shows a small fixed dialog where the user types or pastes an activation code. The OK and Cancel
 * buttons carry their own dialog results. When the dialog closes with OK, the text is compared
 * with the value from Template.GetCheckKod(), and a mismatch shows a warning and keeps the dialog
 * open.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FaceFinance
{
    public class ActivateProgram : Form
    {
        private IContainer components;
        private Panel pnlTitle;
        public TextBox txtKod;
        private Label lbInfo;
        private Panel pnlDown;
        private Button Cancel;
        private Button butOk;
        private ImageList img;
        private Template temp = new Template();

        public ActivateProgram()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cancel and any other result besides OK close the dialog without checking the code.
        /// </summary>
        private void ActivateProgram_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && txtKod.Text != temp.GetCheckKod())
            {
                MessageBox.Show("Код активации введен не верно!", "Внимание!");
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivateProgram));
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.txtKod = new System.Windows.Forms.TextBox();
            this.lbInfo = new System.Windows.Forms.Label();
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.img = new System.Windows.Forms.ImageList(this.components);
            this.pnlTitle.SuspendLayout();
            this.pnlDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTitle.Controls.Add(this.txtKod);
            this.pnlTitle.Controls.Add(this.lbInfo);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(357, 74);
            this.pnlTitle.TabIndex = 4;
            // 
            // txtKod
            // 
            this.txtKod.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtKod.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtKod.Location = new System.Drawing.Point(0, 38);
            this.txtKod.Name = "txtKod";
            this.txtKod.Size = new System.Drawing.Size(355, 27);
            this.txtKod.TabIndex = 1;
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbInfo.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbInfo.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbInfo.Location = new System.Drawing.Point(0, 0);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(348, 38);
            this.lbInfo.TabIndex = 0;
            this.lbInfo.Text = "Скопируйте или введите ваш ключ активации\r\nпрограммы полученный от разработчика.";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 74);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(357, 34);
            this.pnlDown.TabIndex = 5;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.White;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Cancel.Image = global::FaceFinance.Properties.Resources.cancel;
            this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancel.Location = new System.Drawing.Point(215, 0);
            this.Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(140, 32);
            this.Cancel.TabIndex = 1;
            this.Cancel.Text = "Отмена";
            this.Cancel.UseVisualStyleBackColor = false;
            // 
            // butOk
            // 
            this.butOk.BackColor = System.Drawing.Color.White;
            this.butOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.butOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butOk.ImageIndex = 0;
            this.butOk.ImageList = this.img;
            this.butOk.Location = new System.Drawing.Point(0, 0);
            this.butOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Активировать";
            this.butOk.UseVisualStyleBackColor = false;
            // 
            // img
            // 
            this.img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img.ImageStream")));
            this.img.TransparentColor = System.Drawing.Color.Transparent;
            this.img.Images.Add(global::FaceFinance.Properties.Resources.ok);
            this.img.Images.SetKeyName(0, "key.png");
            // 
            // ActivateProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(357, 108);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ActivateProgram";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Активация программы";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ActivateProgram_FormClosing);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.pnlDown.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
