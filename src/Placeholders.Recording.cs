// TEMPORARY compile placeholders while the missing pieces are written; deleted when the real
// code lands.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Data_Filter_2
{
    public class Recording : Form { public double[] record; }
}
