namespace DalroVik.Forms
{
    partial class ViewTarifForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewTarifForm));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_C0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_T0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_C1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_T1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_C2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_T2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_C3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_T3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_C4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_T4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBox_SelectDay1 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_C0,
            this.Column_T0,
            this.Column_C1,
            this.Column_T1,
            this.Column_C2,
            this.Column_T2,
            this.Column_C3,
            this.Column_T3,
            this.Column_C4,
            this.Column_T4});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 28);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 100;
            this.dataGridView1.Size = new System.Drawing.Size(842, 328);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            // 
            // Column_C0
            // 
            this.Column_C0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_C0.HeaderText = "1 тариф";
            this.Column_C0.MinimumWidth = 64;
            this.Column_C0.Name = "Column_C0";
            this.Column_C0.ReadOnly = true;
            this.Column_C0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_C0.Width = 64;
            // 
            // Column_T0
            // 
            this.Column_T0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            this.Column_T0.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column_T0.HeaderText = "тестовое значение";
            this.Column_T0.MinimumWidth = 64;
            this.Column_T0.Name = "Column_T0";
            this.Column_T0.ReadOnly = true;
            this.Column_T0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_T0.Width = 64;
            // 
            // Column_C1
            // 
            this.Column_C1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_C1.HeaderText = "2 тариф";
            this.Column_C1.MinimumWidth = 64;
            this.Column_C1.Name = "Column_C1";
            this.Column_C1.ReadOnly = true;
            this.Column_C1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_C1.Width = 64;
            // 
            // Column_T1
            // 
            this.Column_T1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Green;
            this.Column_T1.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column_T1.HeaderText = "тестовое значение";
            this.Column_T1.MinimumWidth = 64;
            this.Column_T1.Name = "Column_T1";
            this.Column_T1.ReadOnly = true;
            this.Column_T1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_T1.Width = 64;
            // 
            // Column_C2
            // 
            this.Column_C2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_C2.HeaderText = "1 пиковая зона";
            this.Column_C2.MinimumWidth = 64;
            this.Column_C2.Name = "Column_C2";
            this.Column_C2.ReadOnly = true;
            this.Column_C2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_C2.Width = 64;
            // 
            // Column_T2
            // 
            this.Column_T2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Green;
            this.Column_T2.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column_T2.HeaderText = "тестовое значение";
            this.Column_T2.MinimumWidth = 64;
            this.Column_T2.Name = "Column_T2";
            this.Column_T2.ReadOnly = true;
            this.Column_T2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_T2.Width = 64;
            // 
            // Column_C3
            // 
            this.Column_C3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_C3.HeaderText = "2 пиковая зона";
            this.Column_C3.MinimumWidth = 64;
            this.Column_C3.Name = "Column_C3";
            this.Column_C3.ReadOnly = true;
            this.Column_C3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_C3.Width = 64;
            // 
            // Column_T3
            // 
            this.Column_T3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Green;
            this.Column_T3.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column_T3.HeaderText = "тестовое значение";
            this.Column_T3.MinimumWidth = 64;
            this.Column_T3.Name = "Column_T3";
            this.Column_T3.ReadOnly = true;
            this.Column_T3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_T3.Width = 64;
            // 
            // Column_C4
            // 
            this.Column_C4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_C4.HeaderText = "3 пиковая зона";
            this.Column_C4.MinimumWidth = 64;
            this.Column_C4.Name = "Column_C4";
            this.Column_C4.ReadOnly = true;
            this.Column_C4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_C4.Width = 64;
            // 
            // Column_T4
            // 
            this.Column_T4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Green;
            this.Column_T4.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column_T4.HeaderText = "тестовое значение";
            this.Column_T4.MinimumWidth = 64;
            this.Column_T4.Name = "Column_T4";
            this.Column_T4.ReadOnly = true;
            this.Column_T4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_T4.Width = 64;
            // 
            // comboBox_SelectDay1
            // 
            this.comboBox_SelectDay1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SelectDay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboBox_SelectDay1.FormattingEnabled = true;
            this.comboBox_SelectDay1.Items.AddRange(new object[] {
            "понедельник",
            "вторник",
            "среда",
            "четверг",
            "пятница",
            "суббота",
            "воскресенье",
            "праздник"});
            this.comboBox_SelectDay1.Location = new System.Drawing.Point(3, 3);
            this.comboBox_SelectDay1.Name = "comboBox_SelectDay1";
            this.comboBox_SelectDay1.Size = new System.Drawing.Size(248, 24);
            this.comboBox_SelectDay1.TabIndex = 24;
            this.comboBox_SelectDay1.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectDay1_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.comboBox_SelectDay1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(842, 28);
            this.panel1.TabIndex = 25;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(393, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(114, 21);
            this.button2.TabIndex = 26;
            this.button2.Text = "скрыть сравнение";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(257, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 21);
            this.button1.TabIndex = 25;
            this.button1.Text = "показать сравнение";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ViewTarifForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 356);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ViewTarifForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Тарифное расписание";
            this.Shown += new System.EventHandler(this.ViewTarifForm_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ViewTarifForm_FormClosed);
            this.Resize += new System.EventHandler(this.ViewTarifForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ComboBox comboBox_SelectDay1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_C0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_T0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_C1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_T1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_C2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_T2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_C3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_T3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_C4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_T4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

    }
}
