/*
 * Checks the balance dialog RemainDlg, whose five labels show cash, bank, their total, borrowing
 * and the last figure, which stays 0 in these tests. Entries are inserted directly with a debit
 * and a credit account ID, and the inline comments give the code each pair stands for. By default
 * the dialog sums the fiscal year from April 2026 to March 2027; ticking the period box and
 * entering a month and day sums up to that day instead.
 */
using System.Windows.Forms;
using Xunit;

namespace VELVETIX.Tests
{
    public class RemainDlgTests
    {
        private static void Add(TestDb db, string date, int debit, int credit, int amount)
        {
            // Dates are stored as text with a midnight time, like the seeded entries.
            db.Execute("INSERT INTO 帳簿 (日付, 借方科目ID, 貸方科目ID, 金額, 取引先名, 内容) VALUES ('" + date + " 00:00:00', "
                + debit + ", " + credit + ", " + amount + ", 'x', 'y')");
        }

        private static string[] Labels(RemainDlg dlg)
        {
            // The expected arrays list the labels in this order.
            string[] names = { "lblMoney", "lblBank", "lblAmount", "lblRent", "lblLend" };
            string[] texts = new string[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                texts[i] = TestDb.Field<Label>(dlg, names[i]).Text;
            }
            return texts;
        }

        private static void Period(RemainDlg dlg, string month, string day)
        {
            TestDb.Field<CheckBox>(dlg, "checkBoxTerm").Checked = true;
            TestDb.Field<TextBox>(dlg, "textBoxMonth").Text = month;
            TestDb.Field<TextBox>(dlg, "textBoxDay").Text = day;
        }

        [Fact]
        public void OpeningSumsTheFiscalYearByCode()
        {
            using (var db = new TestDb())
            {
                Add(db, "2026-04-01", 2, 7, 60000);  // 11: cash in
                Add(db, "2026-05-01", 3, 2, 20000);  // 20: cash to bank
                Add(db, "2026-06-01", 2, 3, 5000);   // 10: bank to cash
                Add(db, "2026-07-01", 2, 4, 30000);  // 12: borrowing into cash
                Add(db, "2027-03-31", 7, 2, 8000);   // 91: spending from cash
                Add(db, "2026-03-31", 2, 7, 1000);   // before the year
                Add(db, "2027-04-01", 2, 7, 1000);   // after the year
                using (var dlg = new RemainDlg())
                {
                    dlg.Show();
                    Application.DoEvents();
                    // Cash is 60,000 − 20,000 + 5,000 + 30,000 − 8,000 = 67,000, and bank is
                    // 20,000 − 5,000 = 15,000. Their total is 82,000 and borrowing is 30,000. The
                    // two 1,000 entries outside the year are ignored.
                    Assert.Equal(new[] { "\\67,000", "\\15,000", "\\82,000", "\\30,000", "\\0" }, Labels(dlg));
                }
            }
        }

        [Fact]
        public void PeriodIncludesItsEndDayInTheNextCalendarYear()
        {
            using (var db = new TestDb())
            {
                Add(db, "2026-04-01", 3, 7, 50000);  // 21: bank in
                Add(db, "2027-01-15", 8, 3, 7000);   // 92: spending from bank, on the end day
                Add(db, "2027-01-16", 8, 3, 9000);   // the day after
                using (var dlg = new RemainDlg())
                {
                    dlg.Show();
                    Application.DoEvents();
                    // Month 1 falls in the second calendar year of the fiscal year, so the period
                    // ends on 2027-01-15 and includes it. Bank is 50,000 − 7,000 = 43,000, and the
                    // 9,000 of the 16th is left out.
                    Period(dlg, "1", "15");
                    TestDb.Field<Button>(dlg, "buttonCulc").PerformClick();
                    Assert.Equal(new[] { "\\0", "\\43,000", "\\43,000", "\\0", "\\0" }, Labels(dlg));
                }
            }
        }

        [Fact]
        public void BadDateChangesNothing()
        {
            using (var db = new TestDb())
            {
                Add(db, "2026-04-01", 2, 7, 60000);
                using (var dlg = new RemainDlg())
                {
                    dlg.Show();
                    Application.DoEvents();
                    string[] before = Labels(dlg);
                    // 2/30 is not a real date and x is not a number. Each gives one error message
                    // and leaves every label as it was.
                    foreach (string[] date in new[] { new[] { "2", "30" }, new[] { "x", "1" } })
                    {
                        Period(dlg, date[0], date[1]);
                        Assert.Equal(new[] { ": 日付を正しく入力してください。" },
                            TestDb.Answer(TestDb.Field<Button>(dlg, "buttonCulc").PerformClick));
                        Assert.Equal(before, Labels(dlg));
                    }
                }
            }
        }
    }
}
