/*
 * Asks for one whole number in a NumericUpDown bounded by the constructor's min and max. The field
 * v starts at the initial value. Clicking OK overwrites v and sets an OK dialog result. Cancel and
 * Escape leave v as it was.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Data_Filter_2
{
    /// <summary>
    /// Dialog that asks for one whole number between min and max. The caller reads v after an OK
    /// result and keeps its own default otherwise.
    /// </summary>
    public class ValueForm : Form
    {
        private IContainer components;
        private NumericUpDown ValueBox;
        private Button OkButton;
        private Button CancelButton1;

        public int v;

        public ValueForm(int min, int max, int value, string title)
        {
            InitializeComponent();
            ValueBox.Minimum = min;
            ValueBox.Maximum = max;
            // The value must lie between the min and max set just above, or NumericUpDown throws
            // ArgumentOutOfRangeException.
            ValueBox.Value = value;
            v = value;
            Text = title;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ValueBox = new NumericUpDown();
            OkButton = new Button();
            CancelButton1 = new Button();
            ((ISupportInitialize)ValueBox).BeginInit();
            SuspendLayout();

            // ValueBox
            ValueBox.Location = new Point(12, 14);
            ValueBox.Name = "ValueBox";
            ValueBox.Size = new Size(150, 20);
            ValueBox.TabIndex = 0;
            ValueBox.ThousandsSeparator = true;

            // OkButton
            OkButton.Location = new Point(176, 12);
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(86, 23);
            OkButton.TabIndex = 1;
            OkButton.Text = "OK";
            OkButton.UseVisualStyleBackColor = true;
            OkButton.Click += new EventHandler(AcceptValue);

            // CancelButton1
            CancelButton1.DialogResult = DialogResult.Cancel;
            CancelButton1.Location = new Point(176, 41);
            CancelButton1.Name = "CancelButton1";
            CancelButton1.Size = new Size(86, 23);
            CancelButton1.TabIndex = 2;
            CancelButton1.Text = "Cancel";
            CancelButton1.UseVisualStyleBackColor = true;

            // ValueForm
            AcceptButton = OkButton;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            CancelButton = CancelButton1;
            ClientSize = new Size(274, 76);
            ControlBox = false;
            Controls.Add(ValueBox);
            Controls.Add(OkButton);
            Controls.Add(CancelButton1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "ValueForm";
            StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)ValueBox).EndInit();
            ResumeLayout(false);
        }

        private void AcceptValue(object sender, EventArgs e)
        {
            v = (int)ValueBox.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
