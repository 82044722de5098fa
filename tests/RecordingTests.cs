/*
 * Checks the microphone recording dialog through the real main window. The first test points
 * MICROPHONE_WAV at a WAV file it writes and expects the recorded samples to become a new layer,
 * and the second clears it and expects Record to do nothing. Each test queues its dialog answers
 * before the click that opens the modal dialog, because that click does not return until the
 * dialog closes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Data_Filter_2.Tests
{
    public class RecordingTests
    {
        /// <summary>
        /// Pumps window messages for up to five seconds so the dialog's timers and events can run;
        /// on timeout it returns quietly and the next assertion reports the failure.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed.TotalSeconds < 5)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        [Fact]
        public void RecordMicrophoneAddsTheMicrophoneSamplesAsALayer()
        {
            // 2500 samples are 0.3125 s: three full 100 ms buffers and a short last one.
            var samples = Enumerable.Range(0, 2500).Select(i => (i * 97) % 60000 - 30000).ToArray();
            Environment.SetEnvironmentVariable("MICROPHONE_WAV", Ui.Wav("mic.wav", samples, 1, 8000));
            try
            {
                using (var ui = new Ui(Ui.Temp("mic.txt", "1;2;3;4")))
                {
                    string length = null;
                    Dialogs.Answer<Recording>(f =>
                    {
                        var record = Dialogs.Find<Button>(f, b => b.Text == "Record");
                        var label = Dialogs.Find<Label>(f);
                        record.PerformClick();
                        // Both the wait and the assertion format 0.3125 in the current culture, so
                        // they match whichever decimal mark the label uses.
                        WaitFor(() => label.Text.Contains(0.3125.ToString("0.000")));
                        record.PerformClick();
                        length = label.Text;
                        ((Button)f.AcceptButton).PerformClick();
                    });
                    ui.Click("sinusToolStripMenuItem");

                    Assert.Equal("Recorded: " + 0.3125.ToString("0.000") + " s", length);
                    Assert.Equal(2, ui.Project.layers.Length);
                    Assert.Equal("Mic Recording", ui.Project.layers[1].Name);
                    Assert.Equal(samples.Select(s => (double)s), ui.Project.layers[1].data);
                }
            }
            finally
            {
                // Clearing the variable keeps the next tests free of this fake microphone.
                Environment.SetEnvironmentVariable("MICROPHONE_WAV", null);
            }
        }

        [Fact]
        public void WithoutMicrophoneRecordDoesNothingAndOkRefusesFewerThanThreeSamples()
        {
            Environment.SetEnvironmentVariable("MICROPHONE_WAV", null);
            using (var ui = new Ui(Ui.Temp("nomic.txt", "1;2;3;4")))
            {
                string label = null, button = null, message = null;
                bool open = false;
                // This answer runs first; its OK click opens the message box, which the second
                // queued answer then closes, so open is read after the refusal.
                Dialogs.Answer<Recording>(f =>
                {
                    label = Dialogs.Find<Label>(f).Text;
                    var record = Dialogs.Find<Button>(f, b => b.Text == "Record");
                    record.PerformClick();
                    button = record.Text;
                    ((Button)f.AcceptButton).PerformClick();
                    open = f.Visible;
                    ((Button)f.CancelButton).PerformClick();
                });
                Dialogs.Message(text => message = text);
                ui.Click("RecordMicButton");

                Assert.Equal("No microphone found.", label);
                Assert.Equal("Record", button);
                Assert.Contains("You cant save only 0 values.", message);
                Assert.True(open);
                // Cancel after the refusal leaves only the loaded layer.
                Assert.Single(ui.Project.layers);
            }
        }
    }
}
