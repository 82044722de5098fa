/*
 * Drives the main window's modal and non-modal dialogs and checks what each answer leaves in the
 * project. Each modal test registers its answer with Dialogs.Answer before the click that opens
 * the dialog, so the answer is ready when the form appears. The answer fills controls found by
 * type or by name and presses the accept or cancel button. Results are read back from
 * ui.Project.layers, ui.Data and from named fields through ui.Get. Statistics and About are found
 * in Application.OpenForms instead, and closing them is followed by DoEvents before the list is
 * checked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Data_Filter_2.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Looks up a control of type T under c whose Name matches exactly; used where a form holds
        /// several controls of the same type.
        /// </summary>
        static T Named<T>(Control c, string name) where T : Control
        {
            return Dialogs.Find<T>(c, x => x.Name == name);
        }

        /// <summary>
        /// Adds one white-noise layer of count samples. The answer sets the numeric box that the
        /// single-argument Find returns and confirms. Each call appends one layer, which the list
        /// tests use to build layers of known lengths.
        /// </summary>
        static void Noise(Ui ui, int count)
        {
            Dialogs.Answer<ValueForm>(f =>
            {
                Dialogs.Find<NumericUpDown>(f).Value = count;
                ((Button)f.AcceptButton).PerformClick();
            });
            ui.Click("whiteNoiseToolStripMenuItem");
        }

        /// <summary>
        /// Sample counts of the layers in project order, so one assertion checks both which layers
        /// remain and their order.
        /// </summary>
        static int[] Lengths(Ui ui)
        {
            return ui.Project.layers.Select(l => l.data.Length).ToArray();
        }

        [Fact]
        public void WhiteNoiseMakesTheCountAnsweredInValueForm()
        {
            using (var ui = new Ui())
            {
                Noise(ui, 250);
                Assert.Equal(250, ui.Data.Length);
                // The layer name records the generator and the count, here 250.
                Assert.Equal("White Noise - Length: 250", ui.Project.layers[0].Name);
            }
        }

        [Fact]
        public void CancellingValueFormKeepsTheDefaultCount()
        {
            using (var ui = new Ui())
            {
                // The 250 typed here must go unused: after Cancel the menu command still generates
                // its default of 1000 samples.
                Dialogs.Answer<ValueForm>(f =>
                {
                    Dialogs.Find<NumericUpDown>(f).Value = 250;
                    ((Button)f.CancelButton).PerformClick();
                });
                ui.Click("whiteNoiseToolStripMenuItem");
                Assert.Equal(1000, ui.Data.Length);
            }
        }

        [Fact]
        public void StatisticsWindowShowsTheSeriesFigures()
        {
            var path = Ui.Temp("stats.txt", "10;2;4;1;3");
            using (var ui = new Ui(path))
            {
                // Sums to 5, so the filtered mean is 1; the ends have four decimals so the
                // truncation of min and max can be seen.
                var filt = new double[] { -2.3456, 0, 1, 2, 4.3456 };
                // The painter recomputes filt on every paint; the click reads it before the next one.
                ui.Set("filt", filt);
                ui.Click("StatisticButton");

                var stats = Application.OpenForms.OfType<Statistics>().Single();
                var names = Named<Label>(stats, "NamesLabel").Text.Split('\n');
                var lines = Named<Label>(stats, "ValuesLabel").Text.Split('\n');
                // Nine rows, with both label texts split on '\n' into the same number of lines.
                Assert.Equal(9, names.Length);
                Assert.Equal(9, lines.Length);
                Assert.Equal("5", lines[0]);
                // Rows pair source and filtered figures: the source mean is 20 / 5 = 4 and the
                // filtered mean is 5 / 5 = 1.
                Assert.Equal(4, double.Parse(lines[1]), 9);
                Assert.Equal(1, double.Parse(lines[2]), 9);
                // Source deviation: the offsets from 4 are 6, -2, 0, -3 and -1, whose squares sum
                // to 50, and 50 / 5 = 10.
                Assert.Equal(Math.Sqrt(10), double.Parse(lines[3]), 9);
                // The deviation divides by the count 5, not by 4.
                Assert.Equal(Math.Sqrt(filt.Select(x => (x - 1) * (x - 1)).Sum() / 5), double.Parse(lines[4]), 9);
                // The medians are the middle values after sorting: 1, 2, 3, 4, 10 gives 3, and the
                // filtered values give 1.
                Assert.Equal(3, double.Parse(lines[5]), 9);
                Assert.Equal(1, double.Parse(lines[6]), 9);
                // Expected strings are built by concatenating doubles, so they use the same
                // culture formatting as the label.
                Assert.Equal(1 + "  /  " + 10, lines[7]);
                // Min and max are truncated to three decimals.
                Assert.Equal(-2.345 + "  /  " + 4.345, lines[8]);
                // The median works on copies, so the series keeps its order.
                Assert.Equal(new double[] { 10, 2, 4, 1, 3 }, ui.Data);

                // The close only takes effect once DoEvents has processed it, and then the window
                // is gone from OpenForms.
                Named<Button>(stats, "CloseButton").PerformClick();
                Application.DoEvents();
                Assert.Empty(Application.OpenForms.OfType<Statistics>());
            }
        }

        [Fact]
        public void AlarmBandRaisesTheAlarmWhenTheCursorSampleLeavesIt()
        {
            var path = Ui.Temp("alarm.txt", "0;5;10;5;0;-20;0");
            using (var ui = new Ui(path))
            {
                // Filled inside the answer while the dialog is open and checked after the click
                // returns.
                decimal startUpper = 0, startLower = 0, lowerMax = 0, upperMin = 0;
                Dialogs.Answer<AlarmControl>(f =>
                {
                    NumericUpDown upper = Named<NumericUpDown>(f, "UpperBox"), lower = Named<NumericUpDown>(f, "LowerBox");
                    startUpper = upper.Value;
                    startLower = lower.Value;
                    upper.Value = 6;
                    lower.Value = -1;
                    // The lower limit cannot pass the upper one and the other way round.
                    lowerMax = lower.Maximum;
                    upperMin = upper.Minimum;
                    Named<NumericUpDown>(f, "ThresholdBox").Value = 2;
                    Named<CheckBox>(f, "ActiveBox").Checked = true;
                    ((Button)f.AcceptButton).PerformClick();
                });
                ui.Click("AlarmButton");
                // With no limits set yet the band starts at the data's max and min.
                Assert.Equal(10m, startUpper);
                Assert.Equal(-20m, startLower);
                // After the answer set 6 and -1, the upper box's value became the lower box's
                // Maximum and the lower box's value the upper box's Minimum.
                Assert.Equal(6m, lowerMax);
                Assert.Equal(-1m, upperMin);
                // Compared as boxed objects, so the stored fields must be doubles and a bool;
                // decimals from the form would not match.
                Assert.Equal(new object[] { 6.0, -1.0, 2.0, true },
                    new[] { ui.Get("upperalarm"), ui.Get("loweralarm"), ui.Get("thresholdalarm"), ui.Get("alarmact") });

                // The alarm flag is recomputed on paint, so each cursor move is followed by
                // ui.Paint before alarm is read.
                var cursor = (NumericUpDown)ui.Get("CursorPos");
                cursor.Value = 2;
                ui.Paint();
                Assert.False((bool)ui.Get("alarm"));
                cursor.Value = 3;
                ui.Paint();
                Assert.True((bool)ui.Get("alarm"));

                // A second opening starts at the stored settings; Cancel keeps them.
                var again = new object[4];
                Dialogs.Answer<AlarmControl>(f =>
                {
                    again = new object[] { Named<NumericUpDown>(f, "UpperBox").Value, Named<NumericUpDown>(f, "LowerBox").Value,
                        Named<NumericUpDown>(f, "ThresholdBox").Value, Named<CheckBox>(f, "ActiveBox").Checked };
                    Named<NumericUpDown>(f, "UpperBox").Value = 9;
                    Named<CheckBox>(f, "ActiveBox").Checked = false;
                    ((Button)f.CancelButton).PerformClick();
                });
                ui.Click("AlarmButton");
                // The dialog opened with 6, -1, 2 and true, the values stored by the first answer.
                Assert.Equal(new object[] { 6m, -1m, 2m, true }, again);
                // The 9 and the cleared check box were discarded by Cancel.
                Assert.Equal(6.0, ui.Get("upperalarm"));
                Assert.True((bool)ui.Get("alarmact"));
            }
        }

        /// <summary>
        /// Selects the first layer, moves it down one place, removes the selected entry, optionally
        /// reports the count label, then closes with OK or Cancel. With layers of 100, 200 and 300
        /// samples the first becomes second and is removed, leaving 200 and 300 if confirmed.
        /// </summary>
        static void EditList(Ui ui, bool ok, Action<string> count = null)
        {
            Dialogs.Answer<ListForm>(f =>
            {
                Dialogs.Find<ListBox>(f).SelectedIndex = 0;
                Named<Button>(f, "DownButton").PerformClick();
                Named<Button>(f, "RemoveButton").PerformClick();
                if (count != null) count(Named<Label>(f, "CountLabel").Text);
                ((Button)(ok ? f.AcceptButton : f.CancelButton)).PerformClick();
            });
            ui.Click("ListButton");
        }

        [Fact]
        public void ListMovesAndRemovesLayers()
        {
            using (var ui = new Ui())
            {
                Noise(ui, 100);
                Noise(ui, 200);
                Noise(ui, 300);
                Assert.Equal(new[] { 100, 200, 300 }, Lengths(ui));

                string count = "";
                // The first layer moves down to second place and is removed from there.
                EditList(ui, true, t => count = t);
                Assert.Equal(new[] { 200, 300 }, Lengths(ui));
                Assert.Contains("Layers: 2", count);
                // 500 matches 200 + 300, the samples of the two layers left.
                Assert.Contains("500", count);
                // The selection moved to the layer that took the removed one's place.
                Assert.Equal(300, ui.Data.Length);
            }
        }

        [Fact]
        public void CancellingTheListKeepsTheProject()
        {
            using (var ui = new Ui())
            {
                Noise(ui, 100);
                Noise(ui, 200);
                Noise(ui, 300);
                // Cancel discards the move and the removal, so all three layers remain in their
                // first order.
                EditList(ui, false);
                Assert.Equal(new[] { 100, 200, 300 }, Lengths(ui));
            }
        }

        [Fact]
        public void AboutShowsTheReadMe()
        {
            using (var ui = new Ui())
            {
                ui.Click("aboutToolStripMenuItem");
                var about = Application.OpenForms.OfType<About>().Single();
                // Line endings are normalised on both sides, so the check holds whichever newline
                // sequence the resource or the text box uses.
                Assert.Equal(Properties.Resources.read_me.Replace("\r\n", "\n"),
                    Dialogs.Find<TextBox>(about).Text.Replace("\r\n", "\n"));
                Assert.True(Dialogs.Find<TextBox>(about).ReadOnly);
                Assert.Contains("Data Filter 2", Named<Label>(about, "ProductLabel").Text);

                ((Button)about.AcceptButton).PerformClick();
                // As with Statistics, DoEvents processes the close before OpenForms is checked.
                Application.DoEvents();
                Assert.Empty(Application.OpenForms.OfType<About>());
            }
        }
    }
}
