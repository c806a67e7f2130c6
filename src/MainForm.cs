using System;
using System.Windows.Forms;

namespace VELVETIX
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void buttonBook_Click(object sender, EventArgs e)
        {
            using (BookDlg dlg = new BookDlg())
            {
                dlg.ShowDialog();
            }
        }

        private void buttonIncome_Click(object sender, EventArgs e)
        {
            using (IncomeAcc dlg = new IncomeAcc())
            {
                dlg.ShowDialog();
            }
        }

        private void buttonOutgo_Click(object sender, EventArgs e)
        {
            using (OutgoAcc dlg = new OutgoAcc())
            {
                dlg.ShowDialog();
            }
        }

        private void buttonRemain_Click(object sender, EventArgs e)
        {
            using (RemainDlg dlg = new RemainDlg())
            {
                dlg.ShowDialog();
            }
        }

        private void buttonPrintBill_Click(object sender, EventArgs e)
        {
            using (PrintBillDlg dlg = new PrintBillDlg())
            {
                dlg.ShowDialog();
            }
        }
    }
}
