/*
 * Dialog that trims an array of doubles to an index range [Start, End) or removes that range. The
 * spin boxes keep Start below End through their ValueChanged handlers, and the Mode radio buttons
 * choose which part is kept. Cut builds the result, replaces database only on success, and closes
 * with OK or Abort.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Data_Filter_2
{
    public class CutForm : Form
    {
        private IContainer components;
        private Button CutButton;
        private Button CancelButton1;
        private NumericUpDown StartBox;
        private Label StartLabel;
        private Label EndLabel;
        private NumericUpDown EndBox;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private RadioButton Outer;
        private RadioButton Inner;

        /// <summary>
        /// Replaced by the trimmed copy only when Cut succeeds; after Abort or Cancel it still
        /// holds the array passed in.
        /// </summary>
        public double[] database;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CutButton = new System.Windows.Forms.Button();
            this.CancelButton1 = new System.Windows.Forms.Button();
            this.StartBox = new System.Windows.Forms.NumericUpDown();
            this.StartLabel = new System.Windows.Forms.Label();
            this.EndLabel = new System.Windows.Forms.Label();
            this.EndBox = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Inner = new System.Windows.Forms.RadioButton();
            this.Outer = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.StartBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CutButton
            // 
            this.CutButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CutButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CutButton.Location = new System.Drawing.Point(254, 116);
            this.CutButton.Name = "CutButton";
            this.CutButton.Size = new System.Drawing.Size(75, 23);
            this.CutButton.TabIndex = 0;
            this.CutButton.Text = "Cut";
            this.CutButton.UseVisualStyleBackColor = false;
            this.CutButton.Click += new System.EventHandler(this.CutNow);
            // 
            // CancelButton1
            // 
            this.CancelButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CancelButton1.Location = new System.Drawing.Point(254, 87);
            this.CancelButton1.Name = "CancelButton1";
            this.CancelButton1.Size = new System.Drawing.Size(75, 23);
            this.CancelButton1.TabIndex = 1;
            this.CancelButton1.Text = "Cancel";
            this.CancelButton1.UseVisualStyleBackColor = false;
            this.CancelButton1.Click += new System.EventHandler(this.Cancel);
            // 
            // StartBox
            // 
            this.StartBox.Location = new System.Drawing.Point(9, 41);
            this.StartBox.Name = "StartBox";
            this.StartBox.Size = new System.Drawing.Size(120, 20);
            this.StartBox.TabIndex = 2;
            this.StartBox.ValueChanged += new System.EventHandler(this.SetEndStart);
            // 
            // StartLabel
            // 
            this.StartLabel.AutoSize = true;
            this.StartLabel.Location = new System.Drawing.Point(6, 25);
            this.StartLabel.Name = "StartLabel";
            this.StartLabel.Size = new System.Drawing.Size(29, 13);
            this.StartLabel.TabIndex = 3;
            this.StartLabel.Text = "Start";
            // 
            // EndLabel
            // 
            this.EndLabel.AutoSize = true;
            this.EndLabel.Location = new System.Drawing.Point(6, 73);
            this.EndLabel.Name = "EndLabel";
            this.EndLabel.Size = new System.Drawing.Size(26, 13);
            this.EndLabel.TabIndex = 4;
            this.EndLabel.Text = "End";
            // 
            // EndBox
            // 
            this.EndBox.Location = new System.Drawing.Point(9, 89);
            this.EndBox.Name = "EndBox";
            this.EndBox.Size = new System.Drawing.Size(120, 20);
            this.EndBox.TabIndex = 5;
            this.EndBox.ValueChanged += new System.EventHandler(this.SetStartEnd);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.StartBox);
            this.groupBox1.Controls.Add(this.EndLabel);
            this.groupBox1.Controls.Add(this.EndBox);
            this.groupBox1.Controls.Add(this.StartLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(142, 128);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Borders";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Inner);
            this.groupBox2.Controls.Add(this.Outer);
            this.groupBox2.Location = new System.Drawing.Point(160, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(83, 128);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mode";
            // 
            // Inner
            // 
            this.Inner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Inner.Image = global::Data_Filter_2.Properties.Resources.outer;
            this.Inner.Location = new System.Drawing.Point(11, 76);
            this.Inner.Name = "Inner";
            this.Inner.Size = new System.Drawing.Size(55, 42);
            this.Inner.TabIndex = 1;
            this.Inner.UseVisualStyleBackColor = true;
            // 
            // Outer
            // 
            this.Outer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Outer.Checked = true;
            this.Outer.Image = global::Data_Filter_2.Properties.Resources.inner;
            this.Outer.Location = new System.Drawing.Point(11, 28);
            this.Outer.Name = "Outer";
            this.Outer.Size = new System.Drawing.Size(55, 42);
            this.Outer.TabIndex = 0;
            this.Outer.TabStop = true;
            this.Outer.UseVisualStyleBackColor = true;
            // 
            // CutForm
            // 
            this.AcceptButton = this.CutButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelButton1;
            this.ClientSize = new System.Drawing.Size(341, 151);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.CancelButton1);
            this.Controls.Add(this.CutButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CutForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set starting and ending borders";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.StartBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public CutForm(double[] field)
        {
            InitializeComponent();
            // set the values
            database = field;

            this.StartBox.Maximum = field.Length - 1;

            // The chained assignment sets Maximum before Value, which matters because
            // NumericUpDown rejects a Value above its Maximum (default 100). End is exclusive, so
            // its top is Length while Start's top is Length - 1.
            this.EndBox.Value = this.EndBox.Maximum = field.Length;
        }

        private void Cut()
        {
            List<double> temp = new List<double>();

            // Inner keeps indices Start through End - 1, so Start 2, End 5 on 8 values keeps 2, 3
            // and 4.
            if (Inner.Checked)
            {
                for (int i = (int)this.StartBox.Value; i < this.EndBox.Value; i++)
                {
                    temp.Add(database[i]);
                }
            }
            else
            {
                for (int i = 0; i < database.Length; i++)
                {
                    if (i < StartBox.Value || i >= EndBox.Value)
                    {
                        temp.Add(database[i]);
                    }
                    else
                    {
                        // Jumps past the inner range and the loop increment resumes at End, so
                        // Start 2, End 5 on 8 values keeps 0, 1, 5, 6 and 7.
                        i = (int)EndBox.Value - 1;
                    }
                }
            }

            // Fewer than three kept values ends the dialog with Abort and leaves database
            // untouched.
            if (temp.Count < 3)
            {
                MessageBox.Show("You cant save only " + temp.Count.ToString() + " values.\n" +
                    "Please set more!");
                DialogResult = DialogResult.Abort;
                Close();
                return;
            }

            database = temp.ToArray();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void Cancel(object sender, EventArgs e)
        {
            // The button's DialogResult is already Cancel, so closing reports Cancel.
            Close();
        }

        private void SetEndStart(object sender, EventArgs e)
        {
            // Keeps End at least one past Start, so Start 3 forces End to at least 4.
            EndBox.Minimum = StartBox.Value + 1;
        }

        private void SetStartEnd(object sender, EventArgs e)
        {
            // Mirror of SetEndStart: End 6 caps Start at 5.
            StartBox.Maximum = EndBox.Value - 1;
        }

        private void CutNow(object sender, EventArgs e)
        {
            Cut();
        }
    }
}
