using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EGGNEXT_FW48
{
    /// <summary>
    /// Login dialog. LoginFlow shows the same instance again after each failure, so the two close
    /// flags are cleared every time the dialog is shown.
    /// </summary>
    public class Form_login : Form
    {
        /// <summary>
        /// Window set up through components is freed by Dispose; InitializeComponent leaves it
        /// null.
        /// </summary>
        private IContainer components;
        private TextBox idBox;
        private TextBox pwBox;
        private Button lgnButton;

        public string IdTextBox;
        public string PwTextBox;
        // Closed with the window's close box.
        public bool IsClosedBox;
        // Closed by the login button.
        public bool ClickedLgnBtn;

        public Form_login()
        {
            InitializeComponent();
        }

        private void lgnButton_Click(object sender, EventArgs e)
        {
            IdTextBox = idBox.Text;
            PwTextBox = pwBox.Text;
            // Must be set before Close, because FormClosing derives IsClosedBox from it.
            ClickedLgnBtn = true;
            this.Close();
        }

        private void Form_login_VisibleChanged(object sender, EventArgs e)
        {
            // Cleared only on showing, so after ShowDialog returns the caller can still read both
            // flags.
            if (this.Visible)
            {
                IsClosedBox = false;
                ClickedLgnBtn = false;
            }
        }

        private void Form_login_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close passes here; one not preceded by the login button counts as the close
            // box.
            IsClosedBox = !ClickedLgnBtn;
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
            idBox = new TextBox();
            pwBox = new TextBox();
            lgnButton = new Button();
            SuspendLayout();
            // 
            // idBox
            // 
            idBox.Location = new Point(20, 19);
            idBox.Name = "idBox";
            idBox.Size = new Size(260, 19);
            idBox.TabIndex = 0;
            // 
            // pwBox
            // 
            pwBox.Location = new Point(20, 50);
            pwBox.Name = "pwBox";
            pwBox.Size = new Size(260, 19);
            pwBox.TabIndex = 1;
            pwBox.UseSystemPasswordChar = true;
            // 
            // lgnButton
            // 
            lgnButton.Location = new Point(110, 84);
            lgnButton.Name = "lgnButton";
            lgnButton.Size = new Size(80, 23);
            lgnButton.TabIndex = 2;
            lgnButton.Text = "Login";
            lgnButton.UseVisualStyleBackColor = true;
            lgnButton.Click += new EventHandler(lgnButton_Click);
            // 
            // Form_login
            // 
            AcceptButton = lgnButton;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(300, 120);
            Controls.Add(lgnButton);
            Controls.Add(pwBox);
            Controls.Add(idBox);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_login";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Login";
            VisibleChanged += new EventHandler(Form_login_VisibleChanged);
            FormClosing += new FormClosingEventHandler(Form_login_FormClosing);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
