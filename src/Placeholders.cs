// TEMPORARY compile placeholders while the missing pieces are written. Each piece is deleted from
// here when its real code lands; this file is removed before submission.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Data_Filter_2
{
    // issue 4 (dialogs)
    public class ValueForm : Form { public int v; public ValueForm(int min, int max, int value, string title) { } }
    public class Statistics : Form { public Statistics(string text) { } }
    public class AlarmControl : Form { public decimal upper, lower, trashold; public bool alarmactive; public AlarmControl(double[] range, bool active, double upper, double lower, double trashold) { } }
    public class ListForm : Form { public project p; public int selected; public ListForm(project p) { } }
    public class About : Form { }

    // issue 6 (Recording)
    public class Recording : Form { public double[] record; }

    public partial class FilterForm
    {
        // issue 3 (data methods)
        double[] SelectFilterFunction(double[] a) { throw new NotImplementedException(); }
        static double[] Reverse(double[] a) { throw new NotImplementedException(); }
        Point[] cut(Point[] p) { throw new NotImplementedException(); }
        double[] AverageFields(double[] a, double[] b) { throw new NotImplementedException(); }
        static double AverageAll(double[] a) { throw new NotImplementedException(); }
        static double StdDev(double[] a) { throw new NotImplementedException(); }
        static double Median(double[] a) { throw new NotImplementedException(); }
        static double[] ShellSort(double[] a) { throw new NotImplementedException(); }
        static void ReverseVoid(double[] a) { throw new NotImplementedException(); }
        static void VerticalFlip(double[] a) { throw new NotImplementedException(); }
        void CalibrateData(double[] a) { throw new NotImplementedException(); }
        void ConvertToIntegers(double[] a) { throw new NotImplementedException(); }
        double[] Additives(double[] a) { throw new NotImplementedException(); }
        double[] Differences(double[] a) { throw new NotImplementedException(); }
        double[] Substract(double[] a, double[] b) { throw new NotImplementedException(); }
        void AplyFilterToData(double[] filt) { throw new NotImplementedException(); }

        // issue 5 (generators)
        void GenerateSin(object sender, EventArgs e) { throw new NotImplementedException(); }
        void GenerateSin2(object sender, EventArgs e) { throw new NotImplementedException(); }
        void CreateTomoProjections() { throw new NotImplementedException(); }
    }
}
