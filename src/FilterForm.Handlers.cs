/*
 * Event handlers and array helpers for the filter form. They work on shared fields: `data` holds
 * the selected layer's source samples, `filt` the filtered samples, and `pro` the project's
 * layers. Many handlers end by setting `invalid = true`, which flags the graph for redrawing.
 * Handlers that replace `data` with a new array also write it back into
 * `pro.layers[LayersAdd.SelectedIndex].data`, so the layer and the view keep pointing at one
 * array. Layer handlers change `pro`, then call CreateList to rebuild the list, FitGraph and
 * DCShiftCancel to rescale and centre the graph, and then set the selection. The WAV loader reads
 * header fields at fixed byte offsets and adds the samples as a new layer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using Microsoft.Xna.Framework;
using System.IO;
using System.Media;
using System.Text;

namespace Data_Filter_2
{
    public partial class FilterForm : Form
    {
        /// <summary>
        /// Loads a WAV file as a new layer inserted after the selected one. It passes over the file
        /// three times: once as ASCII text to check the signature, once with a BinaryReader for the
        /// header fields, and once with raw reads for the sample bytes.
        /// </summary>
        private void LoadAudioFileOld(string adress)
        {
            FileStream fs = null;

            System.Windows.Forms.OpenFileDialog loadSound = new System.Windows.Forms.OpenFileDialog();
            loadSound.Title = "Import WAV File";
            loadSound.Filter = "WAV Audio Files (*.wav)|*.wav";
            loadSound.RestoreDirectory = true;

            // An empty path opens the dialog. A cancelled dialog leaves FileName empty, and the
            // method returns before touching any file.
            if (adress == "")
            {
                loadSound.ShowDialog();
                adress = loadSound.FileName;
                if (adress == "") return;
            }
            else
            {
                // A given path is stored in the dialog, because every later open reads
                // `loadSound.FileName` rather than `adress`.
                loadSound.FileName = adress;
            }

            try
            {
                fs = File.Open(loadSound.FileName, FileMode.Open, FileAccess.Read);
                System.IO.StreamReader filereader = new System.IO.StreamReader(fs, Encoding.ASCII);
                char[] fileformat = new char[4] {'R','I','F','F'};

                // ASCII decoding gives one char per byte, so inputchars[0..3] line up with the
                // first four bytes that are compared against the RIFF signature.
                string filedata = filereader.ReadToEnd().ToString();

                char[] inputchars = filedata.ToArray();

                fs.Flush();
                fs.Close();
                filereader.Close();
                filereader.Dispose();

                // The stream is opened again because the text pass closed it.
                fs = File.Open(loadSound.FileName, FileMode.Open, FileAccess.Read);

                int match = 0;

                for (int i = 0; i<fileformat.Length;i++)
                {
                    if (fileformat[i] == inputchars[i]) match++;
                }
                // The file is accepted only when all four signature characters match. On a
                // mismatch the method returns and the finally block disposes the stream.
                if(match!= fileformat.Length)
                {
                    System.Windows.Forms.MessageBox.Show("Corupted file!");
                    return;
                }

                BinaryReader br = new BinaryReader(fs);

                // These are the offsets of the canonical 44-byte WAV header: channel count at byte
                // 22 (2 bytes), sample rate at 24 (4 bytes) and bits per sample at 34 (2 bytes).
                fs.Position = 22;
                Int16 channels = br.ReadInt16();
                fs.Position = 24;
                int samplerate = br.ReadInt32();
                fs.Position = 34;
                Int16 bits = br.ReadInt16();
                
                // The length counts the bytes after the 44-byte header. For example, a 44,144-byte
                // file gives 44,100.
                int length = (int)(fs.Length - 44);

                // Closing the BinaryReader also closes fs, so the file is opened again below
                // before the samples are read.
                br.Close();

                System.Windows.Forms.MessageBox.Show("Channels = " + channels + "\nSample rate = " + samplerate
                    + "\nBit per sample = " + bits + "\nLength = " + length);

                SampleRateBox.Text = "" + samplerate;
                ChannelsBox.Value = channels;
                BitsPerSampleBox.Text = "" + bits;
                fs = File.Open(loadSound.FileName, FileMode.Open, FileAccess.Read);
                StreamReader readingT = new StreamReader(fs, Encoding.ASCII);

                // Bits are converted to bytes per sample, for example 16 bits gives 2. Fewer than
                // 8 bits would give 0, which is replaced by 8 to avoid dividing by zero.
                int bytesperdata = bits / 8;
                if (bytesperdata <= 0) bytesperdata = 8;

                try
                {
                    int ilength = (int)fs.Length-44;
                    // This is the sample count. For example, 44,100 data bytes at 2 bytes per
                    // sample give 22,050 values.
                    int datatoload=ilength/bytesperdata;

                    byte[] rawdata = new byte[ilength];

                    fs.Seek(44, SeekOrigin.Begin);
                    fs.Read(rawdata, 0,ilength);

                    double[] importeddata = new double[datatoload];
                    // Each value is read as a signed 16-bit integer starting at byte i *
                    // bytesperdata, so with 2 bytes per sample, value 3 comes from bytes 6 and 7.
                    // The condition stops at datatoload - 2, so the last element keeps its default
                    // 0.
                    for (int i = 0; i+1 < datatoload; i++)
                    {
                        importeddata[i] = BitConverter.ToInt16(rawdata, i * bytesperdata);
                    }

                    // With no selection the index is -1, so the new layer goes to position 0.
                    int loadindex = LayersAdd.SelectedIndex;
                    pro.AddLayer(new layer(importeddata, adress), loadindex + 1);
                    CreateList();
                    // Normally the new layer at loadindex + 1 becomes selected. For example, with
                    // layer 2 selected, the file lands at 3 and is selected there.
                    if (LayersAdd.Items.Count + loadindex == 1)
                    {
                        LayersAdd.SelectedIndex = loadindex;
                    }
                    else
                    {
                        LayersAdd.SelectedIndex = loadindex + 1;
                    }
                    FitGraph();
                    DCShiftCancel(null, null);
                    invalid = true;
                }
                catch (Exception read)
                {
                    // Read errors are reported with their full text and end the method; the outer
                    // finally still disposes the stream.
                    System.Windows.Forms.MessageBox.Show(read.Message + "\n\n" + read.ToString());
                    return;
                }
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error: *" + adress + "*\n" + ex.Message + ex + ex.Data, 
                    "Wrong format or corupted file!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                // Only the most recently opened stream is still held in fs, and it is disposed
                // here on every path that reaches the try.
                if (fs != null) fs.Dispose();
            }

            // The cursor range and title are updated only when the shared `data` field holds at
            // least three values.
            if(data!=null&&data.Length >= 3)
            { 
            CursorPos.Maximum = data.Length;

            this.Text = " " + System.Windows.Forms.Application.ProductName
                + " │ build " + System.Windows.Forms.Application.ProductVersion
                + " │ " + System.Windows.Forms.Application.CompanyName + " │ " + loadSound.FileName;

            FitGraph();
            }
        }

        void ShowStats(Object sender, EventArgs e)
        {
            if(data!=null && data.Length > 2)
            {
                // Both arrays are copied because Median sorts its argument in place; passing
                // copies keeps `data` and `filt` in their plotted order. `filt` must have at least
                // data.Length elements.
                double[] filtered = new double[data.Length];
                double[] source = new double[data.Length];
            
                for (int i = 0; i < filtered.Length; i++)
                {
                    filtered[i] = filt[i];
                    source[i] = data[i];
                }

                double[] filterminmax = minmax(filt);
                // Values are cut to three decimals toward zero by an int cast. For example,
                // 3.14159 becomes 3.141 and -2.71828 becomes -2.718.
                filterminmax[0] = ((int)(filterminmax[0] * 1000)) / 1000.0;
                filterminmax[1] = ((int)(filterminmax[1] * 1000)) / 1000.0;

                double[] sourceminmax = minmax(data);
                sourceminmax[0] = ((int)(sourceminmax[0] * 1000)) / 1000.0;
                sourceminmax[1] = ((int)(sourceminmax[1] * 1000)) / 1000.0;

                // One value per line in a fixed order: count, source mean, filtered mean, source
                // deviation, filtered deviation, source median, filtered median, then the source
                // and filtered min/max pairs.
                var outp = data.Length + "\n" +
                        FilterForm.AverageAll(data) + "\n" +
                        FilterForm.AverageAll(filt) + "\n" +
                        FilterForm.StdDev(data) + "\n" +
                        FilterForm.StdDev(filt) + "\n" +
                        FilterForm.Median(source) + "\n" +
                        FilterForm.Median(filtered) + "\n" +
                        sourceminmax[0] + "  /  " + sourceminmax[1]
                        + "\n" + filterminmax[0] + "  /  " + filterminmax[1];

                Form stats = new Statistics(outp);
                stats.Show();
            }
            else
            {
                MessageBox.Show("First, load the file!", "No data");
            }
        }

        /// <summary>
        /// Arithmetic mean of all values.
        /// </summary>
        static double AverageAll(double[] a)
        {
            // An empty array gives 0 / 0, which is NaN.
            double sum = 0;
            for (int i = 0; i < a.Length; i++) sum += a[i];
            return sum / a.Length;
        }

        /// <summary>
        /// Population standard deviation, the root of the mean squared distance from the mean.
        /// </summary>
        static double StdDev(double[] a)
        {
            // For example, 2, 4, 4, 4, 5, 5, 7, 9 has mean 5, squared distances summing to 32, 32
            // / 8 = 4, and a result of 2.
            double average = AverageAll(a);
            double sum = 0;
            for (int i = 0; i < a.Length; i++) sum += (a[i] - average) * (a[i] - average);
            return Math.Sqrt(sum / a.Length);
        }

        /// <summary>
        /// Sorts the given array in place and returns its middle value. An even length gives the
        /// mean of the two middle values; for example, 1, 2, 3, 10 gives 2.5.
        /// </summary>
        static double Median(double[] a)
        {
            // An empty array falls through to the even branch, and the index -1 there throws
            // IndexOutOfRangeException.
            Array.Sort(a);
            if (a.Length % 2 == 1) return a[a.Length / 2];
            return (a[a.Length / 2 - 1] + a[a.Length / 2]) / 2;
        }


        void SaveFilteredData(Object sender, EventArgs e)
        {
            savedata(filt);
        }
        void LoadFile(Object sender, EventArgs e)
        {
            LoadDatabase("");
        }
        void OnResizeRedraw(Object sender, EventArgs e)
        {
            invalid = true;
        }
        void CreateTomoProjectionsNow(Object sender, EventArgs e)
        {
            CreateTomoProjections();
        }
        void SetDragEffect(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) // проверяем можно ли перетащить данные указанного формата в наш элемент управления
            {
                e.Effect = DragDropEffects.All; // отображаем что перетаскивание разрешено
            }
            else // в противном случае
            {
                e.Effect = DragDropEffects.None; // запрещаем перетаскивание
            }
        }
        void LoadDroppedFile(object sender, DragEventArgs e)
        {
            // Only the first of the dropped files is loaded; the others are ignored.
            var importedfiles = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            LoadDatabase(importedfiles[0]);
        }
        void SetCursor(Object sender, EventArgs e)
        {
            // CursorPos counts from 1 and `cursor` from 0, so a box value of 1 selects sample
            // index 0.
            cursor = (int)CursorPos.Value - 1;
            invalid = true;
            ImageBox.Invalidate();
        }
        void SetScaleX(Object sender, EventArgs e)
        {
            scalex = (double)ScaleXBox.Value;
            invalid = true;
            ImageBox.Invalidate();
        }
        void SetScaleY(Object sender, EventArgs e)
        {
            scaley = (double)ScaleYBox.Value;
            invalid = true;
            ImageBox.Invalidate();
        }
        void SetYShift(Object sender, EventArgs e)
        {
            shifty = (double)ShiftYBox.Value;
            invalid = true;
            ImageBox.Invalidate();
        }
        void SaveSettingsNow(Object sender, FormClosingEventArgs e)
        {
            SaveSettings();
        }
        void SetLine(Object sender, EventArgs e)
        {
            // The list index is stored one higher, so the first entry gives 1.
            line = LineBox.SelectedIndex+1;
            invalid = true;
        }
        void GetToShift(Object sender, EventArgs e)
        {
            // The view is shifted so the cursor sample sits at the left edge. For example, a
            // cursor value of 10 gives shiftx = -9, and ShiftXBox shows 9. SetXShift keeps the
            // same sign rule when the box changes.
            shiftx =-( (int)CursorPos.Value - 1 );
            ShiftXBox.Value = -shiftx;
            invalid = true;
        }
        void BestFitNow(Object sender, EventArgs e)
        {
            FitGraph();
            DCShiftCancel(null,null);
            invalid = true;
        }
        void ShowBlueChange(object sender, EventArgs e)
        {
            invalid = true;
        }
        void ShowRedChange(object sender, EventArgs e)
        {
            invalid = true;
        }
        void RedrawPassLine(object sender, EventArgs e)
        {
            invalid = true;
        }
        void RedrawSides(object sender, EventArgs e)
        {
            invalid = true;
        }
        void CloseApp(object sender, EventArgs e)
        {
            // Settings are saved before the exit call, since Application.Exit closes the forms.
            SaveSettings();
            Application.Exit();
        }
        void SortDataAZ(object sender, EventArgs e)
        {
            if (LayersAdd.SelectedIndex < 0) return;
            // Arrays of three or fewer values are left unsorted, but the layer is still pointed at
            // `data`.
            if (data.Length > 3)
            {
                data = FilterForm.ShellSort(data);
            }
            pro.layers[LayersAdd.SelectedIndex].data = data;
        }
        void SortDataZA(object sender, EventArgs e)
        {
            if (LayersAdd.SelectedIndex < 0) return;
            if (data.Length > 3)
            {
                // Descending order is produced by reversing an ascending copy.
                data = FilterForm.Reverse(FilterForm.ShellSort(data));
            }
            pro.layers[LayersAdd.SelectedIndex].data = data;
        }
        /// <summary>
        /// Returns an ascending copy, sorted by Shell sort with gaps halved down to 1.
        /// </summary>
        static double[] ShellSort(double[] a)
        {
            double[] r = new double[a.Length];
            for (int i = 0; i < a.Length; i++) r[i] = a[i];
            // Gaps halve each pass, for example length 10 gives gaps 5, 2, 1. The last pass, with
            // gap 1, is an insertion sort, so the result is fully ordered.
            for (int gap = r.Length / 2; gap > 0; gap /= 2)
            {
                for (int i = gap; i < r.Length; i++)
                {
                    double value = r[i];
                    int j = i;
                    // Larger values are shifted one gap to the right until the slot for `value` is
                    // found.
                    for (; j >= gap && r[j - gap] > value; j -= gap) r[j] = r[j - gap];
                    r[j] = value;
                }
            }
            return r;
        }
        /// <summary>
        /// Returns a copy in reversed order; the given array is left as it is.
        /// </summary>
        static double[] Reverse(double[] a)
        {
            double[] r = new double[a.Length];
            // For example, 1, 2, 3 becomes 3, 2, 1.
            for (int i = 0; i < a.Length; i++) r[i] = a[a.Length - 1 - i];
            return r;
        }
        void MakeDifferences(object sender, EventArgs e)
        {
            if (LayersAdd.SelectedIndex < 0) return;
            // Only arrays longer than four values are differenced. The cursor maximum is lowered
            // because the result is one element shorter.
            if (data.Length > 4)
            {
                data = Differences(data);
                pro.layers[LayersAdd.SelectedIndex].data = data;
                CursorPos.Maximum = data.Length;
            }
            invalid = true;
        }
        /// <summary>
        /// Differences of neighbours, one shorter than a: r[i] = a[i+1] - a[i].
        /// </summary>
        double[] Differences(double[] a)
        {
            // For example, 1, 4, 9, 16 gives 3, 5, 7. An empty array would ask for a negative
            // size, which the caller's length check keeps out.
            double[] r = new double[a.Length - 1];
            for (int i = 0; i < r.Length; i++) r[i] = a[i + 1] - a[i];
            return r;
        }
        void SaveOriginalData(Object sender, EventArgs e)
        {
            // Nothing is saved for arrays of three or fewer values.
            if (data.Length > 3)
            {
                savedata(data);
            }
        }
        void PlaySourceSound(Object sender, EventArgs e)
        {
            // The second argument of Play is false for the two play buttons and true for the two
            // export buttons.
            Play(data,false);
        }
        void PlayFilterSound(Object sender, EventArgs e)
        {
            Play(filt,false);
        }
        void ExportSourceToWav(Object sender, EventArgs e)
        {
            Play(data,true);
        }
        void ExportFilterToWav(Object sender, EventArgs e)
        {
            Play(filt,true);
        }
        void StopPalyngAudio(Object sender, EventArgs e)
        {
            // The shared player is stopped and then disposed.
            myPlayer.Stop();
            myPlayer.Dispose();
        }
        void LoadSound(Object sender, EventArgs e)
        {
            LoadAudioFile("");
            invalid = true;
        }
        void ScrollToPercent(Object sender, ScrollEventArgs e)
        {
            invalid = true;
        }
        void SetXShift(Object sender, ScrollEventArgs e)
        {
            // The box holds a positive offset, and the field stores it negated.
            shiftx =-ShiftXBox.Value;
            invalid = true;
         }
        void AutoCalibrateNow(Object sender, EventArgs e)
        {
            CalibrateData(data);
        }
        /// <summary>
        /// Scales a in place so its largest absolute value becomes 255, the border of the range
        /// -255 to 255. All-zero data is left as it is.
        /// </summary>
        void CalibrateData(double[] a)
        {
            double max = 0;
            for (int i = 0; i < a.Length; i++)
                if (Math.Abs(a[i]) > max) max = Math.Abs(a[i]);
            if (max > 0)
            {
                // For example, a largest magnitude of 51 gives p = 5, so -51 becomes -255 and 10
                // becomes 50.
                double p = 255 / max;
                for (int i = 0; i < a.Length; i++) a[i] = a[i] * p;
            }
            invalid = true;
        }
        void ConvertToIntegersNow(Object sender, EventArgs e)
        {
            ConvertToIntegers(data);
        }
        /// <summary>
        /// Cuts every value in place to a whole number by an int cast, toward zero. For example,
        /// -1.7 becomes -1.
        /// </summary>
        void ConvertToIntegers(double[] a)
        {
            for (int i = 0; i < a.Length; i++) a[i] = (int)a[i];
            invalid = true;
        }
        void SwitchSidesNow(Object sender, EventArgs e)
        {
            FilterForm.ReverseVoid(data);
            invalid = true;
        }
        /// <summary>
        /// Reverses a in place.
        /// </summary>
        static void ReverseVoid(double[] a)
        {
            // The two ends swap toward the middle. With an odd length the middle element stays in
            // place.
            for (int i = 0, j = a.Length - 1; i < j; i++, j--)
            {
                double tmp = a[i];
                a[i] = a[j];
                a[j] = tmp;
            }
        }
        void MakeAdditivesNow(Object sender, EventArgs e)
        {
            if (LayersAdd.SelectedIndex < 0) return;
            // `data` is replaced by a new array and then stored in the selected layer.
            data = Additives(data);
            pro.layers[LayersAdd.SelectedIndex].data = data;
            invalid = true;
        }
        /// <summary>
        /// Running sum: r[i] = r[i-1] + a[i], starting from r[0] = a[0].
        /// </summary>
        double[] Additives(double[] a)
        {
            // For example, 1, 2, 3 gives 1, 3, 6. Differences applied to this result gives back
            // `a` without its first element.
            double[] r = new double[a.Length];
            double sum = 0;
            for (int i = 0; i < a.Length; i++)
            {
                sum += a[i];
                r[i] = sum;
            }
            return r;
        }
        void AplyFiterNow(Object sender, EventArgs e)
        {
            // Nothing happens with fewer than three source values.
            if (data == null || data.Length < 3) return;
            AplyFilterToData(filt);
        }
        /// <summary>
        /// The source takes the filtered values, src[ i ] = filt[ i ], and the selected layer
        /// holds them.
        /// </summary>
        void AplyFilterToData(double[] filt)
        {
            if (LayersAdd.SelectedIndex < 0) return;
            // The parameter hides the field of the same name. The values are copied into the
            // existing `data` array, so the selected layer, which shares that array, changes too.
            // `filt` must have at least data.Length elements.
            for (int i = 0; i < data.Length; i++) data[i] = filt[i];
            pro.layers[LayersAdd.SelectedIndex].data = data;
            invalid = true;
        }
        void SetOneToOneNow(Object sender, EventArgs e)
        {
            ScaleXBox.Value = 1;
            ScaleYBox.Value = 1;
            invalid = true;
        }
        void InvalidateScreenNow(Object sender, EventArgs e)
        {
            // The picture is replaced with a blank 10×10 bitmap before the redraw flag is set.
            ImageBox.Image = new Bitmap(10,10);
            invalid = true;
        }
        void VerticalFlipNow(Object sender, EventArgs e)
        {
            if (data == null || data.Length < 3) return;
            FilterForm.VerticalFlip(data);
            invalid=true;
        }
        /// <summary>
        /// Negates every value in place, mirroring the graph about the X axis.
        /// </summary>
        static void VerticalFlip(double[] a)
        {
            for (int i = 0; i < a.Length; i++) a[i] = -a[i];
        }
        void ImportTomoDataNow(Object sender, EventArgs e)
        {
            ImportTomoData();
        }
        void ExportTomoDataNow(Object sender, EventArgs e)
        {
            ExportProject();
        }
        void ImportMultiLayer(Object sender, EventArgs e)
        {
            ImportMultiLayerFile();
        }
        void SubstractFilteredNow(Object sender, EventArgs e)
        {
            if (LayersAdd.SelectedIndex < 0) return;
            data = Substract(data, filt);
            pro.layers[LayersAdd.SelectedIndex].data = data;
            invalid = true;
        }
        /// <summary>
        /// Element-wise difference a[i] - b[i], as long as a.
        /// </summary>
        double[] Substract(double[] a, double[] b)
        {
            double[] r = new double[a.Length];
            // For example, a = 5, 7 and b = 1, 2 give 4, 5. The result is as long as `a`, so `b`
            // must be at least that long.
            for (int i = 0; i < a.Length; i++) r[i] = a[i] - b[i];
            return r;
        }
        void DCShiftCancel(Object sender, EventArgs e)
        {
            try
            {
                var ma = minmax(data);
                // Setting the Y shift to minus the midpoint of min and max centres the graph. For
                // example, min -2 and max 8 give a midpoint of 3 and a shift of -3.
                ShiftYBox.Value = -(decimal)(ma[0] + ma[1]) / 2;
            }
            catch
            {
                // Any exception here, such as the null that minmax returns for empty data, leaves
                // the shift at the box's maximum.
                ShiftYBox.Value = ShiftYBox.Maximum;
            }
        }
        void SetCursorToLoc(Object sender, EventArgs e)
        {
            // The zero-based X offset becomes the one-based cursor value, clamped to the cursor's
            // maximum.
            if (ShiftXBox.Value < CursorPos.Maximum)
            {
                CursorPos.Value = ShiftXBox.Value + 1;
            }
            else
            {
                CursorPos.Value = CursorPos.Maximum;
            }
            invalid=true;
        }
        void ShowAboutBox(Object sender, EventArgs e)
        {
            Form about = new About();
            about.Show();
        }
        void CutData(Object sender, EventArgs e)
        {
            if (LayersAdd.SelectedIndex < 0) return;
            if (data == null || data.Length < 4) return;
            using (CutForm cut = new CutForm(data))
            {
                if (cut.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // A cut result shorter than three samples is ignored and the old data is kept.
                    if (cut.database.Length >= 3)
                        data = cut.database;
                    // The layer is pointed at `data` whether or not the cut result was taken.
                    pro.layers[LayersAdd.SelectedIndex].data = data;
                    FitGraph();
                    return;
                }
            }
        }
        void AmplifyNow(Object sender, EventArgs e)
        {
            if (LayersAdd.SelectedIndex < 0) return;
            if (data == null || data.Length < 3) return;
            using (Amplifier amp = new Amplifier(data))
            {
                if (amp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // As with cutting, a result shorter than three samples is ignored, and the old
                    // data is kept.
                    if (amp.data.Length >= 3)
                    {
                        data = amp.data;
                    }
                    pro.layers[LayersAdd.SelectedIndex].data = data;
                    return;
                }
            }
        }
       Double[] minmax(double[] data)
        {
            // Returns { min, max }, or null for null or empty input. For example, 3, -1, 7 gives
            // -1, 7.
            if (data == null || data.Length == 0) return null;
            double min = data[0];
            double max = data[0];

            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] > max) max = data[i];
                if (data[i] < min) min = data[i];
            }
            return new Double[] {min,max};
        }
        void SetAlarm(Object sender, EventArgs e)
        {
            if (data == null || data.Length < 3) return;
            // The dialog starts from the data's current range and the current alarm settings. They
            // are copied back only when it closes with OK.
            using (AlarmControl alarm = new AlarmControl(minmax(data), alarmact, upperalarm, loweralarm, thresholdalarm))
            {
                if (alarm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                   upperalarm = (double)alarm.upper;
                   loweralarm = (double)alarm.lower;
                   thresholdalarm = (double)alarm.threshold;
                   alarmact = alarm.alarmactive;
                   return;
                }
            }
        }

        /// <summary>
        /// Points `data` at the selected layer's array; this is a reference, not a copy, so
        /// in-place edits change the layer. A selection past the end falls back to layer 0.
        /// </summary>
        void SetLayerNow(Object sender, EventArgs e)
        {
            if(pro.layers!= null && pro.layers.Length > 0)
            {
                if(pro.layers.Length > LayersAdd.SelectedIndex)
                {
                    if(pro.layers[LayersAdd.SelectedIndex].data!= null || pro.layers[LayersAdd.SelectedIndex].data.Length > 0)
                    {
                        data = pro.layers[LayersAdd.SelectedIndex].data;
                    }
                    else
                    {
                        data = new double[0];
                    }
                }
                else
                {
                    if(pro.layers[0].data!= null || pro.layers[0].data.Length > 0)
                    {
                        data = pro.layers[0].data;
                    }
                    else
                    {
                        data = new double[0];
                    }
                }

                // With AutoFitLayer checked, the graph is rescaled and centred for the new layer.
                if (AutoFitLayer.Checked)
                {
                    FitGraph();
                    DCShiftCancel(null, null);
                }

                this.Text = " " + System.Windows.Forms.Application.ProductName
                    + " │ build " + System.Windows.Forms.Application.ProductVersion
                    + " │ " + System.Windows.Forms.Application.CompanyName + " │ " + pro.layers[pro.layers.Length > LayersAdd.SelectedIndex ? LayersAdd.SelectedIndex : 0].Name;

                invalid = true;
            }
            else
            {
                data = new double[0];
            }

            // The cursor maximum is never set below 1, even for empty data.
            if (data.Length > 0)
            {
                CursorPos.Maximum = data.Length;
            }
            else
            {
                CursorPos.Maximum = 1;
            }
        }
        /// <summary>
        /// Builds a new project from at least two layers. Each neighbouring pair is averaged into a
        /// "Subset" layer, and the last subset averages the reversed first layer with the last
        /// layer. For example, layers A, B, C give A, A+B, B, B+C, C, C+reversed A when originals
        /// are kept, or just the three subsets otherwise.
        /// </summary>
        void AddSubsetProjections(Object sender, EventArgs e)
        {
            if (pro.layers == null || pro.layers.Length < 2) return;

            project newpro = new project();

            // Every output is cut to the shortest layer. For example, lengths 100, 80 and 90 give
            // 80.
            int maxlength = pro.layers[0].data.Length;
            for (int i = 0; i < pro.layers.Length; i++)
                if (pro.layers[i].data.Length < maxlength)
                    maxlength = pro.layers[i].data.Length;
            layer newlayer;

            for (int i = 0; i < pro.layers.Length-1; i++)
            {
               var outdata= new double[maxlength];
                for (int k = 0; k < outdata.Length; k++)
                    outdata[k] = (pro.layers[i].data[k] + pro.layers[i + 1].data[k]) / 2;
                newlayer = new layer(outdata, pro.layers[i].Name + " - Subset");
                if (SubsetPlusOriginal.Checked)
                {
                    if (pro.layers[i].data.Length > maxlength)
                    {
                       // `layer` is a struct, as the field assignments on the unassigned local
                       // below require. This line makes a copy, and giving the copy a new data
                       // array leaves the original layer's array untouched.
                       var secondnewlayer = pro.layers[i];
                        secondnewlayer.data = new double[maxlength];
                        for (int k = 0; k < maxlength; k++)
                        {
                            secondnewlayer.data[k] = pro.layers[i].data[k];
                        }
                        newpro.AddLayer(secondnewlayer);
                    }
                    else
                    {
                        newpro.AddLayer(pro.layers[i]);
                    }
                }
                newpro.AddLayer(newlayer);
            }

            var lastsubsetdata = new double[maxlength];

            // The reversed copy keeps the first layer's full length; only its first maxlength
            // values are used.
            var revFL = Reverse(pro.layers[0].data);


            for (int i = 0; i < maxlength; i++)
                lastsubsetdata[i] = (revFL[i] + pro.layers[pro.layers.Length - 1].data[i]) / 2;
            layer lastnewlayer;
            lastnewlayer.data = lastsubsetdata;
            lastnewlayer.Name = pro.layers[pro.layers.Length - 1].Name + " - Subset";
            if (SubsetPlusOriginal.Checked)
            {
                newpro.AddLayer(pro.layers[pro.layers.Length - 1]);
            }
            newpro.AddLayer(lastnewlayer);

            // The old project is replaced as a whole, so the layer list is rebuilt before fitting
            // the graph.
            pro = newpro;
            CreateList();
            FitGraph();
            DCShiftCancel(null,null);
            invalid=true;  
        }
        void RemoveLayer(Object sender, EventArgs e)
        {
            int ind=LayersAdd.SelectedIndex;
            pro.RemoveLayer(LayersAdd.SelectedIndex);
            CreateList();
            FitGraph();
            DCShiftCancel(null, null);
            // After a removal the layer before the removed one is selected, or layer 0. An empty
            // project leaves `data` null.
            if (pro.layers.Length > 0)
            {
                if((ind-1)>=0)
                LayersAdd.SelectedIndex = ind - 1;
                else
                LayersAdd.SelectedIndex = 0;
            }
            else
            {
               data = null;
            }
           
            ImageBox.Invalidate();
            invalid = true;
        }
        void CopyLayer(Object sender, EventArgs e)
        {
            int ind = LayersAdd.SelectedIndex;
            // Text typed into the layer box leaves no layer selected, and then no layer is changed.
            if (ind < 0) return;
           // The copy gets its own array, so edits to one layer do not change the other.
           double[] newco = new double[pro.layers[LayersAdd.SelectedIndex].data.Length];
            for (int i = 0; i < newco.Length; i++) newco[i] = pro.layers[LayersAdd.SelectedIndex].data[i];
            pro.AddLayer(new layer(newco, pro.layers[LayersAdd.SelectedIndex].Name + " - Copy"), ind + 1);
            CreateList();
            FitGraph();
            DCShiftCancel(null, null);

            if (LayersAdd.Items.Count + ind == 1)
            {
                LayersAdd.SelectedIndex = ind;
            }
            else
            {
                LayersAdd.SelectedIndex = ind + 1;
            }
            invalid = true;
        }
        void RecordNow(Object sender, EventArgs e)
        {
            using (Recording record = new Recording())
            {
                if (record.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    int ind = LayersAdd.SelectedIndex;
                    double[] newco = record.record;
                    // The recording is inserted after the selected layer, or at position 0 when
                    // nothing is selected.
                    pro.AddLayer(new layer(newco, "Mic Recording"), ind + 1);
                    CreateList();
                    FitGraph();
                    DCShiftCancel(null, null);
                    if (LayersAdd.Items.Count + ind == 1)
                    {
                        LayersAdd.SelectedIndex = ind;
                    }
                    else
                    {
                        LayersAdd.SelectedIndex = ind + 1;
                    }
                    invalid = true;
                }
            }
        }
        void SplitStereoNow(Object sender, EventArgs e)
        {
            if (LayersAdd.SelectedIndex < 0) return;
            if (pro.layers == null) return;

            List<double> dataLeft = new List<double> { };
            List<double> dataRight = new List<double> { };

            // Samples are read as interleaved pairs, left then right. An odd trailing sample is
            // dropped; for example, 1, 2, 3, 4, 5 gives left 1, 3 and right 2, 4.
            for (int i = 0; i + 2 <= data.Length; i+=2)
            {
                dataLeft.Add(data[i]);
                dataRight.Add(data[i + 1]);
            }

            int ind = LayersAdd.SelectedIndex;
            string name = pro.layers[LayersAdd.SelectedIndex].Name;
            layer left = new layer(dataLeft.ToArray(), name + " Left Channel");
            layer right = new layer(dataRight.ToArray(), name + " Right Channel");
            // The two channels are placed right after the source layer, and the selection stays on
            // the source.
            pro.AddLayer(left, ind + 1);
            pro.AddLayer(right, ind + 2);
            CreateList();
            LayersAdd.SelectedIndex = ind;
            FitGraph();
            DCShiftCancel(null, null);
            invalid = true;
        }
        void ShowListNow(Object sender, EventArgs e)
        {
            using (ListForm list = new ListForm(pro))
            {
                if (list.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The edited project from the dialog replaces `pro`. SetLayerNow then reloads
                    // `data` from the layer the dialog reports as selected.
                    pro = list.p;
                    CreateList();
                    if (LayersAdd.Items.Count > 0)  LayersAdd.SelectedIndex = list.selected;
                    SetLayerNow(null, null);
                    FitGraph();
                    DCShiftCancel(null, null);
                }
            }
            invalid = true;
            ImageBox.Invalidate();
        }
        void ChangePlayImage(Object sender, EventArgs e)
        {
            // The button shows the stop icon while checked and the play icon otherwise.
            if(PlayAnimButton.Checked)
            {
                PlayAnimButton.Image = global::Data_Filter_2.Properties.Resources.stop;
            }
            else
            {
                PlayAnimButton.Image = global::Data_Filter_2.Properties.Resources.play;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }
    }
}
