/*
 * Shows cash, bank, combined, borrowed and lent balances by summing 帳簿 entries from the start of
 * the account period up to either one year later or a month and day the user enters. Loading
 * blanks the labels and runs CalcRemain. The 集計 button reruns it with the current inputs, and OK
 * closes the dialog with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace VELVETIX
{
    public partial class RemainDlg : Form
    {
        public RemainDlg()
        {
            InitializeComponent();
        }

        private void RemainDlg_Load(object sender, EventArgs e)
        {
            // Clears the designer's placeholder text, so if CalcRemain stops on a bad date the
            // labels stay empty.
            this.lblAmount.Text = "";
            this.lblMoney.Text = "";
            this.lblBank.Text = "";
            this.lblRent.Text = "";
            this.lblLend.Text = "";

            CalcRemain();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void CalcRemain()
        {
            int i, count, tag;
            int year, month, day;
            string label;
            decimal totalAmount, totalMoney, totalBank, totalRent, totalLend, totalIncome, totalOutgo;
            DateTime beginDate, enddate;

            VELVETIX.町内会計DataSetTableAdapters.帳簿TableAdapter tableAdapter;
            VELVETIX.町内会計DataSet.帳簿DataTable table;
            VELVETIX.町内会計DataSet.帳簿Row row;

            CommonFunc common = new CommonFunc();

            year = common.GetAcountYear() + 1988;
            month = common.GetAcountMonth();
            day = 1;
            // Day stays 1 for the start date; the end-date check below compares against it.
            beginDate = new DateTime(year, month, day, 0, 0, 0);

            if (!this.checkBoxTerm.Checked)
            {
                try
                {
                    enddate = new DateTime(year + 1, month, day, 0, 0, 0);
                }
                catch
                {
                    MessageBox.Show("日付を正しく入力してください。");
                    return;
                }
            }
            else
            {
                try
                {
                    int m = int.Parse(this.textBoxMonth.Text);
                    int d = int.Parse(this.textBoxDay.Text);

                    // An end before the start month and day moves the end into the next calendar
                    // year: with start month 4, 3/31 gives year + 1 and 6/15 keeps the same year.
                    // Since day is 1, the day test only fires for d below 1, which the DateTime
                    // constructor then rejects.
                    if ((m < month) ||
                        (m == month & d < day))
                    {
                        year++;
                    }

                    month = int.Parse(this.textBoxMonth.Text);
                    day = int.Parse(this.textBoxDay.Text);
                    enddate = new DateTime(year, m, d, 0, 0, 0);

                    enddate = enddate.AddDays(1); // 終了日当日を集計範囲に含める
                }
                catch
                {
                    // Non-numeric text (int.Parse) and impossible dates such as 2/30 (the DateTime
                    // constructor) both land here and leave the labels as they were.
                    MessageBox.Show("日付を正しく入力してください。");
                    return;
                }
            }

            // All totals restart at 0 and the ledger is read into a new table, so pressing 集計
            // again recalculates rather than adding to earlier results.
            totalAmount = totalMoney = totalBank = totalRent = totalLend = totalIncome = totalOutgo = 0;

            tag = 0;

            tableAdapter = new VELVETIX.町内会計DataSetTableAdapters.帳簿TableAdapter();
            table = new VELVETIX.町内会計DataSet.帳簿DataTable();
            tableAdapter.FillByAccYear(table, beginDate, enddate);

            count = table.Count;
            for (i = 0; i < count; i++)
            {
                row = table[i];
                tag = common.MoneyOrBank(row.借方科目ID, row.貸方科目ID);

                // Effects by code: 10 moves money from bank to cash and 20 from cash to bank. 11
                // to 13 also add to cash and 21 to 23 to bank. 31, 41 and 91 take from cash and
                // 32, 42 and 92 from bank. 12 and 22 raise totalRent and 31 and 32 lower it. 13
                // and 23 lower totalLend and 41 and 42 raise it. Any other code changes nothing.
                switch (tag)
                {
                    case 10:
                        totalMoney += row.金額;
                        totalBank -= row.金額;
                        totalOutgo += row.金額;
                        break;
                    case 11:
                        totalMoney += row.金額;
                        break;
                    case 12:
                        totalMoney += row.金額;
                        totalRent += row.金額;
                        break;
                    case 13:
                        totalMoney += row.金額;
                        totalLend -= row.金額;
                        break;
                    case 20:        // 現金から銀行への入金
                        totalMoney -= row.金額;
                        totalBank += row.金額;
                        break;
                    case 21:
                        totalBank += row.金額;
                        break;
                    case 22:
                        totalBank += row.金額;
                        totalRent += row.金額;
                        break;
                    case 23:
                        totalBank += row.金額;
                        totalLend -= row.金額;
                        break;
                    case 31:
                        totalMoney -= row.金額;
                        totalRent -= row.金額;
                        break;
                    case 32:
                        totalBank -= row.金額;
                        totalRent -= row.金額;
                        break;
                    case 41:
                        totalMoney -= row.金額;
                        totalLend += row.金額;
                        break;
                    case 42:
                        totalBank -= row.金額;
                        totalLend += row.金額;
                        break;
                    case 91:
                        totalMoney -= row.金額;
                        totalIncome += row.金額;
                        break;
                    case 92:
                        totalBank -= row.金額;
                        break;
                }
            }

            // The combined balance is cash plus bank only; totalRent and totalLend are shown
            // apart.
            totalAmount = totalMoney + totalBank;

            // 残高
            if (totalAmount == 0)
            {
                // The # format prints nothing for zero, so zero gets its own label. Other values
                // get the backslash prefix and group separators, rounded to whole units since the
                // format has no decimal point: 1234567 shows as 1,234,567 after the prefix and
                // -5000 as -5,000.
                label = "\\0";
            }
            else
            {
                label = "\\" + totalAmount.ToString("###,###,###,###");
            }
            this.lblAmount.Text = label;

            // 現金残高
            if (totalMoney == 0)
            {
                label = "\\0";
            }
            else
            {
                label = "\\" + totalMoney.ToString("###,###,###,###");
            }
            this.lblMoney.Text = label;

            // 口座残高
            if (totalBank == 0)
            {
                label = "\\0";
            }
            else
            {
                label = "\\" + totalBank.ToString("###,###,###,###");
            }
            this.lblBank.Text = label;

            // 借入金
            if (totalRent == 0)
            {
                label = "\\0";
            }
            else
            {
                label = "\\" + totalRent.ToString("###,###,###,###");
            }
            this.lblRent.Text = label;

            // 貸出金
            if (totalLend == 0)
            {
                label = "\\0";
            }
            else
            {
                label = "\\" + totalLend.ToString("###,###,###,###");
            }
            this.lblLend.Text = label;
        }

        private void buttonCulc_Click(object sender, EventArgs e)
        {
            this.CalcRemain();
        }
    }
}
