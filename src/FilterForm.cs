/*
 * Holds a project of sample series (layers) and the series in view. It fills the project from
 * semicolon-separated text, read plain or through a GZipStream, from files of position and value
 * columns, from files with one layer per line, from brightness projections of a bitmap, and from
 * signal generators, and it writes series back out as text. Loaders recompute min and max from
 * pro.MinMaxValue, call CreateList, set LayersAdd.SelectedIndex, then call SetLayerNow, FitGraph
 * and DCShiftCancel and set invalid; generators do the same without the min, max and SetLayerNow
 * steps. CheckInvalidate uses invalid, the play button and a call counter to decide when to step
 * the cursor and repaint ImageBox.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using Data_Filter_2.Properties;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace Data_Filter_2
{
    public partial class FilterForm : Form
    {

        /// <summary>
        /// The series in view. FitGraph and CheckInvalidate return early when it is null or too
        /// short, and LoadDatabase writes it into the selected layer after a load.
        /// </summary>
        public double[] data = new double[0];  // Original data
        double[] filt = new double[0];  // Filtered data
        // Read files turn '.' into ',', so ',' is the decimal mark whatever the culture.
        static readonly NumberFormatInfo commaDecimal = new NumberFormatInfo { NumberDecimalSeparator = "," };

        // Actual state
        int thresholddivider = 50;

        /// <summary>
        /// All loaded or generated layers. LoadDatabase and the generators add to it;
        /// ImportTomoData, ImportMultiLayerFile and CreateTomoProjections replace it with a new
        /// project first.
        /// </summary>
        project pro = new project();

        // Garphing parameters
        readonly Pen linepenBlack = new Pen(Color.FromArgb(255, 0, 0, 0), 1);
        readonly Font txtfont1 = new Font("Arial", 8, FontStyle.Bold);
        readonly Font txtfont2 = new Font("Arial", 7, FontStyle.Bold);
        readonly Font txtfont3 = new Font("Arial", 6, FontStyle.Bold);
        readonly Rectangle popisovepole = new Rectangle(0, 0, 110, 37);
        readonly Rectangle popisovepoleinterne1 = new Rectangle(2, 2, 50, 35);
        readonly Rectangle popisovepoleinterne2 = new Rectangle(51, 2, 59, 35);
        Rectangle errormessagerectangle = new Rectangle(2, 2, 200, 36);

        /// <summary>
        /// line, filter, scalex and scaley mirror controls: onload copies them in, and FitGraph
        /// recomputes scalex and scaley from the data.
        /// </summary>
        int line = 1;
        double filter = 100;
        double scalex = 1;
        double scaley = 1;

        System.Media.SoundPlayer myPlayer = new System.Media.SoundPlayer();

        // View and alarm state
        int shiftx;
        double shifty;
        /// <summary>
        /// Set from pro.MinMaxValue after each load or import.
        /// </summary>
        double min, max;
        /// <summary>
        /// Set to true after anything that needs a redraw; CheckInvalidate repaints ImageBox
        /// whenever it is true.
        /// </summary>
        bool invalid;
        int cursor;
        /// <summary>
        /// Call counter for CheckInvalidate, which forces a repaint and resets the counter on every
        /// 30th call that gets past its data check.
        /// </summary>
        int instantrefresh;
        int centerx, centery;
        bool alarmact, alarm;
        double upperalarm, loweralarm, thresholdalarm;
        string[] errors;

        /// <summary>
        /// An empty path skips loading; any other path is loaded without a file dialog. The load
        /// runs before onload, so the settings that onload restores are written to the boxes after
        /// it.
        /// </summary>
        public FilterForm(string adressoffile)
        {
            InitializeComponent();
            if (adressoffile != "")
            {
                LoadDatabase(adressoffile);
            }
            onload();
        }

        private void onload()
        {
            // The plot bitmap takes the size the box has at this moment.
            ImageBox.Image = new Bitmap(ImageBox.Width, ImageBox.Height);
            // Settings go into the boxes first, so the copies below read the restored values.
            LoadSettings();
            scalex = (double)ScaleXBox.Value;
            scaley = (double)ScaleYBox.Value;
            // shiftx is kept as the negated ShiftXBox value here, in FitGraph, and when
            // CheckInvalidate steps the animation.
            shiftx = -ShiftXBox.Value;
            // The cast to int drops any fractional part.
            shifty = (int)ShiftYBox.Value;
            filter = FilterBox.Value;
            // LineBox is zero-based and line starts at 1; SaveSettings stores the zero-based
            // index.
            line = LineBox.SelectedIndex + 1;
            this.Text = " " + System.Windows.Forms.Application.ProductName + " │ build " + System.Windows.Forms.Application.ProductVersion + " │ " + System.Windows.Forms.Application.CompanyName;
        }

        /// <summary>
        /// Stores the box states under the keys that LoadSettings reads back. The X shift is not
        /// stored, because FitGraph centres it on each load.
        /// </summary>
        private void SaveSettings()
        {
            Settings.Default.ScaleX = this.ScaleXBox.Value;
            Settings.Default.ScaleY = this.ScaleYBox.Value;
            Settings.Default.ShiftY = this.ShiftYBox.Value;
            Settings.Default.Filter = this.FilterBox.Value;
            Settings.Default.Cursor = this.ShowInGraph.Checked;
            Settings.Default.DoubleSide = this.DoubleSide.Checked;
            Settings.Default.MinMaxShow = this.LocalMaxMin.Checked;
            Settings.Default.Line = LineBox.SelectedIndex;
            Settings.Default.Save();
        }

        private void LoadSettings()
        {
            ScaleXBox.Value = Settings.Default.ScaleX;
            ScaleYBox.Value = Settings.Default.ScaleY;
            ShiftYBox.Value = Settings.Default.ShiftY;
            FilterBox.Value = Settings.Default.Filter;
            LocalMaxMin.Checked = Settings.Default.MinMaxShow;
            ShowInGraph.Checked = Settings.Default.Cursor;
            DoubleSide.Checked = Settings.Default.DoubleSide;
            LineBox.SelectedIndex = (int)Settings.Default.Line;
        }

      /// <summary>
      /// With an empty adress the user picks a file; otherwise adress is opened directly. The whole
      /// file becomes one series of values split on ';', which is added as a new layer named by the
      /// path and then fitted and shown.
      /// </summary>
      public void LoadDatabase(string adress)
        {
            //Importing Data from file. Support for file comprimation...

            int errorcount = 0;
            bool iscompressed = false;
            FileStream fs = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Select data file";
            openFileDialog1.Filter = "All types of Data Files (*.mxd; *.txt)|*.mxd; *.txt";
            openFileDialog1.RestoreDirectory = true;

            if (adress == "")
            {
                openFileDialog1.ShowDialog();
                adress = openFileDialog1.FileName;
                // A cancelled dialog leaves FileName empty, and nothing is changed.
                if (adress == "") return;
            }
            else
            {
                // Both branches leave the path in openFileDialog1.FileName, which the reading code
                // below uses.
                openFileDialog1.FileName = adress;
            }

            try
            {
                fs = File.Open(openFileDialog1.FileName, FileMode.Open, FileAccess.Read);
                StreamReader st;
                StreamReader strc = new StreamReader(fs, Encoding.ASCII);
                byte[] comprimedheader = new byte[]{0x1f,0x3f,0x08};
                byte[] actualheader = new byte[3];
                // The whole file is read as ASCII text only to look at its first three characters.
                // A file shorter than three characters throws here and ends in the catch below
                // with an error box.
                string comptest = strc.ReadToEnd();
                actualheader[0] = Convert.ToByte(comptest[0]);
                actualheader[1] = Convert.ToByte(comptest[1]);
                actualheader[2] = Convert.ToByte(comptest[2]);
                fs.Flush();
                // The stream is closed and opened again so the real read starts from the first
                // byte.
                fs.Close();
                strc.Close(); strc.Dispose();
                fs = File.Open(openFileDialog1.FileName, FileMode.Open, FileAccess.Read);
                // A match with comprimedheader sends the stream through GZipStream; anything else
                // is read as plain ASCII text.
                if (comprimedheader[0] == actualheader[0] &&
                    comprimedheader[1] == actualheader[1] &&
                    comprimedheader[2] == actualheader[2] )
                {
                    iscompressed = true;
                }
                if (iscompressed == true)
                {
                    GZipStream decompressor;
                    
                    decompressor = new GZipStream(fs, CompressionMode.Decompress);
                    st = new StreamReader(decompressor, Encoding.ASCII);
                }
                else
                {
                    st = new StreamReader(fs, Encoding.ASCII);
                }
                
                List<double> dvalues = new List<double>();
                string all = st.ReadToEnd();
                // A trailing ';' leaves an empty last element, which is skipped like any blank one.
                string[] tokens = all.Split(";".ToCharArray());
                string lasterror = "";

                foreach (string a in tokens)
                {
                    string a2 = a.Replace('.', ',');
                    try
                    {
                        // Only "" and a single space are skipped. Other blank tokens, such as a
                        // line break after the last ';', fail to parse and count as errors. For
                        // example "1;2;3;\r\n" yields 1, 2 and 3 plus one error, which stays under
                        // the warning limit.
                        if (a2 != null && a2 != "" && a2 != " ")
                        {
                            dvalues.Add(Convert.ToDouble(a2, commaDecimal));
                        }
                    }
                    catch (Exception exp)
                    {
                        lasterror = exp.Message;
                        errorcount++;
                    }
                }

                // One failed token is accepted silently. More than one, or fewer than three values,
                // shows a warning.
                if (errorcount > 1 || dvalues.Count < 3)
                {
                    MessageBox.Show("In file\n\n" + openFileDialog1.FileName + "\nis " + errorcount + " unexpectet records\n", "Error! " + lasterror,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                if (dvalues.Count >= 3)
                {
                    // The layer is named by the full path that was given or chosen.
                    pro.AddLayer(new layer(dvalues.ToArray(), adress));
                    double[] mm = pro.MinMaxValue();
                    min = mm[0];
                    max = mm[1];
                    // The index is taken before CreateList resets the selection to 0, so the
                    // selection moves one entry past the old one; with nothing selected (-1) it
                    // becomes entry 0.
                    int index = LayersAdd.SelectedIndex;
                    CreateList();
                    LayersAdd.SelectedIndex = index + 1;
                    SetLayerNow(null, null);
                    FitGraph();
                    DCShiftCancel(null, null);
                    invalid = true;
                }
                else
                {
                    // Returning here still runs the finally block, and it skips the copy into the
                    // selected layer below.
                    MessageBox.Show("File\n" + openFileDialog1.FileName + "\nis corupted or wrong format!", " Error!" + lasterror,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);return;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error: *" + adress + "*\n" + exc.Message + exc + exc.Data, "Wrong format or corupted file!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (fs != null) fs.Dispose();
            }

            // This block is also reached after an error box from the catch above, and then uses
            // whatever data holds at that point.
            if (data != null && data.Length >= 3)
            {
                CursorPos.Maximum = data.Length;
                // Writes the series in view into the layer at the selected index before fitting
                // again.
                pro.layers[LayersAdd.SelectedIndex].data = data;
                FitGraph();
            }
        }

        /// <summary>
        /// Replaces the project with one layer per chosen file. Each file holds lines of position
        /// and value fields separated by spaces, the layout that SaveProjectionsData writes; only
        /// the text after the first field of each line is parsed.
        /// </summary>
        public void ImportTomoData()
        {
            //Importing Data from file.

            int indexoferror = 0;
            FileStream fs = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Select data file";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Multiselect = true;
            openFileDialog1.Filter = "TDA project files *.001, ...|*.*";
            // File Browser
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The old project is dropped as soon as the dialog returns OK, before any file is
                // read.
                pro = new project();
                try
                {
                    StreamReader strdr;
                    List<string> alllines = new List<string>();
                    for (int i = 0; i < openFileDialog1.FileNames.Length; i++)
                    {
                        indexoferror = i;
                        fs = File.Open(openFileDialog1.FileNames[i], FileMode.Open, FileAccess.Read);
                        strdr = new StreamReader(fs, Encoding.ASCII);
                        alllines.Clear();
                        bool nulline = false;
                        while (nulline == false)
                        {
                            string s = strdr.ReadLine();
                            if (s == null)
                            {
                                nulline = true;
                                break;
                            }
                            alllines.Add(s);
                        }
                        if (fs != null) fs.Dispose();

                        List<double> dvalues = new List<double>();
                        // The first and the last line of each file are not parsed.
                        for (int j = 1; j < alllines.Count - 1; j++)
                        {
                            int a = 0;
                            int b = 0;
                            // a skips the leading spaces, b covers the first field and c skips the
                            // spaces after it; for "     12.00    345.00" the text from c is
                            // "345.00". These scans sit outside the inner try, so a blank line or
                            // a line with one field throws into the outer catch, ending the whole
                            // import while keeping the layers read so far.
                            for (; alllines[j].Substring(a, 1) == " "; a++) ;
                            for (; alllines[j].Substring(a + b, 1) != " "; b++) ;
                            int c = a + b;
                            for (; alllines[j].Substring(c, 1) == " "; c++) ;
                            try
                            {
                                string a2 = alllines[j].Substring(c);
                                a2 = a2.Replace('.', ',');
                                if (a2 != null && a2 != "" && a2 != " ")
                                {
                                    dvalues.Add(Convert.ToDouble(a2, commaDecimal));
                                }
                            }
                            catch (Exception exp)
                            {
                                // A value that fails to parse shows its own message, and the next
                                // line is read.
                                MessageBox.Show(exp.Message);
                            }
                        }
                        // A file with fewer than three values stops the import at that file.
                        // Layers already added stay in the project and are listed below.
                        if (dvalues.Count >= 3)
                        {
                            layer l = new layer();
                            l.Name = openFileDialog1.FileNames[i];
                            l.data = dvalues.ToArray();
                            pro.AddLayer(l);
                        }
                        else
                        {
                            MessageBox.Show("In the File\n" + openFileDialog1.FileNames[i] + "\nis too few values\u200B\u200B!",
                                " Error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;
                        }
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error: *" + openFileDialog1.FileNames[indexoferror] + "*\n" + exc.Message + exc + exc.Data,
                        "Wrong format or corupted file!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (fs != null) fs.Dispose();
                }
            }
            // A cancelled dialog has no file names and leaves the project as it was.
            if (pro.layers != null && openFileDialog1.FileNames.Length > 0)
            {

                double[] mm = pro.MinMaxValue();
                min = mm[0];
                max = mm[1];
                CreateList();
                LayersAdd.SelectedIndex = 0;
                if (openFileDialog1.FileNames.Length > 1)
                {
                    // With several files the title shows the first full path and the last three
                    // characters of the last path, so scan.001 to scan.018 gives "Tomogram
                    // ...scan.001 - 018".
                    string end = openFileDialog1.FileNames[openFileDialog1.FileNames.Length - 1].Substring(openFileDialog1.FileNames[openFileDialog1.FileNames.Length - 1].Length - 3);
                    this.Text = "Tomogram " + openFileDialog1.FileNames[0] + " - " + end;
                }
                else
                {
                    this.Text = "Tomogram " + openFileDialog1.FileNames[0];
                }
                SetLayerNow(null,null);
                FitGraph();
                DCShiftCancel(null, null);
                invalid = true;
            }
            else if (openFileDialog1.FileNames.Length > 0)
            {
                // No file gave a layer, so the list and the plot are emptied with the project.
                CreateList();
                // With data null, FitGraph returns at once and CheckInvalidate neither steps nor
                // repaints.
                data = null;
                invalid = true;
            }
        }
        /// <summary>
        /// Replaces the project with parallel-beam projections of a bitmap, one layer per angle.
        /// Projection k of n is taken at k * 180 / n degrees, so the angles cover half a turn.
        /// </summary>
        void CreateTomoProjections()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Select bitmap";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Filter = "Images *.bmp, *.png, *.jpg, *.gif|*.bmp;*.png;*.jpg;*.gif";
            // File Browser
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            string file = openFileDialog1.FileName;

            // The brightness of each pixel is (R + G + B) / 3.
            double[,] bright;
            try
            {
                // The bitmap is disposed as soon as the brightness grid is built; the projections
                // use only that grid.
                using (Bitmap bmp = new Bitmap(file))
                {
                    bright = new double[bmp.Width, bmp.Height];
                    for (int x = 0; x < bmp.Width; x++)
                        for (int y = 0; y < bmp.Height; y++)
                        {
                            Color c = bmp.GetPixel(x, y);
                            bright[x, y] = (c.R + c.G + c.B) / 3d;
                        }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error: *" + file + "*\n" + exc.Message, "Wrong format or corupted file!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // count stays 18 unless the dialog returns OK.
            int count = 18;
            using (ValueForm vf = new ValueForm(2, 360, count, "Set projection count"))
            {
                if (vf.ShowDialog() == DialogResult.OK)
                {
                    count = vf.v;
                }
            }

            int w = bright.GetLength(0);
            int h = bright.GetLength(1);
            // The centre is a whole pixel, so at 0 and 90 degrees every pixel falls on a whole bin.
            int cx = w / 2;
            int cy = h / 2;
            // Every pixel lies within half the diagonal of the centre, so bins 0 to 2 * (D / 2)
            // hold them all. The centre falls on the middle bin, and the projection at 180 degrees
            // would be the one at 0 degrees reversed.
            int D = (int)Math.Ceiling(Math.Sqrt((double)w * w + (double)h * h));
            // For a 100 x 50 image, D is ceil(111.8) = 112 and length is 113, with the centre (50,
            // 25) on bin 56. Pixel (0, 0) lands on bin 6 at 0 degrees and on bin 31 at 90 degrees.
            int length = D / 2 * 2 + 1;

            pro = new project();
            for (int k = 0; k < count; k++)
            {
                // k = 1 of 18 gives 10 degrees. This angle also goes into the layer name.
                double angle = k * 180d / count;
                double cos = Math.Cos(angle * Math.PI / 180);
                double sin = Math.Sin(angle * Math.PI / 180);
                double[] projection = new double[length];
                for (int x = 0; x < w; x++)
                    for (int y = 0; y < h; y++)
                    {
                        // Each pixel adds its whole brightness to the nearest bin, so every
                        // projection sums to the same total brightness.
                        projection[(int)Math.Round((x - cx) * cos + (y - cy) * sin) + D / 2] += bright[x, y];
                    }
                pro.AddLayer(new layer(projection, file + " - Projection " + k + " (" + angle + "°)"));
            }

            double[] mm = pro.MinMaxValue();
            min = mm[0];
            max = mm[1];
            CreateList();
            LayersAdd.SelectedIndex = 0;
            this.Text = "Tomogram " + file;
            SetLayerNow(null, null);
            FitGraph();
            DCShiftCancel(null, null);
            invalid = true;
        }
        /// <summary>
        /// Rebuilds LayersAdd from the layer names and selects entry 0; callers that want another
        /// entry set SelectedIndex after this call. A null or empty project leaves the box with no
        /// items and the text "Empty".
        /// </summary>
        void CreateList()
        {
            LayersAdd.Items.Clear();
            if (pro.layers == null || pro.layers.Length == 0)
            {
                LayersAdd.Text = "Empty";
                return;
            }
            for (int i = 0; i < pro.layers.Length; i++)
            {
                string fil = pro.layers[i].Name;
                // Longer names keep their last 34 characters behind " ...", so the end of a long
                // path, with the file name, stays visible.
                if (fil.Length > 34)
                {
                    fil = " ..." + fil.Substring(fil.Length - 34, 34);
                }
                LayersAdd.Items.Add(fil);
            }
            LayersAdd.SelectedIndex = 0;
        }
        /// <summary>
        /// Replaces the project with one layer per text line of each chosen file. Each line holds
        /// values separated by ';', the layout that SaveTomoSheetList writes.
        /// </summary>
        public void ImportMultiLayerFile()
        {
            //Importing Data from file.

            int indexoferror = 0;
            FileStream fs = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Select data file";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Multiselect = true;
            openFileDialog1.Filter = "Multi-Layer project files *.MXD|*.MXD|Coma Separd Values *.CSV|*.CSV";
            // File Browser
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                pro = new project();
                try
                {
                    StreamReader strdr;

                    List<string> alllines = new List<string>();
                    for (int i = 0; i < openFileDialog1.FileNames.Length; i++)
                    {
                        indexoferror = i;
                        fs = File.Open(openFileDialog1.FileNames[i], FileMode.Open, FileAccess.Read);
                        strdr = new StreamReader(fs, Encoding.ASCII);
                        alllines.Clear();
                        bool nulline = false;
                        while (nulline == false)
                        {
                            string s = strdr.ReadLine();
                            // The closing null is added to the list too, and the line loop below
                            // stops before it.
                            alllines.Add(s);
                            if (s == null)
                            {
                                nulline = true;
                            }
                        }
                        if (fs != null) fs.Dispose();
                        for (int j = 0; j < alllines.Count - 1; j++)
                        {
                            List<double> dvalues = new List<double>();
                            string[] all = alllines[j].Split(";".ToCharArray());
                            foreach (string a in all)
                            {
                                string a2 = a.Replace('.', ',');
                                try
                                {
                                    if (a2 != null && a2 != "" && a2 != " ")
                                    {
                                        dvalues.Add(Convert.ToDouble(a2, commaDecimal));
                                    }
                                }
                                catch (Exception)
                                {
                                    // Tokens that fail to parse are dropped without notice.
                                }
                            }
                            // A line with fewer than three values ends the import. The layers
                            // before it stay and are listed below.
                            if (dvalues.Count >= 3)
                            {
                                layer l = new layer();
                                // Lines are numbered from 0 in the layer name.
                                l.Name = openFileDialog1.FileNames[i] + " - Line " + j;
                                l.data = dvalues.ToArray();
                                pro.AddLayer(l);
                            }
                            else
                            {
                                MessageBox.Show("In the File\n" + openFileDialog1.FileNames[i] + "\nis too few values\u200B\u200B!",
                                    " Error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                // Ends the file loop as well as the line loop.
                                i = openFileDialog1.FileNames.Length;
                                break;
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error: *" + openFileDialog1.FileNames[indexoferror] + "*\n" + exc.Message + exc + exc.Data,
                        "Wrong format or corupted file!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (fs != null) fs.Dispose();
                }
            }

            // This also runs after a cancelled dialog, when the old project is kept: its list is
            // rebuilt and its first layer selected.
            if (pro.layers != null)
            {

                double[] mm = pro.MinMaxValue();
                min = mm[0];
                max = mm[1];
                CreateList();
                LayersAdd.SelectedIndex = 0;
                SetLayerNow(null, null);
                FitGraph();
                DCShiftCancel(null, null);
                invalid = true;
            }
            else if (openFileDialog1.FileNames.Length > 0)
            {
                CreateList();
                data = null;
                invalid = true;
            }
        }

        /// <summary>
        /// Chooses scales so the series in view fills the plot less a 120-pixel margin, centres the
        /// X shift on the middle sample and zeroes the Y shift, then writes the scales into their
        /// boxes. Needs at least two samples.
        /// </summary>
        void FitGraph()
        {
            if (data == null || data.Length < 2) return;
            if (pro.layers == null || pro.layers.Length == 0)
            {
                CreateList();
            }
            double minval = data[0];
            double maxval = data[0];
            double lav = 0;
            int padd = 120;
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] > maxval) maxval = data[i];
                if (data[i] < minval) minval = data[i];
            }
            // lav is the largest magnitude in the series, since a maximum above |min| must be
            // positive. A flat series uses its value plus one, so an all-zero series gives 1
            // rather than a zero divisor.
            if (Math.Abs(minval) >= Math.Abs(maxval)) lav = Math.Abs(minval);
            else { lav = maxval; }
            if (maxval == minval)
            {
                lav = maxval + 1;
            }
            // Half the height, less half the margin, maps to lav: a 520-pixel box and lav 50 give
            // 200 / 50 = 4 pixels per unit.
            scaley = ((ImageBox.Height - padd) / 2.0) / lav;
            // Half the samples span half the usable width, so the whole series fills it: 1120
            // pixels and 2000 samples give 500 / 1000 = 0.5.
            scalex = ((ImageBox.Width - padd) / 2.0) / (data.Length / 2.0);
            // The maximum is raised before the centre value is set, so that value is in range.
            ShiftXBox.Maximum = data.Length;

            CursorPos.Maximum = data.Length;
            ShiftXBox.Value = data.Length / 2;
            shiftx = -ShiftXBox.Value;
            ShiftYBox.Value = 0;
            // A scale outside the box's range is shown as the nearest limit.
            if (scalex < (double)ScaleXBox.Minimum)
            {
                ScaleXBox.Value = ScaleXBox.Minimum;
            }
            if (scalex > (double)ScaleXBox.Maximum)
            {
                ScaleXBox.Value = ScaleXBox.Maximum;
            }
            if (scalex > (double)ScaleXBox.Minimum && scalex < (double)ScaleXBox.Maximum)
            {
                ScaleXBox.Value = (decimal)scalex;
            }
            if (scaley >= (double)ScaleYBox.Minimum)
            {
                if (scaley <= (double)ScaleYBox.Maximum)
                {
                    ScaleYBox.Value = (decimal)scaley;
                }
                else
                {
                    ScaleYBox.Value = ScaleYBox.Maximum;
                }
            }
            else
            {
                ScaleYBox.Value = ScaleYBox.Minimum;
            }
            invalid = true;
        }

        /// <summary>
        /// Writes one series to a file chosen in a save dialog, as values cut toward zero to three
        /// decimals, each followed by "; ", all on one line. Nothing is written for a null or empty
        /// series or when the dialog is cancelled.
        /// </summary>
        void savedata(double[] dat)
        {
            if (dat == null || dat.Length < 1) return;
            string line = "";
            string text = "";
            int linecount = 200;
            for (int i = 0; i + 1 <= dat.Length; i++)
            {
                // 3.14159 gives (int)3141.59 = 3141 and then 3.141; -2.0007 gives -2. ToString
                // follows the current culture, and LoadDatabase accepts either decimal mark.
                line += (((int)(dat[i] * 1000) / 1000.0) + "; ");
                linecount--;
                // Values are gathered 200 at a time before being joined to text; the result is
                // still a single line.
                if (linecount <= 0)
                {
                    text += line;
                    line = "";
                    linecount = 200;
                }
            }
            if (line != "")
            {
                text += line; line = "";
            }

            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "Ixnolin Data Files (*.mxd)|*.mxd|Plain Text Format (*.txt)|*.txt";
            sd.RestoreDirectory = true;

            if (sd.ShowDialog() == DialogResult.OK)
            {
                // Closing the writer also closes the stream returned by OpenFile.
                Stream myout = sd.OpenFile();
                StreamWriter Sr = new StreamWriter(myout);
                Sr.WriteLine(text);
                Sr.Flush();
                Sr.Close();
            }
        }
        
        /// <summary>
        /// FilterIndex 2, the default, writes every layer as one line of a single file through
        /// SaveTomoSheetList. Index 1 writes each layer to its own numbered file through
        /// SaveProjectionsData.
        /// </summary>
        void ExportProject()
        {
            if (pro.layers != null)
            {
                SaveFileDialog saveTomo = new SaveFileDialog();
                saveTomo.Filter = "Tomo Data Files *.001,...|*.*|MXD Project - projection separed in rows |*.MXD";
                saveTomo.RestoreDirectory = true;
                saveTomo.FilterIndex = 2;
                if (saveTomo.ShowDialog() == DialogResult.OK)
                {
                    if (saveTomo.FilterIndex == 2)
                    {
                        SaveTomoSheetList(pro, saveTomo );
                    }
                    else
                    {   
                        for (int i = 0; i < pro.layers.Length; i++)
                        {
                            // Layer numbers are padded to three digits, so layer 1 of "scan" goes
                            // to "scan.001"; from 1000 on, the number is written in full.
                            string add = (i + 1).ToString();
                            for (; add.Length < 3;)
                            {
                                add = "0" + add;
                            }
                            string savename = saveTomo.FileName + "." + add;
                            // A name is passed, so SaveProjectionsData writes without showing its
                            // own dialog.
                            SaveProjectionsData(null, pro.layers[i].data, savename);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes each layer as one line of values, each followed by "; ", with lines joined by
        /// CRLF and none after the last. Numbers use the default format of the current culture.
        /// ImportMultiLayerFile reads such a file back one layer per line.
        /// </summary>
        private void SaveTomoSheetList(project p, SaveFileDialog s)
        {
            string text = "";
            string line = "";
            for (int i = 0; i < p.layers.Length; i++)
            {                
                for (int j = 0; j < p.layers[i].data.Length; j++)
                {
                    line += (p.layers[i].data[j]+ "; ");
                    // Text is moved out in chunks once the line passes 512 characters; line breaks
                    // are added only between layers.
                    if (line.Length > 512)
                    {
                        text += line;
                        line = "";
                    }
                }
                if (i < p.layers.Length - 1) line += "\r\n";
            }
            text += line;
            StreamWriter Sr = new StreamWriter(s.OpenFile());
            Sr.WriteLine(text);
            Sr.Flush();
            Sr.Close();
        }
        /// <summary>
        /// Writes a header line and one line per sample holding a position and a value, each cast
        /// to int and formatted by formatedtda. The position is the sample index unless dat1
        /// supplies one. A non-empty name is written to directly; an empty name brings up a save
        /// dialog.
        /// </summary>
        void SaveProjectionsData(double[] dat1, double[] dat2, string name)
        {
            if (dat2 == null || dat2.Length < 1) return;
            string line = "";
            string text = " Position  Value ";
            int linecount = 200;
            for (int i = 0; i + 1 <= dat2.Length; i++)
            {
                if (dat1 == null || dat1.Length < 1)
                {
                    // Fractions are dropped: index 3 with value 12.7 gives "      3.00     12.00".
                    line += "\r\n" + formatedtda(i) + formatedtda((int)dat2[i]);
                }
                else
                {
                    line += "\r\n" + formatedtda((int)dat1[i]) + formatedtda((int)dat2[i]);
                }
                linecount--;
                if (linecount <= 0)
                {
                    text += line;
                    line = "";
                    linecount = 200;
                }
            }
            if (line != "")
            {
                text += line; line = "";
            }

            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "Tomo Data Files *.001,...|*.*";
            sd.RestoreDirectory = true;
            // When name is non-empty, the || short-circuits and no dialog is shown.
            if ( name != "" || sd.ShowDialog() == DialogResult.OK)
            {
                if (name != "")
                {
                    // OpenFile creates or overwrites the file named in FileName.
                    sd.FileName = name;
                    StreamWriter srx = new StreamWriter(sd.OpenFile());
                    srx.WriteLine(text);
                    srx.Flush();
                    srx.Close();
                    return;
                }
                StreamWriter Sr = new StreamWriter(sd.OpenFile());
                Sr.WriteLine(text);
                Sr.Flush();
                Sr.Close();
            }
        }

        /// <summary>
        /// Appends ".00" and pads on the left to ten characters, so 345 gives "    345.00". Results
        /// of ten or more characters are left as they are.
        /// </summary>
        string formatedtda(int value)
        {
            string str = value + ".00";
            for (; str.Length < 10; )
            {
                str = " " + str;
            }
            return str;
        }

        /// <summary>
        /// Each call runs Enabler. When a series of at least three samples is in view, it then
        /// reads the play step and repaints ImageBox if invalid is set, if the play button is
        /// checked, or on every 30th call.
        /// </summary>
        void CheckInvalidate(object sender, EventArgs e)
        {
            const int refreshspeedfast = 30;
            Enabler();
            if(data == null || data.Length<3)
            {
                return;
            }
            
            instantrefresh++;
            int sampleperiod=1;
            try
            {
                // The step comes from the selected SampleSpeed item, then from its typed text, and
                // is 1 if neither converts. With no item selected, index -1 throws and the text is
                // used.
                sampleperiod = Convert.ToInt32(SampleSpeed.Items[SampleSpeed.SelectedIndex]);
            }
            catch
            {
                try
                {
                    sampleperiod = Convert.ToInt32(SampleSpeed.Text);
                }
                catch
                {
                    sampleperiod = 1;
                }
                
            }
            if (invalid || PlayAnimButton.Checked || instantrefresh >= refreshspeedfast)
            {
                if (PlayAnimButton.Checked == true)
                {
                    // While playing, the cursor moves by one step per refresh. Once the next step
                    // would reach the last position, the cursor goes back to its minimum and the
                    // shift to 0: with a maximum of 1000, cursor 995 and step 5, the test 1000 <
                    // 999 fails and it wraps.
                    if (CursorPos.Value + sampleperiod < CursorPos.Maximum - 1)
                    {
                        CursorPos.Value += sampleperiod;
                        // The shift advances only while it stays below its maximum, so near the
                        // end the cursor keeps moving while the view stays put.
                        if (ShiftXBox.Value + sampleperiod < ShiftXBox.Maximum)
                        { ShiftXBox.Value += sampleperiod; shiftx = -ShiftXBox.Value; }
                    }
                    else { CursorPos.Value = CursorPos.Minimum; ShiftXBox.Value = 0; }
                }
                ImageBox.Invalidate();
            }
            if (instantrefresh >= refreshspeedfast)
            {
                instantrefresh = 0;
            }
        }

      private byte ByteConvertor1( ushort v)
        {
            return (byte)v;
                }
        private byte[]  ByteConvertor2(uint v)
        {
            byte[] bytes = new byte[2];
            bytes[0] = (byte)((v) & 0xff);
            bytes[1] = (byte)((v >> 8) & 0xff);       
            return bytes;
        }
        private byte[] ByteConvertor3(long v)
        {
            byte[] bytes = new byte[3];
            bytes[0] = (byte)((v) & 0xff);
            bytes[1] = (byte)((v >> 8) & 0xff);
            bytes[2] = (byte)((v >> 16) & 0xff);
            return bytes;
        }
        private byte[] ByteConvertor4(double v)
        {
            long long1 = (long)v;
            byte[] bytes = new byte[4];
            bytes[0] = (byte)((long1 ) & 0xff);
            bytes[1] = (byte)((long1 >> 8) & 0xff);
            bytes[2] = (byte)((long1 >> 16) & 0xff);
            bytes[3] = (byte)((long1 >> 24) & 0xff);
            return bytes;
        }
        private byte[] ByteConvertor(string s)
        {
           byte[] bf= new byte[s.Length];
            for (int i = 0; i < s.Length; i++)
            {
                bf [i]=(byte)s[i] ;
            }
           return bf;
        }
        /// <summary>
        /// Inserts a generated sine-based layer after the selected one. The local array data hides
        /// the field of that name.
        /// </summary>
        void GenerateWahWah(object sender, EventArgs e)
        {
            const double pi = Math.PI;
            int samples = 10000;
            using (ValueForm vf = new ValueForm(100, 100000000, samples, "Set sample count"))
            {
                if (vf.ShowDialog() == DialogResult.OK)
                {
                    samples = vf.v;
                }
            }
            double[] data = new double[samples];
            // Samples are filled in pairs: the even one is 100 * sin(phase) and the odd one uses
            // the same phase plus 0.25 rad, with phase = i / (33 * pi) + i / 500. With an odd
            // count, the last sample stays 0.
            for (int i = 0; i + 1 < data.Length; i += 2)
            {
                data[i] = Math.Sin(((i) / pi / 33 + (i) / 500.0)) * 100;
                data[i + 1] = Math.Sin(((i) / pi / 33 + (i) / 500.0) + 0.25) * 100;
            }
            int indext = LayersAdd.SelectedIndex;
            // The new layer goes in at indext + 1.
            pro.AddLayer(new layer(data, "WahWah - Length: " + samples), indext + 1);
            CreateList();
            // With one layer selected (indext 0) there are two items and 0 + 2 = 2, so entry 1,
            // the new layer, is selected. An empty project with no selection (-1) gives one item
            // and 1 - 1 = 0, so entry 0 is selected. The other generators choose the same way.
            if (LayersAdd.Items.Count + indext == 1)
            {
                LayersAdd.SelectedIndex = indext;
            }
            else
            {
                LayersAdd.SelectedIndex = indext + 1;
            }
            FitGraph();
            DCShiftCancel(null, null);
            invalid = true;
        }

        void GenerateNoise(object sender, EventArgs e)
        {
            int samples = 1000;
            using (ValueForm vf = new ValueForm(100, 100000000, samples, "Set sample count"))
            {
                if (vf.ShowDialog() == DialogResult.OK)
                {
                    samples = vf.v;
                }
            }
            // The seed is the millisecond part of the clock, one of 1000 values.
            Random rnd = new Random(DateTime.Now.Millisecond);
            double[] data = new double[samples];
            for (int i = 0; i < data.Length; i++)
            {
                // Next() returns less than int.MaxValue, so samples lie from 0 to about 214.7.
                data[i] = ((double)(rnd.Next()) / 10000000);
            }
            int indxn = LayersAdd.SelectedIndex;
            pro.AddLayer(new layer(data, "White Noise - Length: " + samples), indxn + 1);
            CreateList();
            if (LayersAdd.Items.Count + indxn == 1)
            {
                LayersAdd.SelectedIndex = indxn;
            }
            else
            {
                LayersAdd.SelectedIndex = indxn + 1;
            }
            FitGraph();
            DCShiftCancel(null, null);
            invalid = true;
        }
        void GenerateDigitalClock(object sender, EventArgs e)
        {
            int samples = 1000;
            using (ValueForm vf = new ValueForm(100, 100000000, samples, "Set sample count"))
            {
                if (vf.ShowDialog() == DialogResult.OK)
                {
                    samples = vf.v;
                }
            }
            int duty = 100;
            using (ValueForm vfx = new ValueForm(1, 1000, duty, "Set duty"))
            {
                if (vfx.ShowDialog() == DialogResult.OK)
                {
                    duty = vfx.v;
                }
            }
            double[] data = new double[samples];
            data[0] = (0);
            // Sample 0 is 0, then runs of duty samples at 100 alternate with runs of duty zeros.
            // The second inner loop writes duty - 1 zeros, and the outer i++ steps over one more
            // sample, which keeps its initial 0. Duty 3 gives 0, 100, 100, 100, 0, 0, 0, 100, and
            // so on; duty 1 alternates 100 and 0 from sample 1.
            for (int i = 1; i < data.Length; i++)
            {
                for (int j = 0; j < duty && i < data.Length; i++, j++)
                {
                    data[i] = (100);
                } 
                for (int j = 0; j < duty-1 && i < data.Length; i++, j++)
                { 
                    data[i] = (0);
                }
            }
            int indxn = LayersAdd.SelectedIndex;
            pro.AddLayer(new layer(data, "Digital Clock - Length: " + samples + " Duty: " + duty), indxn + 1);
            CreateList();
            if (LayersAdd.Items.Count + indxn == 1)
            {
                LayersAdd.SelectedIndex = indxn;
            }
            else
            {
                LayersAdd.SelectedIndex = indxn + 1;
            }
            FitGraph();
            DCShiftCancel(null, null);
            invalid = true;
        }

        void GenerateSaw(object sender, EventArgs e)
        {
            int samples = 1000;
            using (ValueForm vf = new ValueForm(100, 100000000, samples, "Set sample count"))
            {
                if (vf.ShowDialog() == DialogResult.OK)
                {
                    samples = vf.v;
                }
            }
            int sawheight = 50;
            using (ValueForm sv = new ValueForm(2, 10000, sawheight, "Set saw height"))
            {
                if (sv.ShowDialog() == DialogResult.OK)
                {
                    sawheight = sv.v;
                }
            }
            double[] data = new double[samples];
            uint saw = 0;
            for (int i = 0; i < samples; i++)
            {
                // saw counts from 0 to sawheight - 1 and restarts: height 4 gives 0, 1, 2, 3, 0,
                // 1, and so on.
                if (saw == sawheight) saw = 0;
                data[i] = saw;
                saw++;
            }
            int indxn = LayersAdd.SelectedIndex;
            pro.AddLayer(new layer(data, "Saw - Length: " + samples + " Height:" + sawheight), indxn + 1);
            CreateList();
            if (LayersAdd.Items.Count + indxn == 1)
            {
                LayersAdd.SelectedIndex = indxn;
            }
            else
            {
                LayersAdd.SelectedIndex = indxn + 1;
            }
            FitGraph();
            DCShiftCancel(null, null);
            invalid = true;
        }

        void GenerateSin(object sender, EventArgs e)
        {
            // Sinus receives the series in view and SampleRateBox's index. Its database array
            // becomes the new layer, inserted after the selected one.
            using (Sinus sn = new Sinus(data, SampleRateBox.SelectedIndex))
            {
                // Cancel adds no layer.
                if (sn.ShowDialog() != DialogResult.OK) return;
                int indxn = LayersAdd.SelectedIndex;
                pro.AddLayer(new layer(sn.database, "Sinus - Length: " + sn.database.Length), indxn + 1);
                CreateList();
                if (LayersAdd.Items.Count + indxn == 1)
                {
                    LayersAdd.SelectedIndex = indxn;
                }
                else
                {
                    LayersAdd.SelectedIndex = indxn + 1;
                }
                FitGraph();
                DCShiftCancel(null, null);
                invalid = true;
            }
        }

        void GenerateSin2(object sender, EventArgs e)
        {
            // The first dialog sets the big wave, the second the small one. Cancel of either adds
            // no layer.
            double[] big;
            using (Sinus sn = new Sinus(data, SampleRateBox.SelectedIndex))
            {
                if (sn.ShowDialog() != DialogResult.OK) return;
                big = sn.database;
            }
            double[] small;
            using (Sinus sn = new Sinus(data, SampleRateBox.SelectedIndex))
            {
                if (sn.ShowDialog() != DialogResult.OK) return;
                small = sn.database;
            }
            // The sum runs over the shorter wave, so the longer one is cut to its length.
            double[] sum = new double[Math.Min(big.Length, small.Length)];
            // Waves of 1000 and 800 samples give an 800-sample sum.
            for (int i = 0; i < sum.Length; i++)
            {
                sum[i] = big[i] + small[i];
            }
            int indxn = LayersAdd.SelectedIndex;
            pro.AddLayer(new layer(sum, "2x Sinus - Length: " + sum.Length), indxn + 1);
            CreateList();
            if (LayersAdd.Items.Count + indxn == 1)
            {
                LayersAdd.SelectedIndex = indxn;
            }
            else
            {
                LayersAdd.SelectedIndex = indxn + 1;
            }
            FitGraph();
            DCShiftCancel(null, null);
            invalid = true;
        }
    }
}
