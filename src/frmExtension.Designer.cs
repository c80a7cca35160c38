namespace ActualCompiler
{
    partial class frmExtension
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExtension));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lollipopButton1 = new LollipopButton();
            this.lollipopLabel1 = new LollipopLabel();
            this.lollipopButton7 = new LollipopButton();
            this.lollipopButton6 = new LollipopButton();
            this.lollipopButton5 = new LollipopButton();
            this.lollipopButton4 = new LollipopButton();
            this.lollipopButton3 = new LollipopButton();
            this.lollipopButton2 = new LollipopButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkSlateGray;
            this.panel1.Controls.Add(this.lollipopButton1);
            this.panel1.Controls.Add(this.lollipopLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(405, 53);
            this.panel1.TabIndex = 0;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DragForm);
            // 
            // lollipopButton1
            // 
            this.lollipopButton1.BackColor = System.Drawing.Color.Transparent;
            this.lollipopButton1.BGColor = "#508ef5";
            this.lollipopButton1.CornerStyle = LollipopButton.RoundedStyle.RoundWhole;
            this.lollipopButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.lollipopButton1.FontColor = "#ffffff";
            this.lollipopButton1.Location = new System.Drawing.Point(335, 0);
            this.lollipopButton1.Name = "lollipopButton1";
            this.lollipopButton1.RoundedRadius = 0;
            this.lollipopButton1.Size = new System.Drawing.Size(70, 53);
            this.lollipopButton1.TabIndex = 1;
            this.lollipopButton1.Text = "Exit";
            this.lollipopButton1.Click += new System.EventHandler(this.lollipopButton1_Click);
            // 
            // lollipopLabel1
            // 
            this.lollipopLabel1.AutoSize = true;
            this.lollipopLabel1.BackColor = System.Drawing.Color.Transparent;
            this.lollipopLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lollipopLabel1.ForeColor = System.Drawing.Color.White;
            this.lollipopLabel1.Location = new System.Drawing.Point(12, 9);
            this.lollipopLabel1.Name = "lollipopLabel1";
            this.lollipopLabel1.Size = new System.Drawing.Size(241, 17);
            this.lollipopLabel1.TabIndex = 0;
            this.lollipopLabel1.Text = "What do you want to do with this file?";
            this.lollipopLabel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DragForm);
            // 
            // lollipopButton7
            // 
            this.lollipopButton7.BackColor = System.Drawing.Color.Transparent;
            this.lollipopButton7.BGColor = "#dddddd";
            this.lollipopButton7.CornerStyle = LollipopButton.RoundedStyle.RoundWhole;
            this.lollipopButton7.Enabled = false;
            this.lollipopButton7.FontColor = "#888888";
            this.lollipopButton7.Location = new System.Drawing.Point(293, 59);
            this.lollipopButton7.Name = "lollipopButton7";
            this.lollipopButton7.RoundedRadius = 10;
            this.lollipopButton7.Size = new System.Drawing.Size(104, 39);
            this.lollipopButton7.TabIndex = 2;
            this.lollipopButton7.Text = "Fuck it";
            this.lollipopButton7.Click += new System.EventHandler(this.lollipopButton5_Click);
            // 
            // lollipopButton6
            // 
            this.lollipopButton6.BackColor = System.Drawing.Color.Transparent;
            this.lollipopButton6.BGColor = "#aaaaaa";
            this.lollipopButton6.CornerStyle = LollipopButton.RoundedStyle.RoundWhole;
            this.lollipopButton6.FontColor = "#444444";
            this.lollipopButton6.Location = new System.Drawing.Point(247, 104);
            this.lollipopButton6.Name = "lollipopButton6";
            this.lollipopButton6.RoundedRadius = 10;
            this.lollipopButton6.Size = new System.Drawing.Size(150, 39);
            this.lollipopButton6.TabIndex = 2;
            this.lollipopButton6.Text = "Delete storyboard";
            this.lollipopButton6.Click += new System.EventHandler(this.lollipopButton6_Click);
            // 
            // lollipopButton5
            // 
            this.lollipopButton5.BackColor = System.Drawing.Color.Transparent;
            this.lollipopButton5.BGColor = "#aaaaaa";
            this.lollipopButton5.CornerStyle = LollipopButton.RoundedStyle.RoundWhole;
            this.lollipopButton5.FontColor = "#444444";
            this.lollipopButton5.Location = new System.Drawing.Point(119, 104);
            this.lollipopButton5.Name = "lollipopButton5";
            this.lollipopButton5.RoundedRadius = 10;
            this.lollipopButton5.Size = new System.Drawing.Size(122, 39);
            this.lollipopButton5.TabIndex = 2;
            this.lollipopButton5.Text = "Embed Files";
            this.lollipopButton5.Click += new System.EventHandler(this.lollipopButton5_Click);
            // 
            // lollipopButton4
            // 
            this.lollipopButton4.BackColor = System.Drawing.Color.Transparent;
            this.lollipopButton4.BGColor = "#aaaaaa";
            this.lollipopButton4.CornerStyle = LollipopButton.RoundedStyle.RoundWhole;
            this.lollipopButton4.FontColor = "#444444";
            this.lollipopButton4.Location = new System.Drawing.Point(8, 104);
            this.lollipopButton4.Name = "lollipopButton4";
            this.lollipopButton4.RoundedRadius = 10;
            this.lollipopButton4.Size = new System.Drawing.Size(105, 39);
            this.lollipopButton4.TabIndex = 2;
            this.lollipopButton4.Text = "Direct edit";
            this.lollipopButton4.Click += new System.EventHandler(this.lollipopButton4_Click);
            // 
            // lollipopButton3
            // 
            this.lollipopButton3.BackColor = System.Drawing.Color.Transparent;
            this.lollipopButton3.BGColor = "#aaaaaa";
            this.lollipopButton3.CornerStyle = LollipopButton.RoundedStyle.RoundWhole;
            this.lollipopButton3.FontColor = "#444444";
            this.lollipopButton3.Location = new System.Drawing.Point(152, 59);
            this.lollipopButton3.Name = "lollipopButton3";
            this.lollipopButton3.RoundedRadius = 10;
            this.lollipopButton3.Size = new System.Drawing.Size(135, 39);
            this.lollipopButton3.TabIndex = 2;
            this.lollipopButton3.Text = "Extract to folder";
            this.lollipopButton3.Click += new System.EventHandler(this.lollipopButton3_Click);
            // 
            // lollipopButton2
            // 
            this.lollipopButton2.BackColor = System.Drawing.Color.Transparent;
            this.lollipopButton2.BGColor = "#aaaaaa";
            this.lollipopButton2.CornerStyle = LollipopButton.RoundedStyle.RoundWhole;
            this.lollipopButton2.FontColor = "#444444";
            this.lollipopButton2.Location = new System.Drawing.Point(8, 59);
            this.lollipopButton2.Name = "lollipopButton2";
            this.lollipopButton2.RoundedRadius = 10;
            this.lollipopButton2.Size = new System.Drawing.Size(138, 39);
            this.lollipopButton2.TabIndex = 1;
            this.lollipopButton2.Text = "Rename to .zip";
            this.lollipopButton2.Click += new System.EventHandler(this.lollipopButton2_Click);
            // 
            // frmExtension
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 151);
            this.Controls.Add(this.lollipopButton7);
            this.Controls.Add(this.lollipopButton6);
            this.Controls.Add(this.lollipopButton5);
            this.Controls.Add(this.lollipopButton4);
            this.Controls.Add(this.lollipopButton3);
            this.Controls.Add(this.lollipopButton2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmExtension";
            this.Text = "Cytoidlevel";
            this.Load += new System.EventHandler(this.frmExtension_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LollipopLabel lollipopLabel1;
        private LollipopButton lollipopButton1;
        private LollipopButton lollipopButton2;
        private LollipopButton lollipopButton3;
        private LollipopButton lollipopButton4;
        private LollipopButton lollipopButton5;
        private LollipopButton lollipopButton6;
        private LollipopButton lollipopButton7;
    }
}
