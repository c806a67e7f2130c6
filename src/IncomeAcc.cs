/*
 * Builds the revenue settlement report shown in the form's ReportViewer. On load it rebuilds the
 * 決算歳入 rows from the 歳入項目 rows and saves them through tableAdapterManager. CalcThisYear then
 * reloads those rows, adds ledger amounts for one accounting year through CalcIncomeTableMoney,
 * and fills in the grand total and the group totals with GetItemTotal. CalcDiff runs last and
 * computes 比較 from the final amounts. All methods share the form's 町内会計DataSet, and they find rows
 * with BindingSource.Find, whose index is used directly into the table's Rows.
 */
using VELVETIX.Properties;
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VELVETIX
{
    public partial class IncomeAcc : Form
    {
        public IncomeAcc()
        {
            InitializeComponent();
        }
        /// <summary>ロードイベント</summary>
        /// <param name="sender">呼び出し先</param>
        /// <param name="e">引数</param>
        private void IncomeAcc_Load(object sender, EventArgs e)
        {
            // 歳出データの取得
            this.歳出項目TableAdapter.Fill(this.町内会計DataSet.歳出項目);
            // 歳入データの取得
            this.歳入項目TableAdapter.Fill(this.町内会計DataSet.歳入項目);
            // 決算歳入の初期化
            this.決算歳入TableAdapter.DeleteAll(this.町内会計DataSet.決算歳入);
            // 決算歳入の作成
            int i;
            int imax = this.町内会計DataSet.歳入項目.Count;
            // Stays -1 when no row has both 集計項番 and 勘定項番 equal to 0; when several rows do, the
            // last one is kept.
            int imainidx = -1;
            町内会計DataSet.歳入項目Row ckamoku;
            for (i = 0;i < imax; i++)
            {
                ckamoku = (町内会計DataSet.歳入項目Row)this.町内会計DataSet.歳入項目.Rows[i];
                // Rows with 集計項番 0 and a non-zero 勘定項番 are neither remembered nor added, so they
                // never reach the report.
                if (ckamoku.集計項番 == 0)
                {
                    if (ckamoku.勘定項番 == 0)
                    {
                        imainidx = i;

                    }
                }
                else
                {
                    // 本年度決算の算出
                    町内会計DataSet.決算歳入Row cRow = this.町内会計DataSet.決算歳入.New決算歳入Row();
                    cRow.科目ID = ckamoku.ID;
                    cRow.科目名 = ckamoku.歳入科目名;
                    // 予算額の取得
                    if (ckamoku.Is予算額Null())
                    {
                        // A null budget is stored as 0, so 予算額 is never null when CalcDiff
                        // subtracts it.
                        cRow.予算額 = 0;
                    }
                    else
                    {
                        cRow.予算額 = ckamoku.予算額;
                    }
                    // The amounts start at 0 and are filled in by CalcThisYear after the reload.
                    cRow.決算額 = 0;
                    cRow.比較 = 0;
                    cRow.科目名 = ckamoku.歳入科目名;
                    this.町内会計DataSet.決算歳入.Add決算歳入Row(cRow);
                }
            }
            // The main row is added after every other row, so it is the last row added;
            // CalcThisYear looks for the grand total on the last row.
            if (imainidx != -1)
            {
                町内会計DataSet.決算歳入Row cRow = this.町内会計DataSet.決算歳入.New決算歳入Row();
                ckamoku = (町内会計DataSet.歳入項目Row)this.町内会計DataSet.歳入項目.Rows[imainidx];
                cRow.科目ID = ckamoku.ID;
                cRow.科目名 = ckamoku.歳入科目名;
                // 予算額の取得
                if (ckamoku.Is予算額Null())
                {
                    cRow.予算額 = 0;
                }
                else
                {
                    cRow.予算額 = ckamoku.予算額;
                }
                cRow.決算額 = 0;
                cRow.比較 = 0;
                cRow.科目名 = ckamoku.歳入科目名;
                this.町内会計DataSet.決算歳入.Add決算歳入Row(cRow);

            }
            // Pending edits are committed and the rebuilt table is written to the database before
            // CalcThisYear refills 決算歳入 from it.
            this.Validate();
            this.決算歳入BindingSource.EndEdit();
            this.tableAdapterManager.UpdateAll(this.町内会計DataSet);

            // 決算額の計算
            CalcThisYear();
            // 比較額の計算
            CalcDiff();
            // Runs after both calculations so the report shows their values; those values stay in
            // the DataSet and are not written back.
            this.reportViewer1.RefreshReport();
        }


        /// <summary>比較欄の計算</summary>
        private void CalcDiff()
        {
            int i;
            int imax = this.町内会計DataSet.決算歳入.Count;
            for (i = 0; i < imax; i++)
            {
                町内会計DataSet.決算歳入Row cRow = (町内会計DataSet.決算歳入Row)this.町内会計DataSet.決算歳入.Rows[i];
                // For example, 決算額 12000 and 予算額 10000 give 比較 2000; a shortfall gives a negative
                // value.
                cRow.比較 = cRow.決算額 - cRow.予算額;
                this.町内会計DataSet.決算歳入.Rows[i].SetField(5, cRow.比較);
            }
        }

        /// <summary>本年度決算の算出</summary>
        private void CalcThisYear()
        {
            int i;
            int imax;
            DateTime accYear;
            DateTime accNextYear;
            int accYearNo;
            int accMonthNo;
            CommonFunc cfunc = new CommonFunc();

            this.会計年度TableAdapter.Fill(this.町内会計DataSet.会計年度);
            // Adds 1988 to the value from CommonFunc and uses the result as the year for the
            // DateTime values below.
            accYearNo = cfunc.GetAcountYear() + 1988;
            accMonthNo = cfunc.GetAcountMonth();
            this.会計年度TableAdapter.Dispose();
            // 決算年度の開始日と開始翌日の取得
            // 決算年度の帳簿を取得する
            accYear = new DateTime(accYearNo, accMonthNo, 1, 0, 0, 0);
            // The range runs from the 1st of the month in year Y to the 1st of the same month in
            // year Y+1.
            accNextYear = new DateTime(accYearNo + 1, accMonthNo, 1, 0, 0, 0);
            // ClearBeforeFill is set in the designer, so this replaces the rows added during load
            // with the saved rows.
            this.決算歳入TableAdapter.Fill(this.町内会計DataSet.決算歳入);
            this.帳簿TableAdapter.FillByAccYear(this.町内会計DataSet.帳簿, accYear, accNextYear);
            imax = this.町内会計DataSet.帳簿.Count;
            for (i = 0; i < imax; i++)
            {
                町内会計DataSet.帳簿Row cRow;
                cRow = (町内会計DataSet.帳簿Row)this.町内会計DataSet.帳簿.Rows[i];
                int kariID = cRow.借方科目ID;
                int kashiID = cRow.貸方科目ID;
                // Only results 11 and 21 count; each adds the ledger amount to the settlement row
                // of the credit item 貸方科目ID, and every other result is ignored.
                int ret = cfunc.MoneyOrBank(kariID, kashiID);
                switch (ret)
                {       // BankOrMoney(1=>金庫,2=>預金,11=>金庫->預金,21=>預金->金庫)
                    case 11:     // 貸方金庫、借方預金
                    case 21:     // 貸方預金、借方金庫
                        CalcIncomeTableMoney(cRow.金額, cRow.貸方科目ID);
                        break;
                    default:
                        break;
                }
            }
            // After this loop kamokuID holds the ID of the last row, which is the grand-total row
            // when the load added one, and total sums every row before it is overwritten.
            imax = this.町内会計DataSet.決算歳入.Count;
            decimal total = 0;
            int kamokuID = 0;
            for (i = 0; i < imax; i++)
            {
                町内会計DataSet.決算歳入Row cRow;
                cRow = (町内会計DataSet.決算歳入Row)this.町内会計DataSet.決算歳入.Rows[i];
                kamokuID = cRow.科目ID;
                total += cRow.決算額;
            }
            // The Find index is used straight into Rows, which holds only while the BindingSource
            // has no sort or filter.
            int rowidx = this.決算歳入BindingSource.Find("科目ID", kamokuID);
            町内会計DataSet.歳入項目Row cTotalRow = GetIncomeItemRow(kamokuID);
            // The sum is written only when the last row's item has both numbers at 0, so a table
            // with no main row keeps its amounts unchanged.
            if (rowidx >= 0 && cTotalRow != null && cTotalRow.集計項番 == 0 && cTotalRow.勘定項番 == 0)
            {
                this.町内会計DataSet.決算歳入.Rows[rowidx].SetField(4, total);
            }
            // 集計科目の金額を取得
            for (i = 0; i < imax; i++)
            {
                町内会計DataSet.決算歳入Row cRow = (町内会計DataSet.決算歳入Row)this.町内会計DataSet.決算歳入.Rows[i];
                kamokuID = cRow.科目ID;
                町内会計DataSet.歳入項目Row cItemRow = GetIncomeItemRow(kamokuID);
                if (cItemRow != null)
                {
                    // Group heading rows are picked here; their amount is replaced by the sum of
                    // their group's detail rows.
                    if ((cItemRow.集計項番 != 0) && (cItemRow.勘定項番 == 0))
                    {
                        // For example, details of group 2 holding 3000 and 5000 give the heading
                        // 8000.
                        total = GetItemTotal(cItemRow.集計項番);
                        this.町内会計DataSet.決算歳入.Rows[i].SetField(4, total);
                    }
                }
            }
        }
        /// <summary>集計科目の合計を求める</summary>
        /// <param name="TotalItem">集計項番</param>
        /// <returns>集計金額</returns>
        private decimal GetItemTotal(int TotalItem)
        {
            int i;
            int imax;
            decimal fRet = 0;

            imax = this.町内会計DataSet.決算歳入.Count;
            fRet = 0;
            for (i = 0; i < imax; i++)
            {
                町内会計DataSet.決算歳入Row cSettleRow = (町内会計DataSet.決算歳入Row)this.町内会計DataSet.決算歳入.Rows[i];
                町内会計DataSet.歳入項目Row cRow = GetIncomeItemRow(cSettleRow.科目ID);
                if (cRow != null)
                {
                    // Only detail rows (non-zero 勘定項番) are summed, so the group heading's own
                    // amount is excluded.
                    if ((cRow.集計項番 == TotalItem) && (cRow.勘定項番 != 0))
                    {
                        fRet += cSettleRow.決算額;
                    }
                }
            }
            return fRet;
        }
        /// <summary>
        /// 歳入項目の科目データを取得する 
        /// </summary>
        /// <param name="kamokuID">科目ID</param>
        /// <returns>歳入項目の行（存在しなければnull）</returns>
        private 町内会計DataSet.歳入項目Row GetIncomeItemRow(int kamokuID)
        {
            int rowidx;
            町内会計DataSet.歳入項目Row cRow = null;

            // Find returns -1 when no item has this ID, so the method returns null.
            rowidx = this.歳入項目BindingSource.Find("ID", kamokuID);
            if (rowidx >= 0)
            {
                cRow = (町内会計DataSet.歳入項目Row)this.町内会計DataSet.歳入項目.Rows[rowidx];
            }
            return cRow;
        }

        /// <summary> 決算歳入の科目結算額を計算
        /// </summary>
        /// <param name="price">金額</param>
        /// <param name="kamokuID">科目のID</param>
        private void CalcIncomeTableMoney(decimal price ,int kamokuID) 
        {
            // Ledger amounts for an ID that has no settlement row are dropped.
            int rowidx = this.決算歳入BindingSource.Find("科目ID", kamokuID);
            if (rowidx >= 0)
            {
                町内会計DataSet.決算歳入Row cRow = (町内会計DataSet.決算歳入Row)this.町内会計DataSet.決算歳入.Rows[rowidx];
                cRow.決算額 += price;
                this.町内会計DataSet.決算歳入.Rows[rowidx].SetField(4, cRow.決算額);

            }
        }
    }
}
