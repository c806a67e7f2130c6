using Xunit;

namespace VELVETIX.Tests
{
    public class CommonFuncTests
    {
        /// <summary>Debit items are 歳出項目 and credit items 歳入項目; on both sides ID 1 is the grand total,
        /// 2 cash, 3 bank, 4 liability, 5 capital, 6 a group heading and 7 a detail item.</summary>
        [Theory]
        [InlineData(2, 7, 11)]
        [InlineData(3, 7, 21)]
        [InlineData(3, 2, 20)]
        [InlineData(7, 2, 91)]
        [InlineData(6, 3, 92)]
        [InlineData(4, 2, 31)]
        [InlineData(5, 3, 42)]
        [InlineData(1, 7, -1)]
        [InlineData(99, 7, -1)]
        [InlineData(2, 1, -2)]
        [InlineData(2, 99, -2)]
        [InlineData(2, 2, -3)]
        [InlineData(7, 7, -3)]
        [InlineData(5, 5, 0)]
        public void MoneyOrBankCodesThePair(int debit, int credit, int code)
        {
            using (new TestDb())
            {
                Assert.Equal(code, new CommonFunc().MoneyOrBank(debit, credit));
            }
        }

        [Fact]
        public void FiscalYearAndStartMonthComeFromTheRow()
        {
            using (new TestDb(TestDb.Sample + "UPDATE 会計年度 SET 会計年度 = 37, 開始月 = 1;"))
            {
                Assert.Equal(37, new CommonFunc().GetAcountYear());
                Assert.Equal(1, new CommonFunc().GetAcountMonth());
            }
        }
    }
}
