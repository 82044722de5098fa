/*
 * Fills database with a sine wave built from the length, frequency, phase and amplitude boxes. The
 * rate comes from the index passed in. Stereo repeats each sample to form left and right pairs.
 * The caller reads database after an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Data_Filter_2
{
    public class Sinus : Form
    {
        private IContainer components;
        private GroupBox Parameters;
        private Label label3;
        private Label label2;
        private Label label1;
        private NumericUpDown PhaseBox;
        private NumericUpDown FrequencyBox;
        private NumericUpDown LengthBox;
        private Button GenerateButton;
        private Button CancelButton1;
        private Label label4;
        private NumericUpDown AmplitudeHeightBox;
        private RadioButton Stereo;
        private RadioButton Mono;
        private GroupBox Mode;

        public double[] database;
        readonly int samplerate;

        public Sinus(double[] field, int samplerateindex)
        {
            InitializeComponent();
            database = field;
            // Any index outside 0 to 6 falls back to 8000.
            switch (samplerateindex)
            {
                case 0: samplerate = 8000; break;
                case 1: samplerate = 11025; break;
                case 2: samplerate = 16000; break;
                case 3: samplerate = 22050; break;
                case 4: samplerate = 44100; break;
                case 5: samplerate = 48000; break;
                case 6: samplerate = 96000; break;
                default: samplerate = 8000; break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Parameters = new GroupBox();
            label4 = new Label();
            AmplitudeHeightBox = new NumericUpDown();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            PhaseBox = new NumericUpDown();
            FrequencyBox = new NumericUpDown();
            LengthBox = new NumericUpDown();
            GenerateButton = new Button();
            CancelButton1 = new Button();
            Mono = new RadioButton();
            Stereo = new RadioButton();
            Mode = new GroupBox();
            Parameters.SuspendLayout();
            ((ISupportInitialize)AmplitudeHeightBox).BeginInit();
            ((ISupportInitialize)PhaseBox).BeginInit();
            ((ISupportInitialize)FrequencyBox).BeginInit();
            ((ISupportInitialize)LengthBox).BeginInit();
            Mode.SuspendLayout();
            SuspendLayout();

            // Parameters
            Parameters.Controls.Add(label4);
            Parameters.Controls.Add(AmplitudeHeightBox);
            Parameters.Controls.Add(label3);
            Parameters.Controls.Add(label2);
            Parameters.Controls.Add(label1);
            Parameters.Controls.Add(PhaseBox);
            Parameters.Controls.Add(FrequencyBox);
            Parameters.Controls.Add(LengthBox);
            Parameters.Location = new Point(12, 12);
            Parameters.Name = "Parameters";
            Parameters.Size = new Size(241, 148);
            Parameters.TabIndex = 0;
            Parameters.TabStop = false;

            // label4
            label4.AutoSize = true;
            label4.Location = new Point(132, 99);
            label4.Name = "label4";
            label4.Size = new Size(87, 13);
            label4.TabIndex = 7;
            label4.Text = "Amplitude Height";

            // AmplitudeHeightBox
            AmplitudeHeightBox.DecimalPlaces = 3;
            AmplitudeHeightBox.Location = new Point(6, 97);
            AmplitudeHeightBox.Maximum = 1000000m;
            AmplitudeHeightBox.Minimum = 0.001m;
            AmplitudeHeightBox.Name = "AmplitudeHeightBox";
            AmplitudeHeightBox.Size = new Size(120, 20);
            AmplitudeHeightBox.TabIndex = 6;
            AmplitudeHeightBox.Value = 100m;

            // label3
            label3.AutoSize = true;
            label3.Location = new Point(132, 73);
            label3.Name = "label3";
            label3.Size = new Size(64, 13);
            label3.TabIndex = 5;
            label3.Text = "Phase [ φ° ]";

            // label2
            label2.AutoSize = true;
            label2.Location = new Point(132, 47);
            label2.Name = "label2";
            label2.Size = new Size(91, 13);
            label2.TabIndex = 4;
            label2.Text = "Frequency [ kHz ]";

            // label1
            label1.AutoSize = true;
            label1.Location = new Point(132, 21);
            label1.Name = "label1";
            label1.Size = new Size(72, 13);
            label1.TabIndex = 3;
            label1.Text = "Length [ sec ]";

            // PhaseBox
            PhaseBox.DecimalPlaces = 2;
            PhaseBox.Increment = 5m;
            PhaseBox.Location = new Point(6, 71);
            PhaseBox.Maximum = 360m;
            PhaseBox.Name = "PhaseBox";
            PhaseBox.Size = new Size(120, 20);
            PhaseBox.TabIndex = 2;

            // FrequencyBox
            FrequencyBox.DecimalPlaces = 4;
            FrequencyBox.Increment = 0.25m;
            FrequencyBox.Location = new Point(6, 45);
            FrequencyBox.Maximum = 100000m;
            FrequencyBox.Minimum = 0.0001m;
            FrequencyBox.Name = "FrequencyBox";
            FrequencyBox.Size = new Size(120, 20);
            FrequencyBox.TabIndex = 1;
            FrequencyBox.Value = 3m;

            // LengthBox
            LengthBox.DecimalPlaces = 3;
            LengthBox.Increment = 0.5m;
            LengthBox.Location = new Point(6, 19);
            LengthBox.Maximum = 240m;
            LengthBox.Minimum = 0.001m;
            LengthBox.Name = "LengthBox";
            LengthBox.Size = new Size(120, 20);
            LengthBox.TabIndex = 0;
            LengthBox.Value = 5m;

            // GenerateButton
            GenerateButton.DialogResult = DialogResult.Cancel;
            GenerateButton.Location = new Point(259, 137);
            GenerateButton.Name = "GenerateButton";
            GenerateButton.Size = new Size(86, 23);
            GenerateButton.TabIndex = 1;
            GenerateButton.Text = "Generate";
            GenerateButton.UseVisualStyleBackColor = true;
            GenerateButton.Click += new EventHandler(GenerateSinNow);

            // CancelButton1
            CancelButton1.DialogResult = DialogResult.Cancel;
            CancelButton1.Location = new Point(259, 108);
            CancelButton1.Name = "CancelButton1";
            CancelButton1.Size = new Size(86, 23);
            CancelButton1.TabIndex = 2;
            CancelButton1.Text = "Cancel";
            CancelButton1.UseVisualStyleBackColor = true;
            CancelButton1.Click += new EventHandler(CancelAction);

            // Mono
            Mono.AutoSize = true;
            Mono.Checked = true;
            Mono.Location = new Point(20, 19);
            Mono.Name = "Mono";
            Mono.Size = new Size(52, 17);
            Mono.TabIndex = 9;
            Mono.TabStop = true;
            Mono.Text = "Mono";
            Mono.UseVisualStyleBackColor = true;

            // Stereo
            Stereo.AutoSize = true;
            Stereo.Location = new Point(20, 45);
            Stereo.Name = "Stereo";
            Stereo.Size = new Size(56, 17);
            Stereo.TabIndex = 10;
            Stereo.Text = "Stereo";
            Stereo.UseVisualStyleBackColor = true;

            // Mode
            Mode.Controls.Add(Stereo);
            Mode.Controls.Add(Mono);
            Mode.Location = new Point(259, 12);
            Mode.Name = "Mode";
            Mode.Size = new Size(86, 86);
            Mode.TabIndex = 3;
            Mode.TabStop = false;

            // Sinus
            AcceptButton = GenerateButton;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            CancelButton = CancelButton1;
            ClientSize = new Size(358, 172);
            ControlBox = false;
            Controls.Add(Mode);
            Controls.Add(CancelButton1);
            Controls.Add(GenerateButton);
            Controls.Add(Parameters);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "Sinus";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Set sinus Parameters";
            TopMost = true;
            Parameters.ResumeLayout(false);
            Parameters.PerformLayout();
            ((ISupportInitialize)AmplitudeHeightBox).EndInit();
            ((ISupportInitialize)PhaseBox).EndInit();
            ((ISupportInitialize)FrequencyBox).EndInit();
            ((ISupportInitialize)LengthBox).EndInit();
            Mode.ResumeLayout(false);
            Mode.PerformLayout();
            ResumeLayout(false);
        }

        private void GenerateSin()
        {
            System.Collections.Generic.List<double> samples = new System.Collections.Generic.List<double>();
            // The count is seconds times rate, so 5 s at 8000 gives 40000 steps. At 3 kHz each
            // step turns the angle by 0.75 π.
            for (int c = 0; c < LengthBox.Value * samplerate; ++c)
            {
                // The angle grows by PI * 2000 * frequency / samplerate per sample, with the frequency in kHz. Phase is turned
                // from degrees to radians.
                samples.Add(Math.Sin((c / 2d) * Math.PI / samplerate * (double)FrequencyBox.Value * 4000d + (Math.PI / 180) * (double)PhaseBox.Value ) * (double)AmplitudeHeightBox.Value);
                // The copy goes right after its source, which gives interleaved left and right
                // values and twice as many entries.
                if (Stereo.Checked) { samples.Add(samples.Last<double>()); }
            }
            database = samples.ToArray();

            // OK closes the modal dialog and tells the caller the new data is ready.
            DialogResult = DialogResult.OK;
        }

        private void GenerateSinNow(object sender, EventArgs e) { GenerateSin(); }
        private void CancelAction(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
