/*
 * Lets the user edit the alarm band in a modal dialog and hands the result back through four
 * public fields. The constructor fills both the spin boxes and those fields from the caller's
 * values. Two ValueChanged handlers tie each limit's allowed range to the other limit. Only OK
 * copies the boxes back into the fields, so after Cancel they keep the values they were seeded
 * with.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Data_Filter_2
{
    /// <summary>
    /// Dialog that sets the alarm band: upper and lower limits, the threshold the signal must get
    /// back inside by before the alarm clears, and whether the alarm is active. The caller reads
    /// the public fields after an OK result.
    /// </summary>
    public class AlarmControl : Form
    {
        private IContainer components;
        private CheckBox ActiveBox;
        private NumericUpDown UpperBox;
        private NumericUpDown LowerBox;
        private NumericUpDown ThresholdBox;
        private Label UpperLabel;
        private Label LowerLabel;
        private Label ThresholdLabel;
        private Label RangeLabel;
        private Button OkButton;
        private Button CancelButton1;

        public decimal upper, lower, threshold;
        public bool alarmactive;

        /// <summary>
        /// range must hold at least two entries, minimum then maximum. For example, range {-3, 7}
        /// with upper 0 and lower 0 opens the dialog with the band -3 .. 7.
        /// </summary>
        public AlarmControl(double[] range, bool active, double upper, double lower, double threshold)
        {
            InitializeComponent();
            RangeLabel.Text = "Data range: " + range[0] + "  ..  " + range[1];
            // With no limits set yet, the band starts at the data's min and max.
            if (upper == 0 && lower == 0)
            {
                upper = range[1];
                lower = range[0];
            }
            // Setting UpperBox first fires SetLowerMaximum, so lower must not exceed upper, or the
            // next assignment falls outside LowerBox.Maximum and NumericUpDown throws. All values
            // must also lie within the boxes' bounds: ±1e9 for the limits and 0 .. 1e9 for the
            // threshold.
            UpperBox.Value = (decimal)upper;
            LowerBox.Value = (decimal)lower;
            ThresholdBox.Value = (decimal)threshold;
            ActiveBox.Checked = active;
            // Seeding the fields here means a Cancel result still leaves the caller with the
            // starting band rather than zeros.
            this.upper = UpperBox.Value;
            this.lower = LowerBox.Value;
            this.threshold = ThresholdBox.Value;
            alarmactive = active;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ActiveBox = new CheckBox();
            UpperBox = new NumericUpDown();
            LowerBox = new NumericUpDown();
            ThresholdBox = new NumericUpDown();
            UpperLabel = new Label();
            LowerLabel = new Label();
            ThresholdLabel = new Label();
            RangeLabel = new Label();
            OkButton = new Button();
            CancelButton1 = new Button();
            ((ISupportInitialize)UpperBox).BeginInit();
            ((ISupportInitialize)LowerBox).BeginInit();
            ((ISupportInitialize)ThresholdBox).BeginInit();
            SuspendLayout();

            // ActiveBox
            ActiveBox.AutoSize = true;
            ActiveBox.Location = new Point(12, 12);
            ActiveBox.Name = "ActiveBox";
            ActiveBox.Size = new Size(88, 17);
            ActiveBox.TabIndex = 0;
            ActiveBox.Text = "Alarm active";
            ActiveBox.UseVisualStyleBackColor = true;

            // UpperBox
            UpperBox.DecimalPlaces = 3;
            UpperBox.Location = new Point(12, 39);
            UpperBox.Maximum = 1000000000m;
            UpperBox.Minimum = -1000000000m;
            UpperBox.Name = "UpperBox";
            UpperBox.Size = new Size(120, 20);
            UpperBox.TabIndex = 1;
            UpperBox.ValueChanged += new EventHandler(SetLowerMaximum);

            // UpperLabel
            UpperLabel.AutoSize = true;
            UpperLabel.Location = new Point(138, 41);
            UpperLabel.Name = "UpperLabel";
            UpperLabel.Size = new Size(60, 13);
            UpperLabel.TabIndex = 2;
            UpperLabel.Text = "Upper limit";

            // LowerBox
            LowerBox.DecimalPlaces = 3;
            LowerBox.Location = new Point(12, 65);
            LowerBox.Maximum = 1000000000m;
            LowerBox.Minimum = -1000000000m;
            LowerBox.Name = "LowerBox";
            LowerBox.Size = new Size(120, 20);
            LowerBox.TabIndex = 3;
            LowerBox.ValueChanged += new EventHandler(SetUpperMinimum);

            // LowerLabel
            LowerLabel.AutoSize = true;
            LowerLabel.Location = new Point(138, 67);
            LowerLabel.Name = "LowerLabel";
            LowerLabel.Size = new Size(60, 13);
            LowerLabel.TabIndex = 4;
            LowerLabel.Text = "Lower limit";

            // ThresholdBox
            ThresholdBox.DecimalPlaces = 3;
            ThresholdBox.Location = new Point(12, 91);
            ThresholdBox.Maximum = 1000000000m;
            ThresholdBox.Name = "ThresholdBox";
            ThresholdBox.Size = new Size(120, 20);
            ThresholdBox.TabIndex = 5;

            // ThresholdLabel
            ThresholdLabel.AutoSize = true;
            ThresholdLabel.Location = new Point(138, 93);
            ThresholdLabel.Name = "ThresholdLabel";
            ThresholdLabel.Size = new Size(54, 13);
            ThresholdLabel.TabIndex = 6;
            ThresholdLabel.Text = "Threshold";

            // RangeLabel
            RangeLabel.AutoSize = true;
            RangeLabel.Location = new Point(12, 121);
            RangeLabel.Name = "RangeLabel";
            RangeLabel.Size = new Size(66, 13);
            RangeLabel.TabIndex = 7;

            // OkButton
            OkButton.Location = new Point(230, 12);
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(86, 23);
            OkButton.TabIndex = 8;
            OkButton.Text = "OK";
            OkButton.UseVisualStyleBackColor = true;
            OkButton.Click += new EventHandler(AcceptValues);

            // CancelButton1
            CancelButton1.DialogResult = DialogResult.Cancel;
            CancelButton1.Location = new Point(230, 41);
            CancelButton1.Name = "CancelButton1";
            CancelButton1.Size = new Size(86, 23);
            CancelButton1.TabIndex = 9;
            CancelButton1.Text = "Cancel";
            CancelButton1.UseVisualStyleBackColor = true;

            // AlarmControl
            AcceptButton = OkButton;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            CancelButton = CancelButton1;
            ClientSize = new Size(328, 146);
            ControlBox = false;
            Controls.Add(ActiveBox);
            Controls.Add(UpperBox);
            Controls.Add(UpperLabel);
            Controls.Add(LowerBox);
            Controls.Add(LowerLabel);
            Controls.Add(ThresholdBox);
            Controls.Add(ThresholdLabel);
            Controls.Add(RangeLabel);
            Controls.Add(OkButton);
            Controls.Add(CancelButton1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "AlarmControl";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Alarming system";
            ((ISupportInitialize)UpperBox).EndInit();
            ((ISupportInitialize)LowerBox).EndInit();
            ((ISupportInitialize)ThresholdBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private void SetUpperMinimum(object sender, EventArgs e)
        {
            // Keeps the upper limit at or above the lower one; raising Minimum past the current
            // value moves the upper limit up, which fires SetLowerMaximum in turn.
            UpperBox.Minimum = LowerBox.Value;
        }

        private void SetLowerMaximum(object sender, EventArgs e)
        {
            LowerBox.Maximum = UpperBox.Value;
        }

        private void AcceptValues(object sender, EventArgs e)
        {
            upper = UpperBox.Value;
            lower = LowerBox.Value;
            threshold = ThresholdBox.Value;
            alarmactive = ActiveBox.Checked;
            // Setting DialogResult closes the modal dialog, and ShowDialog returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}
