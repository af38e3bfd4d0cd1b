/*
 * A heading strip docked to its parent's top shows a navy title over a subheading, with a thin bar
 * along the bottom. The three properties pass text and bar colour straight to labels built in
 * InitializeComponent.
 */
using System.Windows.Forms;
using System.Drawing;

namespace SolnoVel.UI.Winforms.Controls
{
    public sealed class CenterHeading : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Label lblHeader;
        private Label lblSubHeader;
        private Label lblBottom;

        public CenterHeading()
        {
            InitializeComponent();
            this.Dock = DockStyle.Top;
        }

        public string HeaderText { get => this.lblHeader.Text; set=> this.lblHeader.Text=value; }
        public string SubHeaderText { get => this.lblSubHeader.Text; set => this.lblSubHeader.Text = value; }
        /// <summary>
        /// The bottom label has no text, so its back colour is the whole visible bar.
        /// </summary>
        public Color BottomColor { get => this.lblBottom.BackColor; set => this.lblBottom.BackColor = value; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked controls added later to Controls are laid out first, so changing the Add order
        /// moves the labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeader = new Label();
            this.lblSubHeader = new Label();
            this.lblBottom = new Label();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = Color.White;
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.ForeColor = Color.Navy;
            this.lblHeader.Location = new Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(601, 16);
            this.lblHeader.TabIndex = 649;
            this.lblHeader.Text = "Welcome to the Center";
            this.lblHeader.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSubHeader
            // 
            this.lblSubHeader.BackColor = Color.White;
            this.lblSubHeader.Dock = DockStyle.Left;
            this.lblSubHeader.ForeColor = Color.Black;
            this.lblSubHeader.Location = new Point(0, 16);
            this.lblSubHeader.Name = "lblSubHeader";
            this.lblSubHeader.Size = new Size(578, 27);
            this.lblSubHeader.TabIndex = 650;
            this.lblSubHeader.Text = "Here you can search, add, edit or delete any record";
            this.lblSubHeader.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblBottom
            // 
            this.lblBottom.BackColor = Color.Navy;
            this.lblBottom.Dock = DockStyle.Bottom;
            this.lblBottom.Location = new Point(0, 43);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new Size(601, 4);
            this.lblBottom.TabIndex = 651;
            // 
            // CenterHeading
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.lblSubHeader);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblBottom);
            this.Name = "CenterHeading";
            this.Size = new Size(601, 47);
            this.ResumeLayout(false);
        }
    }
}
