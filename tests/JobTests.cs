/*
 * Drives the main window's file, sound, view and edit commands and checks the data they leave in
 * the project or on disk. Each test opens a Ui, either empty or on a series written by Ui.Temp,
 * queues file paths, messages and dialog answers through Dialogs before the click that needs them,
 * and reads results back through ui.Data, ui.Filt, ui.Project.layers and named fields via ui.Get.
 * Handlers that no button raises, such as a file drop or a key press in the layer box, are reached
 * by reflection. Files written by save and export are read back with the matching open commands,
 * so each format is checked both ways.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Data_Filter_2.Tests
{
    /// <summary>The main window's jobs: files, sound, view, cut, amplify, layers.</summary>
    public class JobTests
    {
        [Fact]
        public void ViewSettingsAreSavedOnCloseAndRestoredAtTheNextStart()
        {
            // The first Ui exits through the menu so its view settings are saved; the second
            // starts fresh and must find DoubleSide checked.
            using (var ui = new Ui())
            {
                ((CheckBox)ui.Get("DoubleSide")).Checked = true;
                ui.Click("exitToolStripMenuItem");
            }
            using (var ui = new Ui())
            {
                var doubleSide = (CheckBox)ui.Get("DoubleSide");
                Assert.True(doubleSide.Checked);
                // Unchecked and closed again so later tests start from the default.
                doubleSide.Checked = false;
                ui.Form.Close();
            }
        }

        [Fact]
        public void OpenReadsPlainAndGzipSeriesAndDropLoadsTheFirstFile()
        {
            // Mixes point and comma decimals and ends with a separator: 1,5 reads as 1.5 and the
            // trailing ';' adds no value.
            var plain = Ui.Temp("open.txt", "0.5;1,5;-2.25;4;");
            var gz = Ui.Temp("open.mxd");
            using (var f = File.Create(gz))
            using (var z = new GZipStream(f, CompressionMode.Compress))
            {
                // A .mxd series compressed with gzip is read like the plain text one.
                var b = Encoding.ASCII.GetBytes("10;20;30;40");
                z.Write(b, 0, b.Length);
            }
            using (var ui = new Ui())
            {
                Dialogs.File(plain);
                ui.Click("openFileToolStripMenuItem");
                Assert.Equal(new[] { 0.5, 1.5, -2.25, 4 }, ui.Data);

                var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { gz }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
                // The private drop handler is called with a FileDrop of one path; the dropped file
                // becomes a second layer and the selected series.
                typeof(FilterForm).GetMethod("LoadDroppedFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui.Form, new object[] { ui.Form, drop });
                Assert.Equal(new double[] { 10, 20, 30, 40 }, ui.Data);
                Assert.Equal(2, ui.Project.layers.Length);

                string msg = null;
                Dialogs.Message();
                Dialogs.Message(t => msg = t);
                // A series with non-numbers is refused with a message and adds no layer, so the
                // project keeps its two layers.
                ui.Form.LoadDatabase(Ui.Temp("bad.txt", "1;x;y"));
                Assert.Contains("corupted", msg);
                Assert.Equal(2, ui.Project.layers.Length);
            }
        }

        [Fact]
        public void SaveWritesSourceAndFilteredCutToThreeDecimalsAndOpenReadsThemBack()
        {
            var path = Ui.Temp("saved.mxd");
            // Deleted first so the file checked is the one this save writes.
            File.Delete(path);
            using (var ui = new Ui(Ui.Temp("save.txt", "1.23456;-2;3;4.5")))
            {
                Dialogs.File(path);
                ui.Click("sourceToolStripMenuItem");
                // Values are truncated, not rounded, to three decimals (1.23456 is written as
                // 1.234), and each is followed by "; ".
                Assert.Equal("1.234; -2; 3; 4.5;", File.ReadAllText(path).Trim());

                // Applies the same truncation to the filtered series: (int)(v * 1000) / 1000.
                var filtered = ui.Filt.Select(v => (int)(v * 1000) / 1000.0).ToArray();
                File.Delete(path);
                Dialogs.File(path);
                ui.Click("filteredToolStripMenuItem");
                Dialogs.File(path);
                ui.Click("openFileToolStripMenuItem");
                Assert.Equal(filtered, ui.Data);
                // The reopened data differs from the source layer, so the filtered series, not the
                // source, was saved.
                Assert.NotEqual(ui.Project.layers[0].data, ui.Data);
            }
        }

        [Fact]
        public void WavImportSetsTheAudioBoxesAndExportWritesTheSamplesBack()
        {
            // Six interleaved samples for two channels at 22050 Hz.
            var wav = Ui.Wav("in.wav", new[] { 100, -200, 300, -400, 500, -600 }, 2, 22050);
            var outWav = Ui.Temp("out.wav");
            File.Delete(outWav);
            using (var ui = new Ui())
            {
                Dialogs.File(wav);
                Dialogs.Message();
                ui.Click("waveFileWAVToolStripMenuItem");
                Assert.Equal(new double[] { 100, -200, 300, -400, 500, -600 }, ui.Data);
                Assert.Equal(2m, ((NumericUpDown)ui.Get("ChannelsBox")).Value);
                Assert.Equal("22050", ((ComboBox)ui.Get("SampleRateBox")).SelectedItem.ToString());
                Assert.Equal(1, ((ComboBox)ui.Get("BitsPerSampleBox")).SelectedIndex);

                Dialogs.File(outWav);
                ui.Click("sourceToolStripMenuItem1");
                var bytes = File.ReadAllBytes(outWav);
                // A 44-byte header followed by 6 samples of 2 bytes each.
                Assert.Equal(44 + 12, bytes.Length);
                // In the WAV header, offset 24 holds the sample rate and offset 40 the data size,
                // here 12 bytes.
                Assert.Equal(22050, BitConverter.ToInt32(bytes, 24));
                Assert.Equal(12, BitConverter.ToInt32(bytes, 40));
                // The samples follow the header as little-endian 16-bit values.
                Assert.Equal(new short[] { 100, -200, 300, -400, 500, -600 }, Enumerable.Range(0, 6).Select(i => BitConverter.ToInt16(bytes, 44 + 2 * i)));
            }
        }

        [Fact]
        public void WavImportReadsEightAndTwentyFourBitSamples()
        {
            var eight = Ui.Wav("in8.wav", new[] { 0, 127, 128, 255 }, 1, 8000, 1);
            var twentyFour = Ui.Wav("in24.wav", new[] { 100000, -5, 8388607, -8388608 }, 1, 8000, 3);
            using (var ui = new Ui())
            {
                Dialogs.File(eight);
                Dialogs.Message();
                ui.Click("waveFileWAVToolStripMenuItem");
                // 8-bit samples come back as unsigned bytes 0..255, not re-centred.
                Assert.Equal(new double[] { 0, 127, 128, 255 }, ui.Data);

                Dialogs.File(twentyFour);
                Dialogs.Message();
                ui.Click("waveFileWAVToolStripMenuItem");
                // 24-bit samples keep their sign over the full range -8388608..8388607.
                Assert.Equal(new double[] { 100000, -5, 8388607, -8388608 }, ui.Data);
                // Starting from an empty project, each import adds one layer.
                Assert.Equal(2, ui.Project.layers.Length);
            }
        }

        /// <summary>
        /// The sound card is the stand-in stubs/asound.conf (ALSA_CONFIG_PATH), which writes what is
        /// played to played.wav in the working directory. Mono's player sends whole periods of
        /// 125 ms only, so the series fills two: 2000 bytes at 8000 Hz.
        /// </summary>
        [Fact]
        public void PlaySourceSendsTheHeaderAndSamplesToTheSoundCard()
        {
            var played = Path.Combine(Environment.CurrentDirectory, "played.wav");
            File.Delete(played);
            // The 1000 samples i * 7 mod 2000 - 1000 cover -1000..999, so they fit in 16 bits and
            // a wrong order or offset shows.
            var samples = Enumerable.Range(0, 1000).Select(i => (double)(i * 7 % 2000 - 1000)).ToArray();
            using (var ui = new Ui(Ui.Temp("play.txt", string.Join(";", samples))))
            {
                ((ComboBox)ui.Get("SampleRateBox")).SelectedIndex = 0;
                ((NumericUpDown)ui.Get("ChannelsBox")).Value = 2;
                ui.Click("PlaySourceButton");
                // The sleep gives the background playback time to send its data before Stop.
                System.Threading.Thread.Sleep(500);
                ui.Click("StopAudioButton");
                // ALSA writes the file when the device closes. Mono closes it only when the player
                // is finalized, after the next Play replaces it or when the program ends, so the
                // test closes it as the finalizer would.
                var player = ui.Get("myPlayer");
                ((IDisposable)player.GetType().GetField("adev", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(player)).Dispose();
                // Offsets 22, 24 and 34 of a WAV header hold channels, sample rate and bits per
                // sample.
                var bytes = File.ReadAllBytes(played);
                Assert.Equal(2, BitConverter.ToInt16(bytes, 22));
                Assert.Equal(8000, BitConverter.ToInt32(bytes, 24));
                Assert.Equal(16, BitConverter.ToInt16(bytes, 34));
                // Everything after the 44-byte header, read as 16-bit values, must equal the
                // series exactly.
                Assert.Equal(samples, Enumerable.Range(0, (bytes.Length - 44) / 2).Select(i => (double)BitConverter.ToInt16(bytes, 44 + 2 * i)));
            }
        }

        [Fact]
        public void MultilayerAndTomoFilesImportAndExportOneLayerEach()
        {
            // Each line of an .MXD file is one layer.
            var mxd = Ui.Temp("multi.MXD", "1;2;3;4\n4.5;5;6;7\n");
            var exported = Ui.Temp("export.MXD");
            File.Delete(exported);
            using (var ui = new Ui())
            {
                Dialogs.File(mxd);
                ui.Click("multilayerProjectMXDToolStripMenuItem");
                Assert.Equal(2, ui.Project.layers.Length);
                Assert.Equal(new[] { 4.5, 5, 6, 7 }, ui.Project.layers[1].data);

                Dialogs.File(exported);
                ui.Click("multilayerProjectMXDToolStripMenuItem1");
                // Blank lines are dropped before comparing; each value is written followed by ";
                // ".
                var lines = File.ReadAllLines(exported).Where(l => l.Trim() != "").ToArray();
                Assert.Equal(new[] { "1; 2; 3; 4; ", "4.5; 5; 6; 7; " }, lines);
                Dialogs.File(exported);
                ui.Click("multilayerProjectMXDToolStripMenuItem");
                Assert.Equal(new[] { 1.0, 2, 3, 4 }, ui.Project.layers[0].data);
                Assert.Equal(new[] { 4.5, 5, 6, 7 }, ui.Project.layers[1].data);

                var tdaOut = Ui.Temp("exp");
                // The save dialog is found by its type name: the first entry of the two-item list
                // is chosen and the editable box takes the base path.
                Dialogs.Answer(f => f.GetType().Name == "DialogForm", f =>
                {
                    Dialogs.Controls(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDownList && c.Items.Count == 2).SelectedIndex = 0;
                    Dialogs.Controls(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = tdaOut;
                    Dialogs.Controls(f).OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
                });
                ui.Click("multilayerProjectMXDToolStripMenuItem1");
                // Each layer is written to its own numbered file, base + .001 and base + .002.
                Assert.Contains("      2.00      6.00", File.ReadAllText(tdaOut + ".002"));

                // The first and the last line of a TDA file are skipped.
                Dialogs.File("\"" + tdaOut + ".001\" \"" + tdaOut + ".002\"");
                ui.Click("tomoDataFileTDAToolStripMenuItem");
                Assert.Equal(2, ui.Project.layers.Length);
                Assert.Equal(new double[] { 1, 2, 3 }, ui.Project.layers[0].data);
                Assert.Equal(new double[] { 4, 5, 6 }, ui.Project.layers[1].data);

                var title = ui.Form.Text;
                // Cancelling the TDA open dialog leaves the layers and the window title unchanged.
                Dialogs.Answer(f => f.GetType().Name == "DialogForm", f => Dialogs.Find<Button>(f, c => c.Text.Contains("Cancel")).PerformClick());
                ui.Click("tomoDataFileTDAToolStripMenuItem");
                Assert.Equal(2, ui.Project.layers.Length);
                Assert.Equal(title, ui.Form.Text);
            }
        }

        /// <summary>A file or line with fewer than three values ends an import, and the layer list shows what was read.</summary>
        [Fact]
        public void ImportStoppedByTooFewValuesListsTheLayersReadBeforeIt()
        {
            using (var ui = new Ui(Ui.Temp("three.txt", "1;2;3;4")))
            {
                var list = (ComboBox)ui.Get("LayersAdd");
                // Two copies make three layers, so the list falling to one item shows the import
                // replaced them.
                ui.Click("CopyButton");
                ui.Click("CopyButton");
                // The blank second line ends the import, so only 1;2;3 is loaded and 4;5;6 is
                // never read.
                Dialogs.File(Ui.Temp("blank.MXD", "1;2;3\n\n4;5;6\n"));
                Dialogs.Message();
                ui.Click("multilayerProjectMXDToolStripMenuItem");
                Assert.Single(ui.Project.layers);
                Assert.Single(list.Items);
                Assert.Equal(new double[] { 1, 2, 3 }, ui.Data);

                // After the first line, TDA files hold index-value rows; full.001 has four and
                // few.002 one, so the second file stops the import with a message naming it and
                // only the first file's layer stays.
                var full = Ui.Temp("full.001", "x\n 0 1\n 1 2\n 2 3\n 3 4\nx\n");
                var few = Ui.Temp("few.002", "x\n 0 1\nx\n");
                string msg = null;
                Dialogs.File("\"" + full + "\" \"" + few + "\"");
                Dialogs.Message(t => msg = t);
                ui.Click("tomoDataFileTDAToolStripMenuItem");
                Assert.Contains(few, msg);
                Assert.Single(ui.Project.layers);
                Assert.Single(list.Items);
                Assert.Equal(new double[] { 1, 2, 3, 4 }, ui.Data);

                // When the first file already has too few values no layer is read, so the list
                // empties and no series is selected.
                Dialogs.File(few);
                Dialogs.Message();
                ui.Click("tomoDataFileTDAToolStripMenuItem");
                Assert.Empty(list.Items);
                Assert.Null(ui.Data);
            }
        }

        [Fact]
        public void NavigationButtonsSetScalesShiftAndCursor()
        {
            using (var ui = new Ui(Ui.Temp("nav.txt", "-2;0;2;4;6;4;2;0")))
            {
                var scaleX = (NumericUpDown)ui.Get("ScaleXBox");
                var shiftY = (NumericUpDown)ui.Get("ShiftYBox");
                var shiftX = (HScrollBar)ui.Get("ShiftXBox");
                var cursor = (NumericUpDown)ui.Get("CursorPos");
                var box = (Control)ui.Get("ImageBox");
                ui.Click("BestFitButton");
                var fitted = scaleX.Value;
                // The expected scales are derived from the image box's size, so the check holds
                // for any window size.
                Assert.Equal(Math.Min(scaleX.Maximum, (decimal)((box.Width - 120) / 2.0 / 4)), fitted);
                Assert.Equal((decimal)((box.Height - 120) / 2.0 / 6), ((NumericUpDown)ui.Get("ScaleYBox")).Value);
                Assert.Equal(-2m, shiftY.Value);
                Assert.Equal(4, shiftX.Value);

                ui.Click("OneToOneButton");
                Assert.Equal(1m, scaleX.Value);
                Assert.Equal(1m, ((NumericUpDown)ui.Get("ScaleYBox")).Value);

                ui.Click("SetCursorToPosition");
                Assert.Equal(5m, cursor.Value);
                cursor.Value = 2;
                // With the cursor at sample 2, GoToCursor scrolls the horizontal shift to 1.
                ui.Click("GoToCursorButton");
                Assert.Equal(1, shiftX.Value);

                shiftY.Value = 7;
                // Brings the vertical shift back from 7 to -2, the value best fit gave.
                ui.Click("toolStripButton1");
                Assert.Equal(-2m, shiftY.Value);
                ui.Click("BestFitButton");
                // Best fit gives the same scale again, so it depends on the data and the box, not
                // on the current scale.
                Assert.Equal(fitted, scaleX.Value);
            }
        }

        /// <summary>
        /// Sets inner or outer mode and the range, confirms, and when refused is given captures the
        /// refusal message.
        /// </summary>
        static void Cut(Ui ui, bool inner, int start, int end, Action<string> refused = null)
        {
            Dialogs.Answer<CutForm>(f =>
            {
                Dialogs.Find<RadioButton>(f, r => r.Name == "Inner").Checked = inner;
                Dialogs.Find<NumericUpDown>(f, n => n.Name == "EndBox").Value = end;
                Dialogs.Find<NumericUpDown>(f, n => n.Name == "StartBox").Value = start;
                ((Button)f.AcceptButton).PerformClick();
            });
            if (refused != null) Dialogs.Message(refused);
            ui.Click("CutButton");
        }

        [Fact]
        public void CutKeepsTheInnerOrOuterPartAndRefusesFewerThanThreeValues()
        {
            using (var ui = new Ui(Ui.Temp("cut.txt", "0;1;2;3;4;5;6;7")))
            {
                string msg = null;
                // Inner 2..4 keeps indices 2 and 3, only two values, which is refused and leaves
                // all 8.
                Cut(ui, true, 2, 4, t => msg = t);
                Assert.Contains("only 2 values", msg);
                Assert.Equal(8, ui.Data.Length);

                // Inner 2..5 keeps indices 2, 3 and 4 with the end excluded, and replaces layer
                // 0's array itself.
                Cut(ui, true, 2, 5);
                Assert.Equal(new double[] { 2, 3, 4 }, ui.Data);
                Assert.Same(ui.Data, ui.Project.layers[0].data);
            }
            using (var ui = new Ui(Ui.Temp("cut.txt", "0;1;2;3;4;5;6;7")))
            {
                // Outer removes the same indices and keeps 0, 1 and 5, 6, 7.
                Cut(ui, false, 2, 5);
                Assert.Equal(new double[] { 0, 1, 5, 6, 7 }, ui.Data);
            }
        }

        [Fact]
        public void AmplifierRampsTheGainOverTheChosenRange()
        {
            using (var ui = new Ui(Ui.Temp("amp.txt", "10;10;10;10;10")))
            {
                Dialogs.Answer<Amplifier>(f =>
                {
                    Dialogs.Find<TrackBar>(f, t => t.Name == "EndPercent").Value = 20000;
                    ((Button)f.AcceptButton).PerformClick();
                });
                ui.Click("amplifierToolStripMenuItem");
                // The gain rises from 1 by 0.2 per sample, giving 10, 12, 14, 16, 18; rounding to
                // six places absorbs floating-point error.
                Assert.Equal(new double[] { 10, 12, 14, 16, 18 }, ui.Data.Select(v => Math.Round(v, 6)));
                Assert.Same(ui.Data, ui.Project.layers[0].data);
            }
        }

        [Fact]
        public void LayersCopyRemoveSplitAndSubset()
        {
            using (var ui = new Ui(Ui.Temp("layers.txt", "1;2;3;4;5;6")))
            {
                var list = (ComboBox)ui.Get("LayersAdd");
                ui.Click("CopyButton");
                Assert.Equal(2, ui.Project.layers.Length);
                Assert.EndsWith(" - Copy", ui.Project.layers[1].Name);
                // The copy owns its own array.
                Assert.NotSame(ui.Project.layers[0].data, ui.Project.layers[1].data);

                list.SelectedIndex = 0;
                // Split puts the odd and even positions of layer 0 after it, giving four layers
                // with the copy last.
                ui.Click("SplitButton");
                Assert.Equal(new double[] { 1, 3, 5 }, ui.Project.layers[1].data);
                Assert.Equal(new double[] { 2, 4, 6 }, ui.Project.layers[2].data);
                Assert.Equal(4, ui.Project.layers.Length);

                list.SelectedIndex = 3;
                // Removing the last layer moves the selection to the new last one, index 2.
                ui.Click("RemoveButton");
                Assert.Equal(3, ui.Project.layers.Length);
                Assert.Equal(2, list.SelectedIndex);

                list.SelectedIndex = 1;
                Assert.Same(ui.Project.layers[1].data, ui.Data);

                // Text typed into the layer box selects no layer; Copy and Sort then change nothing.
                var text = typeof(ComboBox).GetField("textbox_ctrl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
                // A key press in the combo box's text box clears the selection.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(text, new object[] { new KeyPressEventArgs('x') });
                Assert.Equal(-1, list.SelectedIndex);
                ui.Click("CopyButton");
                ui.Click("SortZAButton");
                Assert.Equal(3, ui.Project.layers.Length);
                Assert.Equal(new double[] { 1, 3, 5 }, ui.Data);
                list.SelectedIndex = 1;

                ((CheckBox)ui.Get("SubsetPlusOriginal")).Checked = false;
                // Without the originals, three layers are left: {1, 2.5, 4} is the element-wise
                // mean of 1, 2, 3 and 1, 3, 5, and {1.5, 3.5, 5.5} that of 1, 3, 5 and 2, 4, 6.
                ui.Click("button2");
                Assert.Equal(3, ui.Project.layers.Length);
                Assert.Equal(new double[] { 1, 2.5, 4 }, ui.Project.layers[0].data);
                Assert.Equal(new double[] { 1.5, 3.5, 5.5 }, ui.Project.layers[1].data);
                Assert.Equal(new double[] { 4, 4.5, 5 }, ui.Project.layers[2].data);

                ((CheckBox)ui.Get("SubsetPlusOriginal")).Checked = true;
                var before = ui.Project.layers;
                ui.Click("button2");
                // With the originals kept, a new layer sits between each pair: 1.25, 3, 4.75 are
                // the means of {1, 2.5, 4} and {1.5, 3.5, 5.5}.
                Assert.Equal(6, ui.Project.layers.Length);
                Assert.Equal(new[] { before[0].data, before[1].data, before[2].data }, new[] { ui.Project.layers[0].data, ui.Project.layers[2].data, ui.Project.layers[4].data });
                Assert.Equal(new double[] { 1.25, 3, 4.75 }, ui.Project.layers[1].data);
            }
        }
    }
}
