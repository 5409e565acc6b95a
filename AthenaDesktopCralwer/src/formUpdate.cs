/*
 * Checks for a newer version of the application and, if the version differs, downloads and runs
 * its installer while showing progress. Half a second after the dialog opens, _timerCheck fires
 * once and asks the license service for the latest version. If it differs from the running
 * assembly's version, PerformUpdate starts a worker thread that streams the installer into the
 * temp folder. Meanwhile _timerProgress polls the byte counters and failure flag that the thread
 * shares with it. The dialog closes with OK when the counted bytes reach the total, and with
 * Cancel when the versions match or a step fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Reflection;
using Athena_Desktop_Cralwer.uk.co.zenvavo.aegis;

namespace Athena_Desktop_Cralwer
{
    public class formUpdate : System.Windows.Forms.Form
    {
        // Private members
        private string _sUpdateUrl = null;
        /// <summary>
        /// Written only by the download thread and read by the progress timer on the UI thread.
        /// </summary>
        private int _iBytesRead;
        /// <summary>
        /// Holds the server's content length, which may be -1 until the download ends.
        /// </summary>
        private int _iBytesTotal;
        /// <summary>
        /// Set by the download thread when any step throws; the progress timer reacts to it.
        /// </summary>
        private bool _bUpdateFailed;
        private System.Threading.Thread _threadUpdate;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel _panelHeader;
        private System.Windows.Forms.Label _labelAddWebSite;
        private System.Windows.Forms.PictureBox _pictureSite;
        private System.Windows.Forms.GroupBox _groupUpdates;
        private System.Windows.Forms.ProgressBar _progressUpdates;
        private System.Windows.Forms.Label _labelUpdates;
        private System.Windows.Forms.Timer _timerCheck;
        private System.Windows.Forms.Timer _timerProgress;

        public formUpdate()
        {
            InitializeComponent();
        }

        protected void PerformUpdate()
        {
            _iBytesRead = 0;
            // A nonzero placeholder, so the first progress tick does not see 0 == 0 and close with
            // OK before the response arrives.
            _iBytesTotal = 100;
            _labelUpdates.Text = "Downloading latest version...";
            _timerProgress.Start();

            _threadUpdate = new System.Threading.Thread(UpdateThreadEntry);
            _threadUpdate.Start();
        }

        private void UpdateThreadEntry()
        {
            // A failure is left to the progress timer, which closes the dialog.
            try
            {
                // Determine target filename
                string guidFile = Path.GetTempPath();
                // A new GUID per download gives each installer its own file name in the temp
                // folder.
                guidFile = guidFile + @"\" + Guid.NewGuid().ToString() + ".msi";

                // Download file from server over https, so that the installer is not changed on the way
                WebRequest wreq = WebRequest.Create(@"https://" + _sUpdateUrl);
                using (WebResponse wres = wreq.GetResponse())
                using (Stream streamUpdate = wres.GetResponseStream())
                using (FileStream fileUpdate = System.IO.File.Create(guidFile))
                {
                    // -1 when the server sends no content length: the total is then known at the end.
                    _iBytesTotal = (int)wres.ContentLength;

                    // The response is copied in 10 KB chunks until Read returns 0 at end of
                    // stream.
                    byte[] buffer = new byte[10 * 1024];
                    int liBytesRead;
                    do
                    {
                        liBytesRead = streamUpdate.Read(buffer, 0, buffer.Length);

                        // Write to file
                        if (liBytesRead > 0)
                        {
                            fileUpdate.Write(buffer, 0, liBytesRead);
                            // The counter grows only after each write, so progress reflects bytes
                            // already on disk.
                            _iBytesRead += liBytesRead;
                        }
                    }
                    while (liBytesRead > 0);
                    if (_iBytesTotal < 0) _iBytesTotal = _iBytesRead;
                }

                // Execute new installer
                Process.Start(guidFile);
            }
            catch
            {
                _bUpdateFailed = true;
            }
        }

        private void _timerCheck_Tick(object sender, EventArgs e)
        {
            // Stop timer
            _timerCheck.Stop();

            // Call aegis
            try
            {
                LicenseValidator wsv = new LicenseValidator();
                string serverVersion = wsv.GetLatestVersion("Zenvavo.Applications.Athena");
                string localVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                if (serverVersion != localVersion)
                {
                    // Update available...
                    _sUpdateUrl = wsv.GetUpdateUrl("Zenvavo.Applications.Athena", serverVersion);
                    PerformUpdate();
                }
                else
                {
                    // No update is treated as Cancel, the same result as a failed check.
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
            catch
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void _timerProgress_Tick(object sender, EventArgs e)
        {
            // Read once, as the download thread goes on adding to it.
            int iBytesRead = _iBytesRead;
            // Keeping Maximum at least the count keeps Value in range even while the total is -1,
            // e.g. max(-1, 5000) = 5000.
            _progressUpdates.Maximum = Math.Max(_iBytesTotal, iBytesRead);
            _progressUpdates.Value = iBytesRead;
            // Integer division truncates, so 2500 bytes shows as 2KB, and an unknown total of -1
            // shows as 0KB.
            _labelUpdates.Text = "Downloading latest version (" + (iBytesRead / 1000) + "KB  of " + (_iBytesTotal / 1000) + "KB)...";

            // Check for closure
            if (_iBytesTotal == iBytesRead)
            {
                // Reached once the counted bytes equal the total, including when the total was
                // taken from the count at the end of the download.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else if (_bUpdateFailed)
            {
                // A download that failed closes the dialog as a failed check does.
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns both timers, so disposing it also disposes them.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formUpdate));
            this._panelHeader = new System.Windows.Forms.Panel();
            this._labelAddWebSite = new System.Windows.Forms.Label();
            this._pictureSite = new System.Windows.Forms.PictureBox();
            this._groupUpdates = new System.Windows.Forms.GroupBox();
            this._progressUpdates = new System.Windows.Forms.ProgressBar();
            this._labelUpdates = new System.Windows.Forms.Label();
            this._timerCheck = new System.Windows.Forms.Timer(this.components);
            this._timerProgress = new System.Windows.Forms.Timer(this.components);
            this._panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureSite)).BeginInit();
            this._groupUpdates.SuspendLayout();
            this.SuspendLayout();
            // 
            // _panelHeader
            // 
            this._panelHeader.BackColor = System.Drawing.Color.White;
            this._panelHeader.BackgroundImage = global::Athena_Desktop_Cralwer.Properties.Resources.AthenaHeader;
            this._panelHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._panelHeader.Controls.Add(this._labelAddWebSite);
            this._panelHeader.Controls.Add(this._pictureSite);
            this._panelHeader.Location = new System.Drawing.Point(-1, -1);
            this._panelHeader.Name = "_panelHeader";
            this._panelHeader.Size = new System.Drawing.Size(498, 64);
            this._panelHeader.TabIndex = 3;
            // 
            // _labelAddWebSite
            // 
            this._labelAddWebSite.AutoSize = true;
            this._labelAddWebSite.BackColor = System.Drawing.Color.Transparent;
            this._labelAddWebSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelAddWebSite.ForeColor = System.Drawing.Color.White;
            this._labelAddWebSite.Location = new System.Drawing.Point(50, 16);
            this._labelAddWebSite.Name = "_labelAddWebSite";
            this._labelAddWebSite.Size = new System.Drawing.Size(203, 24);
            this._labelAddWebSite.TabIndex = 1;
            this._labelAddWebSite.Text = "Checking for updates...";
            // 
            // _pictureSite
            // 
            this._pictureSite.BackColor = System.Drawing.Color.Transparent;
            this._pictureSite.Image = ((System.Drawing.Image)(resources.GetObject("_pictureSite.Image")));
            this._pictureSite.Location = new System.Drawing.Point(12, 12);
            this._pictureSite.Name = "_pictureSite";
            this._pictureSite.Size = new System.Drawing.Size(32, 32);
            this._pictureSite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._pictureSite.TabIndex = 0;
            this._pictureSite.TabStop = false;
            // 
            // _groupUpdates
            // 
            this._groupUpdates.Controls.Add(this._progressUpdates);
            this._groupUpdates.Controls.Add(this._labelUpdates);
            this._groupUpdates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._groupUpdates.Location = new System.Drawing.Point(12, 69);
            this._groupUpdates.Name = "_groupUpdates";
            this._groupUpdates.Size = new System.Drawing.Size(472, 111);
            this._groupUpdates.TabIndex = 4;
            this._groupUpdates.TabStop = false;
            this._groupUpdates.Text = "Software Updates";
            // 
            // _progressUpdates
            // 
            this._progressUpdates.Location = new System.Drawing.Point(23, 56);
            this._progressUpdates.Name = "_progressUpdates";
            this._progressUpdates.Size = new System.Drawing.Size(422, 23);
            this._progressUpdates.TabIndex = 1;
            // 
            // _labelUpdates
            // 
            this._labelUpdates.AutoSize = true;
            this._labelUpdates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelUpdates.Location = new System.Drawing.Point(20, 27);
            this._labelUpdates.Name = "_labelUpdates";
            this._labelUpdates.Size = new System.Drawing.Size(117, 13);
            this._labelUpdates.TabIndex = 0;
            this._labelUpdates.Text = "Checking for updates...";
            // 
            // _timerCheck
            // 
            this._timerCheck.Enabled = true;
            this._timerCheck.Interval = 500;
            this._timerCheck.Tick += new System.EventHandler(this._timerCheck_Tick);
            // 
            // _timerProgress
            // 
            this._timerProgress.Tick += new System.EventHandler(this._timerProgress_Tick);
            // 
            // formUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 196);
            this.Controls.Add(this._groupUpdates);
            this.Controls.Add(this._panelHeader);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Checking for updates... ";
            this._panelHeader.ResumeLayout(false);
            this._panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureSite)).EndInit();
            this._groupUpdates.ResumeLayout(false);
            this._groupUpdates.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
