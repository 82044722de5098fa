/*
 * Exercises the program through controls looked up by name with ui.Get, then checks the numbers in
 * the first layer, ui.Data or ui.Filt. Each test joins its values with semicolons, passes them
 * with the name data.txt to Ui.Temp and builds a Ui from the result. The using block disposes that
 * Ui afterwards. Filter sets the type, strength, double-side flag and pass count, then repaints
 * before any check is made.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Data_Filter_2.Tests
{
    public class DataTests
    {
        static Ui Open(params double[] values)
        {
            // Values become text such as 1;-2;3.
            return new Ui(Ui.Temp("data.txt", string.Join(";", values)));
        }

        /// <summary>Chooses the filter type and moves the strength slider as a user would, then repaints.</summary>
        static void Filter(Ui ui, int type, int strength, bool doubleside = false, int passes = 1)
        {
            // A negative type leaves the selection as it was when opened.
            if (type >= 0) ((ComboBox)ui.Get("FilterTypeBox")).SelectedIndex = type;
            var box = (TrackBar)ui.Get("FilterBox");
            box.Value = strength;
            // Setting Value from code does not raise TrackBar.Scroll, so the protected OnScroll is
            // invoked by reflection, as a user drag would.
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
            ((CheckBox)ui.Get("DoubleSide")).Checked = doubleside;
            ((NumericUpDown)ui.Get("PassBox")).Value = passes;
            ui.Paint();
        }

        static void Near(double[] expected, double[] actual)
        {
            Assert.Equal(expected.Length, actual.Length);
            // Compares to six decimal places, which is enough for values like 0.35355339.
            for (int i = 0; i < expected.Length; i++) Assert.Equal(expected[i], actual[i], 6);
        }

        static double[] Layer(Ui ui)
        {
            return ui.Project.layers[0].data;
        }

        [Fact]
        public void ReverseAndFlipChangeTheLayerInPlace()
        {
            using (var ui = Open(1, -2, 3, 7, 5))
            {
                ui.Click("SwitchSidesButton");
                Assert.Equal(new double[] { 5, 7, 3, -2, 1 }, Layer(ui));
                ui.Click("FlipButton");
                Assert.Equal(new double[] { -5, -7, -3, 2, -1 }, Layer(ui));
                // After both operations the layer and ui.Data must be the very same array.
                Assert.Same(ui.Data, Layer(ui));
            }
        }

        [Fact]
        public void SortingAscendingAndDescending()
        {
            using (var ui = Open(5, -1, 9, 3, 3, 0, -7, 2, 8))
            {
                ui.Click("SortAZButton");
                Assert.Equal(new double[] { -7, -1, 0, 2, 3, 3, 5, 8, 9 }, Layer(ui));
                ui.Click("SortDescending");
                Assert.Equal(new double[] { 9, 8, 5, 3, 3, 2, 0, -1, -7 }, Layer(ui));
            }
        }

        [Fact]
        public void CalibrateScalesToBorder255AndIntegersCutTowardZero()
        {
            using (var ui = Open(10, -5, 2, -1))
            {
                ui.Click("AutoCalibrate");
                // The scale is 255 over the largest magnitude, 10, giving 25.5: -5 becomes -127.5
                // and 2 becomes 51. Conversion to integers then drops the fraction toward zero, so
                // -127.5 becomes -127.
                Assert.Equal(new double[] { 255, -127.5, 51, -25.5 }, Layer(ui));
                ui.Click("ConvertToIntButton");
                Assert.Equal(new double[] { 255, -127, 51, -25 }, Layer(ui));
            }
            using (var ui = Open(-4, 0, 2))
            {
                ui.Click("AutoCalibrate");
                // Here the largest magnitude, 4, comes from a negative value, so the factor is
                // 63.75: -4 reaches -255 and 2 becomes 127.5.
                Assert.Equal(new double[] { -255, 0, 127.5 }, Layer(ui));
            }
            using (var ui = Open(0, 0, 0))
            {
                ui.Click("AutoCalibrate");
                // With a peak of zero, the data must stay at zero.
                Assert.Equal(new double[] { 0, 0, 0 }, Layer(ui));
            }
        }

        [Fact]
        public void AdditivesAndDifferencesUndoEachOther()
        {
            using (var ui = Open(1, 2, 3, 4, 5))
            {
                ui.Click("MakeAdditivesButton");
                Assert.Equal(new double[] { 1, 3, 6, 10, 15 }, Layer(ui));
                ui.Click("MakeDifferencesButton");
                // Differences of neighbours, 3-1, 6-3 and so on, leave one value fewer, so the
                // original first value 1 is not restored.
                Assert.Equal(new double[] { 2, 3, 4, 5 }, Layer(ui));
                Assert.Same(ui.Data, Layer(ui));
            }
        }

        [Fact]
        public void SubstractAndApplyUseTheFilteredSeries()
        {
            using (var ui = Open(1, 4, -2, 6))
            {
                Filter(ui, 7, 250);
                ui.Click("SubstractButton");
                // Type 7 at 250 shifts every value up by 2.5, as the theory case shows, so data
                // minus filtered is -2.5 everywhere.
                Assert.Equal(new double[] { -2.5, -2.5, -2.5, -2.5 }, Layer(ui));
                Filter(ui, 6, 200);
                ui.Click("AplyFilter");
                // Type 6 at 200 doubles every value, and applying it writes the filtered -5 back
                // into the layer.
                Assert.Equal(new double[] { -5, -5, -5, -5 }, Layer(ui));
                Assert.Same(ui.Data, Layer(ui));
            }
        }

        /// <summary>
        /// Case -1 keeps the opened type. Its series matches smoothing with weight 0.5, where each
        /// output is half the new value plus half the previous output: 4, 6, 3, 3.5. Type 0 at 2500
        /// does the same with weight 0.25: 2, 3.5, 2.625, 2.96875.
        /// </summary>
        [Theory]
        [InlineData(-1, 5000, new double[] { 0, 8, 8, 0, 4 }, new double[] { 0, 4, 6, 3, 3.5 })]
        [InlineData(0, 2500, new double[] { 0, 8, 8, 0, 4 }, new double[] { 0, 2, 3.5, 2.625, 2.96875 })]
        [InlineData(1, 100, new double[] { 0, 8, 8, 0, 4 }, new double[] { 0, 2, 4, 2, 4 })]
        [InlineData(2, 5000, new double[] { 0, 8, 8, 0, 4 }, new double[] { 0, 8, 6, -1, 5.5 })]
        [InlineData(3, 100, new double[] { 0, 8, 8, 0, 4 }, new double[] { 4, 4, 6, 0, 4 })]
        [InlineData(4, 100, new double[] { 3, 6, 9, 0, 4 }, new double[] { 6, 5, 13 / 3.0, 0, 4 })]
        [InlineData(5, 100, new double[] { 4, -9, 0, 9 }, new double[] { 2, -3, 0, 3 })]
        [InlineData(6, 250, new double[] { 2, -4, 0 }, new double[] { 5, -10, 0 })]
        [InlineData(7, 250, new double[] { 2, -4, 0 }, new double[] { 4.5, -1.5, 2.5 })]
        [InlineData(8, 100, new double[] { 0, 1, 0, -1, 0 }, new double[] { 0, 0.35355339, 0.5, 0.35355339, 0 })]
        public void EachFilterTypeGivesItsSeries(int type, int strength, double[] input, double[] expected)
        {
            using (var ui = Open(input))
            {
                Filter(ui, type, strength);
                Near(expected, ui.Filt);
                Assert.Null(ui.Get("errors"));
            }
        }

        [Fact]
        public void DoubleSideAveragesForwardAndBackwardPasses()
        {
            using (var ui = Open(0, 8, 8, 0, 4))
            {
                Filter(ui, 0, 5000, true);
                Near(new double[] { 1.625, 5.25, 5.5, 2.5, 3.75 }, ui.Filt);
                Filter(ui, 0, 5000, true, 2);
                Near(new double[] { 2.4140625, 4.109375, 4.390625, 3.3046875, 3.68359375 }, ui.Filt);
                // Filtering in both directions, even with two passes, leaves the source series
                // unchanged.
                Assert.Equal(new double[] { 0, 8, 8, 0, 4 }, ui.Data);
            }
        }

        [Fact]
        public void ZoomedInLinesReachBothEdgesOfThePlot()
        {
            using (var ui = Open(Enumerable.Repeat(50.0, 200).ToArray()))
            {
                // Type 7 at 100 lifts every value by 1, from 50 to 51.
                Filter(ui, 7, 100);
                ((NumericUpDown)ui.Get("ScaleXBox")).Value = 50;
                ((NumericUpDown)ui.Get("CursorPos")).Value = 101;
                ui.Click("GoToCursorButton");
                var box = (PictureBox)ui.Get("ImageBox");
                using (var bmp = new Bitmap(box.Width, box.Height))
                {
                    box.DrawToBitmap(bmp, new Rectangle(0, 0, box.Width, box.Height));
                    // A pixel counts as blue when its blue channel exceeds 200 and red and green
                    // stay under 80. Columns are tested one pixel in from each side.
                    Func<int, bool> blueIn = x => Enumerable.Range(0, box.Height).Any(y => { var c = bmp.GetPixel(x, y); return c.B > 200 && c.R < 80 && c.G < 80; });
                    Assert.True(blueIn(1));
                    Assert.True(blueIn(box.Width - 2));
                }
                Assert.Null(ui.Get("errors"));
            }
        }
    }
}
