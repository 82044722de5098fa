// TEMPORARY compile placeholders while the missing pieces are written; deleted when the real
// code lands.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Data_Filter_2
{
    public partial class FilterForm
    {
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
    }
}
