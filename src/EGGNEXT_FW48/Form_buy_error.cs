/*
 * Shows a purchase error as a message plus a link. The link text is itself the URL, which a click
 * hands to the main window's Open_Browser.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EGGNEXT_FW48
{
    /// <summary>
    /// Purchase error dialog; NavigationController writes label and the URL in linkLabel before
    /// each ShowDialog. A click on the link opens it through the main window.
    /// </summary>
    public class Form_buy_error : Form
    {
        private IContainer components;
        public Label label;
        public LinkLabel linkLabel;

        public Form_buy_error()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Finds the main window by the name GetString436 that Form1 gives itself. If that window
        /// isn't open, the lookup yields null and the call throws.
        /// </summary>
        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((Form1)Application.OpenForms[Resources.StringTable.GetString436()]).Open_Browser(linkLabel.Text);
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
            label = new Label();
            linkLabel = new LinkLabel();
            SuspendLayout();
            // 
            // label
            // 
            label.Location = new Point(20, 19);
            label.Name = "label";
            label.Size = new Size(400, 90);
            label.TabIndex = 0;
            // 
            // linkLabel
            // 
            linkLabel.Location = new Point(20, 115);
            linkLabel.Name = "linkLabel";
            linkLabel.Size = new Size(400, 20);
            linkLabel.TabIndex = 1;
            linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel_LinkClicked);
            // 
            // Form_buy_error
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(440, 150);
            Controls.Add(linkLabel);
            Controls.Add(label);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_buy_error";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
