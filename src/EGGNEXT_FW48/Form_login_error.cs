using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EGGNEXT_FW48
{
    /// <summary>
    /// Message dialog of the login flow; LoginFlow writes repLabel before each ShowDialog.
    /// </summary>
    public class Form_login_error : Form
    {
        private IContainer components;
        public Label repLabel;
        private Button okButton;

        public Form_login_error()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The OK button is also the AcceptButton, so Enter closes the dialog the same way and ends
        /// ShowDialog.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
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
            repLabel = new Label();
            okButton = new Button();
            SuspendLayout();
            // 
            // repLabel
            // 
            repLabel.Location = new Point(20, 19);
            repLabel.Name = "repLabel";
            repLabel.Size = new Size(360, 60);
            repLabel.TabIndex = 0;
            // 
            // okButton
            // 
            okButton.Location = new Point(160, 90);
            okButton.Name = "okButton";
            okButton.Size = new Size(80, 23);
            okButton.TabIndex = 1;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new EventHandler(okButton_Click);
            // 
            // Form_login_error
            // 
            AcceptButton = okButton;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 125);
            Controls.Add(okButton);
            Controls.Add(repLabel);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_login_error";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
