/*
 * Opens each of the five ledger dialogs from its button as a new modal form, which is disposed as
 * soon as it closes.
 */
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

        /// <summary>
        /// T needs a public parameterless constructor. The using block is needed because a form
        /// shown with ShowDialog is hidden, not disposed, when it closes.
        /// </summary>
        private static void ShowDialog<T>() where T : Form, new()
        {
            using (T dlg = new T())
            {
                dlg.ShowDialog();
            }
        }

        private void buttonBook_Click(object sender, EventArgs e)
        {
            ShowDialog<BookDlg>();
        }

        private void buttonIncome_Click(object sender, EventArgs e)
        {
            ShowDialog<IncomeAcc>();
        }

        private void buttonOutgo_Click(object sender, EventArgs e)
        {
            ShowDialog<OutgoAcc>();
        }

        private void buttonRemain_Click(object sender, EventArgs e)
        {
            ShowDialog<RemainDlg>();
        }

        private void buttonPrintBill_Click(object sender, EventArgs e)
        {
            ShowDialog<PrintBillDlg>();
        }
    }
}
