namespace ncvAutoReply
{
	partial class ncvAutoReplyForm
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
            this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ncvAutoReplyForm));
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabelncvStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.checkBoxAlways = new System.Windows.Forms.CheckBox();
			this.buttonStart = new System.Windows.Forms.Button();
			this.buttonStop = new System.Windows.Forms.Button();
			this.toolTipVolume = new System.Windows.Forms.ToolTip(this.components);
			this.openFileDialogSE = new System.Windows.Forms.OpenFileDialog();
			this.dataGridViewAutoReply = new System.Windows.Forms.DataGridView();
			this.DataGridViewColumnARorderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewColumnARreplyOn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.DataGridViewColumnARwatchText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewColumnARsearchCond = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dataSetAutoReply = new System.Data.DataSet();
			this.ncvautoreply = new System.Data.DataTable();
			this.ncvautoreplyIdNo = new System.Data.DataColumn();
			this.dataColumn13 = new System.Data.DataColumn();
			this.ncvautoreplyOrderNo = new System.Data.DataColumn();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn5 = new System.Data.DataColumn();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.dataColumn14 = new System.Data.DataColumn();
			this.dataColumn12 = new System.Data.DataColumn();
			this.dataColumn8 = new System.Data.DataColumn();
			this.dataColumn9 = new System.Data.DataColumn();
			this.dataColumn10 = new System.Data.DataColumn();
			this.dataColumn11 = new System.Data.DataColumn();
			this.dataColumn15 = new System.Data.DataColumn();
			this.dataColumn16 = new System.Data.DataColumn();
			this.ncvautoreply_reply = new System.Data.DataTable();
			this.ncvautoreplyReplyIdNo = new System.Data.DataColumn();
			this.ncvautoreplyReplyNcvautoreplyIdNo = new System.Data.DataColumn();
			this.ncvautoreplyReplyOrderNo = new System.Data.DataColumn();
			this.ncvautoreplyReplyOwnerNamePost = new System.Data.DataColumn();
			this.ncvautoreplyReplyOwnerName = new System.Data.DataColumn();
			this.ncvautoreplyReplyCommandText = new System.Data.DataColumn();
			this.ncvautoreplyReplyCommentText = new System.Data.DataColumn();
			this.search_list = new System.Data.DataTable();
			this.search_cond = new System.Data.DataColumn();
			this.search_name = new System.Data.DataColumn();
			this.comment_flag = new System.Data.DataTable();
			this.dataColumn17 = new System.Data.DataColumn();
			this.dataColumn18 = new System.Data.DataColumn();
			this.limit_comment = new System.Data.DataTable();
			this.dataColumn19 = new System.Data.DataColumn();
			this.dataColumn20 = new System.Data.DataColumn();
			this.dataColumn21 = new System.Data.DataColumn();
			this.dataColumn22 = new System.Data.DataColumn();
			this.DataGridViewColumnARreplyLimit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.DataGridViewColumnARlimitCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewColumnARcommunityText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewColumnARtitleText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewColumnARrandomPost = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.DataGridViewColumnARreplyList = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewColumnARseDo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.DataGridViewColumnARseFilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewColumnARseVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewColumnARseOtherStop = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.DataGridViewColumnARidNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnAdjust = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonEdit = new System.Windows.Forms.Button();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.labelTime = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonNewAdd = new System.Windows.Forms.Button();
			this.buttonEditCancel = new System.Windows.Forms.Button();
			this.buttonEditAdd = new System.Windows.Forms.Button();
			this.checkBoxConfigInVisible = new System.Windows.Forms.CheckBox();
			this.splitContainerAutoReply = new System.Windows.Forms.SplitContainer();
			this.buttonUpdate = new System.Windows.Forms.Button();
			this.buttonDown = new System.Windows.Forms.Button();
			this.buttonUP = new System.Windows.Forms.Button();
			this.groupBoxLimit = new System.Windows.Forms.GroupBox();
			this.checkBoxLimit = new System.Windows.Forms.CheckBox();
			this.numericUpDownLimitCount = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.groupBoxSEOwner = new System.Windows.Forms.GroupBox();
			this.checkBoxSE = new System.Windows.Forms.CheckBox();
			this.groupBoxSE = new System.Windows.Forms.GroupBox();
			this.checkBoxSEotherStop = new System.Windows.Forms.CheckBox();
			this.buttonStopSE = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.buttonPlaySE = new System.Windows.Forms.Button();
			this.trackBarVolume = new System.Windows.Forms.TrackBar();
			this.textBoxFile = new System.Windows.Forms.TextBox();
			this.buttonFile = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBoxFilter = new System.Windows.Forms.GroupBox();
			this.buttonTitle = new System.Windows.Forms.Button();
			this.buttonCommunity = new System.Windows.Forms.Button();
			this.textBoxTitle = new System.Windows.Forms.TextBox();
			this.textBoxCommunity = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.groupBoxReply = new System.Windows.Forms.GroupBox();
			this.dataGridViewConfig = new System.Windows.Forms.DataGridView();
			this.DataGridViewColumnConfigOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewColumnConfigOwnerNamePost = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.DataGridViewColumnConfigOwnerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewColumnConfigCommandText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewColumnConfigCommentText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewColumnConfigIdNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewColumnConfigNCVautoReplyIdNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.adjust = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.checkBoxRandom = new System.Windows.Forms.CheckBox();
			this.groupBoxEdit = new System.Windows.Forms.GroupBox();
			this.textBoxOwnerName = new System.Windows.Forms.TextBox();
			this.checkBoxOwnerName = new System.Windows.Forms.CheckBox();
			this.buttonConfigDelete = new System.Windows.Forms.Button();
			this.buttonConfigAdd = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.buttonConfigUpdate = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxComment = new System.Windows.Forms.TextBox();
			this.textBoxCommand = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.buttonConfigDown = new System.Windows.Forms.Button();
			this.buttonConfigUp = new System.Windows.Forms.Button();
			this.groupBoxWatch = new System.Windows.Forms.GroupBox();
			this.buttonTest = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxSearch = new System.Windows.Forms.ComboBox();
			this.textBoxWatch = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.contextMenuStripReply = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ToolStripMenuItemReplyOwnerNamePost = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemReplyOwnerName = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemReplyCommandText = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemReplyCommentText = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripAutoReply = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ToolStripMenuItemWatchComment = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemSearchCond = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemReplyLimit = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemLimitCount = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemCommunityFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemTitleFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemRandom = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemReplyList = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemSeDo = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemSeFilePath = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemSeVolume = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemSeOtherStop = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewAutoReply)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetAutoReply)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ncvautoreply)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ncvautoreply_reply)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.search_list)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comment_flag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.limit_comment)).BeginInit();
			this.panel1.SuspendLayout();
			this.splitContainerAutoReply.Panel1.SuspendLayout();
			this.splitContainerAutoReply.Panel2.SuspendLayout();
			this.splitContainerAutoReply.SuspendLayout();
			this.groupBoxLimit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitCount)).BeginInit();
			this.groupBoxSEOwner.SuspendLayout();
			this.groupBoxSE.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).BeginInit();
			this.groupBoxFilter.SuspendLayout();
			this.groupBoxReply.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewConfig)).BeginInit();
			this.groupBoxEdit.SuspendLayout();
			this.groupBoxWatch.SuspendLayout();
			this.contextMenuStripReply.SuspendLayout();
			this.contextMenuStripAutoReply.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelncvStatus});
			this.statusStrip1.Location = new System.Drawing.Point(0, 549);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(794, 23);
			this.statusStrip1.SizingGrip = false;
			this.statusStrip1.TabIndex = 2;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabelncvStatus
			// 
			this.toolStripStatusLabelncvStatus.Name = "toolStripStatusLabelncvStatus";
			this.toolStripStatusLabelncvStatus.Size = new System.Drawing.Size(44, 18);
			this.toolStripStatusLabelncvStatus.Text = "設定中";
			// 
			// checkBoxAlways
			// 
			this.checkBoxAlways.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxAlways.AutoSize = true;
			this.checkBoxAlways.Location = new System.Drawing.Point(508, 7);
			this.checkBoxAlways.Name = "checkBoxAlways";
			this.checkBoxAlways.Size = new System.Drawing.Size(112, 16);
			this.checkBoxAlways.TabIndex = 1;
			this.checkBoxAlways.Text = "接続時に開始する";
			this.checkBoxAlways.UseVisualStyleBackColor = true;
			// 
			// buttonStart
			// 
			this.buttonStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonStart.Location = new System.Drawing.Point(626, 3);
			this.buttonStart.Name = "buttonStart";
			this.buttonStart.Size = new System.Drawing.Size(75, 23);
			this.buttonStart.TabIndex = 2;
			this.buttonStart.Text = "開始";
			this.buttonStart.UseVisualStyleBackColor = true;
			this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
			// 
			// buttonStop
			// 
			this.buttonStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonStop.Enabled = false;
			this.buttonStop.Location = new System.Drawing.Point(707, 3);
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.Size = new System.Drawing.Size(75, 23);
			this.buttonStop.TabIndex = 3;
			this.buttonStop.Text = "停止";
			this.buttonStop.UseVisualStyleBackColor = true;
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			// 
			// openFileDialogSE
			// 
			this.openFileDialogSE.Filter = "音声ファイル|*.wav;*.mp3";
			this.openFileDialogSE.ReadOnlyChecked = true;
			this.openFileDialogSE.RestoreDirectory = true;
			this.openFileDialogSE.ShowReadOnly = true;
			this.openFileDialogSE.Title = "効果音を選択してください";
			// 
			// dataGridViewAutoReply
			// 
			this.dataGridViewAutoReply.AllowUserToAddRows = false;
			this.dataGridViewAutoReply.AllowUserToDeleteRows = false;
			this.dataGridViewAutoReply.AllowUserToOrderColumns = true;
			this.dataGridViewAutoReply.AllowUserToResizeRows = false;
			this.dataGridViewAutoReply.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridViewAutoReply.AutoGenerateColumns = false;
			this.dataGridViewAutoReply.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridViewAutoReply.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataGridViewColumnARorderNo,
            this.DataGridViewColumnARreplyOn,
            this.DataGridViewColumnARwatchText,
            this.DataGridViewColumnARsearchCond,
            this.DataGridViewColumnARreplyLimit,
            this.DataGridViewColumnARlimitCount,
            this.DataGridViewColumnARcommunityText,
            this.DataGridViewColumnARtitleText,
            this.DataGridViewColumnARrandomPost,
            this.DataGridViewColumnARreplyList,
            this.DataGridViewColumnARseDo,
            this.DataGridViewColumnARseFilePath,
            this.DataGridViewColumnARseVolume,
            this.DataGridViewColumnARseOtherStop,
            this.DataGridViewColumnARidNo,
            this.ColumnAdjust});
			this.dataGridViewAutoReply.Location = new System.Drawing.Point(12, 31);
			this.dataGridViewAutoReply.Name = "dataGridViewAutoReply";
			this.dataGridViewAutoReply.RowHeadersVisible = false;
			this.dataGridViewAutoReply.RowTemplate.Height = 21;
			this.dataGridViewAutoReply.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewAutoReply.Size = new System.Drawing.Size(770, 151);
			this.dataGridViewAutoReply.TabIndex = 7;
			this.dataGridViewAutoReply.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dataGridViewAutoReply_CellParsing);
			this.dataGridViewAutoReply.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAutoReply_CellValueChanged);
			this.dataGridViewAutoReply.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewAutoReply_DataError);
			this.dataGridViewAutoReply.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewAutoReply_CellFormatting);
			this.dataGridViewAutoReply.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewCheckBox_CellPainting);
			this.dataGridViewAutoReply.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAutoReply_CellContentClick);
			this.dataGridViewAutoReply.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseUp);
			this.dataGridViewAutoReply.SelectionChanged += new System.EventHandler(this.dataGridViewAutoReply_SelectionChanged);
			this.dataGridViewAutoReply.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGridViewAutoReply_Paint);
			// 
			// DataGridViewColumnARorderNo
			// 
			this.DataGridViewColumnARorderNo.DataPropertyName = "order_no";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.DataGridViewColumnARorderNo.DefaultCellStyle = dataGridViewCellStyle1;
			this.DataGridViewColumnARorderNo.Frozen = true;
			this.DataGridViewColumnARorderNo.HeaderText = "No.";
			this.DataGridViewColumnARorderNo.MinimumWidth = 32;
			this.DataGridViewColumnARorderNo.Name = "DataGridViewColumnARorderNo";
			this.DataGridViewColumnARorderNo.ReadOnly = true;
			this.DataGridViewColumnARorderNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.DataGridViewColumnARorderNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.DataGridViewColumnARorderNo.Width = 32;
			// 
			// DataGridViewColumnARreplyOn
			// 
			this.DataGridViewColumnARreplyOn.DataPropertyName = "reply_on";
			this.DataGridViewColumnARreplyOn.FalseValue = "0";
			this.DataGridViewColumnARreplyOn.Frozen = true;
			this.DataGridViewColumnARreplyOn.HeaderText = "有効";
			this.DataGridViewColumnARreplyOn.MinimumWidth = 40;
			this.DataGridViewColumnARreplyOn.Name = "DataGridViewColumnARreplyOn";
			this.DataGridViewColumnARreplyOn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.DataGridViewColumnARreplyOn.TrueValue = "1";
			this.DataGridViewColumnARreplyOn.Width = 40;
			// 
			// DataGridViewColumnARwatchText
			// 
			this.DataGridViewColumnARwatchText.DataPropertyName = "watch_text";
			this.DataGridViewColumnARwatchText.HeaderText = "反応コメント";
			this.DataGridViewColumnARwatchText.MinimumWidth = 2;
			this.DataGridViewColumnARwatchText.Name = "DataGridViewColumnARwatchText";
			this.DataGridViewColumnARwatchText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// DataGridViewColumnARsearchCond
			// 
			this.DataGridViewColumnARsearchCond.DataPropertyName = "search_cond";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.DataGridViewColumnARsearchCond.DefaultCellStyle = dataGridViewCellStyle2;
			this.DataGridViewColumnARsearchCond.HeaderText = "反応条件";
			this.DataGridViewColumnARsearchCond.MaxDropDownItems = 5;
			this.DataGridViewColumnARsearchCond.MinimumWidth = 80;
			this.DataGridViewColumnARsearchCond.Name = "DataGridViewColumnARsearchCond";
			this.DataGridViewColumnARsearchCond.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.DataGridViewColumnARsearchCond.Width = 80;
			// 
			// dataSetAutoReply
			// 
			this.dataSetAutoReply.DataSetName = "DataSetAutoReply";
			this.dataSetAutoReply.Relations.AddRange(new System.Data.DataRelation[] {
            new System.Data.DataRelation("RelationReply", "ncvautoreply", "ncvautoreply_reply", new string[] {
                        "id_no"}, new string[] {
                        "ncvautoreply_id_no"}, false)});
			this.dataSetAutoReply.Tables.AddRange(new System.Data.DataTable[] {
            this.ncvautoreply,
            this.ncvautoreply_reply,
            this.search_list,
            this.comment_flag,
            this.limit_comment});
			// 
			// ncvautoreply
			// 
			this.ncvautoreply.Columns.AddRange(new System.Data.DataColumn[] {
            this.ncvautoreplyIdNo,
            this.ncvautoreplyOrderNo,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn14,
            this.dataColumn12,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn15,
            this.dataColumn16});
			this.ncvautoreply.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "id_no"}, true)});
			this.ncvautoreply.PrimaryKey = new System.Data.DataColumn[] {
        this.ncvautoreplyIdNo};
			this.ncvautoreply.TableName = "ncvautoreply";
			// 
			// ncvautoreplyIdNo
			// 
			this.ncvautoreplyIdNo.AllowDBNull = false;
			this.ncvautoreplyIdNo.AutoIncrement = true;
			this.ncvautoreplyIdNo.ColumnName = "id_no";
			this.ncvautoreplyIdNo.DataType = typeof(int);
			this.ncvautoreplyIdNo.ReadOnly = true;
			// 
			// ncvautoreplyOrderNo
			// 
			this.ncvautoreplyOrderNo.AllowDBNull = false;
			this.ncvautoreplyOrderNo.ColumnName = "order_no";
			this.ncvautoreplyOrderNo.DataType = typeof(int);
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "reply_on";
			this.dataColumn1.DataType = typeof(int);
			this.dataColumn1.DefaultValue = 0;
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "watch_text";
			this.dataColumn2.DefaultValue = "\"\"";
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "search_cond";
			this.dataColumn3.DataType = typeof(int);
			// 
			// dataColumn4
			// 
			this.dataColumn4.ColumnName = "reply_limit";
			this.dataColumn4.DataType = typeof(int);
			// 
			// dataColumn5
			// 
			this.dataColumn5.ColumnName = "limit_count";
			this.dataColumn5.DataType = typeof(int);
			// 
			// dataColumn6
			// 
			this.dataColumn6.ColumnName = "community_text";
			// 
			// dataColumn7
			// 
			this.dataColumn7.ColumnName = "title_text";
			// 
			// dataColumn14
			// 
			this.dataColumn14.AllowDBNull = false;
			this.dataColumn14.ColumnName = "random_post";
			this.dataColumn14.DataType = typeof(int);
			// 
			// dataColumn12
			// 
			this.dataColumn12.ColumnName = "reply_list";
			// 
			// dataColumn8
			// 
			this.dataColumn8.ColumnName = "se_do";
			this.dataColumn8.DataType = typeof(int);
			// 
			// dataColumn9
			// 
			this.dataColumn9.ColumnName = "se_file_path";
			// 
			// dataColumn10
			// 
			this.dataColumn10.ColumnName = "se_volume";
			this.dataColumn10.DataType = typeof(int);
			// 
			// dataColumn11
			// 
			this.dataColumn11.ColumnName = "se_other_stop";
			this.dataColumn11.DataType = typeof(int);
			// 
			// dataColumn15
			// 
			this.dataColumn15.ColumnName = "ColumnAdjust";
			this.dataColumn15.ReadOnly = true;
			// 
			// dataColumn16
			// 
			this.dataColumn16.AllowDBNull = false;
			this.dataColumn16.ColumnName = "visible_flag";
			this.dataColumn16.DataType = typeof(bool);
			this.dataColumn16.DefaultValue = true;
			// 
			// ncvautoreply_reply
			// 
			this.ncvautoreply_reply.Columns.AddRange(new System.Data.DataColumn[] {
            this.ncvautoreplyReplyIdNo,
            this.ncvautoreplyReplyNcvautoreplyIdNo,
            this.ncvautoreplyReplyOrderNo,
            this.ncvautoreplyReplyOwnerNamePost,
            this.ncvautoreplyReplyOwnerName,
            this.ncvautoreplyReplyCommandText,
            this.ncvautoreplyReplyCommentText,
            this.dataColumn13});
			this.ncvautoreply_reply.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "id_no"}, true),
            new System.Data.ForeignKeyConstraint("RelationReply", "ncvautoreply", new string[] {
                        "id_no"}, new string[] {
                        "ncvautoreply_id_no"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
			this.ncvautoreply_reply.PrimaryKey = new System.Data.DataColumn[] {
        this.ncvautoreplyReplyIdNo};
			this.ncvautoreply_reply.TableName = "ncvautoreply_reply";
			// 
			// ncvautoreplyReplyIdNo
			// 
			this.ncvautoreplyReplyIdNo.AllowDBNull = false;
			this.ncvautoreplyReplyIdNo.AutoIncrement = true;
			this.ncvautoreplyReplyIdNo.ColumnName = "id_no";
			this.ncvautoreplyReplyIdNo.DataType = typeof(int);
			this.ncvautoreplyReplyIdNo.ReadOnly = true;
			// 
			// ncvautoreplyReplyNcvautoreplyIdNo
			// 
			this.ncvautoreplyReplyNcvautoreplyIdNo.AllowDBNull = false;
			this.ncvautoreplyReplyNcvautoreplyIdNo.ColumnName = "ncvautoreply_id_no";
			this.ncvautoreplyReplyNcvautoreplyIdNo.DataType = typeof(int);
			// 
			// ncvautoreplyReplyOrderNo
			// 
			this.ncvautoreplyReplyOrderNo.AllowDBNull = false;
			this.ncvautoreplyReplyOrderNo.ColumnName = "order_no";
			this.ncvautoreplyReplyOrderNo.DataType = typeof(int);
			// 
			// ncvautoreplyReplyOwnerNamePost
			// 
			this.ncvautoreplyReplyOwnerNamePost.AllowDBNull = false;
			this.ncvautoreplyReplyOwnerNamePost.ColumnName = "owner_name_post";
			this.ncvautoreplyReplyOwnerNamePost.DataType = typeof(int);
			this.ncvautoreplyReplyOwnerNamePost.DefaultValue = 0;
			// 
			// ncvautoreplyReplyOwnerName
			// 
			this.ncvautoreplyReplyOwnerName.ColumnName = "owner_name";
			// 
			// ncvautoreplyReplyCommandText
			// 
			this.ncvautoreplyReplyCommandText.ColumnName = "command_text";
			// 
			// ncvautoreplyReplyCommentText
			// 
			this.ncvautoreplyReplyCommentText.AllowDBNull = false;
			this.ncvautoreplyReplyCommentText.ColumnName = "comment_text";
			// 
			// dataColumn13
			// 
			this.dataColumn13.ColumnName = "adjust";
			this.dataColumn13.ReadOnly = true;
			// 
			// search_list
			// 
			this.search_list.Columns.AddRange(new System.Data.DataColumn[] {
            this.search_cond,
            this.search_name});
			this.search_list.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "search_cond"}, true),
            new System.Data.UniqueConstraint("Constraint2", new string[] {
                        "検索方法"}, false)});
			this.search_list.PrimaryKey = new System.Data.DataColumn[] {
        this.search_cond};
			this.search_list.TableName = "search_list";
			// 
			// search_cond
			// 
			this.search_cond.AllowDBNull = false;
			this.search_cond.ColumnName = "search_cond";
			this.search_cond.DataType = typeof(int);
			// 
			// search_name
			// 
			this.search_name.AllowDBNull = false;
			this.search_name.ColumnName = "検索方法";
			// 
			// comment_flag
			// 
			this.comment_flag.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn17,
            this.dataColumn18});
			this.comment_flag.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "title_id"}, true)});
			this.comment_flag.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn17};
			this.comment_flag.TableName = "comment_flag";
			// 
			// dataColumn17
			// 
			this.dataColumn17.AllowDBNull = false;
			this.dataColumn17.ColumnName = "title_id";
			// 
			// dataColumn18
			// 
			this.dataColumn18.AllowDBNull = false;
			this.dataColumn18.ColumnName = "comment_no";
			this.dataColumn18.DataType = typeof(int);
			this.dataColumn18.DefaultValue = 0;
			// 
			// limit_comment
			// 
			this.limit_comment.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22});
			this.limit_comment.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "community_id",
                        "ncvautoreply_id_no",
                        "user_id"}, true)});
			this.limit_comment.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn19,
        this.dataColumn20,
        this.dataColumn21};
			this.limit_comment.TableName = "limit_comment";
			// 
			// dataColumn19
			// 
			this.dataColumn19.AllowDBNull = false;
			this.dataColumn19.ColumnName = "community_id";
			// 
			// dataColumn20
			// 
			this.dataColumn20.AllowDBNull = false;
			this.dataColumn20.ColumnName = "ncvautoreply_id_no";
			this.dataColumn20.DataType = typeof(int);
			// 
			// dataColumn21
			// 
			this.dataColumn21.AllowDBNull = false;
			this.dataColumn21.ColumnName = "user_id";
			// 
			// dataColumn22
			// 
			this.dataColumn22.AllowDBNull = false;
			this.dataColumn22.ColumnName = "comment_count";
			this.dataColumn22.DataType = typeof(int);
			this.dataColumn22.DefaultValue = 1;
			// 
			// DataGridViewColumnARreplyLimit
			// 
			this.DataGridViewColumnARreplyLimit.DataPropertyName = "reply_limit";
			this.DataGridViewColumnARreplyLimit.FalseValue = "0";
			this.DataGridViewColumnARreplyLimit.HeaderText = "返信制限";
			this.DataGridViewColumnARreplyLimit.MinimumWidth = 64;
			this.DataGridViewColumnARreplyLimit.Name = "DataGridViewColumnARreplyLimit";
			this.DataGridViewColumnARreplyLimit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.DataGridViewColumnARreplyLimit.TrueValue = "1";
			this.DataGridViewColumnARreplyLimit.Width = 64;
			// 
			// DataGridViewColumnARlimitCount
			// 
			this.DataGridViewColumnARlimitCount.DataPropertyName = "limit_count";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.DataGridViewColumnARlimitCount.DefaultCellStyle = dataGridViewCellStyle3;
			this.DataGridViewColumnARlimitCount.HeaderText = "制限回数";
			this.DataGridViewColumnARlimitCount.MinimumWidth = 2;
			this.DataGridViewColumnARlimitCount.Name = "DataGridViewColumnARlimitCount";
			this.DataGridViewColumnARlimitCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.DataGridViewColumnARlimitCount.Width = 64;
			// 
			// DataGridViewColumnARcommunityText
			// 
			this.DataGridViewColumnARcommunityText.DataPropertyName = "community_text";
			this.DataGridViewColumnARcommunityText.HeaderText = "コミュニティーフィルター";
			this.DataGridViewColumnARcommunityText.MinimumWidth = 2;
			this.DataGridViewColumnARcommunityText.Name = "DataGridViewColumnARcommunityText";
			this.DataGridViewColumnARcommunityText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.DataGridViewColumnARcommunityText.Width = 128;
			// 
			// DataGridViewColumnARtitleText
			// 
			this.DataGridViewColumnARtitleText.DataPropertyName = "title_text";
			this.DataGridViewColumnARtitleText.HeaderText = "番組名フィルター";
			this.DataGridViewColumnARtitleText.MinimumWidth = 2;
			this.DataGridViewColumnARtitleText.Name = "DataGridViewColumnARtitleText";
			this.DataGridViewColumnARtitleText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// DataGridViewColumnARrandomPost
			// 
			this.DataGridViewColumnARrandomPost.DataPropertyName = "random_post";
			this.DataGridViewColumnARrandomPost.FalseValue = "0";
			this.DataGridViewColumnARrandomPost.HeaderText = "ランダム";
			this.DataGridViewColumnARrandomPost.MinimumWidth = 64;
			this.DataGridViewColumnARrandomPost.Name = "DataGridViewColumnARrandomPost";
			this.DataGridViewColumnARrandomPost.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.DataGridViewColumnARrandomPost.TrueValue = "1";
			this.DataGridViewColumnARrandomPost.Width = 64;
			// 
			// DataGridViewColumnARreplyList
			// 
			this.DataGridViewColumnARreplyList.DataPropertyName = "reply_list";
			this.DataGridViewColumnARreplyList.HeaderText = "返信リスト";
			this.DataGridViewColumnARreplyList.MinimumWidth = 2;
			this.DataGridViewColumnARreplyList.Name = "DataGridViewColumnARreplyList";
			this.DataGridViewColumnARreplyList.ReadOnly = true;
			this.DataGridViewColumnARreplyList.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// DataGridViewColumnARseDo
			// 
			this.DataGridViewColumnARseDo.DataPropertyName = "se_do";
			this.DataGridViewColumnARseDo.FalseValue = "0";
			this.DataGridViewColumnARseDo.HeaderText = "効果音";
			this.DataGridViewColumnARseDo.MinimumWidth = 48;
			this.DataGridViewColumnARseDo.Name = "DataGridViewColumnARseDo";
			this.DataGridViewColumnARseDo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.DataGridViewColumnARseDo.TrueValue = "1";
			this.DataGridViewColumnARseDo.Width = 48;
			// 
			// DataGridViewColumnARseFilePath
			// 
			this.DataGridViewColumnARseFilePath.DataPropertyName = "se_file_path";
			this.DataGridViewColumnARseFilePath.HeaderText = "効果音ファイルパス";
			this.DataGridViewColumnARseFilePath.Name = "DataGridViewColumnARseFilePath";
			this.DataGridViewColumnARseFilePath.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// DataGridViewColumnARseVolume
			// 
			this.DataGridViewColumnARseVolume.DataPropertyName = "se_volume";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.DataGridViewColumnARseVolume.DefaultCellStyle = dataGridViewCellStyle4;
			this.DataGridViewColumnARseVolume.HeaderText = "音量";
			this.DataGridViewColumnARseVolume.Name = "DataGridViewColumnARseVolume";
			this.DataGridViewColumnARseVolume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// DataGridViewColumnARseOtherStop
			// 
			this.DataGridViewColumnARseOtherStop.DataPropertyName = "se_other_stop";
			this.DataGridViewColumnARseOtherStop.FalseValue = "0";
			this.DataGridViewColumnARseOtherStop.HeaderText = "他の効果音";
			this.DataGridViewColumnARseOtherStop.MinimumWidth = 72;
			this.DataGridViewColumnARseOtherStop.Name = "DataGridViewColumnARseOtherStop";
			this.DataGridViewColumnARseOtherStop.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.DataGridViewColumnARseOtherStop.TrueValue = "1";
			this.DataGridViewColumnARseOtherStop.Width = 72;
			// 
			// DataGridViewColumnARidNo
			// 
			this.DataGridViewColumnARidNo.DataPropertyName = "id_no";
			this.DataGridViewColumnARidNo.HeaderText = "id_no";
			this.DataGridViewColumnARidNo.Name = "DataGridViewColumnARidNo";
			this.DataGridViewColumnARidNo.ReadOnly = true;
			this.DataGridViewColumnARidNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.DataGridViewColumnARidNo.Visible = false;
			// 
			// ColumnAdjust
			// 
			this.ColumnAdjust.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.ColumnAdjust.DataPropertyName = "ColumnAdjust";
			this.ColumnAdjust.HeaderText = "";
			this.ColumnAdjust.MinimumWidth = 2;
			this.ColumnAdjust.Name = "ColumnAdjust";
			this.ColumnAdjust.ReadOnly = true;
			this.ColumnAdjust.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ColumnAdjust.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// buttonAdd
			// 
			this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAdd.Location = new System.Drawing.Point(539, 6);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(75, 23);
			this.buttonAdd.TabIndex = 4;
			this.buttonAdd.Text = "追加";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonEdit.Enabled = false;
			this.buttonEdit.Location = new System.Drawing.Point(620, 6);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.Size = new System.Drawing.Size(75, 23);
			this.buttonEdit.TabIndex = 5;
			this.buttonEdit.Text = "編集";
			this.buttonEdit.UseVisualStyleBackColor = true;
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonDelete.Enabled = false;
			this.buttonDelete.Location = new System.Drawing.Point(701, 6);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(75, 23);
			this.buttonDelete.TabIndex = 6;
			this.buttonDelete.Text = "削除";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(14, 16);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(62, 12);
			this.label13.TabIndex = 0;
			this.label13.Text = "リプライリスト";
			// 
			// labelTime
			// 
			this.labelTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelTime.AutoSize = true;
			this.labelTime.Location = new System.Drawing.Point(12, 528);
			this.labelTime.Name = "labelTime";
			this.labelTime.Size = new System.Drawing.Size(0, 12);
			this.labelTime.TabIndex = 14;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonNewAdd);
			this.panel1.Controls.Add(this.buttonEditCancel);
			this.panel1.Controls.Add(this.buttonEditAdd);
			this.panel1.Controls.Add(this.checkBoxConfigInVisible);
			this.panel1.Controls.Add(this.checkBoxAlways);
			this.panel1.Controls.Add(this.buttonStart);
			this.panel1.Controls.Add(this.buttonStop);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 520);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(794, 29);
			this.panel1.TabIndex = 1;
			// 
			// buttonNewAdd
			// 
			this.buttonNewAdd.Enabled = false;
			this.buttonNewAdd.Location = new System.Drawing.Point(238, 3);
			this.buttonNewAdd.Name = "buttonNewAdd";
			this.buttonNewAdd.Size = new System.Drawing.Size(75, 23);
			this.buttonNewAdd.TabIndex = 6;
			this.buttonNewAdd.Text = "新規追加";
			this.buttonNewAdd.UseVisualStyleBackColor = true;
			this.buttonNewAdd.Visible = false;
			this.buttonNewAdd.Click += new System.EventHandler(this.buttonNewAdd_Click);
			// 
			// buttonEditCancel
			// 
			this.buttonEditCancel.Location = new System.Drawing.Point(400, 3);
			this.buttonEditCancel.Name = "buttonEditCancel";
			this.buttonEditCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonEditCancel.TabIndex = 5;
			this.buttonEditCancel.Text = "取消";
			this.buttonEditCancel.UseVisualStyleBackColor = true;
			this.buttonEditCancel.Visible = false;
			this.buttonEditCancel.Click += new System.EventHandler(this.buttonEditCancel_Click);
			// 
			// buttonEditAdd
			// 
			this.buttonEditAdd.Location = new System.Drawing.Point(319, 3);
			this.buttonEditAdd.Name = "buttonEditAdd";
			this.buttonEditAdd.Size = new System.Drawing.Size(75, 23);
			this.buttonEditAdd.TabIndex = 4;
			this.buttonEditAdd.Text = "確定";
			this.buttonEditAdd.UseVisualStyleBackColor = true;
			this.buttonEditAdd.Visible = false;
			this.buttonEditAdd.Click += new System.EventHandler(this.buttonEditAdd_Click);
			// 
			// checkBoxConfigInVisible
			// 
			this.checkBoxConfigInVisible.AutoSize = true;
			this.checkBoxConfigInVisible.Location = new System.Drawing.Point(12, 7);
			this.checkBoxConfigInVisible.Name = "checkBoxConfigInVisible";
			this.checkBoxConfigInVisible.Size = new System.Drawing.Size(91, 16);
			this.checkBoxConfigInVisible.TabIndex = 0;
			this.checkBoxConfigInVisible.Text = "設定値を隠す";
			this.checkBoxConfigInVisible.UseVisualStyleBackColor = true;
			this.checkBoxConfigInVisible.CheckedChanged += new System.EventHandler(this.checkBoxConfig_CheckedChanged);
			// 
			// splitContainerAutoReply
			// 
			this.splitContainerAutoReply.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerAutoReply.IsSplitterFixed = true;
			this.splitContainerAutoReply.Location = new System.Drawing.Point(0, 0);
			this.splitContainerAutoReply.Name = "splitContainerAutoReply";
			this.splitContainerAutoReply.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerAutoReply.Panel1
			// 
			this.splitContainerAutoReply.Panel1.Controls.Add(this.buttonUpdate);
			this.splitContainerAutoReply.Panel1.Controls.Add(this.buttonDown);
			this.splitContainerAutoReply.Panel1.Controls.Add(this.buttonUP);
			this.splitContainerAutoReply.Panel1.Controls.Add(this.dataGridViewAutoReply);
			this.splitContainerAutoReply.Panel1.Controls.Add(this.label13);
			this.splitContainerAutoReply.Panel1.Controls.Add(this.buttonDelete);
			this.splitContainerAutoReply.Panel1.Controls.Add(this.buttonEdit);
			this.splitContainerAutoReply.Panel1.Controls.Add(this.buttonAdd);
			this.splitContainerAutoReply.Panel1MinSize = 182;
			// 
			// splitContainerAutoReply.Panel2
			// 
			this.splitContainerAutoReply.Panel2.Controls.Add(this.groupBoxLimit);
			this.splitContainerAutoReply.Panel2.Controls.Add(this.groupBoxSEOwner);
			this.splitContainerAutoReply.Panel2.Controls.Add(this.groupBoxFilter);
			this.splitContainerAutoReply.Panel2.Controls.Add(this.groupBoxReply);
			this.splitContainerAutoReply.Panel2.Controls.Add(this.groupBoxWatch);
			this.splitContainerAutoReply.Panel2.Controls.Add(this.label1);
			this.splitContainerAutoReply.Panel2.Enabled = false;
			this.splitContainerAutoReply.Panel2MinSize = 0;
			this.splitContainerAutoReply.Size = new System.Drawing.Size(794, 520);
			this.splitContainerAutoReply.SplitterDistance = 185;
			this.splitContainerAutoReply.SplitterWidth = 1;
			this.splitContainerAutoReply.TabIndex = 0;
			// 
			// buttonUpdate
			// 
			this.buttonUpdate.Enabled = false;
			this.buttonUpdate.Location = new System.Drawing.Point(161, 6);
			this.buttonUpdate.Name = "buttonUpdate";
			this.buttonUpdate.Size = new System.Drawing.Size(75, 23);
			this.buttonUpdate.TabIndex = 1;
			this.buttonUpdate.Text = "更新";
			this.buttonUpdate.UseVisualStyleBackColor = true;
			this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
			// 
			// buttonDown
			// 
			this.buttonDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonDown.Enabled = false;
			this.buttonDown.Location = new System.Drawing.Point(400, 7);
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new System.Drawing.Size(27, 22);
			this.buttonDown.TabIndex = 3;
			this.buttonDown.Text = "↓";
			this.buttonDown.UseVisualStyleBackColor = true;
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// buttonUP
			// 
			this.buttonUP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonUP.Enabled = false;
			this.buttonUP.Location = new System.Drawing.Point(367, 7);
			this.buttonUP.Name = "buttonUP";
			this.buttonUP.Size = new System.Drawing.Size(27, 22);
			this.buttonUP.TabIndex = 2;
			this.buttonUP.Text = "↑";
			this.buttonUP.UseVisualStyleBackColor = true;
			this.buttonUP.Click += new System.EventHandler(this.buttonUP_Click);
			// 
			// groupBoxLimit
			// 
			this.groupBoxLimit.Controls.Add(this.checkBoxLimit);
			this.groupBoxLimit.Controls.Add(this.numericUpDownLimitCount);
			this.groupBoxLimit.Controls.Add(this.label14);
			this.groupBoxLimit.Location = new System.Drawing.Point(12, 113);
			this.groupBoxLimit.Name = "groupBoxLimit";
			this.groupBoxLimit.Size = new System.Drawing.Size(216, 65);
			this.groupBoxLimit.TabIndex = 1;
			this.groupBoxLimit.TabStop = false;
			this.groupBoxLimit.Text = "返信制限";
			// 
			// checkBoxLimit
			// 
			this.checkBoxLimit.AutoSize = true;
			this.checkBoxLimit.Location = new System.Drawing.Point(6, 18);
			this.checkBoxLimit.Name = "checkBoxLimit";
			this.checkBoxLimit.Size = new System.Drawing.Size(67, 16);
			this.checkBoxLimit.TabIndex = 0;
			this.checkBoxLimit.Text = "制限する";
			this.checkBoxLimit.UseVisualStyleBackColor = true;
			this.checkBoxLimit.CheckedChanged += new System.EventHandler(this.checkBoxLimit_CheckedChanged);
			// 
			// numericUpDownLimitCount
			// 
			this.numericUpDownLimitCount.Enabled = false;
			this.numericUpDownLimitCount.Location = new System.Drawing.Point(28, 40);
			this.numericUpDownLimitCount.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.numericUpDownLimitCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownLimitCount.Name = "numericUpDownLimitCount";
			this.numericUpDownLimitCount.Size = new System.Drawing.Size(36, 19);
			this.numericUpDownLimitCount.TabIndex = 1;
			this.numericUpDownLimitCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDownLimitCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(70, 42);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(79, 12);
			this.label14.TabIndex = 2;
			this.label14.Text = "回まで返信する";
			// 
			// groupBoxSEOwner
			// 
			this.groupBoxSEOwner.Controls.Add(this.checkBoxSE);
			this.groupBoxSEOwner.Controls.Add(this.groupBoxSE);
			this.groupBoxSEOwner.Location = new System.Drawing.Point(400, 184);
			this.groupBoxSEOwner.Name = "groupBoxSEOwner";
			this.groupBoxSEOwner.Size = new System.Drawing.Size(382, 137);
			this.groupBoxSEOwner.TabIndex = 4;
			this.groupBoxSEOwner.TabStop = false;
			this.groupBoxSEOwner.Text = "効果音";
			// 
			// checkBoxSE
			// 
			this.checkBoxSE.AutoSize = true;
			this.checkBoxSE.Location = new System.Drawing.Point(6, 18);
			this.checkBoxSE.Name = "checkBoxSE";
			this.checkBoxSE.Size = new System.Drawing.Size(99, 16);
			this.checkBoxSE.TabIndex = 0;
			this.checkBoxSE.Text = "効果音を鳴らす";
			this.checkBoxSE.UseVisualStyleBackColor = true;
			this.checkBoxSE.CheckedChanged += new System.EventHandler(this.checkBoxSE_CheckedChanged);
			// 
			// groupBoxSE
			// 
			this.groupBoxSE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxSE.Controls.Add(this.checkBoxSEotherStop);
			this.groupBoxSE.Controls.Add(this.buttonStopSE);
			this.groupBoxSE.Controls.Add(this.label12);
			this.groupBoxSE.Controls.Add(this.buttonPlaySE);
			this.groupBoxSE.Controls.Add(this.trackBarVolume);
			this.groupBoxSE.Controls.Add(this.textBoxFile);
			this.groupBoxSE.Controls.Add(this.buttonFile);
			this.groupBoxSE.Controls.Add(this.label10);
			this.groupBoxSE.Controls.Add(this.label11);
			this.groupBoxSE.Enabled = false;
			this.groupBoxSE.Location = new System.Drawing.Point(6, 40);
			this.groupBoxSE.Name = "groupBoxSE";
			this.groupBoxSE.Size = new System.Drawing.Size(370, 91);
			this.groupBoxSE.TabIndex = 1;
			this.groupBoxSE.TabStop = false;
			// 
			// checkBoxSEotherStop
			// 
			this.checkBoxSEotherStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxSEotherStop.AutoSize = true;
			this.checkBoxSEotherStop.Location = new System.Drawing.Point(242, 69);
			this.checkBoxSEotherStop.Name = "checkBoxSEotherStop";
			this.checkBoxSEotherStop.Size = new System.Drawing.Size(123, 16);
			this.checkBoxSEotherStop.TabIndex = 7;
			this.checkBoxSEotherStop.Text = "他の効果音は止める";
			this.checkBoxSEotherStop.UseVisualStyleBackColor = true;
			// 
			// buttonStopSE
			// 
			this.buttonStopSE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonStopSE.Location = new System.Drawing.Point(280, 41);
			this.buttonStopSE.Name = "buttonStopSE";
			this.buttonStopSE.Size = new System.Drawing.Size(39, 22);
			this.buttonStopSE.TabIndex = 6;
			this.buttonStopSE.Text = "停止";
			this.buttonStopSE.UseVisualStyleBackColor = true;
			this.buttonStopSE.Click += new System.EventHandler(this.buttonStopSE_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(32, 70);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(191, 12);
			this.label12.TabIndex = 8;
			this.label12.Text = "効果音はwavまたはmp3が再生できるよ";
			// 
			// buttonPlaySE
			// 
			this.buttonPlaySE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonPlaySE.Location = new System.Drawing.Point(235, 41);
			this.buttonPlaySE.Name = "buttonPlaySE";
			this.buttonPlaySE.Size = new System.Drawing.Size(39, 22);
			this.buttonPlaySE.TabIndex = 5;
			this.buttonPlaySE.Text = "再生";
			this.buttonPlaySE.UseVisualStyleBackColor = true;
			this.buttonPlaySE.Click += new System.EventHandler(this.buttonPlaySE_Click);
			// 
			// trackBarVolume
			// 
			this.trackBarVolume.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trackBarVolume.BackColor = System.Drawing.SystemColors.Control;
			this.trackBarVolume.LargeChange = 10;
			this.trackBarVolume.Location = new System.Drawing.Point(51, 37);
			this.trackBarVolume.Maximum = 100;
			this.trackBarVolume.Name = "trackBarVolume";
			this.trackBarVolume.Size = new System.Drawing.Size(178, 45);
			this.trackBarVolume.TabIndex = 4;
			this.trackBarVolume.TickFrequency = 10;
			this.trackBarVolume.Value = 50;
			this.trackBarVolume.Scroll += new System.EventHandler(this.trackBarVolume_Scroll);
			// 
			// textBoxFile
			// 
			this.textBoxFile.AllowDrop = true;
			this.textBoxFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxFile.Location = new System.Drawing.Point(51, 12);
			this.textBoxFile.Name = "textBoxFile";
			this.textBoxFile.Size = new System.Drawing.Size(268, 19);
			this.textBoxFile.TabIndex = 1;
			this.textBoxFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBoxFile_DragDrop);
			this.textBoxFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBoxFile_DragEnter);
			// 
			// buttonFile
			// 
			this.buttonFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonFile.Location = new System.Drawing.Point(325, 10);
			this.buttonFile.Name = "buttonFile";
			this.buttonFile.Size = new System.Drawing.Size(39, 22);
			this.buttonFile.TabIndex = 2;
			this.buttonFile.Text = "参照";
			this.buttonFile.UseVisualStyleBackColor = true;
			this.buttonFile.Click += new System.EventHandler(this.buttonFile_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 15);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(39, 12);
			this.label10.TabIndex = 0;
			this.label10.Text = "ファイル";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 46);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(29, 12);
			this.label11.TabIndex = 3;
			this.label11.Text = "音量";
			// 
			// groupBoxFilter
			// 
			this.groupBoxFilter.Controls.Add(this.buttonTitle);
			this.groupBoxFilter.Controls.Add(this.buttonCommunity);
			this.groupBoxFilter.Controls.Add(this.textBoxTitle);
			this.groupBoxFilter.Controls.Add(this.textBoxCommunity);
			this.groupBoxFilter.Controls.Add(this.label7);
			this.groupBoxFilter.Controls.Add(this.label8);
			this.groupBoxFilter.Controls.Add(this.label9);
			this.groupBoxFilter.Location = new System.Drawing.Point(12, 184);
			this.groupBoxFilter.Name = "groupBoxFilter";
			this.groupBoxFilter.Size = new System.Drawing.Size(382, 137);
			this.groupBoxFilter.TabIndex = 3;
			this.groupBoxFilter.TabStop = false;
			this.groupBoxFilter.Text = "フィルター";
			// 
			// buttonTitle
			// 
			this.buttonTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonTitle.Location = new System.Drawing.Point(236, 47);
			this.buttonTitle.Name = "buttonTitle";
			this.buttonTitle.Size = new System.Drawing.Size(140, 23);
			this.buttonTitle.TabIndex = 5;
			this.buttonTitle.Text = "現在の番組名を追加";
			this.buttonTitle.UseVisualStyleBackColor = true;
			this.buttonTitle.Click += new System.EventHandler(this.buttonTitle_Click);
			// 
			// buttonCommunity
			// 
			this.buttonCommunity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCommunity.Location = new System.Drawing.Point(236, 18);
			this.buttonCommunity.Name = "buttonCommunity";
			this.buttonCommunity.Size = new System.Drawing.Size(140, 23);
			this.buttonCommunity.TabIndex = 2;
			this.buttonCommunity.Text = "現在のコミュニティーを追加";
			this.buttonCommunity.UseVisualStyleBackColor = true;
			this.buttonCommunity.Click += new System.EventHandler(this.buttonCommunity_Click);
			// 
			// textBoxTitle
			// 
			this.textBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxTitle.Location = new System.Drawing.Point(75, 49);
			this.textBoxTitle.Name = "textBoxTitle";
			this.textBoxTitle.Size = new System.Drawing.Size(155, 19);
			this.textBoxTitle.TabIndex = 4;
			// 
			// textBoxCommunity
			// 
			this.textBoxCommunity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxCommunity.Location = new System.Drawing.Point(75, 20);
			this.textBoxCommunity.Name = "textBoxCommunity";
			this.textBoxCommunity.Size = new System.Drawing.Size(155, 19);
			this.textBoxCommunity.TabIndex = 1;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(73, 77);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(182, 12);
			this.label7.TabIndex = 7;
			this.label7.Text = "複数指定する場合は / で区切ってね";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 52);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(41, 12);
			this.label8.TabIndex = 3;
			this.label8.Text = "番組名";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 23);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(63, 12);
			this.label9.TabIndex = 0;
			this.label9.Text = "コミュニティー";
			// 
			// groupBoxReply
			// 
			this.groupBoxReply.Controls.Add(this.dataGridViewConfig);
			this.groupBoxReply.Controls.Add(this.checkBoxRandom);
			this.groupBoxReply.Controls.Add(this.groupBoxEdit);
			this.groupBoxReply.Controls.Add(this.label6);
			this.groupBoxReply.Controls.Add(this.buttonConfigDown);
			this.groupBoxReply.Controls.Add(this.buttonConfigUp);
			this.groupBoxReply.Location = new System.Drawing.Point(234, 31);
			this.groupBoxReply.Name = "groupBoxReply";
			this.groupBoxReply.Size = new System.Drawing.Size(548, 147);
			this.groupBoxReply.TabIndex = 2;
			this.groupBoxReply.TabStop = false;
			this.groupBoxReply.Text = "返信内容";
			// 
			// dataGridViewConfig
			// 
			this.dataGridViewConfig.AllowUserToAddRows = false;
			this.dataGridViewConfig.AllowUserToResizeRows = false;
			this.dataGridViewConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridViewConfig.AutoGenerateColumns = false;
			this.dataGridViewConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridViewConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataGridViewColumnConfigOrderNo,
            this.DataGridViewColumnConfigOwnerNamePost,
            this.DataGridViewColumnConfigOwnerName,
            this.DataGridViewColumnConfigCommandText,
            this.DataGridViewColumnConfigCommentText,
            this.DataGridViewColumnConfigIdNo,
            this.DataGridViewColumnConfigNCVautoReplyIdNo,
            this.adjust});
			this.dataGridViewConfig.Location = new System.Drawing.Point(6, 34);
			this.dataGridViewConfig.MultiSelect = false;
			this.dataGridViewConfig.Name = "dataGridViewConfig";
			this.dataGridViewConfig.RowHeadersVisible = false;
			this.dataGridViewConfig.RowTemplate.Height = 21;
			this.dataGridViewConfig.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewConfig.Size = new System.Drawing.Size(288, 105);
			this.dataGridViewConfig.TabIndex = 2;
			this.dataGridViewConfig.SelectionChanged += new System.EventHandler(this.dataGridViewConfig_SelectionChanged);
			this.dataGridViewConfig.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewCheckBox_CellPainting);
			this.dataGridViewConfig.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseUp);
			// 
			// DataGridViewColumnConfigOrderNo
			// 
			this.DataGridViewColumnConfigOrderNo.DataPropertyName = "order_no";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.DataGridViewColumnConfigOrderNo.DefaultCellStyle = dataGridViewCellStyle5;
			this.DataGridViewColumnConfigOrderNo.Frozen = true;
			this.DataGridViewColumnConfigOrderNo.HeaderText = "No.";
			this.DataGridViewColumnConfigOrderNo.MinimumWidth = 32;
			this.DataGridViewColumnConfigOrderNo.Name = "DataGridViewColumnConfigOrderNo";
			this.DataGridViewColumnConfigOrderNo.ReadOnly = true;
			this.DataGridViewColumnConfigOrderNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.DataGridViewColumnConfigOrderNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.DataGridViewColumnConfigOrderNo.Width = 32;
			// 
			// DataGridViewColumnConfigOwnerNamePost
			// 
			this.DataGridViewColumnConfigOwnerNamePost.DataPropertyName = "owner_name_post";
			this.DataGridViewColumnConfigOwnerNamePost.FalseValue = "0";
			this.DataGridViewColumnConfigOwnerNamePost.HeaderText = "名前表示";
			this.DataGridViewColumnConfigOwnerNamePost.MinimumWidth = 64;
			this.DataGridViewColumnConfigOwnerNamePost.Name = "DataGridViewColumnConfigOwnerNamePost";
			this.DataGridViewColumnConfigOwnerNamePost.ReadOnly = true;
			this.DataGridViewColumnConfigOwnerNamePost.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.DataGridViewColumnConfigOwnerNamePost.TrueValue = "1";
			this.DataGridViewColumnConfigOwnerNamePost.Width = 64;
			// 
			// DataGridViewColumnConfigOwnerName
			// 
			this.DataGridViewColumnConfigOwnerName.DataPropertyName = "owner_name";
			this.DataGridViewColumnConfigOwnerName.HeaderText = "名前";
			this.DataGridViewColumnConfigOwnerName.MinimumWidth = 2;
			this.DataGridViewColumnConfigOwnerName.Name = "DataGridViewColumnConfigOwnerName";
			this.DataGridViewColumnConfigOwnerName.ReadOnly = true;
			this.DataGridViewColumnConfigOwnerName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// DataGridViewColumnConfigCommandText
			// 
			this.DataGridViewColumnConfigCommandText.DataPropertyName = "command_text";
			this.DataGridViewColumnConfigCommandText.HeaderText = "コマンド";
			this.DataGridViewColumnConfigCommandText.MinimumWidth = 2;
			this.DataGridViewColumnConfigCommandText.Name = "DataGridViewColumnConfigCommandText";
			this.DataGridViewColumnConfigCommandText.ReadOnly = true;
			this.DataGridViewColumnConfigCommandText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// DataGridViewColumnConfigCommentText
			// 
			this.DataGridViewColumnConfigCommentText.DataPropertyName = "comment_text";
			this.DataGridViewColumnConfigCommentText.HeaderText = "コメント";
			this.DataGridViewColumnConfigCommentText.MinimumWidth = 2;
			this.DataGridViewColumnConfigCommentText.Name = "DataGridViewColumnConfigCommentText";
			this.DataGridViewColumnConfigCommentText.ReadOnly = true;
			this.DataGridViewColumnConfigCommentText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// DataGridViewColumnConfigIdNo
			// 
			this.DataGridViewColumnConfigIdNo.DataPropertyName = "id_no";
			this.DataGridViewColumnConfigIdNo.HeaderText = "id_no";
			this.DataGridViewColumnConfigIdNo.Name = "DataGridViewColumnConfigIdNo";
			this.DataGridViewColumnConfigIdNo.ReadOnly = true;
			this.DataGridViewColumnConfigIdNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.DataGridViewColumnConfigIdNo.Visible = false;
			// 
			// DataGridViewColumnConfigNCVautoReplyIdNo
			// 
			this.DataGridViewColumnConfigNCVautoReplyIdNo.DataPropertyName = "ncvautoreply_id_no";
			this.DataGridViewColumnConfigNCVautoReplyIdNo.HeaderText = "ncvautoreply_id_no";
			this.DataGridViewColumnConfigNCVautoReplyIdNo.Name = "DataGridViewColumnConfigNCVautoReplyIdNo";
			this.DataGridViewColumnConfigNCVautoReplyIdNo.ReadOnly = true;
			this.DataGridViewColumnConfigNCVautoReplyIdNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.DataGridViewColumnConfigNCVautoReplyIdNo.Visible = false;
			// 
			// adjust
			// 
			this.adjust.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.adjust.DataPropertyName = "adjust";
			this.adjust.HeaderText = "";
			this.adjust.MinimumWidth = 2;
			this.adjust.Name = "adjust";
			this.adjust.ReadOnly = true;
			this.adjust.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.adjust.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// checkBoxRandom
			// 
			this.checkBoxRandom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxRandom.AutoSize = true;
			this.checkBoxRandom.Location = new System.Drawing.Point(234, 18);
			this.checkBoxRandom.Name = "checkBoxRandom";
			this.checkBoxRandom.Size = new System.Drawing.Size(60, 16);
			this.checkBoxRandom.TabIndex = 1;
			this.checkBoxRandom.Text = "ランダム";
			this.checkBoxRandom.UseVisualStyleBackColor = true;
			// 
			// groupBoxEdit
			// 
			this.groupBoxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxEdit.Controls.Add(this.textBoxOwnerName);
			this.groupBoxEdit.Controls.Add(this.checkBoxOwnerName);
			this.groupBoxEdit.Controls.Add(this.buttonConfigDelete);
			this.groupBoxEdit.Controls.Add(this.buttonConfigAdd);
			this.groupBoxEdit.Controls.Add(this.label5);
			this.groupBoxEdit.Controls.Add(this.buttonConfigUpdate);
			this.groupBoxEdit.Controls.Add(this.label4);
			this.groupBoxEdit.Controls.Add(this.textBoxComment);
			this.groupBoxEdit.Controls.Add(this.textBoxCommand);
			this.groupBoxEdit.Enabled = false;
			this.groupBoxEdit.Location = new System.Drawing.Point(333, 19);
			this.groupBoxEdit.Name = "groupBoxEdit";
			this.groupBoxEdit.Size = new System.Drawing.Size(209, 120);
			this.groupBoxEdit.TabIndex = 5;
			this.groupBoxEdit.TabStop = false;
			this.groupBoxEdit.Text = "編集";
			// 
			// textBoxOwnerName
			// 
			this.textBoxOwnerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxOwnerName.Enabled = false;
			this.textBoxOwnerName.Location = new System.Drawing.Point(84, 15);
			this.textBoxOwnerName.Name = "textBoxOwnerName";
			this.textBoxOwnerName.Size = new System.Drawing.Size(114, 19);
			this.textBoxOwnerName.TabIndex = 1;
			// 
			// checkBoxOwnerName
			// 
			this.checkBoxOwnerName.AutoSize = true;
			this.checkBoxOwnerName.Location = new System.Drawing.Point(6, 17);
			this.checkBoxOwnerName.Name = "checkBoxOwnerName";
			this.checkBoxOwnerName.Size = new System.Drawing.Size(72, 16);
			this.checkBoxOwnerName.TabIndex = 0;
			this.checkBoxOwnerName.Text = "名前表示";
			this.checkBoxOwnerName.UseVisualStyleBackColor = true;
			this.checkBoxOwnerName.CheckedChanged += new System.EventHandler(this.checkBoxOwnerName_CheckedChanged);
			// 
			// buttonConfigDelete
			// 
			this.buttonConfigDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonConfigDelete.Enabled = false;
			this.buttonConfigDelete.Location = new System.Drawing.Point(159, 90);
			this.buttonConfigDelete.Name = "buttonConfigDelete";
			this.buttonConfigDelete.Size = new System.Drawing.Size(39, 22);
			this.buttonConfigDelete.TabIndex = 8;
			this.buttonConfigDelete.Text = "削除";
			this.buttonConfigDelete.UseVisualStyleBackColor = true;
			this.buttonConfigDelete.Click += new System.EventHandler(this.buttonConfigDelete_Click);
			// 
			// buttonConfigAdd
			// 
			this.buttonConfigAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonConfigAdd.Location = new System.Drawing.Point(69, 90);
			this.buttonConfigAdd.Name = "buttonConfigAdd";
			this.buttonConfigAdd.Size = new System.Drawing.Size(39, 22);
			this.buttonConfigAdd.TabIndex = 6;
			this.buttonConfigAdd.Text = "追加";
			this.buttonConfigAdd.UseVisualStyleBackColor = true;
			this.buttonConfigAdd.Click += new System.EventHandler(this.buttonConfigAdd_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 68);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(38, 12);
			this.label5.TabIndex = 4;
			this.label5.Text = "コメント";
			// 
			// buttonConfigUpdate
			// 
			this.buttonConfigUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonConfigUpdate.Enabled = false;
			this.buttonConfigUpdate.Location = new System.Drawing.Point(114, 90);
			this.buttonConfigUpdate.Name = "buttonConfigUpdate";
			this.buttonConfigUpdate.Size = new System.Drawing.Size(39, 22);
			this.buttonConfigUpdate.TabIndex = 7;
			this.buttonConfigUpdate.Text = "更新";
			this.buttonConfigUpdate.UseVisualStyleBackColor = true;
			this.buttonConfigUpdate.Click += new System.EventHandler(this.buttonConfigUpdate_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 43);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(40, 12);
			this.label4.TabIndex = 2;
			this.label4.Text = "コマンド";
			// 
			// textBoxComment
			// 
			this.textBoxComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxComment.Location = new System.Drawing.Point(50, 65);
			this.textBoxComment.Name = "textBoxComment";
			this.textBoxComment.Size = new System.Drawing.Size(147, 19);
			this.textBoxComment.TabIndex = 5;
			// 
			// textBoxCommand
			// 
			this.textBoxCommand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxCommand.Location = new System.Drawing.Point(50, 40);
			this.textBoxCommand.Name = "textBoxCommand";
			this.textBoxCommand.Size = new System.Drawing.Size(147, 19);
			this.textBoxCommand.TabIndex = 3;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 19);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 12);
			this.label6.TabIndex = 0;
			this.label6.Text = "返信リスト";
			// 
			// buttonConfigDown
			// 
			this.buttonConfigDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonConfigDown.Enabled = false;
			this.buttonConfigDown.Location = new System.Drawing.Point(300, 99);
			this.buttonConfigDown.Name = "buttonConfigDown";
			this.buttonConfigDown.Size = new System.Drawing.Size(27, 22);
			this.buttonConfigDown.TabIndex = 4;
			this.buttonConfigDown.Text = "↓";
			this.buttonConfigDown.UseVisualStyleBackColor = true;
			this.buttonConfigDown.Click += new System.EventHandler(this.buttonConfigDown_Click);
			// 
			// buttonConfigUp
			// 
			this.buttonConfigUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonConfigUp.Enabled = false;
			this.buttonConfigUp.Location = new System.Drawing.Point(300, 54);
			this.buttonConfigUp.Name = "buttonConfigUp";
			this.buttonConfigUp.Size = new System.Drawing.Size(27, 22);
			this.buttonConfigUp.TabIndex = 3;
			this.buttonConfigUp.Text = "↑";
			this.buttonConfigUp.UseVisualStyleBackColor = true;
			this.buttonConfigUp.Click += new System.EventHandler(this.buttonConfigUp_Click);
			// 
			// groupBoxWatch
			// 
			this.groupBoxWatch.Controls.Add(this.buttonTest);
			this.groupBoxWatch.Controls.Add(this.label3);
			this.groupBoxWatch.Controls.Add(this.label2);
			this.groupBoxWatch.Controls.Add(this.comboBoxSearch);
			this.groupBoxWatch.Controls.Add(this.textBoxWatch);
			this.groupBoxWatch.Location = new System.Drawing.Point(12, 31);
			this.groupBoxWatch.Name = "groupBoxWatch";
			this.groupBoxWatch.Size = new System.Drawing.Size(216, 76);
			this.groupBoxWatch.TabIndex = 0;
			this.groupBoxWatch.TabStop = false;
			this.groupBoxWatch.Text = "反応するコメント";
			// 
			// buttonTest
			// 
			this.buttonTest.Location = new System.Drawing.Point(169, 41);
			this.buttonTest.Name = "buttonTest";
			this.buttonTest.Size = new System.Drawing.Size(41, 23);
			this.buttonTest.TabIndex = 4;
			this.buttonTest.Text = "テスト";
			this.buttonTest.UseVisualStyleBackColor = true;
			this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 46);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "反応条件";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(140, 21);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "に反応する";
			// 
			// comboBoxSearch
			// 
			this.comboBoxSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSearch.FormattingEnabled = true;
			this.comboBoxSearch.Location = new System.Drawing.Point(71, 43);
			this.comboBoxSearch.MaxDropDownItems = 4;
			this.comboBoxSearch.Name = "comboBoxSearch";
			this.comboBoxSearch.Size = new System.Drawing.Size(80, 20);
			this.comboBoxSearch.TabIndex = 3;
			this.comboBoxSearch.SelectedIndexChanged += new System.EventHandler(this.comboBoxSearch_SelectedIndexChanged);
			// 
			// textBoxWatch
			// 
			this.textBoxWatch.Location = new System.Drawing.Point(6, 18);
			this.textBoxWatch.Name = "textBoxWatch";
			this.textBoxWatch.Size = new System.Drawing.Size(128, 19);
			this.textBoxWatch.TabIndex = 0;
			this.textBoxWatch.Text = "ぬるぽ";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "リプライ設定";
			// 
			// contextMenuStripReply
			// 
			this.contextMenuStripReply.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemReplyOwnerNamePost,
            this.ToolStripMenuItemReplyOwnerName,
            this.ToolStripMenuItemReplyCommandText,
            this.ToolStripMenuItemReplyCommentText});
			this.contextMenuStripReply.Name = "contextMenuStripReply";
			this.contextMenuStripReply.Size = new System.Drawing.Size(125, 92);
			// 
			// ToolStripMenuItemReplyOwnerNamePost
			// 
			this.ToolStripMenuItemReplyOwnerNamePost.Checked = true;
			this.ToolStripMenuItemReplyOwnerNamePost.CheckOnClick = true;
			this.ToolStripMenuItemReplyOwnerNamePost.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ToolStripMenuItemReplyOwnerNamePost.Name = "ToolStripMenuItemReplyOwnerNamePost";
			this.ToolStripMenuItemReplyOwnerNamePost.Size = new System.Drawing.Size(124, 22);
			this.ToolStripMenuItemReplyOwnerNamePost.Text = "名前表示";
			this.ToolStripMenuItemReplyOwnerNamePost.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemReplyOwnerNamePost_CheckedChanged);
			// 
			// ToolStripMenuItemReplyOwnerName
			// 
			this.ToolStripMenuItemReplyOwnerName.Checked = true;
			this.ToolStripMenuItemReplyOwnerName.CheckOnClick = true;
			this.ToolStripMenuItemReplyOwnerName.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ToolStripMenuItemReplyOwnerName.Name = "ToolStripMenuItemReplyOwnerName";
			this.ToolStripMenuItemReplyOwnerName.Size = new System.Drawing.Size(124, 22);
			this.ToolStripMenuItemReplyOwnerName.Text = "名前";
			this.ToolStripMenuItemReplyOwnerName.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemReplyOwnerName_CheckedChanged);
			// 
			// ToolStripMenuItemReplyCommandText
			// 
			this.ToolStripMenuItemReplyCommandText.Checked = true;
			this.ToolStripMenuItemReplyCommandText.CheckOnClick = true;
			this.ToolStripMenuItemReplyCommandText.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ToolStripMenuItemReplyCommandText.Name = "ToolStripMenuItemReplyCommandText";
			this.ToolStripMenuItemReplyCommandText.Size = new System.Drawing.Size(124, 22);
			this.ToolStripMenuItemReplyCommandText.Text = "コマンド";
			this.ToolStripMenuItemReplyCommandText.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemReplyCommandText_CheckedChanged);
			// 
			// ToolStripMenuItemReplyCommentText
			// 
			this.ToolStripMenuItemReplyCommentText.Checked = true;
			this.ToolStripMenuItemReplyCommentText.CheckOnClick = true;
			this.ToolStripMenuItemReplyCommentText.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ToolStripMenuItemReplyCommentText.Name = "ToolStripMenuItemReplyCommentText";
			this.ToolStripMenuItemReplyCommentText.Size = new System.Drawing.Size(124, 22);
			this.ToolStripMenuItemReplyCommentText.Text = "コメント";
			this.ToolStripMenuItemReplyCommentText.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemReplyCommentText_CheckedChanged);
			// 
			// contextMenuStripAutoReply
			// 
			this.contextMenuStripAutoReply.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemWatchComment,
            this.ToolStripMenuItemSearchCond,
            this.ToolStripMenuItemReplyLimit,
            this.ToolStripMenuItemLimitCount,
            this.ToolStripMenuItemCommunityFilter,
            this.ToolStripMenuItemTitleFilter,
            this.ToolStripMenuItemRandom,
            this.ToolStripMenuItemReplyList,
            this.ToolStripMenuItemSeDo,
            this.ToolStripMenuItemSeFilePath,
            this.ToolStripMenuItemSeVolume,
            this.ToolStripMenuItemSeOtherStop});
			this.contextMenuStripAutoReply.Name = "contextMenuStripAutoReply";
			this.contextMenuStripAutoReply.Size = new System.Drawing.Size(221, 268);
			// 
			// ToolStripMenuItemWatchComment
			// 
			this.ToolStripMenuItemWatchComment.CheckOnClick = true;
			this.ToolStripMenuItemWatchComment.Name = "ToolStripMenuItemWatchComment";
			this.ToolStripMenuItemWatchComment.Size = new System.Drawing.Size(220, 22);
			this.ToolStripMenuItemWatchComment.Text = "反応コメント";
			this.ToolStripMenuItemWatchComment.Click += new System.EventHandler(this.ToolStripMenuItemWatchComment_Click);
			// 
			// ToolStripMenuItemSearchCond
			// 
			this.ToolStripMenuItemSearchCond.CheckOnClick = true;
			this.ToolStripMenuItemSearchCond.Name = "ToolStripMenuItemSearchCond";
			this.ToolStripMenuItemSearchCond.Size = new System.Drawing.Size(220, 22);
			this.ToolStripMenuItemSearchCond.Text = "反応条件";
			this.ToolStripMenuItemSearchCond.Click += new System.EventHandler(this.ToolStripMenuItemSearchCond_Click);
			// 
			// ToolStripMenuItemReplyLimit
			// 
			this.ToolStripMenuItemReplyLimit.CheckOnClick = true;
			this.ToolStripMenuItemReplyLimit.Name = "ToolStripMenuItemReplyLimit";
			this.ToolStripMenuItemReplyLimit.Size = new System.Drawing.Size(220, 22);
			this.ToolStripMenuItemReplyLimit.Text = "返信制限";
			this.ToolStripMenuItemReplyLimit.Click += new System.EventHandler(this.ToolStripMenuItemReplyLimit_Click);
			// 
			// ToolStripMenuItemLimitCount
			// 
			this.ToolStripMenuItemLimitCount.CheckOnClick = true;
			this.ToolStripMenuItemLimitCount.Name = "ToolStripMenuItemLimitCount";
			this.ToolStripMenuItemLimitCount.Size = new System.Drawing.Size(220, 22);
			this.ToolStripMenuItemLimitCount.Text = "制限回数";
			this.ToolStripMenuItemLimitCount.Click += new System.EventHandler(this.ToolStripMenuItemLimitCount_Click);
			// 
			// ToolStripMenuItemCommunityFilter
			// 
			this.ToolStripMenuItemCommunityFilter.CheckOnClick = true;
			this.ToolStripMenuItemCommunityFilter.Name = "ToolStripMenuItemCommunityFilter";
			this.ToolStripMenuItemCommunityFilter.Size = new System.Drawing.Size(220, 22);
			this.ToolStripMenuItemCommunityFilter.Text = "コミュニティーフィルター";
			this.ToolStripMenuItemCommunityFilter.Click += new System.EventHandler(this.ToolStripMenuItemCommunityFilter_Click);
			// 
			// ToolStripMenuItemTitleFilter
			// 
			this.ToolStripMenuItemTitleFilter.CheckOnClick = true;
			this.ToolStripMenuItemTitleFilter.Name = "ToolStripMenuItemTitleFilter";
			this.ToolStripMenuItemTitleFilter.Size = new System.Drawing.Size(220, 22);
			this.ToolStripMenuItemTitleFilter.Text = "番組名フィルター";
			this.ToolStripMenuItemTitleFilter.Click += new System.EventHandler(this.ToolStripMenuItemTitleFilter_Click);
			// 
			// ToolStripMenuItemRandom
			// 
			this.ToolStripMenuItemRandom.CheckOnClick = true;
			this.ToolStripMenuItemRandom.Name = "ToolStripMenuItemRandom";
			this.ToolStripMenuItemRandom.Size = new System.Drawing.Size(220, 22);
			this.ToolStripMenuItemRandom.Text = "ランダム返信";
			this.ToolStripMenuItemRandom.Click += new System.EventHandler(this.ToolStripMenuItemRandom_Click);
			// 
			// ToolStripMenuItemReplyList
			// 
			this.ToolStripMenuItemReplyList.CheckOnClick = true;
			this.ToolStripMenuItemReplyList.Name = "ToolStripMenuItemReplyList";
			this.ToolStripMenuItemReplyList.Size = new System.Drawing.Size(220, 22);
			this.ToolStripMenuItemReplyList.Text = "返信リスト";
			this.ToolStripMenuItemReplyList.Click += new System.EventHandler(this.ToolStripMenuItemReplyList_Click);
			// 
			// ToolStripMenuItemSeDo
			// 
			this.ToolStripMenuItemSeDo.CheckOnClick = true;
			this.ToolStripMenuItemSeDo.Name = "ToolStripMenuItemSeDo";
			this.ToolStripMenuItemSeDo.Size = new System.Drawing.Size(220, 22);
			this.ToolStripMenuItemSeDo.Text = "効果音";
			this.ToolStripMenuItemSeDo.Click += new System.EventHandler(this.ToolStripMenuItemSeDo_Click);
			// 
			// ToolStripMenuItemSeFilePath
			// 
			this.ToolStripMenuItemSeFilePath.CheckOnClick = true;
			this.ToolStripMenuItemSeFilePath.Name = "ToolStripMenuItemSeFilePath";
			this.ToolStripMenuItemSeFilePath.Size = new System.Drawing.Size(220, 22);
			this.ToolStripMenuItemSeFilePath.Text = "効果音ファイルパス";
			this.ToolStripMenuItemSeFilePath.Click += new System.EventHandler(this.ToolStripMenuItemSeFilePath_Click);
			// 
			// ToolStripMenuItemSeVolume
			// 
			this.ToolStripMenuItemSeVolume.CheckOnClick = true;
			this.ToolStripMenuItemSeVolume.Name = "ToolStripMenuItemSeVolume";
			this.ToolStripMenuItemSeVolume.Size = new System.Drawing.Size(220, 22);
			this.ToolStripMenuItemSeVolume.Text = "音量";
			this.ToolStripMenuItemSeVolume.Click += new System.EventHandler(this.ToolStripMenuItemSeVolume_Click);
			// 
			// ToolStripMenuItemSeOtherStop
			// 
			this.ToolStripMenuItemSeOtherStop.CheckOnClick = true;
			this.ToolStripMenuItemSeOtherStop.Name = "ToolStripMenuItemSeOtherStop";
			this.ToolStripMenuItemSeOtherStop.Size = new System.Drawing.Size(220, 22);
			this.ToolStripMenuItemSeOtherStop.Text = "他の効果音停止";
			this.ToolStripMenuItemSeOtherStop.Click += new System.EventHandler(this.ToolStripMenuItemSeOtherStop_Click);
			// 
			// ncvAutoReplyForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(794, 572);
			this.Controls.Add(this.splitContainerAutoReply);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.labelTime);
			this.Controls.Add(this.statusStrip1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(800, 600);
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "ncvAutoReplyForm";
			this.Text = "ncvオートリプライ";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ncvAutoReplyForm_FormClosing);
			this.Load += new System.EventHandler(this.ncvAutoReplyForm_Load);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewAutoReply)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetAutoReply)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ncvautoreply)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ncvautoreply_reply)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.search_list)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comment_flag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.limit_comment)).EndInit();
			this.dataGridViewAutoReply.DataMember = "ncvautoreply";
			this.dataGridViewAutoReply.DataSource = this.dataSetAutoReply;
			this.DataGridViewColumnARsearchCond.DataSource = this.search_list;
			this.DataGridViewColumnARsearchCond.DisplayMember = "検索方法";
			this.DataGridViewColumnARsearchCond.ValueMember = "search_cond";
			this.dataGridViewConfig.DataMember = "ncvautoreply_reply";
			this.dataGridViewConfig.DataSource = this.dataSetAutoReply;
			this.comboBoxSearch.DataSource = this.search_list;
			this.comboBoxSearch.DisplayMember = "検索方法";
			this.comboBoxSearch.ValueMember = "search_cond";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.splitContainerAutoReply.Panel1.ResumeLayout(false);
			this.splitContainerAutoReply.Panel1.PerformLayout();
			this.splitContainerAutoReply.Panel2.ResumeLayout(false);
			this.splitContainerAutoReply.Panel2.PerformLayout();
			this.splitContainerAutoReply.ResumeLayout(false);
			this.groupBoxLimit.ResumeLayout(false);
			this.groupBoxLimit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitCount)).EndInit();
			this.groupBoxSEOwner.ResumeLayout(false);
			this.groupBoxSEOwner.PerformLayout();
			this.groupBoxSE.ResumeLayout(false);
			this.groupBoxSE.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).EndInit();
			this.groupBoxFilter.ResumeLayout(false);
			this.groupBoxFilter.PerformLayout();
			this.groupBoxReply.ResumeLayout(false);
			this.groupBoxReply.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewConfig)).EndInit();
			this.groupBoxEdit.ResumeLayout(false);
			this.groupBoxEdit.PerformLayout();
			this.groupBoxWatch.ResumeLayout(false);
			this.groupBoxWatch.PerformLayout();
			this.contextMenuStripReply.ResumeLayout(false);
			this.contextMenuStripAutoReply.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelncvStatus;
        private System.Windows.Forms.CheckBox checkBoxAlways;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.ToolTip toolTipVolume;
        private System.Windows.Forms.OpenFileDialog openFileDialogSE;
        private System.Windows.Forms.DataGridView dataGridViewAutoReply;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labelTime;
		private System.Data.DataSet dataSetAutoReply;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.SplitContainer splitContainerAutoReply;
		private System.Windows.Forms.GroupBox groupBoxReply;
        private System.Windows.Forms.CheckBox checkBoxRandom;
        private System.Windows.Forms.GroupBox groupBoxEdit;
        private System.Windows.Forms.Button buttonConfigDelete;
        private System.Windows.Forms.Button buttonConfigAdd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonConfigUpdate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxComment;
        private System.Windows.Forms.TextBox textBoxCommand;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonConfigDown;
        private System.Windows.Forms.Button buttonConfigUp;
        private System.Windows.Forms.TextBox textBoxOwnerName;
        private System.Windows.Forms.GroupBox groupBoxWatch;
        private System.Windows.Forms.TextBox textBoxWatch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxFilter;
        private System.Windows.Forms.Button buttonTitle;
        private System.Windows.Forms.Button buttonCommunity;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.TextBox textBoxCommunity;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBoxOwnerName;
        private System.Windows.Forms.GroupBox groupBoxLimit;
        private System.Windows.Forms.GroupBox groupBoxSEOwner;
        private System.Windows.Forms.CheckBox checkBoxSE;
        private System.Windows.Forms.GroupBox groupBoxSE;
        private System.Windows.Forms.Button buttonStopSE;
        private System.Windows.Forms.Button buttonPlaySE;
        private System.Windows.Forms.TrackBar trackBarVolume;
        private System.Windows.Forms.TextBox textBoxFile;
        private System.Windows.Forms.Button buttonFile;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
		private System.Windows.Forms.CheckBox checkBoxLimit;
		private System.Windows.Forms.NumericUpDown numericUpDownLimitCount;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.DataGridView dataGridViewConfig;
		private System.Data.DataTable ncvautoreply;
		private System.Data.DataColumn ncvautoreplyIdNo;
		private System.Data.DataTable ncvautoreply_reply;
		private System.Data.DataColumn ncvautoreplyReplyIdNo;
		private System.Data.DataColumn ncvautoreplyReplyNcvautoreplyIdNo;
		private System.Data.DataColumn ncvautoreplyReplyOrderNo;
		private System.Data.DataColumn ncvautoreplyReplyCommandText;
		private System.Data.DataColumn ncvautoreplyReplyCommentText;
		private System.Windows.Forms.CheckBox checkBoxConfigInVisible;
		private System.Windows.Forms.Button buttonUP;
		private System.Windows.Forms.Button buttonDown;
		private System.Windows.Forms.CheckBox checkBoxSEotherStop;
		private System.Data.DataTable search_list;
		private System.Data.DataColumn search_cond;
		private System.Data.DataColumn search_name;
		private System.Windows.Forms.ComboBox comboBoxSearch;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
        private System.Data.DataColumn ncvautoreplyReplyOwnerNamePost;
        private System.Data.DataColumn ncvautoreplyReplyOwnerName;
        private System.Data.DataColumn ncvautoreplyOrderNo;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripReply;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemReplyOwnerNamePost;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemReplyOwnerName;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemReplyCommandText;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemReplyCommentText;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripAutoReply;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Windows.Forms.Button buttonEditAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnConfigOrderNo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DataGridViewColumnConfigOwnerNamePost;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnConfigOwnerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnConfigCommandText;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnConfigCommentText;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnConfigIdNo;
		private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnConfigNCVautoReplyIdNo;
		private System.Windows.Forms.DataGridViewTextBoxColumn adjust;
		private System.Windows.Forms.Button buttonEditCancel;
		private System.Data.DataColumn dataColumn15;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnARorderNo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DataGridViewColumnARreplyOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnARwatchText;
        private System.Windows.Forms.DataGridViewComboBoxColumn DataGridViewColumnARsearchCond;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DataGridViewColumnARreplyLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnARlimitCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnARcommunityText;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnARtitleText;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DataGridViewColumnARrandomPost;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnARreplyList;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DataGridViewColumnARseDo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnARseFilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnARseVolume;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DataGridViewColumnARseOtherStop;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnARidNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAdjust;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemWatchComment;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSearchCond;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemReplyLimit;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemLimitCount;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCommunityFilter;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTitleFilter;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemRandom;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemReplyList;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSeDo;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSeFilePath;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSeVolume;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSeOtherStop;
        private System.Data.DataColumn dataColumn16;
		private System.Data.DataTable comment_flag;
		private System.Data.DataColumn dataColumn17;
		private System.Data.DataColumn dataColumn18;
        private System.Data.DataTable limit_comment;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Windows.Forms.Button buttonNewAdd;
        private System.Windows.Forms.Button buttonTest;
	}
}
