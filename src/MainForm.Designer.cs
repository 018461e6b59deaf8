namespace SimpleSqlCreator
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.EditMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.InitTableListMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.OutputSettingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.VersionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.TableGridView = new System.Windows.Forms.DataGridView();
            this.CreateSqlTypeGroup = new System.Windows.Forms.GroupBox();
            this.SelectCountSqlRadioButton = new System.Windows.Forms.RadioButton();
            this.SelectAllSqlRadioButton = new System.Windows.Forms.RadioButton();
            this.CreateSqlButton = new System.Windows.Forms.Button();
            this.MainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TableGridView)).BeginInit();
            this.CreateSqlTypeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenu,
            this.EditMenu,
            this.ToolMenu,
            this.HelpMenu});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(431, 26);
            this.MainMenu.TabIndex = 0;
            this.MainMenu.Text = "menuStrip1";
            // 
            // FileMenu
            // 
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.ExitMenu});
            this.FileMenu.Name = "FileMenu";
            this.FileMenu.Size = new System.Drawing.Size(85, 22);
            this.FileMenu.Text = "ファイル(&F)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // ExitMenu
            // 
            this.ExitMenu.Name = "ExitMenu";
            this.ExitMenu.Size = new System.Drawing.Size(118, 22);
            this.ExitMenu.Text = "終了(&X)";
            this.ExitMenu.Click += new System.EventHandler(this.ExitMenu_Click);
            // 
            // EditMenu
            // 
            this.EditMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InitTableListMenu});
            this.EditMenu.Name = "EditMenu";
            this.EditMenu.Size = new System.Drawing.Size(61, 22);
            this.EditMenu.Text = "編集(&E)";
            // 
            // InitTableListMenu
            // 
            this.InitTableListMenu.Name = "InitTableListMenu";
            this.InitTableListMenu.Size = new System.Drawing.Size(211, 22);
            this.InitTableListMenu.Text = "テーブル一覧の初期化(&I)";
            this.InitTableListMenu.Click += new System.EventHandler(this.InitTableListMenu_Click);
            // 
            // ToolMenu
            // 
            this.ToolMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OutputSettingMenu});
            this.ToolMenu.Name = "ToolMenu";
            this.ToolMenu.Size = new System.Drawing.Size(74, 22);
            this.ToolMenu.Text = "ツール(&T)";
            // 
            // OutputSettingMenu
            // 
            this.OutputSettingMenu.Name = "OutputSettingMenu";
            this.OutputSettingMenu.Size = new System.Drawing.Size(142, 22);
            this.OutputSettingMenu.Text = "出力設定(&S)";
            this.OutputSettingMenu.Click += new System.EventHandler(this.OutputSettingMenu_Click);
            // 
            // HelpMenu
            // 
            this.HelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VersionMenu});
            this.HelpMenu.Name = "HelpMenu";
            this.HelpMenu.Size = new System.Drawing.Size(75, 22);
            this.HelpMenu.Text = "ヘルプ(&H)";
            // 
            // VersionMenu
            // 
            this.VersionMenu.Name = "VersionMenu";
            this.VersionMenu.Size = new System.Drawing.Size(178, 22);
            this.VersionMenu.Text = "バージョン情報(&A)";
            this.VersionMenu.Click += new System.EventHandler(this.VersionMenu_Click);
            // 
            // TableGridView
            // 
            this.TableGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TableGridView.Location = new System.Drawing.Point(8, 32);
            this.TableGridView.Name = "TableGridView";
            this.TableGridView.RowTemplate.Height = 21;
            this.TableGridView.Size = new System.Drawing.Size(200, 192);
            this.TableGridView.TabIndex = 1;
            // 
            // CreateSqlTypeGroup
            // 
            this.CreateSqlTypeGroup.Controls.Add(this.SelectCountSqlRadioButton);
            this.CreateSqlTypeGroup.Controls.Add(this.SelectAllSqlRadioButton);
            this.CreateSqlTypeGroup.Location = new System.Drawing.Point(216, 32);
            this.CreateSqlTypeGroup.Name = "CreateSqlTypeGroup";
            this.CreateSqlTypeGroup.Size = new System.Drawing.Size(208, 96);
            this.CreateSqlTypeGroup.TabIndex = 2;
            this.CreateSqlTypeGroup.TabStop = false;
            this.CreateSqlTypeGroup.Text = "SQLの種類";
            // 
            // SelectCountSqlRadioButton
            // 
            this.SelectCountSqlRadioButton.AutoSize = true;
            this.SelectCountSqlRadioButton.Location = new System.Drawing.Point(16, 64);
            this.SelectCountSqlRadioButton.Name = "SelectCountSqlRadioButton";
            this.SelectCountSqlRadioButton.Size = new System.Drawing.Size(174, 16);
            this.SelectCountSqlRadioButton.TabIndex = 1;
            this.SelectCountSqlRadioButton.Text = "SELECT COUNT(*) FROM ～";
            this.SelectCountSqlRadioButton.UseVisualStyleBackColor = true;
            // 
            // SelectAllSqlRadioButton
            // 
            this.SelectAllSqlRadioButton.AutoSize = true;
            this.SelectAllSqlRadioButton.Location = new System.Drawing.Point(16, 32);
            this.SelectAllSqlRadioButton.Name = "SelectAllSqlRadioButton";
            this.SelectAllSqlRadioButton.Size = new System.Drawing.Size(127, 16);
            this.SelectAllSqlRadioButton.TabIndex = 0;
            this.SelectAllSqlRadioButton.Text = "SELECT * FROM ～";
            this.SelectAllSqlRadioButton.UseVisualStyleBackColor = true;
            // 
            // CreateSqlButton
            // 
            this.CreateSqlButton.Location = new System.Drawing.Point(216, 184);
            this.CreateSqlButton.Name = "CreateSqlButton";
            this.CreateSqlButton.Size = new System.Drawing.Size(208, 40);
            this.CreateSqlButton.TabIndex = 3;
            this.CreateSqlButton.Text = "SQL作成";
            this.CreateSqlButton.UseVisualStyleBackColor = true;
            this.CreateSqlButton.Click += new System.EventHandler(this.CreateSqlButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 234);
            this.Controls.Add(this.CreateSqlButton);
            this.Controls.Add(this.CreateSqlTypeGroup);
            this.Controls.Add(this.TableGridView);
            this.Controls.Add(this.MainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMenu;
            this.MaximumSize = new System.Drawing.Size(447, 272);
            this.MinimumSize = new System.Drawing.Size(447, 272);
            this.Name = "MainForm";
            this.Text = "簡易SQL作成";
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TableGridView)).EndInit();
            this.CreateSqlTypeGroup.ResumeLayout(false);
            this.CreateSqlTypeGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.DataGridView TableGridView;
        private System.Windows.Forms.ToolStripMenuItem FileMenu;
        private System.Windows.Forms.GroupBox CreateSqlTypeGroup;
        private System.Windows.Forms.RadioButton SelectCountSqlRadioButton;
        private System.Windows.Forms.RadioButton SelectAllSqlRadioButton;
        private System.Windows.Forms.ToolStripMenuItem ToolMenu;
        private System.Windows.Forms.Button CreateSqlButton;
        private System.Windows.Forms.ToolStripMenuItem OutputSettingMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ExitMenu;
        private System.Windows.Forms.ToolStripMenuItem HelpMenu;
        private System.Windows.Forms.ToolStripMenuItem VersionMenu;
        private System.Windows.Forms.ToolStripMenuItem EditMenu;
        private System.Windows.Forms.ToolStripMenuItem InitTableListMenu;
    }
}
