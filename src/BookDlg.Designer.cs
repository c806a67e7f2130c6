namespace VELVETIX
{
    partial class BookDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookDlg));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.帳簿BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.帳簿BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.町内会計DataSet = new VELVETIX.町内会計DataSet();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.帳簿BindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBoxFind = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNext = new System.Windows.Forms.ToolStripButton();
            this.帳簿DataGridView = new System.Windows.Forms.DataGridView();
            this.txtID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbIncome = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.歳出項目BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbOutgo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.歳入項目BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtContents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButtun = new System.Windows.Forms.Button();
            this.帳簿TableAdapter = new VELVETIX.町内会計DataSetTableAdapters.帳簿TableAdapter();
            this.tableAdapterManager = new VELVETIX.町内会計DataSetTableAdapters.TableAdapterManager();
            this.歳入項目TableAdapter = new VELVETIX.町内会計DataSetTableAdapters.歳入項目TableAdapter();
            this.歳出項目TableAdapter = new VELVETIX.町内会計DataSetTableAdapters.歳出項目TableAdapter();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.checkJpCalender = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.帳簿BindingNavigator)).BeginInit();
            this.帳簿BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.帳簿BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.町内会計DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.帳簿DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.歳出項目BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.歳入項目BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // 帳簿BindingNavigator
            // 
            this.帳簿BindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.帳簿BindingNavigator.BindingSource = this.帳簿BindingSource;
            this.帳簿BindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.帳簿BindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.帳簿BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.帳簿BindingNavigatorSaveItem,
            this.toolStripButtonPrint,
            this.toolStripSeparator1,
            this.toolStripTextBoxFind,
            this.toolStripButtonFind,
            this.toolStripButtonNext});
            this.帳簿BindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.帳簿BindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.帳簿BindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.帳簿BindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.帳簿BindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.帳簿BindingNavigator.Name = "帳簿BindingNavigator";
            this.帳簿BindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.帳簿BindingNavigator.Size = new System.Drawing.Size(807, 25);
            this.帳簿BindingNavigator.TabIndex = 0;
            this.帳簿BindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "新規追加";
            // 
            // 帳簿BindingSource
            // 
            this.帳簿BindingSource.DataMember = "帳簿";
            this.帳簿BindingSource.DataSource = this.町内会計DataSet;
            // 
            // 町内会計DataSet
            // 
            this.町内会計DataSet.DataSetName = "町内会計DataSet";
            this.町内会計DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(27, 22);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "項目の総数";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "削除";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "最初に移動";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "前に戻る";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 19);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "現在の場所";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "次に移動";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "最後に移動";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // 帳簿BindingNavigatorSaveItem
            // 
            this.帳簿BindingNavigatorSaveItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.帳簿BindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("帳簿BindingNavigatorSaveItem.Image")));
            this.帳簿BindingNavigatorSaveItem.Name = "帳簿BindingNavigatorSaveItem";
            this.帳簿BindingNavigatorSaveItem.Size = new System.Drawing.Size(23, 22);
            this.帳簿BindingNavigatorSaveItem.Text = "データの保存";
            this.帳簿BindingNavigatorSaveItem.Click += new System.EventHandler(this.帳簿BindingNavigatorSaveItem_Click);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPrint.Image")));
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPrint.Text = "印刷";
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripTextBoxFind
            // 
            this.toolStripTextBoxFind.AcceptsReturn = true;
            this.toolStripTextBoxFind.Name = "toolStripTextBoxFind";
            this.toolStripTextBoxFind.Size = new System.Drawing.Size(100, 25);
            this.toolStripTextBoxFind.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStripTextBoxFind_Paint);
            this.toolStripTextBoxFind.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBoxFind_KeyUp);
            // 
            // toolStripButtonFind
            // 
            this.toolStripButtonFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonFind.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFind.Image")));
            this.toolStripButtonFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFind.Name = "toolStripButtonFind";
            this.toolStripButtonFind.Size = new System.Drawing.Size(33, 22);
            this.toolStripButtonFind.Text = "検索";
            this.toolStripButtonFind.Click += new System.EventHandler(this.toolStripButtonFind_Click);
            // 
            // toolStripButtonNext
            // 
            this.toolStripButtonNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonNext.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNext.Image")));
            this.toolStripButtonNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNext.Name = "toolStripButtonNext";
            this.toolStripButtonNext.Size = new System.Drawing.Size(31, 22);
            this.toolStripButtonNext.Text = "次へ";
            this.toolStripButtonNext.Click += new System.EventHandler(this.toolStripButtonNext_Click);
            // 
            // 帳簿DataGridView
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.帳簿DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.帳簿DataGridView.AutoGenerateColumns = false;
            this.帳簿DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.帳簿DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txtID,
            this.txtDate,
            this.cmbIncome,
            this.cmbOutgo,
            this.txtAmount,
            this.txtCompany,
            this.txtContents});
            this.帳簿DataGridView.DataSource = this.帳簿BindingSource;
            this.帳簿DataGridView.Location = new System.Drawing.Point(12, 28);
            this.帳簿DataGridView.Name = "帳簿DataGridView";
            this.帳簿DataGridView.RowTemplate.Height = 21;
            this.帳簿DataGridView.Size = new System.Drawing.Size(778, 434);
            this.帳簿DataGridView.TabIndex = 1;
            this.帳簿DataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.帳簿DataGridView_DataError);
            this.帳簿DataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.帳簿DataGridView_CellEnter);
            this.帳簿DataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.帳簿DataGridView_CellFormatting);
            // 
            // txtID
            // 
            this.txtID.DataPropertyName = "ID";
            this.txtID.HeaderText = "帳簿番号";
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Width = 80;
            // 
            // txtDate
            // 
            this.txtDate.DataPropertyName = "日付";
            dataGridViewCellStyle2.NullValue = null;
            this.txtDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.txtDate.HeaderText = "日付";
            this.txtDate.Name = "txtDate";
            this.txtDate.Width = 80;
            // 
            // cmbIncome
            // 
            this.cmbIncome.DataPropertyName = "借方科目ID";
            this.cmbIncome.DataSource = this.歳出項目BindingSource;
            dataGridViewCellStyle3.NullValue = null;
            this.cmbIncome.DefaultCellStyle = dataGridViewCellStyle3;
            this.cmbIncome.DisplayMember = "歳出科目名";
            this.cmbIncome.FillWeight = 120F;
            this.cmbIncome.HeaderText = "借方科目";
            this.cmbIncome.Name = "cmbIncome";
            this.cmbIncome.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cmbIncome.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cmbIncome.ValueMember = "ID";
            this.cmbIncome.Width = 126;
            // 
            // 歳出項目BindingSource
            // 
            this.歳出項目BindingSource.DataMember = "歳出項目";
            this.歳出項目BindingSource.DataSource = this.町内会計DataSet;
            // 
            // cmbOutgo
            // 
            this.cmbOutgo.DataPropertyName = "貸方科目ID";
            this.cmbOutgo.DataSource = this.歳入項目BindingSource;
            this.cmbOutgo.DisplayMember = "歳入科目名";
            this.cmbOutgo.HeaderText = "貸方科目";
            this.cmbOutgo.Name = "cmbOutgo";
            this.cmbOutgo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cmbOutgo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cmbOutgo.ValueMember = "ID";
            this.cmbOutgo.Width = 126;
            // 
            // 歳入項目BindingSource
            // 
            this.歳入項目BindingSource.DataMember = "歳入項目";
            this.歳入項目BindingSource.DataSource = this.町内会計DataSet;
            // 
            // txtAmount
            // 
            this.txtAmount.DataPropertyName = "金額";
            dataGridViewCellStyle4.Format = "C0";
            dataGridViewCellStyle4.NullValue = null;
            this.txtAmount.DefaultCellStyle = dataGridViewCellStyle4;
            this.txtAmount.HeaderText = "金額";
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Width = 80;
            // 
            // txtCompany
            // 
            this.txtCompany.DataPropertyName = "取引先名";
            this.txtCompany.HeaderText = "取引先名";
            this.txtCompany.Name = "txtCompany";
            // 
            // txtContents
            // 
            this.txtContents.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.txtContents.DataPropertyName = "内容";
            this.txtContents.HeaderText = "内容";
            this.txtContents.Name = "txtContents";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(706, 478);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 11;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButtun
            // 
            this.okButtun.Location = new System.Drawing.Point(625, 478);
            this.okButtun.Name = "okButtun";
            this.okButtun.Size = new System.Drawing.Size(75, 23);
            this.okButtun.TabIndex = 10;
            this.okButtun.Text = "OK";
            this.okButtun.UseVisualStyleBackColor = true;
            this.okButtun.Click += new System.EventHandler(this.okButtun_Click);
            // 
            // 帳簿TableAdapter
            // 
            this.帳簿TableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.UpdateOrder = VELVETIX.町内会計DataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.世帯TableAdapter = null;
            this.tableAdapterManager.会計年度TableAdapter = null;
            this.tableAdapterManager.帳簿TableAdapter = this.帳簿TableAdapter;
            this.tableAdapterManager.役員TableAdapter = null;
            this.tableAdapterManager.役職TableAdapter = null;
            this.tableAdapterManager.歳入項目TableAdapter = this.歳入項目TableAdapter;
            this.tableAdapterManager.歳出項目TableAdapter = this.歳出項目TableAdapter;
            this.tableAdapterManager.決算歳入TableAdapter = null;
            this.tableAdapterManager.決算歳出TableAdapter = null;
            this.tableAdapterManager.班TableAdapter = null;
            // 
            // 歳入項目TableAdapter
            // 
            this.歳入項目TableAdapter.ClearBeforeFill = true;
            // 
            // 歳出項目TableAdapter
            // 
            this.歳出項目TableAdapter.ClearBeforeFill = true;
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // checkJpCalender
            // 
            this.checkJpCalender.AutoSize = true;
            this.checkJpCalender.Location = new System.Drawing.Point(497, 6);
            this.checkJpCalender.Name = "checkJpCalender";
            this.checkJpCalender.Size = new System.Drawing.Size(48, 16);
            this.checkJpCalender.TabIndex = 12;
            this.checkJpCalender.Text = "和暦";
            this.checkJpCalender.UseVisualStyleBackColor = true;
            this.checkJpCalender.CheckedChanged += new System.EventHandler(this.checkJpCalender_CheckedChanged);
            // 
            // BookDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 513);
            this.Controls.Add(this.checkJpCalender);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButtun);
            this.Controls.Add(this.帳簿DataGridView);
            this.Controls.Add(this.帳簿BindingNavigator);
            this.Name = "BookDlg";
            this.Text = "帳簿";
            this.Load += new System.EventHandler(this.BookDlg_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BookDlg_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.帳簿BindingNavigator)).EndInit();
            this.帳簿BindingNavigator.ResumeLayout(false);
            this.帳簿BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.帳簿BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.町内会計DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.帳簿DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.歳出項目BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.歳入項目BindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private VELVETIX.町内会計DataSet 町内会計DataSet;
        private System.Windows.Forms.BindingSource 帳簿BindingSource;
        private VELVETIX.町内会計DataSetTableAdapters.帳簿TableAdapter 帳簿TableAdapter;
        private VELVETIX.町内会計DataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.BindingNavigator 帳簿BindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton 帳簿BindingNavigatorSaveItem;
        private System.Windows.Forms.DataGridView 帳簿DataGridView;
        private VELVETIX.町内会計DataSetTableAdapters.歳出項目TableAdapter 歳出項目TableAdapter;
        private System.Windows.Forms.BindingSource 歳出項目BindingSource;
        private VELVETIX.町内会計DataSetTableAdapters.歳入項目TableAdapter 歳入項目TableAdapter;
        private System.Windows.Forms.BindingSource 歳入項目BindingSource;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButtun;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonFind;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxFind;
        private System.Windows.Forms.ToolStripButton toolStripButtonNext;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtID;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtDate;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbIncome;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbOutgo;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtContents;
        private System.Windows.Forms.CheckBox checkJpCalender;
    }
}
