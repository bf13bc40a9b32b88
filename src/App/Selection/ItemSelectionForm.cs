/*
 * A small dialog offers items in a combo box and reports the choice to the open main form, looked
 * up by name in Application.OpenForms. button2 passes the selected text to item_selected; button1
 * and closing the window call close_item_selection, and both buttons only hide the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Selection
{
    internal class ItemSelectionForm : Form
    {
        private IContainer components;
        private ComboBox comboBox1;
        private Button button1;
        private Button button2;

        /// <summary>
        /// Holds a string-table default until SetCurrentItem replaces it.
        /// </summary>
        string currentItem = Resources.StringTable.GetString5();
        public ItemSelectionForm()
        {
            InitializeComponent();
           
        }
        private void button1_Click(object sender, EventArgs e)
        {
            ((EGGNEXT_FW48.Form1)Application.OpenForms[Resources.StringTable.GetString436()]).close_item_selection(); //Form1이 open
            this.Hide();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            ((EGGNEXT_FW48.Form1)Application.OpenForms[Resources.StringTable.GetString436()]).item_selected(comboBox1.SelectedItem.ToString());
            this.Hide();
        }

        public void SetCurrentItem(string value)
        {
            currentItem = value;
            // Each call appends another entry; index 0 keeps selecting the first one added.
            comboBox1.Items.Add(currentItem);
            comboBox1.SelectedIndex = 0;
        }

        public string GetCurrentItem()
        {
            return currentItem;
        }

        private void ItemSelectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ((EGGNEXT_FW48.Form1)Application.OpenForms[Resources.StringTable.GetString436()]).close_item_selection(); //Form1이 open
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
            comboBox1 = new ComboBox();
            button1 = new Button();
            button2 = new Button();
            SuspendLayout();
            // 
            // comboBox1
            // 
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new Point(20, 19);
            comboBox1.Margin = new Padding(2, 2, 2, 2);
            comboBox1.Name = Resources.StringTable.GetString437();
            comboBox1.Size = new Size(358, 20);
            comboBox1.TabIndex = 0;
            // 
            // button1
            // 
            button1.Location = new Point(139, 54);
            button1.Margin = new Padding(2, 2, 2, 2);
            button1.Name = Resources.StringTable.GetString438();
            button1.Size = new Size(64, 18);
            button1.TabIndex = 1;
            button1.Text = Resources.StringTable.GetString439();
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // button2
            // 
            button2.Location = new Point(221, 54);
            button2.Margin = new Padding(2, 2, 2, 2);
            button2.Name = Resources.StringTable.GetString440();
            button2.Size = new Size(64, 18);
            button2.TabIndex = 2;
            button2.Text = Resources.StringTable.GetString441();
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // 
            // ItemSelectionForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(421, 90);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(comboBox1);
            Margin = new Padding(2, 2, 2, 2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = Resources.StringTable.GetString442();
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = Resources.StringTable.GetString443();
            FormClosing += new FormClosingEventHandler(ItemSelectionForm_FormClosing);
            ResumeLayout(false);
        }
    }
}
