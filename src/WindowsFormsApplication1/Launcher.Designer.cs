namespace WindowsFormsApplication1
{
    partial class Launcher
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Launcher));
            this.Running = new System.Windows.Forms.Timer(this.components);
            this.imgGuy = new System.Windows.Forms.PictureBox();
            this.AnimateGuy = new System.Windows.Forms.Timer(this.components);
            this.AnimateHeight = new System.Windows.Forms.Timer(this.components);
            this.AnimateWidth = new System.Windows.Forms.Timer(this.components);
            this.cmdSongCreator = new System.Windows.Forms.Button();
            this.cmdCloseSound = new System.Windows.Forms.Button();
            this.cmdSitarHero = new System.Windows.Forms.Button();
            this.Delay = new System.Windows.Forms.Timer(this.components);
            this.lblDisplay = new System.Windows.Forms.Label();
            this.cmdExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imgGuy)).BeginInit();
            this.SuspendLayout();
            // 
            // Running
            // 
            this.Running.Enabled = true;
            this.Running.Interval = 50;
            this.Running.Tick += new System.EventHandler(this.Running_Tick);
            // 
            // imgGuy
            // 
            this.imgGuy.Image = ((System.Drawing.Image)(resources.GetObject("imgGuy.Image")));
            this.imgGuy.Location = new System.Drawing.Point(-51, 436);
            this.imgGuy.Name = "imgGuy";
            this.imgGuy.Size = new System.Drawing.Size(417, 603);
            this.imgGuy.TabIndex = 0;
            this.imgGuy.TabStop = false;
            // 
            // AnimateGuy
            // 
            this.AnimateGuy.Interval = 20;
            this.AnimateGuy.Tick += new System.EventHandler(this.AnimateGuy_Tick);
            // 
            // AnimateHeight
            // 
            this.AnimateHeight.Interval = 20;
            this.AnimateHeight.Tick += new System.EventHandler(this.AnimateHeight_Tick);
            // 
            // AnimateWidth
            // 
            this.AnimateWidth.Interval = 20;
            this.AnimateWidth.Tick += new System.EventHandler(this.AnimateWidth_Tick);
            // 
            // cmdSongCreator
            // 
            this.cmdSongCreator.FlatAppearance.BorderSize = 0;
            this.cmdSongCreator.Font = new System.Drawing.Font("Blackadder ITC", 2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSongCreator.Image = ((System.Drawing.Image)(resources.GetObject("cmdSongCreator.Image")));
            this.cmdSongCreator.Location = new System.Drawing.Point(386, 183);
            this.cmdSongCreator.Name = "cmdSongCreator";
            this.cmdSongCreator.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdSongCreator.Size = new System.Drawing.Size(205, 165);
            this.cmdSongCreator.TabIndex = 3;
            this.cmdSongCreator.Text = "Song Creator";
            this.cmdSongCreator.UseVisualStyleBackColor = false;
            this.cmdSongCreator.Visible = false;
            this.cmdSongCreator.Click += new System.EventHandler(this.cmdSongCreator_Click);
            this.cmdSongCreator.MouseEnter += new System.EventHandler(this.cmdSongCreator_MouseEnter);
            this.cmdSongCreator.MouseLeave += new System.EventHandler(this.cmdSongCreator_MouseLeave);
            // 
            // cmdCloseSound
            // 
            this.cmdCloseSound.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCloseSound.Location = new System.Drawing.Point(439, 390);
            this.cmdCloseSound.Name = "cmdCloseSound";
            this.cmdCloseSound.Size = new System.Drawing.Size(152, 31);
            this.cmdCloseSound.TabIndex = 5;
            this.cmdCloseSound.Text = "Close Sound Engine";
            this.cmdCloseSound.UseVisualStyleBackColor = true;
            this.cmdCloseSound.Visible = false;
            this.cmdCloseSound.Click += new System.EventHandler(this.cmdCloseSound_Click);
            // 
            // cmdSitarHero
            // 
            this.cmdSitarHero.FlatAppearance.BorderSize = 0;
            this.cmdSitarHero.Font = new System.Drawing.Font("Blackadder ITC", 2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSitarHero.Image = ((System.Drawing.Image)(resources.GetObject("cmdSitarHero.Image")));
            this.cmdSitarHero.Location = new System.Drawing.Point(349, 12);
            this.cmdSitarHero.Name = "cmdSitarHero";
            this.cmdSitarHero.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdSitarHero.Size = new System.Drawing.Size(205, 165);
            this.cmdSitarHero.TabIndex = 6;
            this.cmdSitarHero.Text = "Sitar Hero Game";
            this.cmdSitarHero.UseVisualStyleBackColor = false;
            this.cmdSitarHero.Visible = false;
            this.cmdSitarHero.Click += new System.EventHandler(this.cmdSitarHero_Click);
            this.cmdSitarHero.MouseEnter += new System.EventHandler(this.cmdSitarHero_MouseEnter);
            this.cmdSitarHero.MouseLeave += new System.EventHandler(this.cmdSitarHero_MouseLeave);
            // 
            // Delay
            // 
            this.Delay.Enabled = true;
            this.Delay.Interval = 1000;
            this.Delay.Tick += new System.EventHandler(this.Delay_Tick);
            // 
            // lblDisplay
            // 
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Font = new System.Drawing.Font("Belwe Cn BT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisplay.Location = new System.Drawing.Point(-5, 0);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(75, 19);
            this.lblDisplay.TabIndex = 7;
            this.lblDisplay.Text = "Sitar Hero";
            // 
            // cmdExit
            // 
            this.cmdExit.Location = new System.Drawing.Point(599, 0);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(50, 34);
            this.cmdExit.TabIndex = 8;
            this.cmdExit.Text = "Exit";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // Launcher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(650, 442);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.lblDisplay);
            this.Controls.Add(this.cmdSongCreator);
            this.Controls.Add(this.cmdSitarHero);
            this.Controls.Add(this.cmdCloseSound);
            this.Controls.Add(this.imgGuy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Launcher";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Launcher";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Launcher_FormClosing);
            this.Load += new System.EventHandler(this.Launcher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgGuy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer Running;
        private System.Windows.Forms.PictureBox imgGuy;
        private System.Windows.Forms.Timer AnimateGuy;
        private System.Windows.Forms.Timer AnimateHeight;
        private System.Windows.Forms.Timer AnimateWidth;
        private System.Windows.Forms.Button cmdSongCreator;
        private System.Windows.Forms.Button cmdCloseSound;
        private System.Windows.Forms.Button cmdSitarHero;
        private System.Windows.Forms.Timer Delay;
        private System.Windows.Forms.Label lblDisplay;
        private System.Windows.Forms.Button cmdExit;
    }
}
