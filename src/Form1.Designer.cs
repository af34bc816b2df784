namespace TennisSlot
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.lblScore = new System.Windows.Forms.Label();
            this.autoCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.charaImageList = new System.Windows.Forms.ImageList(this.components);
            this.floorImageList = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.スコア保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dispToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.セグToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.スロット絵ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.スイーツToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.パドルWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.パドルToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.背景ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.床ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.芝生ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取扱説明書ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.表題ToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.DayToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.ScoreToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.startButton = new System.Windows.Forms.Button();
            this.ballCountLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.sweetsImageList = new System.Windows.Forms.ImageList(this.components);
            this.pictureImageBox = new System.Windows.Forms.PictureBox();
            this.digitPictureBox = new System.Windows.Forms.PictureBox();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImageBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // lblScore
            // 
            this.lblScore.BackColor = System.Drawing.Color.Azure;
            this.lblScore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblScore.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblScore.ForeColor = System.Drawing.Color.Black;
            this.lblScore.Location = new System.Drawing.Point(799, 54);
            this.lblScore.Name = "lblScore";
            this.lblScore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblScore.Size = new System.Drawing.Size(85, 24);
            this.lblScore.TabIndex = 1;
            this.lblScore.Text = "0";
            this.lblScore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoCheckBox
            // 
            this.autoCheckBox.AutoSize = true;
            this.autoCheckBox.BackColor = System.Drawing.Color.BlueViolet;
            this.autoCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.autoCheckBox.ForeColor = System.Drawing.Color.White;
            this.autoCheckBox.Location = new System.Drawing.Point(799, 164);
            this.autoCheckBox.Name = "autoCheckBox";
            this.autoCheckBox.Size = new System.Drawing.Size(85, 16);
            this.autoCheckBox.TabIndex = 2;
            this.autoCheckBox.TabStop = false;
            this.autoCheckBox.Text = "オートモード";
            this.autoCheckBox.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(804, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "スコア";
            // 
            // charaImageList
            // 
            this.charaImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("charaImageList.ImageStream")));
            this.charaImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.charaImageList.Images.SetKeyName(0, "クラウン.png");
            this.charaImageList.Images.SetKeyName(1, "バー1.png");
            this.charaImageList.Images.SetKeyName(2, "バー.png");
            this.charaImageList.Images.SetKeyName(3, "チェリー.png");
            this.charaImageList.Images.SetKeyName(4, "オレンジ.png");
            this.charaImageList.Images.SetKeyName(5, "レモン.png");
            this.charaImageList.Images.SetKeyName(6, "ブドウ.png");
            this.charaImageList.Images.SetKeyName(7, "seven.png");
            this.charaImageList.Images.SetKeyName(8, "スイカ.png");
            this.charaImageList.Images.SetKeyName(9, "ベル.png");
            // 
            // floorImageList
            // 
            this.floorImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("floorImageList.ImageStream")));
            this.floorImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.floorImageList.Images.SetKeyName(0, "床.png");
            this.floorImageList.Images.SetKeyName(1, "芝生.png");
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.設定ToolStripMenuItem,
            this.ヘルプToolStripMenuItem,
            this.表題ToolStripTextBox,
            this.DayToolStripTextBox,
            this.ScoreToolStripTextBox});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(884, 27);
            this.menuStrip.TabIndex = 9;
            this.menuStrip.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.スコア保存ToolStripMenuItem,
            this.終了ToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(53, 23);
            this.ファイルToolStripMenuItem.Text = "ファイル";
            // 
            // スコア保存ToolStripMenuItem
            // 
            this.スコア保存ToolStripMenuItem.Image = global::TennisSlot.Properties.Resources.folder_open_16;
            this.スコア保存ToolStripMenuItem.Name = "スコア保存ToolStripMenuItem";
            this.スコア保存ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.スコア保存ToolStripMenuItem.Text = "スコア保存";
            this.スコア保存ToolStripMenuItem.Click += new System.EventHandler(this.スコア保存ToolStripMenuItem_Click);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Image = global::TennisSlot.Properties.Resources.delete_16;
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.終了ToolStripMenuItem.Text = "終了";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dispToolStripMenuItem,
            this.パドルWToolStripMenuItem,
            this.背景ToolStripMenuItem});
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(43, 23);
            this.設定ToolStripMenuItem.Text = "設定";
            // 
            // dispToolStripMenuItem
            // 
            this.dispToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.セグToolStripMenuItem,
            this.スロット絵ToolStripMenuItem,
            this.スイーツToolStripMenuItem});
            this.dispToolStripMenuItem.Name = "dispToolStripMenuItem";
            this.dispToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.dispToolStripMenuItem.Text = "スロット表示パネル";
            // 
            // セグToolStripMenuItem
            // 
            this.セグToolStripMenuItem.Checked = true;
            this.セグToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.セグToolStripMenuItem.Name = "セグToolStripMenuItem";
            this.セグToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.セグToolStripMenuItem.Text = "7セグ数字";
            this.セグToolStripMenuItem.Click += new System.EventHandler(this.セグToolStripMenuItem_Click);
            // 
            // スロット絵ToolStripMenuItem
            // 
            this.スロット絵ToolStripMenuItem.Name = "スロット絵ToolStripMenuItem";
            this.スロット絵ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.スロット絵ToolStripMenuItem.Text = "スロット絵";
            this.スロット絵ToolStripMenuItem.Click += new System.EventHandler(this.スロット絵ToolStripMenuItem_Click);
            // 
            // スイーツToolStripMenuItem
            // 
            this.スイーツToolStripMenuItem.Name = "スイーツToolStripMenuItem";
            this.スイーツToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.スイーツToolStripMenuItem.Text = "スイーツ";
            this.スイーツToolStripMenuItem.Click += new System.EventHandler(this.スイーツToolStripMenuItem_Click);
            // 
            // パドルWToolStripMenuItem
            // 
            this.パドルWToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.パドルToolStripComboBox});
            this.パドルWToolStripMenuItem.Name = "パドルWToolStripMenuItem";
            this.パドルWToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.パドルWToolStripMenuItem.Text = "パドル幅";
            // 
            // パドルToolStripComboBox
            // 
            this.パドルToolStripComboBox.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.パドルToolStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.パドルToolStripComboBox.Items.AddRange(new object[] {
            "超特大",
            "特大",
            "大",
            "中(大)",
            "中",
            "小",
            "特小",
            "超特小",
            ""});
            this.パドルToolStripComboBox.Name = "パドルToolStripComboBox";
            this.パドルToolStripComboBox.Size = new System.Drawing.Size(121, 23);
            this.パドルToolStripComboBox.Text = "超特大";
            this.パドルToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.パドルToolStripComboBox_SelectedIndexChanged);
            // 
            // 背景ToolStripMenuItem
            // 
            this.背景ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.床ToolStripMenuItem,
            this.芝生ToolStripMenuItem});
            this.背景ToolStripMenuItem.Name = "背景ToolStripMenuItem";
            this.背景ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.背景ToolStripMenuItem.Text = "背景";
            // 
            // 床ToolStripMenuItem
            // 
            this.床ToolStripMenuItem.Checked = true;
            this.床ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.床ToolStripMenuItem.Name = "床ToolStripMenuItem";
            this.床ToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.床ToolStripMenuItem.Text = "床";
            this.床ToolStripMenuItem.Click += new System.EventHandler(this.床ToolStripMenuItem_Click);
            // 
            // 芝生ToolStripMenuItem
            // 
            this.芝生ToolStripMenuItem.Name = "芝生ToolStripMenuItem";
            this.芝生ToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.芝生ToolStripMenuItem.Text = "芝生";
            this.芝生ToolStripMenuItem.Click += new System.EventHandler(this.芝生ToolStripMenuItem_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.取扱説明書ToolStripMenuItem,
            this.バージョン情報ToolStripMenuItem});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(48, 23);
            this.ヘルプToolStripMenuItem.Text = "ヘルプ";
            // 
            // 取扱説明書ToolStripMenuItem
            // 
            this.取扱説明書ToolStripMenuItem.Image = global::TennisSlot.Properties.Resources.manual;
            this.取扱説明書ToolStripMenuItem.Name = "取扱説明書ToolStripMenuItem";
            this.取扱説明書ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.取扱説明書ToolStripMenuItem.Text = "取扱説明書";
            this.取扱説明書ToolStripMenuItem.Click += new System.EventHandler(this.取扱説明書ToolStripMenuItem_Click);
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Image = global::TennisSlot.Properties.Resources.applications_16;
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // 表題ToolStripTextBox
            // 
            this.表題ToolStripTextBox.BackColor = System.Drawing.SystemColors.MenuBar;
            this.表題ToolStripTextBox.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.表題ToolStripTextBox.ForeColor = System.Drawing.Color.Sienna;
            this.表題ToolStripTextBox.Name = "表題ToolStripTextBox";
            this.表題ToolStripTextBox.ReadOnly = true;
            this.表題ToolStripTextBox.Size = new System.Drawing.Size(100, 23);
            this.表題ToolStripTextBox.Text = "スコア登録日";
            this.表題ToolStripTextBox.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DayToolStripTextBox
            // 
            this.DayToolStripTextBox.AutoSize = false;
            this.DayToolStripTextBox.BackColor = System.Drawing.SystemColors.MenuBar;
            this.DayToolStripTextBox.Font = new System.Drawing.Font("Yu Gothic UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DayToolStripTextBox.Name = "DayToolStripTextBox";
            this.DayToolStripTextBox.ReadOnly = true;
            this.DayToolStripTextBox.Size = new System.Drawing.Size(100, 23);
            this.DayToolStripTextBox.Text = "2026年11月23日";
            this.DayToolStripTextBox.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ScoreToolStripTextBox
            // 
            this.ScoreToolStripTextBox.BackColor = System.Drawing.SystemColors.MenuBar;
            this.ScoreToolStripTextBox.Font = new System.Drawing.Font("Yu Gothic UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ScoreToolStripTextBox.ForeColor = System.Drawing.Color.Sienna;
            this.ScoreToolStripTextBox.Name = "ScoreToolStripTextBox";
            this.ScoreToolStripTextBox.ReadOnly = true;
            this.ScoreToolStripTextBox.Size = new System.Drawing.Size(100, 23);
            this.ScoreToolStripTextBox.Text = "0";
            // 
            // startButton
            // 
            this.startButton.BackColor = System.Drawing.Color.ForestGreen;
            this.startButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.startButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.startButton.Location = new System.Drawing.Point(809, 212);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(67, 27);
            this.startButton.TabIndex = 10;
            this.startButton.Text = "スタート";
            this.startButton.UseVisualStyleBackColor = false;
            this.startButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // ballCountLabel
            // 
            this.ballCountLabel.BackColor = System.Drawing.Color.Khaki;
            this.ballCountLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ballCountLabel.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ballCountLabel.ForeColor = System.Drawing.Color.Black;
            this.ballCountLabel.Location = new System.Drawing.Point(799, 110);
            this.ballCountLabel.Name = "ballCountLabel";
            this.ballCountLabel.Size = new System.Drawing.Size(85, 22);
            this.ballCountLabel.TabIndex = 11;
            this.ballCountLabel.Text = "10";
            this.ballCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(804, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 16);
            this.label5.TabIndex = 12;
            this.label5.Text = "ボール数";
            // 
            // sweetsImageList
            // 
            this.sweetsImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("sweetsImageList.ImageStream")));
            this.sweetsImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.sweetsImageList.Images.SetKeyName(0, "プリン.png");
            this.sweetsImageList.Images.SetKeyName(1, "カップケーキ.png");
            this.sweetsImageList.Images.SetKeyName(2, "串団子.png");
            this.sweetsImageList.Images.SetKeyName(3, "クッキー.png");
            this.sweetsImageList.Images.SetKeyName(4, "ショートケーキ.png");
            this.sweetsImageList.Images.SetKeyName(5, "ドーナッツ.png");
            this.sweetsImageList.Images.SetKeyName(6, "チョコケーキ.png");
            this.sweetsImageList.Images.SetKeyName(7, "パフェ.png");
            this.sweetsImageList.Images.SetKeyName(8, "ホットケーキ.png");
            this.sweetsImageList.Images.SetKeyName(9, "アイスクリーム.png");
            // 
            // pictureImageBox
            // 
            this.pictureImageBox.Location = new System.Drawing.Point(0, 30);
            this.pictureImageBox.Name = "pictureImageBox";
            this.pictureImageBox.Size = new System.Drawing.Size(800, 600);
            this.pictureImageBox.TabIndex = 0;
            this.pictureImageBox.TabStop = false;
            this.pictureImageBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureImageBox_MouseDown);
            this.pictureImageBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureImageBox_MouseUp);
            // 
            // digitPictureBox
            // 
            this.digitPictureBox.BackColor = System.Drawing.Color.White;
            this.digitPictureBox.Location = new System.Drawing.Point(809, 531);
            this.digitPictureBox.Name = "digitPictureBox";
            this.digitPictureBox.Size = new System.Drawing.Size(50, 88);
            this.digitPictureBox.TabIndex = 3;
            this.digitPictureBox.TabStop = false;
            this.digitPictureBox.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Snow;
            this.ClientSize = new System.Drawing.Size(884, 631);
            this.Controls.Add(this.pictureImageBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ballCountLabel);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.digitPictureBox);
            this.Controls.Add(this.autoCheckBox);
            this.Controls.Add(this.lblScore);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Form1";
            this.Text = "スロット付スカッシュ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureImageBox_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureImageBox_MouseUp);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImageBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureImageBox;
        private System.Windows.Forms.Label lblScore;
        private System.Windows.Forms.CheckBox autoCheckBox;
        private System.Windows.Forms.PictureBox digitPictureBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList charaImageList;
        private System.Windows.Forms.ImageList floorImageList;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem スコア保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取扱説明書ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Label ballCountLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripMenuItem 背景ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 床ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 芝生ToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox DayToolStripTextBox;
        private System.Windows.Forms.ToolStripTextBox ScoreToolStripTextBox;
        private System.Windows.Forms.ToolStripTextBox 表題ToolStripTextBox;
        private System.Windows.Forms.ToolStripMenuItem パドルWToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox パドルToolStripComboBox;
        private System.Windows.Forms.ImageList sweetsImageList;
        private System.Windows.Forms.ToolStripMenuItem dispToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem セグToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem スロット絵ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem スイーツToolStripMenuItem;
    }
}
