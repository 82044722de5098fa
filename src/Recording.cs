/*
 * Records microphone audio in a dialog. A 50 ms timer calls FrameworkDispatcher.Update, which lets
 * a started microphone raise BufferReady. ReadBuffer then copies the ready bytes, turns each
 * two-byte pair into a short, appends it to samples and refreshes the length label. The Record
 * button toggles the microphone, OK turns every collected sample into the public record array, and
 * closing the dialog stops a running microphone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;

namespace Data_Filter_2
{
    /// <summary>
    /// Dialog that records 16-bit samples from the default microphone. The caller reads record
    /// after an OK result.
    /// </summary>
    public class Recording : Form
    {
        private IContainer components;
        private Label LengthLabel;
        private Button RecordButton;
        private Button OkButton;
        private Button CancelButton1;
        private Timer DispatchTimer;

        /// <summary>
        /// Stays null until OK succeeds; from then on it holds every collected sample as a double,
        /// in capture order.
        /// </summary>
        public double[] record;

        readonly Microphone microphone;
        readonly byte[] buffer;
        /// <summary>
        /// Never cleared, so samples from several Record and Stop rounds accumulate in order.
        /// </summary>
        readonly List<short> samples = new List<short>();
        bool recording;

        public Recording()
        {
            InitializeComponent();
            // Default is null when the machine has no microphone; Record then does nothing.
            microphone = Microphone.Default;
            if (microphone == null)
            {
                LengthLabel.Text = "No microphone found.";
                return;
            }
            microphone.BufferDuration = TimeSpan.FromMilliseconds(100);
            // Sized for one 100 ms block: at 16000 Hz that is 1600 16-bit samples, or 3200 bytes.
            buffer = new byte[microphone.GetSampleSizeInBytes(microphone.BufferDuration)];
            microphone.BufferReady += ReadBuffer;
            // Only reached when a microphone exists, because ShowLength divides by its SampleRate.
            ShowLength();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            LengthLabel = new Label();
            RecordButton = new Button();
            OkButton = new Button();
            CancelButton1 = new Button();
            DispatchTimer = new Timer(components);
            SuspendLayout();

            // LengthLabel
            LengthLabel.AutoSize = true;
            LengthLabel.Location = new Point(12, 17);
            LengthLabel.Name = "LengthLabel";
            LengthLabel.Size = new Size(100, 13);
            LengthLabel.TabIndex = 3;

            // RecordButton
            RecordButton.Location = new Point(12, 41);
            RecordButton.Name = "RecordButton";
            RecordButton.Size = new Size(86, 23);
            RecordButton.TabIndex = 0;
            RecordButton.Text = "Record";
            RecordButton.UseVisualStyleBackColor = true;
            RecordButton.Click += new EventHandler(RecordStop);

            // OkButton
            OkButton.Location = new Point(176, 12);
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(86, 23);
            OkButton.TabIndex = 1;
            OkButton.Text = "OK";
            OkButton.UseVisualStyleBackColor = true;
            OkButton.Click += new EventHandler(AcceptRecord);

            // CancelButton1
            CancelButton1.DialogResult = DialogResult.Cancel;
            CancelButton1.Location = new Point(176, 41);
            CancelButton1.Name = "CancelButton1";
            CancelButton1.Size = new Size(86, 23);
            CancelButton1.TabIndex = 2;
            CancelButton1.Text = "Cancel";
            CancelButton1.UseVisualStyleBackColor = true;

            // DispatchTimer: XNA raises the microphone's BufferReady only from
            // FrameworkDispatcher.Update, so it runs while the dialog is open.
            DispatchTimer.Enabled = true;
            DispatchTimer.Interval = 50;
            DispatchTimer.Tick += new EventHandler(Dispatch);

            // Recording
            AcceptButton = OkButton;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            CancelButton = CancelButton1;
            ClientSize = new Size(274, 76);
            ControlBox = false;
            Controls.Add(LengthLabel);
            Controls.Add(RecordButton);
            Controls.Add(OkButton);
            Controls.Add(CancelButton1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "Recording";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Record Microphone";
            FormClosed += new FormClosedEventHandler(StopOnClose);
            ResumeLayout(false);
            PerformLayout();
        }

        private void Dispatch(object sender, EventArgs e)
        {
            FrameworkDispatcher.Update();
        }

        private void ReadBuffer(object sender, EventArgs e)
        {
            int n = microphone.GetData(buffer);
            // Steps two bytes at a time, one short per pair, so 3200 bytes yield 1600 samples.
            for (int i = 0; i < n; i += 2)
                samples.Add(BitConverter.ToInt16(buffer, i));
            ShowLength();
        }

        private void ShowLength()
        {
            // Seconds are the sample count over the sample rate; 24000 samples at 16000 Hz shows
            // 1.500 s.
            LengthLabel.Text = "Recorded: " + ((double)samples.Count / microphone.SampleRate).ToString("0.000") + " s";
        }

        /// <summary>
        /// Record starts the microphone and Stop stops it; a further Record appends to the
        /// samples already taken.
        /// </summary>
        private void RecordStop(object sender, EventArgs e)
        {
            if (microphone == null) return;
            if (recording)
            {
                microphone.Stop();
                RecordButton.Text = "Record";
            }
            else
            {
                microphone.Start();
                RecordButton.Text = "Stop";
            }
            recording = !recording;
        }

        private void AcceptRecord(object sender, EventArgs e)
        {
            // Fewer than three samples is refused and the dialog stays open.
            if (samples.Count < 3)
            {
                MessageBox.Show("You cant save only " + samples.Count + " values.\n" +
                    "Please record more!");
                return;
            }
            record = samples.Select(s => (double)s).ToArray();
            DialogResult = DialogResult.OK;
        }

        private void StopOnClose(object sender, FormClosedEventArgs e)
        {
            // The recording flag stays false without a microphone, because RecordStop returns
            // early, so Stop is never called on null.
            if (recording) microphone.Stop();
        }
    }
}
