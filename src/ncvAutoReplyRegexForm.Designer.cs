namespace ncvAutoReply
{
	partial class ncvAutoReplyRegexForm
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
			this.textBoxRegex = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxComment = new System.Windows.Forms.TextBox();
			this.buttonTest = new System.Windows.Forms.Button();
			this.listBoxMatch = new System.Windows.Forms.ListBox();
			this.labelMessage = new System.Windows.Forms.Label();
			this.buttonApply = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "正規表現";
			// 
			// textBoxRegex
			// 
			this.textBoxRegex.Location = new System.Drawing.Point(80, 12);
			this.textBoxRegex.Name = "textBoxRegex";
			this.textBoxRegex.Size = new System.Drawing.Size(268, 19);
			this.textBoxRegex.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "コメント";
			// 
			// textBoxComment
			// 
			this.textBoxComment.Location = new System.Drawing.Point(80, 37);
			this.textBoxComment.Name = "textBoxComment";
			this.textBoxComment.Size = new System.Drawing.Size(268, 19);
			this.textBoxComment.TabIndex = 3;
			// 
			// buttonTest
			// 
			this.buttonTest.Location = new System.Drawing.Point(273, 62);
			this.buttonTest.Name = "buttonTest";
			this.buttonTest.Size = new System.Drawing.Size(75, 23);
			this.buttonTest.TabIndex = 4;
			this.buttonTest.Text = "テスト";
			this.buttonTest.UseVisualStyleBackColor = true;
			this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
			// 
			// listBoxMatch
			// 
			this.listBoxMatch.FormattingEnabled = true;
			this.listBoxMatch.ItemHeight = 12;
			this.listBoxMatch.Location = new System.Drawing.Point(14, 91);
			this.listBoxMatch.Name = "listBoxMatch";
			this.listBoxMatch.Size = new System.Drawing.Size(334, 100);
			this.listBoxMatch.TabIndex = 5;
			// 
			// labelMessage
			// 
			this.labelMessage.Location = new System.Drawing.Point(12, 196);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(336, 30);
			this.labelMessage.TabIndex = 6;
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(192, 231);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Size = new System.Drawing.Size(75, 23);
			this.buttonApply.TabIndex = 7;
			this.buttonApply.Text = "反映";
			this.buttonApply.UseVisualStyleBackColor = true;
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(273, 231);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 8;
			this.buttonClose.Text = "閉じる";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// ncvAutoReplyRegexForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(360, 280);
			this.ControlBox = false;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxRegex);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBoxComment);
			this.Controls.Add(this.buttonTest);
			this.Controls.Add(this.listBoxMatch);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "ncvAutoReplyRegexForm";
			this.ShowInTaskbar = false;
			this.Text = "正規表現テスト";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxRegex;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxComment;
		private System.Windows.Forms.Button buttonTest;
		private System.Windows.Forms.ListBox listBoxMatch;
		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.Button buttonApply;
		private System.Windows.Forms.Button buttonClose;
	}
}
