/*
 * Scales a stretch of a sample array by a gain that changes in a straight line across it, with one
 * gain set by each vertical trackbar. The number boxes give the first index and the index after
 * the last. The plot redraws whenever a trackbar moves. Apply runs Amplify, which builds a new
 * array into data, and the caller reads data after an OK result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Data_Filter_2
{
    public class Amplifier : Form
    {
        private IContainer components;
        private GroupBox groupBox1;
        private NumericUpDown StartBox;
        private Label EndLabel;
        private NumericUpDown EndBox;
        private Label StartLabel;
        private Button CancelButton1;
        private Button AplyButton;
        private PictureBox Graf;
        private TrackBar StartPercent;
        private GroupBox groupBox4;
        private TrackBar EndPercent;
        private Label EndPercentLabel;
        private Label StartPercentLabel;
        private ProgressBar Progress;

        /// <summary>
        /// Starts as the caller's array and is replaced, not edited, by Amplify.
        /// </summary>
        public double[] data;
        Font txtfont = new Font("Arial", 6, FontStyle.Bold);

        public Amplifier(double[] field)
        {
            InitializeComponent();

            Graf.Image = new Bitmap(10, 10);
            StartBox.Maximum = field.Length - 1;
            // The end index is exclusive, so by default the stretch covers the whole array.
            EndBox.Value = EndBox.Maximum = field.Length;
            data = field;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both trackbars run from 0 to 100000, where 10000 means a gain of 1.0, shown as "100 %".
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            StartBox = new NumericUpDown();
            EndLabel = new Label();
            EndBox = new NumericUpDown();
            StartLabel = new Label();
            CancelButton1 = new Button();
            AplyButton = new Button();
            Graf = new PictureBox();
            StartPercent = new TrackBar();
            groupBox4 = new GroupBox();
            EndPercentLabel = new Label();
            StartPercentLabel = new Label();
            EndPercent = new TrackBar();
            Progress = new ProgressBar();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)StartBox).BeginInit();
            ((ISupportInitialize)EndBox).BeginInit();
            ((ISupportInitialize)Graf).BeginInit();
            ((ISupportInitialize)StartPercent).BeginInit();
            groupBox4.SuspendLayout();
            ((ISupportInitialize)EndPercent).BeginInit();
            SuspendLayout();

            // groupBox1
            groupBox1.Controls.Add(StartBox);
            groupBox1.Controls.Add(EndLabel);
            groupBox1.Controls.Add(EndBox);
            groupBox1.Controls.Add(StartLabel);
            groupBox1.Location = new Point(12, 264);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(263, 70);
            groupBox1.TabIndex = 10;
            groupBox1.TabStop = false;
            groupBox1.Text = "Borders";

            // StartBox
            StartBox.Location = new Point(9, 41);
            StartBox.Name = "StartBox";
            StartBox.Size = new Size(120, 20);
            StartBox.TabIndex = 2;
            StartBox.ValueChanged += new EventHandler(SetEndStart);

            // EndLabel
            EndLabel.AutoSize = true;
            EndLabel.Location = new Point(132, 25);
            EndLabel.Name = "EndLabel";
            EndLabel.Size = new Size(20, 13);
            EndLabel.TabIndex = 4;
            EndLabel.Text = "To";

            // EndBox
            EndBox.Location = new Point(135, 41);
            EndBox.Name = "EndBox";
            EndBox.Size = new Size(120, 20);
            EndBox.TabIndex = 5;
            EndBox.ValueChanged += new EventHandler(SetStartEnd);

            // StartLabel
            StartLabel.AutoSize = true;
            StartLabel.Location = new Point(6, 25);
            StartLabel.Name = "StartLabel";
            StartLabel.Size = new Size(30, 13);
            StartLabel.TabIndex = 3;
            StartLabel.Text = "From";

            // CancelButton1
            CancelButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CancelButton1.DialogResult = DialogResult.Cancel;
            CancelButton1.FlatStyle = FlatStyle.System;
            CancelButton1.Location = new Point(428, 280);
            CancelButton1.Name = "CancelButton1";
            CancelButton1.Size = new Size(77, 23);
            CancelButton1.TabIndex = 9;
            CancelButton1.Text = "Cancel";
            CancelButton1.UseVisualStyleBackColor = false;

            // AplyButton
            AplyButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            AplyButton.DialogResult = DialogResult.OK;
            AplyButton.FlatStyle = FlatStyle.System;
            AplyButton.Location = new Point(428, 309);
            AplyButton.Name = "AplyButton";
            AplyButton.Size = new Size(77, 23);
            AplyButton.TabIndex = 8;
            AplyButton.Text = "Aply";
            AplyButton.UseVisualStyleBackColor = false;
            AplyButton.Click += new EventHandler(AplyAmplifierNow);

            // Graf
            Graf.BackColor = Color.White;
            Graf.BorderStyle = BorderStyle.FixedSingle;
            Graf.Location = new Point(42, 19);
            Graf.Name = "Graf";
            Graf.Size = new Size(400, 200);
            Graf.TabIndex = 12;
            Graf.TabStop = false;
            Graf.Paint += new PaintEventHandler(RenderGraf);

            // StartPercent
            StartPercent.AutoSize = false;
            StartPercent.Location = new Point(6, 19);
            StartPercent.Maximum = 100000;
            StartPercent.Name = "StartPercent";
            StartPercent.Orientation = Orientation.Vertical;
            StartPercent.Size = new Size(30, 200);
            StartPercent.SmallChange = 10;
            StartPercent.TabIndex = 13;
            StartPercent.TickFrequency = 5000;
            StartPercent.Value = 10000;
            StartPercent.ValueChanged += new EventHandler(StartChanged);

            // groupBox4
            groupBox4.Controls.Add(EndPercentLabel);
            groupBox4.Controls.Add(StartPercentLabel);
            groupBox4.Controls.Add(EndPercent);
            groupBox4.Controls.Add(StartPercent);
            groupBox4.Controls.Add(Graf);
            groupBox4.Location = new Point(12, 3);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(493, 255);
            groupBox4.TabIndex = 14;
            groupBox4.TabStop = false;

            // EndPercentLabel
            EndPercentLabel.Location = new Point(319, 222);
            EndPercentLabel.Name = "EndPercentLabel";
            EndPercentLabel.Size = new Size(123, 20);
            EndPercentLabel.TabIndex = 16;
            EndPercentLabel.Text = "100 %";
            EndPercentLabel.TextAlign = ContentAlignment.MiddleRight;

            // StartPercentLabel
            StartPercentLabel.Location = new Point(39, 222);
            StartPercentLabel.Name = "StartPercentLabel";
            StartPercentLabel.Size = new Size(123, 20);
            StartPercentLabel.TabIndex = 15;
            StartPercentLabel.Text = "100 %";
            StartPercentLabel.TextAlign = ContentAlignment.MiddleLeft;

            // EndPercent
            EndPercent.AutoSize = false;
            EndPercent.Location = new Point(448, 19);
            EndPercent.Maximum = 100000;
            EndPercent.Name = "EndPercent";
            EndPercent.Orientation = Orientation.Vertical;
            EndPercent.Size = new Size(30, 200);
            EndPercent.SmallChange = 10;
            EndPercent.TabIndex = 14;
            EndPercent.TickFrequency = 5000;
            EndPercent.TickStyle = TickStyle.TopLeft;
            EndPercent.Value = 10000;
            EndPercent.ValueChanged += new EventHandler(EndChanged);

            // Progress
            Progress.Location = new Point(281, 309);
            Progress.MarqueeAnimationSpeed = 10;
            Progress.Name = "Progress";
            Progress.Size = new Size(141, 23);
            Progress.Style = ProgressBarStyle.Continuous;
            Progress.TabIndex = 15;
            Progress.Visible = false;

            // Amplifier
            AcceptButton = AplyButton;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            CancelButton = CancelButton1;
            ClientSize = new Size(513, 344);
            ControlBox = false;
            Controls.Add(Progress);
            Controls.Add(groupBox4);
            Controls.Add(groupBox1);
            Controls.Add(CancelButton1);
            Controls.Add(AplyButton);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "Amplifier";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Amplifier";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)StartBox).EndInit();
            ((ISupportInitialize)EndBox).EndInit();
            ((ISupportInitialize)Graf).EndInit();
            ((ISupportInitialize)StartPercent).EndInit();
            groupBox4.ResumeLayout(false);
            ((ISupportInitialize)EndPercent).EndInit();
            ResumeLayout(false);
        }

        private void Amplify()
        {
            double Start, End;
            // Start always takes the larger gain and End the smaller, so Dif is never negative.
            // Equal values land here and give a constant gain.
            if (StartPercent.Value >= EndPercent.Value)
            {
                Start = StartPercent.Value / 10000d;
                End = EndPercent.Value / 10000d;
            }
            else
            {
                End = StartPercent.Value / 10000d;
                Start = EndPercent.Value / 10000d;
            }
            double Dif = Start - End;
            // Gain step per sample: trackbars at 10000 and 20000 over indices 0 to 4 give Dif 1.0
            // and ActDif 0.25.
            double ActDif = Dif / ((double)EndBox.Value - (double)StartBox.Value);
            // The three loops add one step per sample over the head, the stretch and the tail, so
            // Progress ends at data.Length.
            Progress.Maximum = data.Length;
            Progress.Value = 0;
            Progress.Visible = true;

            List<double> amplified = new List<double>();
            int I;
            for (I = 0; I < StartBox.Value; ++I)
            {
                amplified.Add(data[I]);
                ++Progress.Value;
            }

            int RangeLength = (int)(EndBox.Value - StartBox.Value), RangeStart = (int)StartBox.Value;
            for (int I2 = 0; I2 < RangeLength; ++I2)
            {
                // Rising gain counts up from End, giving 1.0, 1.25, 1.5 and 1.75 in that example.
                // Falling gain counts down from RangeLength, so 2.0 to 1.0 gives 2.0, 1.75, 1.5
                // and 1.25.
                if (StartPercent.Value < EndPercent.Value)
                    amplified.Add((I2 * ActDif + End) * data[I2 + RangeStart]);
                else
                    amplified.Add(((RangeLength - I2) * ActDif + End) * data[I2 + RangeStart]);

                ++Progress.Value;
            }

            for (int I3 = (int)EndBox.Value; I3 < data.Length; ++I3)
            {
                amplified.Add(data[I3]);
                ++Progress.Value;
            }
            
            data = amplified.ToArray();
            Progress.Visible = false;
            DialogResult = DialogResult.OK;
            Close();
        }
        private void RenderGraf(object sender, PaintEventArgs e)
        {
            Graphics graf = e.Graphics;
            graf.SmoothingMode = SmoothingMode.AntiAlias;
            graf.CompositingQuality = CompositingQuality.HighQuality;
            graf.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Each 100 % takes 20 pixels, and labels count up from the bottom, so 100 % sits at y
            // 180.
            for (int T = 0; T <= 1000; T += 100)
            {
                graf.DrawLine(Pens.LightGray, -2, T / 5, Graf.Width, T / 5);
                graf.DrawString(T + " %", txtfont, Brushes.Blue, new Point(2, 200 - T / 5));
            }

            // With the default 10000 this gives 0.9 * 200 - 2 = 178, level with the 100 % label.
            Point P1 = new Point(-2, (int)((StartPercent.Maximum - StartPercent.Value * 1d) / StartPercent.Maximum * Graf.Height) - 2);
            Point P2 = new Point(Graf.Width, (int)((EndPercent.Maximum - EndPercent.Value * 1d) / StartPercent.Maximum * Graf.Height) - 2);
            Pen elevation = new Pen(Brushes.Lime, 4);
            // Lime marks a ramp and blue a constant gain. Red, for unchanged samples, is checked
            // last so it wins over blue.
            if (StartPercent.Value == EndPercent.Value) { elevation.Brush = Brushes.Blue; }
            if (StartPercent.Value == 10000 && EndPercent.Value == 10000) { elevation.Brush = Brushes.Red; }
            graf.DrawLine(elevation, P1, P2);
            elevation.Dispose();
        }
        private void StartChanged(object sender, EventArgs e)
        {
            StartPercentLabel.Text = StartPercent.Value / 100d + " %";
            Graf.Invalidate();
        }
        private void EndChanged(object sender, EventArgs e)
        {
            EndPercentLabel.Text = EndPercent.Value / 100d + " %";
            Graf.Invalidate();
        }
        private void AplyAmplifierNow(object sender, EventArgs e) { Amplify(); }
        /// <summary>
        /// These handlers keep the end box at least one above the start box.
        /// </summary>
        private void SetEndStart(object sender, EventArgs e)
        {
            EndBox.Minimum = StartBox.Value + 1;
        }
        private void SetStartEnd(object sender, EventArgs e)
        {
            StartBox.Maximum = EndBox.Value - 1;
        }
    }
}
