/*
 * Sets up a form holding one spreadsheet control and one multi-row grid, with no logic beyond
 * designer setup.
 */
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using FarPoint.Win.Spread.CellType;

namespace WELSAVO.KouekiZaimu6
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
