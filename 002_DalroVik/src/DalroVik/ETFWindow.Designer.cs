namespace DalroVik
{
    partial class ETFWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_T = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_AA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_AB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_AC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_RA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_RB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_RC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listViewDate = new System.Windows.Forms.ListView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.ColumnHeadersHeight = 36;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_T,
            this.Column_AA,
            this.Column_AB,
            this.Column_AC,
            this.Column_RA,
            this.Column_RB,
            this.Column_RC});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.GridColor = System.Drawing.Color.Silver;
            this.dataGridView1.Location = new System.Drawing.Point(272, 17);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 120;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.Size = new System.Drawing.Size(568, 480);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            // 
            // Column_T
            // 
            this.Column_T.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_T.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column_T.HeaderText = "Тариф";
            this.Column_T.Name = "Column_T";
            this.Column_T.ReadOnly = true;
            this.Column_T.Width = 65;
            // 
            // Column_AA
            // 
            this.Column_AA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column_AA.HeaderText = "Актив. фаза А";
            this.Column_AA.Name = "Column_AA";
            this.Column_AA.ReadOnly = true;
            this.Column_AA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_AA.Width = 68;
            // 
            // Column_AB
            // 
            this.Column_AB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column_AB.HeaderText = "Актив. фаза В";
            this.Column_AB.Name = "Column_AB";
            this.Column_AB.ReadOnly = true;
            this.Column_AB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_AB.Width = 68;
            // 
            // Column_AC
            // 
            this.Column_AC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column_AC.HeaderText = "Актив. фаза С";
            this.Column_AC.Name = "Column_AC";
            this.Column_AC.ReadOnly = true;
            this.Column_AC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_AC.Width = 68;
            // 
            // Column_RA
            // 
            this.Column_RA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column_RA.HeaderText = "Реактив. фаза А";
            this.Column_RA.Name = "Column_RA";
            this.Column_RA.ReadOnly = true;
            this.Column_RA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_RA.Width = 78;
            // 
            // Column_RB
            // 
            this.Column_RB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column_RB.HeaderText = "Реактив. фаза В";
            this.Column_RB.Name = "Column_RB";
            this.Column_RB.ReadOnly = true;
            this.Column_RB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_RB.Width = 78;
            // 
            // Column_RC
            // 
            this.Column_RC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column_RC.HeaderText = "Реактив. фаза С";
            this.Column_RC.Name = "Column_RC";
            this.Column_RC.ReadOnly = true;
            this.Column_RC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_RC.Width = 78;
            // 
            // listViewDate
            // 
            this.listViewDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewDate.FullRowSelect = true;
            this.listViewDate.Location = new System.Drawing.Point(4, 17);
            this.listViewDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listViewDate.Name = "listViewDate";
            this.listViewDate.Size = new System.Drawing.Size(261, 480);
            this.listViewDate.TabIndex = 0;
            this.listViewDate.UseCompatibleStateImageBehavior = false;
            this.listViewDate.View = System.Windows.Forms.View.Details;
            this.listViewDate.SelectedIndexChanged += new System.EventHandler(this.listViewDate_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.79122F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.20878F));
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.listViewDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dataGridView1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(844, 500);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(272, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(568, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Показание накопленной энергии в кВт*час";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(4, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(261, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "история показаний";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(844, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::DalroVik.Properties.Resources.forward;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(86, 22);
            this.toolStripButton1.Text = "Прочитать";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::DalroVik.Properties.Resources.save;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(113, 22);
            this.toolStripButton2.Text = "Экспорт в файл";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // ETFWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 525);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ETFWindow";
            this.Text = "Энергетические показания по фазно  и тарифам";
            this.Shown += new System.EventHandler(this.ETFWindow_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listViewDate;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_T;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_AA;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_AB;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_AC;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_RA;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_RB;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_RC;
    }
}
