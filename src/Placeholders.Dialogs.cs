// TEMPORARY compile placeholders while the missing pieces are written; deleted when the real
// code lands.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Data_Filter_2
{
    public class Statistics : Form { public Statistics(string text) { } }
    public class AlarmControl : Form { public decimal upper, lower, trashold; public bool alarmactive; public AlarmControl(double[] range, bool active, double upper, double lower, double trashold) { } }
    public class ListForm : Form { public project p; public int selected; public ListForm(project p) { } }
    public class About : Form { }
}
