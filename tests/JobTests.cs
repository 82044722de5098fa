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
    /// <summary>The jobs that the first commit's own code does: files, sound, view, cut, amplify, layers.</summary>
    public class JobTests
    {
        static byte[] Wav(short[] samples, int channels, int rate)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + samples.Length * 2);
            w.Write(Encoding.ASCII.GetBytes("WAVEfmt ")); w.Write(16); w.Write((short)1); w.Write((short)channels);
            w.Write(rate); w.Write(rate * channels * 2); w.Write((short)(channels * 2)); w.Write((short)16);
            w.Write(Encoding.ASCII.GetBytes("data")); w.Write(samples.Length * 2);
            foreach (var s in samples) w.Write(s);
            return ms.ToArray();
        }

        [Fact]
        public void ViewSettingsAreSavedOnCloseAndRestoredAtTheNextStart()
        {
            using (var ui = new Ui())
            {
                ((CheckBox)ui.Get("DoubleSide")).Checked = true;
                ui.Form.Close();
            }
            using (var ui = new Ui())
            {
                var doubleSide = (CheckBox)ui.Get("DoubleSide");
                Assert.True(doubleSide.Checked);
                doubleSide.Checked = false;
                ui.Form.Close();
            }
        }

        [Fact]
        public void OpenReadsPlainAndGzipSeriesAndDropLoadsTheFirstFile()
        {
            var plain = Ui.Temp("open.txt", "0.5;1,5;-2.25;4;");
            var gz = Ui.Temp("open.mxd");
            using (var f = File.Create(gz))
            using (var z = new GZipStream(f, CompressionMode.Compress))
            {
                var b = Encoding.ASCII.GetBytes("10;20;30;40");
                z.Write(b, 0, b.Length);
            }
            using (var ui = new Ui())
            {
                Dialogs.File(plain);
                ui.Click("openFileToolStripMenuItem");
                Assert.Equal(new[] { 0.5, 1.5, -2.25, 4 }, ui.Data);

                var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { gz }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
                typeof(FilterForm).GetMethod("LoadDroppedFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui.Form, new object[] { ui.Form, drop });
                Assert.Equal(new double[] { 10, 20, 30, 40 }, ui.Data);
                Assert.Equal(2, ui.Project.layers.Length);

                string msg = null;
                Dialogs.Message();
                Dialogs.Message(t => msg = t);
                ui.Form.LoadDatabase(Ui.Temp("bad.txt", "1;x;y"));
                Assert.Contains("corupted", msg);
                Assert.Equal(2, ui.Project.layers.Length);
            }
        }

        [Fact]
        public void SaveSourceWritesTheSeriesCutToThreeDecimals()
        {
            var path = Ui.Temp("saved.mxd");
            File.Delete(path);
            using (var ui = new Ui(Ui.Temp("save.txt", "1.23456;-2;3;4.5")))
            {
                Dialogs.File(path);
                ui.Click("sourceToolStripMenuItem");
                Assert.Equal("1.234; -2; 3; 4.5;", File.ReadAllText(path).Trim());
            }
        }

        [Fact]
        public void WavImportSetsTheAudioBoxesAndExportWritesTheSamplesBack()
        {
            var wav = Ui.Temp("in.wav");
            File.WriteAllBytes(wav, Wav(new short[] { 100, -200, 300, -400, 500, -600 }, 2, 22050));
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
                Assert.Equal(44 + 12, bytes.Length);
                Assert.Equal(22050, BitConverter.ToInt32(bytes, 24));
                Assert.Equal(new short[] { 100, -200, 300, -400, 500, -600 }, Enumerable.Range(0, 6).Select(i => BitConverter.ToInt16(bytes, 44 + 2 * i)));
            }
        }

        [Fact]
        public void PlayAndStopRunWithoutError()
        {
            using (var ui = new Ui(Ui.Temp("play.txt", "0;1000;-1000;0;1000;-1000")))
            {
                ui.Click("PlaySourceButton");
                ui.Click("StopAudioButton");
                ui.Click("PlaySourceButton");
                Assert.Equal(6, ui.Data.Length);
            }
        }

        [Fact]
        public void MultilayerAndTomoFilesImportAndExportOneLayerEach()
        {
            var mxd = Ui.Temp("multi.MXD", "1;2;3\n4.5;5;6;7\n");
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
                var lines = File.ReadAllLines(exported).Where(l => l.Trim() != "").ToArray();
                Assert.Equal(new[] { "1; 2; 3; ", "4.5; 5; 6; 7; " }, lines);

                var tdaOut = Ui.Temp("exp");
                Dialogs.Answer(f => f.GetType().Name == "DialogForm", f =>
                {
                    Dialogs.Controls(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDownList && c.Items.Count == 2).SelectedIndex = 0;
                    Dialogs.Controls(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = tdaOut;
                    Dialogs.Controls(f).OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
                });
                ui.Click("multilayerProjectMXDToolStripMenuItem1");
                Assert.Contains("      2.00      6.00", File.ReadAllText(tdaOut + ".002"));

                // The first and the last line of a TDA file are skipped.
                Dialogs.File(tdaOut + ".002");
                ui.Click("tomoDataFileTDAToolStripMenuItem");
                Assert.Single(ui.Project.layers);
                Assert.Equal(new double[] { 4, 5, 6 }, ui.Data);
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
                ui.Click("BestFitButton");
                var fitted = scaleX.Value;
                Assert.Equal(-2m, shiftY.Value);
                Assert.Equal(4, shiftX.Value);

                ui.Click("OneToOneButton");
                Assert.Equal(1m, scaleX.Value);
                Assert.Equal(1m, ((NumericUpDown)ui.Get("ScaleYBox")).Value);

                ui.Click("SetCursorToPosition");
                Assert.Equal(5m, cursor.Value);
                cursor.Value = 2;
                ui.Click("GoToCursorButton");
                Assert.Equal(1, shiftX.Value);

                shiftY.Value = 7;
                ui.Click("toolStripButton1");
                Assert.Equal(-2m, shiftY.Value);
                ui.Click("BestFitButton");
                Assert.Equal(fitted, scaleX.Value);
            }
        }

        [Fact]
        public void CutKeepsTheInnerOrOuterPart()
        {
            using (var ui = new Ui(Ui.Temp("cut.txt", "0;1;2;3;4;5;6;7")))
            {
                Dialogs.Answer<CutForm>(f =>
                {
                    Dialogs.Find<RadioButton>(f, r => r.Name == "Inner").Checked = true;
                    Dialogs.Find<NumericUpDown>(f, n => n.Name == "EndBox").Value = 5;
                    Dialogs.Find<NumericUpDown>(f, n => n.Name == "StartBox").Value = 2;
                    ((Button)f.AcceptButton).PerformClick();
                });
                ui.Click("CutButton");
                Assert.Equal(new double[] { 2, 3, 4 }, ui.Data);
            }
            using (var ui = new Ui(Ui.Temp("cut.txt", "0;1;2;3;4;5;6;7")))
            {
                Dialogs.Answer<CutForm>(f =>
                {
                    Dialogs.Find<NumericUpDown>(f, n => n.Name == "EndBox").Value = 5;
                    Dialogs.Find<NumericUpDown>(f, n => n.Name == "StartBox").Value = 2;
                    ((Button)f.AcceptButton).PerformClick();
                });
                ui.Click("CutButton");
                Assert.Equal(new double[] { 0, 1, 6, 7 }, ui.Data);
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
                Assert.NotSame(ui.Project.layers[0].data, ui.Project.layers[1].data);

                list.SelectedIndex = 0;
                ui.Click("SplitButton");
                Assert.Equal(new double[] { 1, 3, 5 }, ui.Project.layers[1].data);
                Assert.Equal(new double[] { 2, 4, 6 }, ui.Project.layers[2].data);
                Assert.Equal(4, ui.Project.layers.Length);

                list.SelectedIndex = 3;
                ui.Click("RemoveButton");
                Assert.Equal(3, ui.Project.layers.Length);
                Assert.Equal(2, list.SelectedIndex);

                ((CheckBox)ui.Get("SubsetPlusOriginal")).Checked = false;
                ui.Click("button2");
                Assert.Equal(3, ui.Project.layers.Length);
                Assert.Equal(new double[] { 1, 2.5, 4 }, ui.Project.layers[0].data);
                Assert.Equal(new double[] { 1.5, 3.5, 5.5 }, ui.Project.layers[1].data);
                Assert.Equal(new double[] { 4, 4.5, 5 }, ui.Project.layers[2].data);
            }
        }
    }
}
