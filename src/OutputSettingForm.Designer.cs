namespace SimpleSqlCreator
{
    partial class OutputSettingForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.OutputSqlFolderTextBox = new System.Windows.Forms.TextBox();
            this.OutputSqlTypeCheckBox = new System.Windows.Forms.CheckBox();
            this.SelectFolderButton = new System.Windows.Forms.Button();
            this.OutputSqlFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.OkButton = new System.Windows.Forms.Button();
            this.SettingCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "SQL出力フォルダ";
            // 
            // OutputSqlFolderTextBox
            // 
            this.OutputSqlFolderTextBox.Location = new System.Drawing.Point(8, 24);
            this.OutputSqlFolderTextBox.Name = "OutputSqlFolderTextBox";
            this.OutputSqlFolderTextBox.Size = new System.Drawing.Size(344, 19);
            this.OutputSqlFolderTextBox.TabIndex = 1;
            // 
            // OutputSqlTypeCheckBox
            // 
            this.OutputSqlTypeCheckBox.AutoSize = true;
            this.OutputSqlTypeCheckBox.Location = new System.Drawing.Point(12, 60);
            this.OutputSqlTypeCheckBox.Name = "OutputSqlTypeCheckBox";
            this.OutputSqlTypeCheckBox.Size = new System.Drawing.Size(156, 16);
            this.OutputSqlTypeCheckBox.TabIndex = 2;
            this.OutputSqlTypeCheckBox.Text = "テーブル別にSQLを出力する";
            this.OutputSqlTypeCheckBox.UseVisualStyleBackColor = true;
            this.OutputSqlTypeCheckBox.Visible = false;
            // 
            // SelectFolderButton
            // 
            this.SelectFolderButton.Location = new System.Drawing.Point(352, 24);
            this.SelectFolderButton.Name = "SelectFolderButton";
            this.SelectFolderButton.Size = new System.Drawing.Size(26, 19);
            this.SelectFolderButton.TabIndex = 3;
            this.SelectFolderButton.Text = "...";
            this.SelectFolderButton.UseVisualStyleBackColor = true;
            this.SelectFolderButton.Click += new System.EventHandler(this.SelectFolderButton_Click);
            // 
            // OutputSqlFolderBrowserDialog
            // 
            this.OutputSqlFolderBrowserDialog.ShowNewFolderButton = false;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(224, 56);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 4;
            this.OkButton.Text = "OK(&O)";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // SettingCancelButton
            // 
            this.SettingCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SettingCancelButton.Location = new System.Drawing.Point(304, 56);
            this.SettingCancelButton.Name = "SettingCancelButton";
            this.SettingCancelButton.Size = new System.Drawing.Size(75, 23);
            this.SettingCancelButton.TabIndex = 5;
            this.SettingCancelButton.Text = "キャンセル";
            this.SettingCancelButton.UseVisualStyleBackColor = true;
            this.SettingCancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // OutputSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 93);
            this.ControlBox = false;
            this.Controls.Add(this.SettingCancelButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.SelectFolderButton);
            this.Controls.Add(this.OutputSqlTypeCheckBox);
            this.Controls.Add(this.OutputSqlFolderTextBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(395, 121);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(395, 121);
            this.Name = "OutputSettingForm";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "出力設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OutputSettingForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox OutputSqlTypeCheckBox;
        private System.Windows.Forms.Button SelectFolderButton;
        private System.Windows.Forms.FolderBrowserDialog OutputSqlFolderBrowserDialog;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button SettingCancelButton;
        private System.Windows.Forms.TextBox OutputSqlFolderTextBox;
    }
}
