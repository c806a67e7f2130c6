/*
 * Rebuilds the expenditure settlement table from the 歳出項目 items, saves and reloads it, posts this
 * account year's 帳簿 amounts into it, fills in group and grand totals, computes each row's
 * difference from budget and refreshes the report. All steps share 町内会計DataSet. They find rows
 * with BindingSource.Find and use the returned index directly as a DataTable row index, so the
 * bound lists must stay in table order. Totals need the posted amounts and differences need the
 * totals, so the calls must keep this order.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VELVETIX
{
    public partial class OutgoAcc : Form
    {
        public OutgoAcc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// EndEdit runs before UpdateAll so that values still being edited in bound controls are
        /// saved too.
        /// </summary>
        private void 決算歳出BindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.決算歳出BindingSource.EndEdit();
            this.tableAdapterManager.UpdateAll(this.町内会計DataSet);
        }

        private void Outgo_Load(object sender, EventArgs e)
        {
            this.歳出項目TableAdapter.Fill(this.町内会計DataSet.歳出項目);
            this.歳入項目TableAdapter.Fill(this.町内会計DataSet.歳入項目);

            this.決算歳出TableAdapter.DeleteAll(this.町内会計DataSet.決算歳出);

            int i, count;
            int tag = -1;
            町内会計DataSet.歳出項目Row itemrow;
            町内会計DataSet.決算歳出Row row;

            count = this.町内会計DataSet.歳出項目.Count;

            // Items with 集計項番 0 get no row here; of those, one whose 勘定項番 is also 0 is the grand
            // total item, and tag keeps the last such index.
            for (i = 0; i < count; i++)
            {
                itemrow = (町内会計DataSet.歳出項目Row)this.町内会計DataSet.歳出項目.Rows[i];

                if (itemrow.集計項番 == 0)
                {
                    if (itemrow.勘定項番 == 0)
                    {
                        tag = i;    // 「合計」タグの位置
                    }
                    continue;       // 細目、科目でない
                }

                row = this.町内会計DataSet.決算歳出.New決算歳出Row();
                row.科目ID = itemrow.ID;
                row.科目名 = itemrow.歳出科目名;
                // A null budget becomes 0 so CalcDiff always has a number to subtract.
                if (itemrow.Is予算額Null())
                {
                    row.予算額 = 0;
                }
                else
                {
                    row.予算額 = itemrow.予算額;
                }
                row.決算額 = 0;
                row.比較 = 0;

                row.科目名 = itemrow.歳出科目名;

                this.町内会計DataSet.決算歳出.Add決算歳出Row(row);
            }
            // The grand total row is appended after all others so it is the last row, which
            // CalcThisYear relies on to find it.
            if (tag != -1)
            {
                row = this.町内会計DataSet.決算歳出.New決算歳出Row();
                itemrow = (町内会計DataSet.歳出項目Row)this.町内会計DataSet.歳出項目.Rows[tag];
                row.科目ID = itemrow.ID;
                row.科目名 = itemrow.歳出科目名;
                if (itemrow.Is予算額Null())
                {
                    row.予算額 = 0;
                }
                else
                {
                    row.予算額 = itemrow.予算額;
                }
                row.決算額 = 0;
                row.比較 = 0;

                row.科目名 = itemrow.歳出科目名;

                this.町内会計DataSet.決算歳出.Add決算歳出Row(row);
            }

            this.Validate();
            this.決算歳出BindingSource.EndEdit();
            // Saved before the calculations because CalcThisYear refills 決算歳出 from the database,
            // and with ClearBeforeFill set that refill replaces the in-memory rows.
            this.tableAdapterManager.UpdateAll(this.町内会計DataSet);

            // The calculated results stay only in the in-memory DataSet that the report reads;
            // nothing after this point calls UpdateAll.
            CalcThisYear();
            CalcDiff();

            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// 差を計算する
        /// </summary>
        private void CalcDiff()
        {
            {
                int i, count;
                count = this.町内会計DataSet.決算歳出.Count;

                for (i = 0; i < count; i++)
                {
                    町内会計DataSet.決算歳出Row row;
                    row = (町内会計DataSet.決算歳出Row)this.町内会計DataSet.決算歳出.Rows[i];
                    // Example: budget 50,000 and result 42,000 give -8,000.
                    row.比較 = row.決算額 - row.予算額;
                    this.町内会計DataSet.決算歳出.Rows[i].SetField<decimal>(5, row.比較);
                }
            }
        }

        /// <summary>
        /// 今年度の決算額を計算する
        /// </summary>
        private void CalcThisYear()
        {
            int i, count;
            int from, to, mode, code;
            decimal total;
            町内会計DataSet.帳簿Row row;
            町内会計DataSet.決算歳出Row orow;

            CommonFunc common = new CommonFunc();

            this.会計年度TableAdapter.Fill(this.町内会計DataSet.会計年度);
            int yy, mm;
            yy = common.GetAcountYear() + 1988;
            mm = common.GetAcountMonth();
            this.会計年度TableAdapter.Dispose();

            // The period runs from day 1 of the account month in year GetAcountYear() + 1988 to
            // the same day a year later; a returned year of 10 and month 4 give 1998-04-01 and
            // 1999-04-01. A month outside 1 to 12 makes the DateTime constructor throw.
            DateTime date1 = new DateTime(yy, mm, 1, 0, 0, 0);
            DateTime date2 = new DateTime(yy + 1, mm, 1, 0, 0, 0);

            this.決算歳出TableAdapter.Fill(this.町内会計DataSet.決算歳出);
            this.帳簿TableAdapter.FillByAccYear(this.町内会計DataSet.帳簿, date1, date2);

            count = this.町内会計DataSet.帳簿.Count;
            for (i = 0; i < count; i++)
            {
                row = (町内会計DataSet.帳簿Row)this.町内会計DataSet.帳簿.Rows[i];
                from = row.借方科目ID;
                to = row.貸方科目ID;
                mode = common.MoneyOrBank(from, to);
                // Only codes 91 and 92 are posted, each amount going to the row of its 借方科目ID;
                // CalcOutgoTableMoney ignores IDs that have no row.
                if (mode == 91 ||
                    mode == 92)
                {
                    this.CalcOutgoTableMoney(row.金額, row.借方科目ID);
                }
            }

            count = this.町内会計DataSet.決算歳出.Count;

            total = 0;
            code = 0;

            // After this loop, code holds the ID of the last row, which is the grand total row
            // when Outgo_Load added one, and total is the sum of every row.
            for (i = 0; i < count; i++)
            {
                orow = (町内会計DataSet.決算歳出Row)this.町内会計DataSet.決算歳出.Rows[i];
                code = orow.科目ID;
                total += orow.決算額;
            }

            int index;

            // The sum is written only if the last row's item has both numbers 0. It is taken
            // before the group rows are filled below, so group totals are not counted twice:
            // details of 1,200 and 800 in one group give a grand total of 2,000, not 4,000.
            index = this.決算歳出BindingSource.Find("科目ID", code);
            町内会計DataSet.歳出項目Row totalrow = this.GetOutgoItemRow(code);
            if (index >= 0 && totalrow != null && totalrow.集計項番 == 0 && totalrow.勘定項番 == 0)
            {
                this.町内会計DataSet.決算歳出.Rows[index].SetField<decimal>(4, total);
            }

            for (i = 0; i < count; i++)
            {
                orow = (町内会計DataSet.決算歳出Row)this.町内会計DataSet.決算歳出.Rows[i];
                code = orow.科目ID;

                町内会計DataSet.歳出項目Row outgorow;
                outgorow = this.GetOutgoItemRow(code);
                if (outgorow == null)
                {
                    continue;
                }
                if (outgorow.集計項番 == 0 &&
                    outgorow.勘定項番 == 0)
                {
                    continue;
                }
                // Group rows (勘定項番 0, 集計項番 not 0) get the sum of their details; detail rows keep
                // their posted amounts.
                if (outgorow.勘定項番 == 0)
                {
                    // 統合科細目
                    total = this.GetItemTotal(outgorow.集計項番);
                    this.町内会計DataSet.決算歳出.Rows[i].SetField<decimal>(4, total);
                }
            }
        }

        /// <summary>
        /// 同一集計項番の決算額の合計を求める
        /// </summary>
        /// <param name="TotalItem"></param>
        /// <returns></returns>
        private decimal GetItemTotal(int TotalItem)
        {
            int i, count;
            decimal Total = 0;

            count = this.町内会計DataSet.決算歳出.Count;

            Total = 0;

            // Adds the results of detail rows (勘定項番 not 0) in the given group, so the group row
            // itself is excluded; returns 0 if none match.
            for (i = 0; i < count; i++)
            {
                町内会計DataSet.決算歳出Row row;
                row = (町内会計DataSet.決算歳出Row)this.町内会計DataSet.決算歳出.Rows[i];

                町内会計DataSet.歳出項目Row titem;
                titem = this.GetOutgoItemRow(row.科目ID);
                if (titem != null)
                {
                    if (titem.集計項番 == TotalItem &&
                        titem.勘定項番 != 0)
                    {
                        Total += row.決算額;
                    }
                }
            }

            return Total;
        }

        /// <summary>
        /// 科目IDから、科目の行を取り出す
        /// </summary>
        /// <param name="kamokuID"></param>
        /// <returns></returns>
        private 町内会計DataSet.歳出項目Row GetOutgoItemRow(int kamokuID)
        {
            int index;
            町内会計DataSet.歳出項目Row ret = null;
            // Returns null when no item has this ID.
            index = this.歳出項目BindingSource.Find("ID", kamokuID);
            if (index >= 0)
            {
                ret = (町内会計DataSet.歳出項目Row)this.町内会計DataSet.歳出項目.Rows[index];
            }

            return ret;
        }

        private void CalcOutgoTableMoney(decimal price, int kamokuID)
        {
            int index;
            index = this.決算歳出BindingSource.Find("科目ID", kamokuID);
            if (index >= 0)
            {
                町内会計DataSet.決算歳出Row row = (町内会計DataSet.決算歳出Row)this.町内会計DataSet.決算歳出.Rows[index];
                // Amounts accumulate, so several entries for one account add up.
                row.決算額 += price;
                this.町内会計DataSet.決算歳出.Rows[index].SetField<decimal>(4, row.決算額);
            }
        }
    }
}
