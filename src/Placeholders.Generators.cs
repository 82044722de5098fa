// TEMPORARY compile placeholders while the missing pieces are written; deleted when the real
// code lands.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Data_Filter_2
{
    public partial class FilterForm
    {
        void GenerateSin(object sender, EventArgs e) { throw new NotImplementedException(); }
        void GenerateSin2(object sender, EventArgs e) { throw new NotImplementedException(); }
        void CreateTomoProjections() { throw new NotImplementedException(); }
    }
}
