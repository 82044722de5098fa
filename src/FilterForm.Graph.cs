/*
 * Builds, plays, saves and loads WAV audio, and paints the form's graph of the original samples in
 * `data` and the filtered copy in `filt`. `RedrawImage` is the paint handler. On every paint it
 * rebuilds `filt` from `data` through `SelectFilterFunction`, maps both arrays to screen points
 * with the shared shift and scale fields, and draws the traces, alarm lines, extremes and cursor
 * readouts. `Play` turns a sample array into a 44-byte RIFF header plus samples. `LoadAudioFile`
 * reads such a header at fixed offsets and adds the samples as a new layer. `Enabler` switches the
 * data-dependent controls on or off by the same more-than-two-samples rule the painter uses, and
 * exceptions caught while painting are kept in `errors` and shown as a box on the next paint.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Media;




namespace Data_Filter_2
{
    public partial class FilterForm : Form
    {


        /// <summary>
        /// Builds a whole WAV file in memory from field, one sample slot per element, using the
        /// channel count, sample width and rate chosen in the form's boxes. When saveplay is true
        /// it asks for a file name and writes the bytes there; otherwise it plays them through
        /// myPlayer.
        /// </summary>
        private void Play(double[] field, bool saveplay)                                                    //Playe the data as audio
        {

            // Any sound already playing is stopped first, so even a null or empty field, which
            // returns on the next line, silences the player.
            myPlayer.Stop();
            if (field == null || field.Length < 1) return;

            uint DataLenght = (uint)field.Length;
            ushort Channels = (ushort)ChannelsBox.Value;
            // BitsPerSampleBox index 0..3 maps to 8, 16, 24 or 32 bits, and BlockAlign is the byte
            // width of one sample; index 1 gives 16 bits and 2 bytes. LoadAudioFile uses the
            // reverse mapping, index = bytes - 1.
            ushort BitsPerSample =(ushort)((BitsPerSampleBox.SelectedIndex + 1) * 8);
            ushort BlockAlign = (ushort)(BitsPerSample / 8);
            // The selected item goes through Convert.ToInt32, so every item in SampleRateBox must
            // convert to an integer rate such as 44100.
            uint SampleRate = (uint)Convert.ToInt32(SampleRateBox.SelectedItem);

            // The 44 extra bytes are exactly the RIFF, fmt and data headers written below; 1000
            // samples of 2 bytes give 2044 bytes. A MemoryStream over a supplied array cannot
            // grow, so the size must match what is written.
            byte[] wavFile = new byte[DataLenght * BlockAlign + 44];

            Stream stream = new MemoryStream(wavFile, 0, wavFile.Length, true, true);
            BinaryWriter binWriter = new BinaryWriter(stream);

            binWriter.Write(ByteConvertor("RIFF"));
            // The RIFF size counts everything after this field: 4 bytes of "WAVE", 24 of fmt
            // chunk, 8 of data header, then the samples, hence 36 plus the data bytes.
            binWriter.Write(36u + DataLenght * BlockAlign);
            binWriter.Write(ByteConvertor("WAVE"));

            binWriter.Write(ByteConvertor("fmt "));
            // The fmt chunk body is 16 bytes for plain PCM; the int literal writes a 4-byte
            // little-endian length.
            binWriter.Write(16);

            // Audio format 1 marks uncompressed PCM.
            binWriter.Write((ushort)1);
            binWriter.Write(Channels);
            binWriter.Write(SampleRate);
            // Byte rate is rate times channels times bytes per sample; 44100 Hz, 2 channels, 2
            // bytes give 176400.
            binWriter.Write(SampleRate * Channels * BlockAlign);
            binWriter.Write((ushort)(Channels * BlockAlign));
            binWriter.Write(BitsPerSample);

            binWriter.Write(ByteConvertor("data"));
            // Data chunk length in bytes; after this the stream sits at offset 44, where the
            // samples start.
            binWriter.Write(DataLenght * BlockAlign);

            // The sample width picks the converter. Each value is cast to an integer type and
            // passed to the matching ByteConvertor, and any width other than 2, 3 or 4 bytes falls
            // to the default branch used for 8-bit.
            switch (BlockAlign)
            {
                case 2:
                    for (int i = 0; i < field.Length; i++)
                        binWriter.Write(ByteConvertor2((uint)field[i]));
                    break;
                case 3:
                    for (int i = 0; i < field.Length; i++)
                        binWriter.Write(ByteConvertor3((long)field[i]));
                    break;
                case 4:
                    for (int i = 0; i < field.Length; i++)
                        binWriter.Write(ByteConvertor4(field[i]));
                    break;
                default:
                    for (int i = 0; i < field.Length; i++)
                        binWriter.Write(ByteConvertor1((ushort)field[i]));
                    break;
            }

            // Disposing the writer and stream leaves wavFile filled, because a MemoryStream built
            // over an array writes straight into that array.
            binWriter.Flush();
            stream.Flush();
            binWriter.Dispose();
            stream.Dispose();

            // Save path: the same bytes go to disk instead of the player.
            if (saveplay)
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Title = "Choose Name for WAV audio track";
                saveFileDialog1.Filter = "Audio Track (*.wav)|*.wav";
                saveFileDialog1.RestoreDirectory = true;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // OpenFile opens the chosen file for writing, and the whole image is written
                    // in one call.
                    BinaryWriter bw = new BinaryWriter(saveFileDialog1.OpenFile(), System.Text.Encoding.ASCII);
                    bw.Write(wavFile);
                    bw.Flush();
                    bw.Close();
                }
            }
            else
            {
                // A new stream is built over the same bytes because the first one was disposed
                // above.
                stream = new MemoryStream(wavFile, 0, wavFile.Length);

                this.myPlayer = new SoundPlayer(stream);
                // At most ten attempts. Each pass plays and stops if the load is complete,
                // otherwise it calls Load, which loads the data on this thread before the next
                // check.
                for (int i = 0; i < 10; i++)
                {
                    if (myPlayer.IsLoadCompleted == true)
                    {
                        myPlayer.Play();
                        myPlayer.Dispose();
                        break;
                    }
                    else
                    {
                        myPlayer.Load();
                    }
                }

                // The play stream is released once the loop ends.
                stream.Flush();
                stream.Dispose();
            }

        }




        /// <summary>
        /// Turns the slider value into the percentages shown beside it, where 10000 stands for 100
        /// percent; a value of 2500 shows 25% of new and 75% of old. Raises invalid, which
        /// RedrawImage clears when it finishes.
        /// </summary>
        private void SetFilter(Object sender, EventArgs e)                                                  //Filter value change update
        {
            filter = FilterBox.Value;
            NewText.Text = filter / 100 + "% of new";
            OldText.Text = (10000 - filter)/100 + "% of old";
            invalid = true;
            if (FilterTypeBox.SelectedIndex == 1)
            {
                // Filter type 1 shows the value divided by thresholddivider; the other types show it
                // raw.
                FilterValueLabel.Text = (filter / thresholddivider).ToString();
            }
            else
            {
                FilterValueLabel.Text = filter.ToString();
            }
        }




        /// <summary>
        /// Paint handler for the graph. It redraws everything from the current fields and
        /// recomputes the filtered array from data on every paint, so any change of filter, passes
        /// or type shows on the next repaint.
        /// </summary>
        private void RedrawImage(object sender, PaintEventArgs e)                                       //Graph drawing algorighm
        {
            // Both trace pens take their width from line and are disposed at the end of this
            // method.
            Pen redline = new Pen(Color.FromArgb(255, 255, 0, 0), line);                                //red pen for draving line
            Pen blueline = new Pen(Color.FromArgb(255, 0, 0, 255), line);                               //blue pen for draving line





            #region "Initial drawing and graph axises"

            Graphics g = e.Graphics;                                                                    //initialize graphics object

            // Antialiasing and high-quality compositing only affect how smooth the lines and text
            // look.
            g.SmoothingMode = SmoothingMode.AntiAlias;                                                  //make lines looks perfect in some cassses (not all)
            g.CompositingQuality = CompositingQuality.HighQuality;                                      //same as above
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;                                 //same as above

            // The centre is recomputed on every paint, so resizing the picture box moves the axes
            // and the traces with it.
            centerx = ImageBox.Width / 2;                                                               //X center of graph
            centery = ImageBox.Height / 2;                                                              //Y center of graph




            //
            //Graph Axises - Filtered
            //

            g.DrawLine(Pens.LightSlateGray,
                0,
                centery - (int)(ShiftYBox.Value * ScaleYBox.Value),
                ImageBox.Width,
                centery - (int)(ShiftYBox.Value * ScaleYBox.Value)
                );                                                                                      //draw X axis

            // The Y axis always sits at the horizontal centre. The X axis above is moved by
            // ShiftYBox times ScaleYBox, so vertical shifting moves the zero line.
            g.DrawLine(Pens.LightSlateGray,
                centerx,
                0,
                centerx,
                ImageBox.Height
                );                                                                                      //draw Y axis

            // The X label sits 13 pixels from the right edge and 2 pixels below the shifted X
            // axis.
            g.DrawString("X", txtfont1, Brushes.Gray, ImageBox.Width - 13, centery - (int)(ShiftYBox.Value * ScaleYBox.Value) + 2);//draw X axis name
            g.DrawString("Y", txtfont1, Brushes.Gray, centerx + 2, 2);                                  //draw Y axis name


            #endregion







            // Plotting needs at least three samples, the same rule Enabler uses to enable the data
            // controls.
            if ((data!= null) && (data.Length>2))                                                       //if there is correct data
            {

                // Any exception in the drawing below is caught and stored in errors instead of
                // breaking the paint; the message is then drawn as a box on the following paint.
                try
                {
                    // The horizontal shift control is limited to the number of samples.
                    ShiftXBox.Maximum = data.Length;                                                    //set shift bar limit to the array size

                    // Red lines mark the alarm limits. Lime lines mark the levels the signal must
                    // get back past before the alarm clears. Upper levels are drawn inward by
                    // thresholdalarm below upperalarm, lower ones inward above loweralarm.
                    if (alarmact == true)
                    {
                        // Limit lines use the same vertical mapping as the samples, centery minus
                        // (value + shifty) times scaley. With centery 200, upperalarm 50, shifty 0
                        // and scaley 2 the red line lands at y = 100.
                        Point upper1 = new Point(
                            0,
                            centery - (int)((upperalarm + shifty) * scaley)
                            );

                        Point upper2 = new Point(
                            0,
                            centery - (int)((upperalarm - thresholdalarm + shifty) * scaley)
                            );


                        Point upper3 = new Point(
                            (ImageBox.Width),
                            centery - (int)((upperalarm + shifty) * scaley)
                            );

                        Point upper4 = new Point(
                            (ImageBox.Width),
                            centery - (int)((upperalarm - thresholdalarm + shifty) * scaley)
                            );


                        Point lower1 = new Point(
                            0,
                            centery - (int)((loweralarm + shifty) * scaley)
                            );

                        Point lower2 = new Point(
                            0,
                            centery - (int)((loweralarm + thresholdalarm + shifty) * scaley)
                            );


                        Point lower3 = new Point(
                            (ImageBox.Width),
                            centery - (int)((loweralarm + shifty) * scaley)
                            );

                        Point lower4 = new Point(
                            (ImageBox.Width),
                            centery - (int)((loweralarm + thresholdalarm + shifty) * scaley)
                            );

                        g.DrawLine(Pens.Red, upper1, upper3);
                        g.DrawLine(Pens.Lime, upper2, upper4);

                        g.DrawLine(Pens.Red, lower1, lower3);
                        g.DrawLine(Pens.Lime, lower2, lower4);
                    }

                    // Only the first entry, ex.Message, is shown, in a box centred in the picture;
                    // an empty message draws nothing.
                    if (errors != null && errors[0] != "")
                    {
                        errormessagerectangle.Y = ImageBox.Height / 2 - errormessagerectangle.Height / 2;
                        errormessagerectangle.X = ImageBox.Width / 2 - errormessagerectangle.Width / 2;
                        g.FillRectangle(Brushes.White, errormessagerectangle);
                        g.DrawRectangle(Pens.Black, errormessagerectangle);
                        // The leading newline and spaces push the text off the box's top and left
                        // border.
                        g.DrawString("\n    " + errors[0], txtfont2, Brushes.Black, errormessagerectangle);
                    }




#region "Filtering"

                        filt = new double[data.Length];

                        // Double-sided mode runs one pass over data and one over Reverse(data)
                        // with Reverse applied to its result, then averages the two. Each further
                        // pass repeats this on filt, with the Reverse calls placed as shown.
                        if (DoubleSide.Checked)
                        {
                            double[] front = SelectFilterFunction(data);
                            double[] back = Reverse(SelectFilterFunction(Reverse(data)));

                            filt = AverageFields(front, back);

                            // The first pass is done before the loop, so PassBox set to 3 runs the
                            // loop twice for three passes in all, and a value of 1 skips the loop.
                            for (int i = 1; i < PassBox.Value; i++)
                            {
                                front = Reverse(SelectFilterFunction(filt));
                                back = SelectFilterFunction(Reverse(filt));
                                filt = Reverse(AverageFields(front, back));
                            }
                        }
                        else
                        {
                            // Single-sided mode chains the chosen filter, each pass taking the
                            // previous result as its input.
                            filt = SelectFilterFunction(data);
                            for (int i = 1; i < PassBox.Value; i++)
                            {
                                filt = SelectFilterFunction(filt);
                            }
                        }

#endregion




#region "Scaling"

                        // Each sample becomes one screen point: x = (i + shiftx) * scalex +
                        // centerx and y = (-value - shifty) * scaley + centery. The minus flips
                        // the sign because screen Y grows downward; with shiftx -5, scalex 2 and
                        // centerx 300, sample 10 lands at x = 310.
                        Point[] points = new Point[data.Length];
                        Point[] pointsf = new Point[filt.Length];

                        for (int i = 0; i < data.Length; i++)
                        {
                            points[i] = new Point(
                                (int)((i + shiftx) * scalex + centerx),
                                (int)((-data[i] - shifty) * scaley + centery));

                        }

                        for (int i = 0; i < filt.Length; i++)
                        {
                            pointsf[i] = new Point(
                                (int)((i + shiftx) * scalex + centerx),
                                (int)((-filt[i] - shifty) * scaley + centery));
                        }

#endregion





#region "Redraw"

                        // Factor is the number of samples per pixel when zoomed out, and stays 0
                        // when scalex is below the box's minimum. With scalex 0.25, Factor is 4,
                        // so value is 4 and blocks of 4 samples are averaged.
                        double Factor = 0;
                        if (scalex >= (double)ScaleXBox.Minimum)
                            Factor = 1.0 / scalex;

                        int value = (int)Factor;

                    // Zoomed far enough out, the traces are drawn from block averages; otherwise
                    // every point is drawn, clipped to the visible width.
                    if (value > 1 && value < data.Length)
                    {
                        List<double> list1 = new List<double>();
                        List<double> list2 = new List<double>();

                        double sum1 = 0;
                        double sum2 = 0;
                        // Only whole blocks are summed and any tail shorter than value is left
                        // out; 10 samples with value 4 give two averages from samples 0 to 7. The
                        // sums are reset after each block.
                        for (int i = 0; i + value <= data.Length; i = i + value)
                        {
                            for (int j = 0; j < value; j++)
                            {
                                sum1 = sum1 + data[i + j];
                                sum2 = sum2 + filt[i + j];
                            }
                            list1.Add(sum1 / value);sum1 = 0;
                            list2.Add(sum2 / value);sum2 = 0;
                        }




                        Point[] points2 = new Point[list1.Count];                                                                   //array of 'original' points
                        Point[] pointsf2 = new Point[list2.Count];

                        // Average k is placed at sample position k times value, so the reduced
                        // trace stays aligned with the sample axis.
                        for (int i = 0; i + 1 <= list1.Count; i++)
                        {
                            points2[i] = new Point(
                                (int)((i * value + shiftx) * scalex + centerx),
                                (int)((-list1[i] - shifty) * scaley + centery));

                            pointsf2[i] = new Point(
                                (int)((i *value + shiftx) * scalex + centerx),
                                (int)((-list2[i] - shifty) * scaley + centery));
                        }





                        // A trace is drawn only when its checkbox is ticked and it has more than
                        // two points.
                        if (RedLine.Checked == true)
                        {
                            if (points2.Length > 2)
                            {
                                g.DrawLines(redline, points2);
                            }
                        }



                        if (BlueLine.Checked == true)
                        {
                            if (pointsf2.Length > 2)
                            {
                                g.DrawLines(blueline, pointsf2);
                            }
                        }
                    }
                    else
                    {
                        Point[] pointc;
                        Point[] pointfc;
                        // Clipping keeps the points on screen plus one neighbour on each side, so
                        // long arrays do not pass thousands of off-screen points to DrawLines.
                        pointc = cut(points);
                        pointfc = cut(pointsf);


                        if (RedLine.Checked == true)
                        {
                            if (pointc.Length > 2)
                            {
                                g.DrawLines(redline, pointc);

                                // From 5 pixels per sample on, each visible sample also gets a
                                // 2-pixel circle so single values can be told apart.
                                if (scalex >= 5)
                                {
                                    for (int i = 0; i < pointc.Length; i++)
                                    {
                                        g.DrawArc(redline, pointc[i].X - 1, pointc[i].Y - 1, 2, 2, 0, 360);
                                    }
                                }
                                
                            }
                        }



                        if (BlueLine.Checked == true)
                        {
                            if (pointfc.Length > 2)
                            {
                                g.DrawLines(blueline, pointfc);

                                if (scalex >= 5)
                                {
                                    for (int i = 0; i < pointfc.Length; i++)
                                    {
                                        g.DrawArc(blueline, pointfc[i].X - 1, pointfc[i].Y - 1, 2, 2, 0, 360);
                                    }
                                }
                            }
                        }
                    }

#endregion






                    #region "Local Max/Min Print"

                    // Local extremes are found on the filtered screen points by strict comparison
                    // with both neighbours, so flat tops are not marked. When zoomed out only
                    // small boxes are drawn; the labelled form follows in the next branch.
                    if (LocalMaxMin.Checked == true && value > 1 && value < data.Length)
                        {
                            for (int i = 1; i + 1 < pointsf.Length - 1; i++)
                            {
                                if (pointsf[i - 1].Y < pointsf[i].Y && pointsf[i].Y > pointsf[i + 1].Y)
                                {
                                    g.DrawRectangle(linepenBlack, pointsf[i].X - 2, pointsf[i].Y - 2, 4, 4);
                                }
                                if (pointsf[i - 1].Y > pointsf[i].Y && pointsf[i].Y < pointsf[i + 1].Y)
                                {
                                    g.DrawRectangle(linepenBlack, pointsf[i].X - 2, pointsf[i].Y - 2, 4, 4);
                                }
                            }
                        }
                    else if (LocalMaxMin.Checked == true)
                    {
                        for (int i = 1; i + 1 < pointsf.Length - 1; i++)
                        {
                            // A point whose screen Y is larger than both neighbours is a local
                            // minimum of the value. Its label goes 6 pixels below the point with a
                            // down mark.
                            if (pointsf[i - 1].Y < pointsf[i].Y && pointsf[i].Y > pointsf[i + 1].Y)
                            {
                                g.DrawRectangle(linepenBlack, pointsf[i].X - 2, pointsf[i].Y - 2, 4, 4);
                                PointF pointlocalf = pointsf[i];
                                // The label value is cut, not rounded, to two decimals: 3.14159
                                // shows 3.14 and -2.567 shows -2.56.
                                string toprint = "▼" + (int)((filt[i] * 100)) / 100.0;
                                Rectangle tprect = new Rectangle(
                                    (new Point((int)pointlocalf.X - 4, (int)(pointlocalf.Y + 6))),
                                    (new Size(
                                        40,
                                        (int)txtfont1.Size + 2
                                    ))
                                );
                                g.FillRectangle(Brushes.White, tprect);
                                g.DrawRectangle(linepenBlack, tprect);
                                g.DrawString(toprint, txtfont3, Brushes.Black, tprect);
                            }
                            // A screen Y smaller than both neighbours is a local maximum of the
                            // value; its label is placed above the point.
                            if (pointsf[i - 1].Y > pointsf[i].Y && pointsf[i].Y < pointsf[i + 1].Y)
                            {
                                g.DrawRectangle(linepenBlack, pointsf[i].X - 2, pointsf[i].Y - 2, 4, 4);
                                PointF pointlocalf = pointsf[i];
                                string toprint = "▲" + (int)((filt[i] * 100)) / 100.0;
                                Rectangle tprect = new Rectangle(
                                    (new Point((int)pointlocalf.X - 4, (int)(pointlocalf.Y - ((int)((txtfont1.Size) + 6))))),
                                    (new Size(
                                        40,
                                        (int)txtfont1.Size + 2
                                    ))
                                );
                                g.FillRectangle(Brushes.White, tprect);
                                g.DrawRectangle(linepenBlack, tprect);
                                g.DrawString(toprint, txtfont3, Brushes.Black, tprect);
                            }
                        }
                    }
#endregion






                    //
                    //Print red and blue dots on the cursor position

                    float dotsize = 4f;

                    // The cursor is mapped like the sample points, but in float. The cursor must
                    // be a valid index into data and filt, or the indexing throws and the paint
                    // falls into the catch.
                    PointF cursorpoint = new PointF(
                        (cursor + shiftx) * (float)scalex + centerx,
                        ((float)-data[cursor] - (float)shifty) * (float)scaley + centery);

                    PointF cursorpointf = new PointF(
                        (cursor + shiftx) * (float)scalex + centerx,
                        ((float)-filt[cursor] - (float)shifty) * (float)scaley + centery);

                    // Each cursor marker is stroked twice on the same rectangle, first in the
                    // trace colour and then in black on top.
                    g.DrawRectangle(
                        redline, 
                        cursorpoint.X - dotsize/2, 
                        cursorpoint.Y - dotsize/2,
                        dotsize,
                        dotsize);
                    g.DrawRectangle(
                        linepenBlack,
                        cursorpoint.X - dotsize/2,
                        cursorpoint.Y - dotsize/2,
                        dotsize,
                        dotsize);



                    g.DrawRectangle(
                        blueline,
                        cursorpointf.X - dotsize/2,
                        cursorpointf.Y - dotsize/2,
                        dotsize,
                        dotsize);
                    g.DrawRectangle(
                        linepenBlack,
                        cursorpointf.X - dotsize/2,
                        cursorpointf.Y - dotsize/2,
                        dotsize,
                        dotsize);


                    // The alarm uses hysteresis. It sets when the sample at the cursor leaves
                    // [loweralarm, upperalarm], and clears only once the sample is inside by more
                    // than thresholdalarm on both sides. For example, with an upper limit of 100
                    // and a threshold of 10, it sets above 100 and clears below 90. The flag
                    // persists between paints.
                    if (alarmact == true)
                    {
                        if (data[cursor] > upperalarm || data[cursor] < loweralarm)
                        {
                            alarm = true;
                        }

                        if (alarm == true && data[cursor] < upperalarm - thresholdalarm && data[cursor] > loweralarm + thresholdalarm)
                        {
                            alarm = false;
                        }

                        // While the flag is set, a 140 by 40 red box sits at the graph centre on
                        // every paint. Its font is created and disposed each time.
                        if (alarm == true)
                        {
                            Rectangle alarma = new Rectangle(centerx - 70, centery - 20, 140, 40);
                            Font alarmaf = new Font("Arial", 27f, FontStyle.Bold);

                            g.FillRectangle(Brushes.Red, alarma);
                            g.DrawRectangle(Pens.Black, alarma);
                            g.DrawString(" Alarm!", alarmaf, Brushes.White, alarma);
                            alarmaf.Dispose();
                        }
                    }


                    //
                    //Print values into graph at the cursor position  

                    if (ShowInGraph.Checked == true)
                    {
                        // The red value box sits up and left of the original point and the blue
                        // one down and right of the filtered point, so the two do not cover each
                        // other when the traces meet. Values are cut to five decimals.
                        Rectangle numberbox = new Rectangle(
                            (new Point(
                                (int)cursorpoint.X - 64,
                                (int)cursorpoint.Y - (int)(txtfont1.Size + 6) - 4)),
                            (new Size(
                                60,
                                (int)(txtfont1.Size + 6)))
                            );
                        g.FillRectangle(Brushes.Red, numberbox);
                        g.DrawRectangle(Pens.Gray, numberbox);
                        g.DrawString((int)(data[cursor] * 100000) / 100000.0 + "", txtfont1, Brushes.White, numberbox);





                        Rectangle numberboxf = new Rectangle(
                            (new Point(
                                (int)cursorpointf.X + 4,
                                (int)cursorpointf.Y + 4)),
                            (new Size(
                                60,
                                (int)(txtfont1.Size + 6)))
                            );
                        g.FillRectangle(Brushes.Blue, numberboxf);
                        g.DrawRectangle(Pens.Gray, numberboxf);
                        g.DrawString((int)(filt[cursor] * 100000) / 100000.0 + "", txtfont1, Brushes.White, numberboxf);
                    }



                    //
                    //Print information box - white
                    g.FillRectangle(Brushes.White, popisovepole);
                    g.DrawRectangle(Pens.Gray, popisovepole);
                    // Labels and values are drawn in separate rectangles so the columns line up,
                    // and the position is shown counting from 1.
                    g.DrawString("Position\nOriginal\nFiltered", txtfont2, Brushes.Black, popisovepoleinterne1);
                    g.DrawString((cursor + 1) + "\n" + (int)(data[cursor] * 100000) / 100000.0 + "\n" + (int)(filt[cursor] * 100000) / 100000.0, txtfont2, Brushes.Black, popisovepoleinterne2);


                    //
                    //Redraw frame
                    g.DrawRectangle(System.Drawing.Pens.Gray, 0, 0, ImageBox.Size.Width - 1, ImageBox.Size.Height - 1);



                    // Stored errors are cleared only after a full successful paint, so a caught
                    // message is drawn on the next paint and then dropped.
                    errors = null;
                }
                catch (Exception ex)
                {
                    errors = new string[] { ex.Message, ex.ToString(), ex.Source };
                }
            }
            // The flag is cleared and the pens disposed whether or not there was data to draw.
            invalid = false;
            redline.Dispose();
            blueline.Dispose();
        }




        /// <summary>
        /// Runs the filter type chosen in FilterTypeBox over a and returns a new array of the same
        /// length. With no selection the first type is used. f = filter / 10000 is the "% of new"
        /// that SetFilter shows; c = filter / 100 is 1 at the slider's start value 100.
        /// </summary>
        double[] SelectFilterFunction(double[] a)
        {
            // Output goes to a new array, and the input array is never written.
            double[] y = new double[a.Length];
            double f = filter / 10000;
            double c = filter / 100;

            switch (FilterTypeBox.SelectedIndex)
            {
                // With a step limit s of 2, input 0, 5, 5, 5 gives 0, 2, 4, 5.
                case 1:
                    // Speed of changes limitation: each step is clamped to the limit that
                    // SetFilter shows, filter / thresholddivider.
                    double s = filter / thresholddivider;
                    y[0] = a[0];
                    for (int i = 1; i < a.Length; i++)
                    {
                        double step = a[i] - y[i - 1];
                        if (step > s) step = s;
                        if (step < -s) step = -s;
                        y[i] = y[i - 1] + step;
                    }
                    break;
                case 2:
                    // Lead-Lag: the lag of the first type plus a lead on the input's change.
                    y[0] = a[0];
                    // At f = 1 the lag equals the input and the lead term is zero, so the output
                    // equals the input. At f = 0.5, input 0 then 10 gives lag 5 plus 0.5 times 10,
                    // which is 10.
                    double lag = a[0];
                    for (int i = 1; i < a.Length; i++)
                    {
                        lag = lag + f * (a[i] - lag);
                        y[i] = lag + (1 - f) * (a[i] - a[i - 1]);
                    }
                    break;
                case 3:
                    // Repair 1: the last two samples have no a[i+2] and are copied.
                    for (int i = 0; i < a.Length; i++)
                    {
                        // Each value is the mean of itself and the sample two ahead, skipping the
                        // one in between; 1, 9, 3 gives y[0] = 2.
                        if (i + 2 < a.Length) y[i] = (a[i] + a[i + 2]) / 2;
                        else y[i] = a[i];
                    }
                    break;
                case 4:
                    // Repair 2: the last two samples are copied, as in Repair 1.
                    for (int i = 0; i < a.Length; i++)
                    {
                        // Forward three-sample mean; 1, 9, 3 gives y[0] = 13 / 3, about 4.33.
                        if (i + 2 < a.Length) y[i] = (a[i] + a[i + 1] + a[i + 2]) / 3;
                        else y[i] = a[i];
                    }
                    break;
                case 5:
                    // Square root: below zero the root of the magnitude is taken, negated.
                    for (int i = 0; i < a.Length; i++)
                    {
                        if (a[i] >= 0) y[i] = Math.Sqrt(a[i]);
                        else y[i] = -Math.Sqrt(-a[i]);
                    }
                    break;
                case 6:
                    // Scales every sample by c; a slider value of 200 gives c = 2 and doubles the
                    // signal.
                    for (int i = 0; i < a.Length; i++) y[i] = a[i] * c;
                    break;
                case 7:
                    // Adds c to every sample as a constant offset.
                    for (int i = 0; i < a.Length; i++) y[i] = a[i] + c;
                    break;
                case 8:
                    // Fast Fourier: the data is zero-padded to the next power of two N and
                    // transformed by an in-place radix-2 FFT. The first a.Length amplitudes are
                    // kept, scaled by 2 / N. For example, 5 samples give N = 8.
                    int n = 1;
                    int bits = 0;
                    // n becomes the smallest power of two not below the length, and bits is its
                    // base-2 log, used for the index reversal.
                    while (n < a.Length) { n *= 2; bits++; }
                    double[] re = new double[n];
                    double[] im = new double[n];
                    // Samples are placed at bit-reversed indexes so the butterflies below can work
                    // in place. With bits = 3, index 1 (001) goes to 4 (100) and index 3 (011) to
                    // 6 (110). Padding slots stay zero.
                    for (int i = 0; i < a.Length; i++)
                    {
                        int r = 0;
                        for (int b = 0; b < bits; b++)
                            if (((i >> b) & 1) == 1) r |= 1 << (bits - 1 - b);
                        re[r] = a[i];
                    }
                    // Each stage merges pairs of transforms of size len/2 into size len, using the
                    // twiddle factor e^(-2πik/len) split into cosine and sine parts.
                    for (int len = 2; len <= n; len *= 2)
                    {
                        double angle = -2 * Math.PI / len;
                        for (int start = 0; start < n; start += len)
                        {
                            for (int k = 0; k < len / 2; k++)
                            {
                                double wr = Math.Cos(angle * k);
                                double wi = Math.Sin(angle * k);
                                int u = start + k;
                                int v = start + k + len / 2;
                                double tr = re[v] * wr - im[v] * wi;
                                double ti = re[v] * wi + im[v] * wr;
                                re[v] = re[u] - tr;
                                im[v] = im[u] - ti;
                                re[u] = re[u] + tr;
                                im[u] = im[u] + ti;
                            }
                        }
                    }
                    // Only the first a.Length bins are returned, as magnitudes scaled by 2 / n, so
                    // the output keeps the input's length.
                    for (int k = 0; k < a.Length; k++)
                        y[k] = Math.Sqrt(re[k] * re[k] + im[k] * im[k]) * 2 / n;
                    break;
                default:
                    // Filter: each output moves the fraction f of the way to the new sample.
                    y[0] = a[0];
                    // Each output moves the fraction f of the way to the new sample. A slider
                    // value of 10000 gives f = 1 and copies the input, and starting from a[0]
                    // avoids a jump at the first sample.
                    for (int i = 1; i < a.Length; i++)
                        y[i] = y[i - 1] + f * (a[i] - y[i - 1]);
                    break;
            }
            return y;
        }




        /// <summary>
        /// Keeps the points whose X lies inside the picture box, plus the neighbour just outside
        /// on each side, so the line still reaches the edges. The order is kept.
        /// </summary>
        Point[] cut(Point[] p)
        {
            List<Point> inside = new List<Point>();
            for (int i = 0; i < p.Length; i++)
            {
                // With width 4 and X values -3, 2, 5, all three are kept. -3 stays as the left
                // neighbour of 2, 2 is visible, and 5 stays as the right neighbour of 2.
                bool visible = p[i].X >= 0 && p[i].X <= ImageBox.Width;
                bool leftneighbour = p[i].X < 0 && i + 1 < p.Length && p[i + 1].X >= 0;
                bool rightneighbour = p[i].X > ImageBox.Width && i > 0 && p[i - 1].X <= ImageBox.Width;
                if (visible || leftneighbour || rightneighbour) inside.Add(p[i]);
            }
            return inside.ToArray();
        }




        /// <summary>
        /// Element-wise mean of the forward and backward passes of double-side filtering.
        /// </summary>
        double[] AverageFields(double[] a, double[] b)
        {
            // The result has a's length, so b must be at least that long.
            double[] r = new double[a.Length];
            for (int i = 0; i < a.Length; i++) r[i] = (a[i] + b[i]) / 2;
            return r;
        }




        /// <summary>
        /// Switches the data-dependent controls on only when more than two samples are loaded,
        /// matching the check in RedrawImage.
        /// </summary>
        private void Enabler()
        {
            if (data != null && data.Length > 2)
            {
                Enable();
            }
            else
            {
                Disable();
            }
        }




        /// <summary>
        /// Enable and Disable list the same controls, so a control added to one must be added to
        /// the other.
        /// </summary>
        private void Enable()
        {
            EditMenu.Enabled = true;
            ExportMenu.Enabled = true;
            SaveMenu.Enabled = true;

            AmplifyButton.Enabled = true;
            AutoCalibrate.Enabled = true;
            AplyFilter.Enabled = true;
            alarmingSytemToolStripMenuItem.Enabled = true;
            CopyButton.Enabled = true;
            CutButton.Enabled = true;
            ConvertToIntButton.Enabled = true;
            ExportTomoData.Enabled = true;
            ExportToWavSelection.Enabled = true;
            HorizontalFlip.Enabled = true;
            MakeAdditivesButton.Enabled = true;
            MakeDifferencesButton.Enabled = true;
            PlaySourceButton.Enabled = true;
            PlayFilterButton.Enabled = true;
            RemoveButton.Enabled = true;
            SplitSteroButton.Enabled = true;
            StopAudioButton.Enabled = true;

            SaveOriginal.Enabled = true;
            SaveFilter.Enabled = true;

            StatisticsButton.Enabled = true;
            SortAscending.Enabled = true;
            SortDescending.Enabled = true;

            SwitchSides.Enabled = true;
            SubstractButton.Enabled = true;
            SwitchSidesButton.Enabled = true;
            FlipButton.Enabled = true;
            SplitButton.Enabled = true;
            SortAZButton.Enabled = true;
            SortZAButton.Enabled = true;
            AlarmButton.Enabled = true;
            StatisticButton.Enabled = true;
        }



        private void Disable()
        {
            EditMenu.Enabled = false;
            ExportMenu.Enabled = false;
            SaveMenu.Enabled = false;

            AmplifyButton.Enabled = false;
            AutoCalibrate.Enabled = false;
            AplyFilter.Enabled = false;
            alarmingSytemToolStripMenuItem.Enabled = false;
            CopyButton.Enabled = false;
            CutButton.Enabled = false;
            ConvertToIntButton.Enabled = false;
            ExportTomoData.Enabled = false;
            ExportToWavSelection.Enabled = false;
            HorizontalFlip.Enabled = false;
            MakeAdditivesButton.Enabled = false;
            MakeDifferencesButton.Enabled = false;
            PlaySourceButton.Enabled = false;
            PlayFilterButton.Enabled = false;
            RemoveButton.Enabled = false;
            SplitSteroButton.Enabled = false;
            StopAudioButton.Enabled = false;

            SaveOriginal.Enabled = false;
            SaveFilter.Enabled = false;

            StatisticsButton.Enabled = false;
            SortAscending.Enabled = false;
            SortDescending.Enabled = false;

            SwitchSides.Enabled = false;
            SubstractButton.Enabled = false;
            SwitchSidesButton.Enabled = false;
            FlipButton.Enabled = false;
            SplitButton.Enabled = false;
            SortAZButton.Enabled = false;
            SortZAButton.Enabled = false;
            AlarmButton.Enabled = false;
            StatisticButton.Enabled = false;
        }


        /// <summary>
        /// Imports a WAV file as a new layer. An empty adress opens a file dialog and any other
        /// value is used as the path directly. The header is read at fixed offsets, so only files
        /// whose fmt chunk starts at byte 12 and data header at byte 36 pass the checks. Every
        /// sample becomes one array element whatever the channel count.
        /// </summary>
        private void LoadAudioFile(string adress)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Import WAV File";
            ofd.Filter = "WAV Audio Files (*.wav)|*.wav";
            ofd.RestoreDirectory = true;


            if (adress == "")
            {
                // If the dialog is cancelled, FileName stays empty and the method returns.
                ofd.ShowDialog();
                adress = ofd.FileName;
                if (adress == "") return;
            }
            else
            {
                ofd.FileName = adress;
            }


            try
            {
                FileStream load = File.Open(ofd.FileName, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(load);

                load.Position = 0;
                char[] riff = br.ReadChars(4);
                string taggerriff = "" + riff[0] + riff[1] + riff[2] + riff[3];

                if (taggerriff != "RIFF")
                {
                    System.Windows.Forms.MessageBox.Show("File is not the \"RIFF\" file! [" + taggerriff + "]");
                    br.Close();
                    return;
                }

                load.Position = 4;
                int chunksize = br.ReadInt32();

                load.Position = 8;
                // "WAVE" and "fmt " are read and compared as one 8-character tag.
                char[] wavefmtt = br.ReadChars(8);
                string taggerwavefmtt = "" + wavefmtt[0] + wavefmtt[1] + wavefmtt[2] + wavefmtt[3] + wavefmtt[4] + wavefmtt[5] + wavefmtt[6] + wavefmtt[7];

                if (taggerwavefmtt != "WAVEfmt ")
                {
                    System.Windows.Forms.MessageBox.Show("File is not the \"WAVEfmt\" format! [" + taggerwavefmtt + "]");
                    br.Close();
                    return;
                }

                // The remaining header fields are read at their fixed offsets. Only channels,
                // sample rate and bits per sample drive the import; the rest are only shown in the
                // message box.
                load.Position = 16;
                int subchunk = br.ReadInt32();

                load.Position = 20;
                int audioformat = br.ReadInt16();

                load.Position = 22;
                int channels = br.ReadInt16();

                load.Position = 24;
                int samplerate = br.ReadInt32();

                load.Position = 28;
                int byterate = br.ReadInt32();

                load.Position = 32;
                int blockalign = br.ReadInt16();

                load.Position = 34;
                int bitspersample = br.ReadInt16();

                load.Position = 36;
                char[] datat = br.ReadChars(4);
                string taggerdata = "" + datat[0] + datat[1] + datat[2] + datat[3];

                if (taggerdata != "data")
                {
                    System.Windows.Forms.MessageBox.Show("Wrong \"data\" segment header! [" + taggerdata + "]");
                    br.Close();
                    return;
                }
                load.Position = 40;
                int datachunk = br.ReadInt32();





                // Bytes per sample come from bits per sample, and a zero width falls back to 8
                // bytes. The sample count uses the file length minus 44 rather than the data chunk
                // size; a 1044-byte file of 16-bit samples gives 500 samples.
                int blockalignvalue = bitspersample / 8;
                if (blockalignvalue <= 0) blockalignvalue = 8;
                long count = load.Length - 44;
                long items = count / blockalignvalue;

                // Moves the form's boxes to match the file, so Play writes the same format back.
                BitsPerSampleBox.SelectedIndex = blockalignvalue - 1;
                ChannelsBox.Value = channels;

                // Only the listed rates have an entry in SampleRateBox; any other rate selects
                // index 0, the 8000 Hz entry.
                switch (samplerate)
                {
                    case 8000:
                        SampleRateBox.SelectedIndex = 0;
                        break;
                    case 11025:
                        SampleRateBox.SelectedIndex = 1;
                        break;
                    case 16000:
                        SampleRateBox.SelectedIndex = 2;
                        break;
                    case 22050:
                        SampleRateBox.SelectedIndex = 3;
                        break;
                    case 44100:
                        SampleRateBox.SelectedIndex = 4;
                        break;
                    case 48000:
                        SampleRateBox.SelectedIndex = 5;
                        break;
                    case 96000:
                        SampleRateBox.SelectedIndex = 6;
                        break;
                    default:
                        SampleRateBox.SelectedIndex = 0;
                        break;
                }

                string msg = ("Num of Channels:\t" + channels +
                              "\nBit per Smaple:\t" + bitspersample +
                              "\nChunk Size:\t" + chunksize +
                              "\nSubChunk Size:\t" + subchunk +
                              "\nAudio Format:\t" + audioformat +
                              "\nByte Rate:\t\t" + byterate +
                              "\nSample Length:\t" + blockalignvalue + " [" + blockalignvalue * 8 + "bit]"
                              + "\nBlock Align:\t" + blockalign);
                System.Windows.Forms.MessageBox.Show(msg);





                double[] array = new double[items];

                try
                {
                    // Samples start right after the 44-byte header, and the position is set before
                    // each read so every read starts on its own sample boundary.
                    int read = 44;
                    int i = 0;

                    switch (blockalignvalue)
                    {
                        case 1:
                            for (; i < items; i++)
                            {
                                load.Position = read + (i * blockalignvalue);
                                // 8-bit samples are read as unsigned bytes and keep their 0 to 255
                                // values.
                                array[i] = br.ReadByte();
                            }
                            break;
                        case 2:
                            for (; i < items; i++)
                            {
                                load.Position = read + (i * blockalignvalue);
                                array[i] = br.ReadInt16();
                            }
                            break;
                        case 3:
                            for (; i < items; i++)
                            {
                                // For bytes 01 00 FF the result is 1 OR (-1 shifted left 16),
                                // which is -65535.
                                load.Position = read + (i * blockalignvalue);
                                // Three bytes, least significant first; the top byte carries the sign.
                                array[i] = br.ReadUInt16() | (br.ReadSByte() << 16);
                            }
                            break;
                        case 4:
                            for (; i < items; i++)
                            {
                                load.Position = read + (i * blockalignvalue);
                                array[i] = br.ReadInt32();
                            }
                            break;
                        default:
                            for (; i < items; i++)
                            {
                                load.Position = read + (i * blockalignvalue);
                                array[i] = br.ReadChar();
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // A read failure is reported and the method returns without adding a layer.
                    // The finally block below closes the file on both paths.
                    System.Windows.Forms.MessageBox.Show("" + ex.Message + "\n\n" + ex.ToString());
                    return;
                }
                finally
                {
                    load.Flush();
                    load.Close();
                    br.Close();
                }

                // Files with fewer than three samples are dropped without a message.
                if (array == null || array.Length < 3) return;

                // The new layer is added at selected + 1 and the layer list rebuilt. Selection
                // moves to selected + 1 unless Items.Count plus selected equals 1, in which case
                // it stays at selected.
                int selected = LayersAdd.SelectedIndex;
                pro.AddLayer(new layer(array, adress), selected + 1);
                CreateList();
                if (LayersAdd.Items.Count + selected == 1)
                {
                    LayersAdd.SelectedIndex = selected;
                }
                else
                {
                    LayersAdd.SelectedIndex = selected + 1;
                }
                FitGraph();
                DCShiftCancel(null, null);
                invalid = true;
            }
            catch (Exception ex)
            {
                // Header, open and layer errors end here, with the file path in the message.
                MessageBox.Show("Error: *" + adress + "*\n" + ex.Message + ex + ex.Data, "Wrong format or corupted file!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // This step runs after either outcome and checks the shared data field, not the array
            // just read. It sets the cursor limit, puts the file name in the window title and
            // refits the graph.
            if (data != null && data.Length >= 3)
            {
                CursorPos.Maximum = data.Length;
                this.Text = " " + Application.ProductName + " │ build " + Application.ProductVersion + " │ " + Application.CompanyName + " │ " + ofd.FileName;
                FitGraph();
            }
        }
    }
}
