/*
 * Shows a window that downloads images for registration rows on a BackgroundWorker.
 * startDownload_image or the start button launches the worker with the stored rows. DoWork calls
 * form1.DownloadImageFromServers with column 0 of each row except those whose column 6 matches
 * either of two skip values, waiting 100 ms per row and reporting a percentage. ProgressChanged
 * and RunWorkerCompleted update the title, the bar and the button. cancelDownload_image asks the
 * worker to stop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Resources;

namespace EGGNEXT_FW48
{
    public class Form_img_bar : Form
    {
        /// <summary>
        /// The list last passed to startDownload_image; the start button runs the worker again with
        /// it.
        /// </summary>
        private List<List<string>> regData;

        public Form1 form1;

        private readonly bool isBusy;

        private System.ComponentModel.IContainer components;

        private Button startButton;

        private ProgressBar progressBar;

        private BackgroundWorker imageWorker;

        public bool IsBusy
        {
            get
            {
                return this.isBusy;
            }
        }

        public Form_img_bar(Form1 form1)
        {
            this.form1 = form1;
            this.InitializeComponent();
        }

        private void StartButton_Click(object sender, EventArgs e)
        {
            this.startButton.Enabled = false;
            this.imageWorker.RunWorkerAsync(this.regData);
        }

        public void startDownload_image(List<List<string>> regData)
        {
            this.regData = regData;
            this.startButton.Enabled = false;

            // If the worker is already running, the loop body never runs and the current run keeps
            // its own rows.
            while (!this.imageWorker.IsBusy)
            {
                this.imageWorker.RunWorkerAsync(this.regData);
            }
        }

        public void cancelDownload_image()
        {
            this.imageWorker.CancelAsync();
        }

        private void ImageWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<List<string>> rows = (List<List<string>>)e.Argument;
            BackgroundWorker worker = (BackgroundWorker)sender;
            for (int i = 0; i < rows.Count; i++)
            {
                // Cancellation is checked once per row, so a download already in progress finishes
                // before the worker stops.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                Thread.Sleep(100);

                if (rows[i][6] != StringTable.GetString23() && rows[i][6] != StringTable.GetString24())
                {
                    this.form1.DownloadImageFromServers(rows[i][0]);
                }

                // Computed before the row counts as done. With 50 rows the reports run 0, 2, … 98,
                // so the bar never reaches 100 from here.
                int percent = i * 100 / rows.Count;
                worker.ReportProgress(percent);
            }

            // Becomes the title in RunWorkerCompleted when the run was not cancelled and did not
            // fail.
            e.Result = StringTable.GetString25();
        }

        private void ImageWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.Text = e.ProgressPercentage.ToString() + StringTable.GetString26();
            this.progressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// After a cancel the title keeps the last percentage, after a failure it shows the error,
        /// and the start button is enabled again in every case.
        /// </summary>
        private void ImageWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.Text = e.Error.Message;
            }
            else if (!e.Cancelled)
            {
                this.Text = e.Result.ToString();
            }
            this.startButton.Enabled = true;
        }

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
            this.startButton = new Button();
            this.progressBar = new ProgressBar();
            this.imageWorker = new BackgroundWorker();
            base.SuspendLayout();
            this.startButton.Location = new System.Drawing.Point(147, 57);
            this.startButton.Name = StringTable.GetString27();
            this.startButton.Size = new System.Drawing.Size(75, 23);
            this.startButton.TabIndex = 0;
            this.startButton.Text = StringTable.GetString28();
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new EventHandler(this.StartButton_Click);
            this.progressBar.Location = new System.Drawing.Point(65, 146);
            this.progressBar.Name = StringTable.GetString29();
            this.progressBar.Size = new System.Drawing.Size(660, 23);
            this.progressBar.TabIndex = 1;
            this.imageWorker.WorkerReportsProgress = true;
            this.imageWorker.WorkerSupportsCancellation = true;
            this.imageWorker.DoWork += new DoWorkEventHandler(this.ImageWorker_DoWork);
            this.imageWorker.ProgressChanged += new ProgressChangedEventHandler(this.ImageWorker_ProgressChanged);
            this.imageWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.ImageWorker_RunWorkerCompleted);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(800, 450);
            base.Controls.Add(this.progressBar);
            base.Controls.Add(this.startButton);
            base.Name = StringTable.GetString30();
            this.Text = StringTable.GetString30();
            base.ResumeLayout(false);
        }
    }
}
