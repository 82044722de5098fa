/*
 * Checks the generators reached from the main menu: one sine wave, the sum of two, and projections
 * of an image. Each test starts from a six-sample series at 11025 Hz, queues the dialog answers
 * and file paths it needs before clicking the menu item, and checks the layers the click appends.
 * Expected samples come from Sin and are compared to nine decimals. The image tests write a bitmap
 * or a broken file first and pass its path to the file dialog with Dialogs.File.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Data_Filter_2.Tests
{
    public class GeneratorTests
    {
        /// <summary>Fills the Sinus dialog and clicks Generate, or Cancel when cancel is set.</summary>
        static void AnswerSinus(decimal length, decimal frequency, decimal phase, decimal height, bool cancel = false)
        {
            // Queued answers are used in order: the two-wave tests queue two, and the first fills
            // the first dialog shown.
            Dialogs.Answer<Sinus>(f =>
            {
                Dialogs.Find<NumericUpDown>(f, n => n.Name == "LengthBox").Value = length;
                Dialogs.Find<NumericUpDown>(f, n => n.Name == "FrequencyBox").Value = frequency;
                Dialogs.Find<NumericUpDown>(f, n => n.Name == "PhaseBox").Value = phase;
                Dialogs.Find<NumericUpDown>(f, n => n.Name == "AmplitudeHeightBox").Value = height;
                ((Button)(cancel ? f.CancelButton : f.AcceptButton)).PerformClick();
            });
        }

        /// <summary>A sine of frequency kHz at rate Hz, for sample c.</summary>
        static double Sin(int c, double rate, double frequency, double phase, double height)
        {
            // Phase is in degrees and frequency in kHz, so each sample advances
            // 2π·1000·frequency/rate. Example: 0.5 kHz at 11025 Hz advances 2π·500/11025, about
            // 0.285 rad per sample.
            return Math.Sin(c * Math.PI * 2000 * frequency / rate + phase * Math.PI / 180) * height;
        }

        static Ui Start()
        {
            // Six samples give the project one layer before each test adds more.
            var ui = new Ui(Ui.Temp("gen.txt", "1;2;3;4;5;6"));
            // Index 1 is 11025 Hz.
            ((ComboBox)ui.Get("SampleRateBox")).SelectedIndex = 1;
            return ui;
        }

        [Fact]
        public void SinusFromTheMenuBecomesANewLayerAfterTheSelectedOne()
        {
            using (var ui = Start())
            {
                // 0.01 s at 11025 Hz is 110.25 samples, which rounds up to 111.
                AnswerSinus(0.01m, 0.5m, 30m, 10m);
                ui.Click("sinusToolStripMenuItem1");
                var layers = ui.Project.layers;
                Assert.Equal(2, layers.Length);
                Assert.Equal("Sinus - Length: 111", layers[1].Name);
                Assert.Equal(111, layers[1].data.Length);
                // Sample 7 is checked against the formula with the dialog's values: 0.5 kHz, 30°
                // phase, height 10.
                Assert.Equal(Sin(7, 11025, 0.5, 30, 10), layers[1].data[7], 9);
                // The new layer goes after the selected layer 0 and becomes selected, so ui.Data
                // is that layer's own array, not a copy.
                Assert.Equal(1, ((ComboBox)ui.Get("LayersAdd")).SelectedIndex);
                Assert.Same(layers[1].data, ui.Data);
            }
        }

        [Fact]
        public void CancelInAnySinusDialogAddsNoLayer()
        {
            using (var ui = Start())
            {
                // Cancel in the single-wave dialog.
                AnswerSinus(0.01m, 0.5m, 0m, 10m, cancel: true);
                ui.Click("sinusToolStripMenuItem1");
                Assert.Single(ui.Project.layers);

                // Cancel in the first of the two dialogs.
                AnswerSinus(0.01m, 0.5m, 0m, 10m, cancel: true);
                ui.Click("xSinusToolStripMenuItem");
                Assert.Single(ui.Project.layers);

                // Here the first dialog is answered and the second cancels; the first wave must
                // not be added on its own.
                AnswerSinus(0.01m, 0.5m, 0m, 10m);
                AnswerSinus(0.01m, 0.5m, 0m, 10m, cancel: true);
                ui.Click("xSinusToolStripMenuItem");
                Assert.Single(ui.Project.layers);
                Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6 }, ui.Data);
            }
        }

        [Fact]
        public void TwoSinusIsTheSumOfBothWavesOverTheShorterOne()
        {
            using (var ui = Start())
            {
                // The big wave has 221 samples, the small one 111.
                AnswerSinus(0.02m, 0.1m, 0m, 100m);
                // The second wave is 2 kHz, 90° phase, height 5; the sum takes only as many
                // samples as the shorter wave, 111.
                AnswerSinus(0.01m, 2m, 90m, 5m);
                ui.Click("xSinusToolStripMenuItem");
                var sum = ui.Project.layers[1];
                Assert.Equal("2x Sinus - Length: 111", sum.Name);
                Assert.Equal(111, sum.data.Length);
                // Every sample is checked, so a shifted index or a mix-up of the two waves'
                // settings fails.
                for (int c = 0; c < sum.data.Length; c++)
                    Assert.Equal(Sin(c, 11025, 0.1, 0, 100) + Sin(c, 11025, 2, 90, 5), sum.data[c], 9);
            }
        }

        [Fact]
        public void ProjectionsOfABitmapPutEachPixelInItsBinAndKeepTheTotal()
        {
            // 7 x 5 pixels: centre (3, 2), diagonal 8.6 rounds up to 9, so bins 0..8 with the
            // centre in bin 4. A pixel of brightness 120 at (5, 1) and one of 30 at (0, 4).
            var path = Ui.Temp("tomo.png");
            using (var bmp = new Bitmap(7, 5, PixelFormat.Format24bppRgb))
            {
                // Black elsewhere, so only the two set pixels add to any bin.
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Black);
                // Brightness is the mean of the channels: (90 + 120 + 150) / 3 = 120, and 30 for
                // the grey pixel.
                bmp.SetPixel(5, 1, Color.FromArgb(90, 120, 150));
                bmp.SetPixel(0, 4, Color.FromArgb(30, 30, 30));
                bmp.Save(path, ImageFormat.Png);
            }
            using (var ui = Start())
            {
                // Dialogs.File answers the open dialog with this path; the ValueForm answer then
                // asks for 4 projections.
                Dialogs.File(path);
                Dialogs.Answer<ValueForm>(f =>
                {
                    Dialogs.Find<NumericUpDown>(f).Value = 4;
                    ((Button)f.AcceptButton).PerformClick();
                });
                ui.Click("createTomographicProjectionsToolStripMenuItem");
                var layers = ui.Project.layers;
                Assert.Equal(4, layers.Length);
                // 4 projections step by 45°, so projection 2 is at 90°.
                Assert.Equal(path + " - Projection 2 (90°)", layers[2].Name);
                Assert.All(layers, l => Assert.Equal(9, l.data.Length));
                // Each projection keeps the total brightness, 120 + 30 = 150.
                Assert.All(layers, l => Assert.Equal(150, l.data.Sum(), 9));
                // 0 degrees bins by x - 3, 90 degrees by y - 2.
                Assert.Equal(new double[] { 0, 30, 0, 0, 0, 0, 120, 0, 0 }, layers[0].data);
                // At 0° pixel (5, 1) falls in bin 4 + (5 - 3) = 6 and (0, 4) in 4 - 3 = 1; at 90°
                // they fall in 4 + (1 - 2) = 3 and 4 + (4 - 2) = 6.
                Assert.Equal(new double[] { 0, 0, 0, 120, 0, 0, 30, 0, 0 }, layers[2].data);
                // The first projection becomes the selected series.
                Assert.Same(layers[0].data, ui.Data);
            }
        }

        [Fact]
        public void AnUnreadableImageShowsAMessageAndKeepsTheProject()
        {
            // The file holds text, so reading it as an image fails.
            var path = Ui.Temp("broken.png", "not an image");
            using (var ui = Start())
            {
                string message = null;
                Dialogs.File(path);
                Dialogs.Message(text => message = text);
                ui.Click("createTomographicProjectionsToolStripMenuItem");
                // The message must name the file, and the project must keep its single layer and
                // data.
                Assert.Contains(path, message);
                Assert.Single(ui.Project.layers);
                Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6 }, ui.Data);
            }
        }
    }
}
