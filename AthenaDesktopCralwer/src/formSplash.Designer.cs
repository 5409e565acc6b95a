namespace Athena_Desktop_Cralwer
{
    partial class formSplash
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSplash));
            this._picSplash = new System.Windows.Forms.PictureBox();
            this._timerSplash = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._picSplash)).BeginInit();
            this.SuspendLayout();
            // 
            // _picSplash
            // 
            this._picSplash.Image = ((System.Drawing.Image)(resources.GetObject("_picSplash.Image")));
            this._picSplash.Location = new System.Drawing.Point(0, 0);
            this._picSplash.Name = "_picSplash";
            this._picSplash.Size = new System.Drawing.Size(512, 320);
            this._picSplash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._picSplash.TabIndex = 0;
            this._picSplash.TabStop = false;
            // 
            // _timerSplash
            // 
            this._timerSplash.Enabled = true;
            this._timerSplash.Interval = 5000;
            this._timerSplash.Tick += new System.EventHandler(this._timerSplash_Tick);
            // 
            // formSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 318);
            this.ControlBox = false;
            this.Controls.Add(this._picSplash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this._picSplash)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox _picSplash;
        private System.Windows.Forms.Timer _timerSplash;
    }
}
