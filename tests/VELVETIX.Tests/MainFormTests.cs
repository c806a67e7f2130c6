/*
 * Clicks each of the main form's five buttons and expects exactly one modal window, titled like
 * the button and empty, so each button opens its own dialog.
 */
using System.Windows.Forms;
using Xunit;

namespace VELVETIX.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void EachEntryOpensItsDialog()
        {
            using (new TestDb())
            using (var main = new MainForm())
            {
                main.Show();
                foreach (string name in new[] { "buttonBook", "buttonIncome", "buttonOutgo", "buttonRemain", "buttonPrintBill" })
                {
                    Button entry = TestDb.Field<Button>(main, name);
                    Assert.Equal(new[] { entry.Text + ": " }, TestDb.Answer(entry.PerformClick));
                }
            }
        }
    }
}
