using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using GrapeCity.Win.Editors;
using Microsoft.VisualBasic.CompilerServices;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public partial class UcTransitionReport : UserControl
    {
        private IContainer components;

        private GcTextBox gcTextBoxTitle;

        private Label label7;

        private UcComboKamokuLevel ucComboKamokuLevel;

        private UcComboPrintKamokuForMonthly ucComboPrintKamoku;

        private Label label1;

        private Label label9;

        private Label label10;

        private CheckBox checkBoxPrintLKamokuMoney;

        private CheckBox checkBoxPrintSeg;

        private CheckBox checkBoxNewLine;

        private Label label2;

        private UcComboMoneyDisplayUnitType ucComboMoneyDisplayUnitType1;

        private CheckBox checkBox1;

        private UcComboPaperSizeA4A3B4 ucComboPaperSizeA4A3B4;

        public UcComboBudget ucComboBudget1;
    }
}
