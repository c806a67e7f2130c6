namespace VELVETIX
{
    partial class OutgoAcc
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private 町内会計DataSet 町内会計DataSet;
        private System.Windows.Forms.BindingSource 決算歳出BindingSource;
        private VELVETIX.町内会計DataSetTableAdapters.決算歳出TableAdapter 決算歳出TableAdapter;
        private VELVETIX.町内会計DataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private VELVETIX.町内会計DataSetTableAdapters.歳出項目TableAdapter 歳出項目TableAdapter;
        private System.Windows.Forms.BindingSource 歳出項目BindingSource;
        private VELVETIX.町内会計DataSetTableAdapters.歳入項目TableAdapter 歳入項目TableAdapter;
        private System.Windows.Forms.BindingSource 歳入項目BindingSource;
        private VELVETIX.町内会計DataSetTableAdapters.会計年度TableAdapter 会計年度TableAdapter;
        private System.Windows.Forms.BindingSource 会計年度BindingSource;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource 帳簿BindingSource;
        private VELVETIX.町内会計DataSetTableAdapters.帳簿TableAdapter 帳簿TableAdapter;

        /// <summary>
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.決算歳出BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.町内会計DataSet = new 町内会計DataSet();
            this.決算歳出TableAdapter = new VELVETIX.町内会計DataSetTableAdapters.決算歳出TableAdapter();
            this.tableAdapterManager = new VELVETIX.町内会計DataSetTableAdapters.TableAdapterManager();
            this.会計年度TableAdapter = new VELVETIX.町内会計DataSetTableAdapters.会計年度TableAdapter();
            this.歳入項目TableAdapter = new VELVETIX.町内会計DataSetTableAdapters.歳入項目TableAdapter();
            this.歳出項目TableAdapter = new VELVETIX.町内会計DataSetTableAdapters.歳出項目TableAdapter();
            this.歳出項目BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.歳入項目BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.会計年度BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.帳簿BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.帳簿TableAdapter = new VELVETIX.町内会計DataSetTableAdapters.帳簿TableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.決算歳出BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.町内会計DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.歳出項目BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.歳入項目BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.会計年度BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.帳簿BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // 決算歳出BindingSource
            // 
            this.決算歳出BindingSource.DataMember = "決算歳出";
            this.決算歳出BindingSource.DataSource = this.町内会計DataSet;
            // 
            // 町内会計DataSet
            // 
            this.町内会計DataSet.DataSetName = "町内会計DataSet";
            this.町内会計DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // 決算歳出TableAdapter
            // 
            this.決算歳出TableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.UpdateOrder = VELVETIX.町内会計DataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.世帯TableAdapter = null;
            this.tableAdapterManager.会計年度TableAdapter = this.会計年度TableAdapter;
            this.tableAdapterManager.帳簿TableAdapter = null;
            this.tableAdapterManager.役員TableAdapter = null;
            this.tableAdapterManager.役職TableAdapter = null;
            this.tableAdapterManager.歳入項目TableAdapter = this.歳入項目TableAdapter;
            this.tableAdapterManager.歳出項目TableAdapter = this.歳出項目TableAdapter;
            this.tableAdapterManager.決算歳入TableAdapter = null;
            this.tableAdapterManager.決算歳出TableAdapter = this.決算歳出TableAdapter;
            this.tableAdapterManager.班TableAdapter = null;
            // 
            // 会計年度TableAdapter
            // 
            this.会計年度TableAdapter.ClearBeforeFill = true;
            // 
            // 歳入項目TableAdapter
            // 
            this.歳入項目TableAdapter.ClearBeforeFill = true;
            // 
            // 歳出項目TableAdapter
            // 
            this.歳出項目TableAdapter.ClearBeforeFill = true;
            // 
            // 歳出項目BindingSource
            // 
            this.歳出項目BindingSource.DataMember = "歳出項目";
            this.歳出項目BindingSource.DataSource = this.町内会計DataSet;
            // 
            // 歳入項目BindingSource
            // 
            this.歳入項目BindingSource.DataMember = "歳入項目";
            this.歳入項目BindingSource.DataSource = this.町内会計DataSet;
            // 
            // 会計年度BindingSource
            // 
            this.会計年度BindingSource.DataMember = "会計年度";
            this.会計年度BindingSource.DataSource = this.町内会計DataSet;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "町内会計DataSet_決算歳出";
            reportDataSource1.Value = this.決算歳出BindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "VELVETIX.ReportOutgo.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(894, 467);
            this.reportViewer1.TabIndex = 0;
            // 
            // 帳簿BindingSource
            // 
            this.帳簿BindingSource.DataMember = "帳簿";
            this.帳簿BindingSource.DataSource = this.町内会計DataSet;
            // 
            // 帳簿TableAdapter
            // 
            this.帳簿TableAdapter.ClearBeforeFill = true;
            // 
            // OutgoAcc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 467);
            this.Controls.Add(this.reportViewer1);
            this.Name = "OutgoAcc";
            this.Text = "歳出決算";
            this.Load += new System.EventHandler(this.Outgo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.決算歳出BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.町内会計DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.歳出項目BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.歳入項目BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.会計年度BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.帳簿BindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
