/*
 * Continues the form's layout: configures grid columns, tab pages, panels and buttons, and
 * attaches their event handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Net.Sockets;
using Microsoft.Win32;

namespace DalroVik
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        
        /// <summary>
        /// Each local cell style is created up front and then given to exactly one column or grid.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle82 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle87 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle88 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle89 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle90 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle93 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle95 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle96 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle97 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle98 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle99 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle100 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle101 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle102 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle103 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle104 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle105 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle106 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle107 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DalroVik.MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle108 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle109 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle110 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle111 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle112 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle113 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle114 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle115 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle116 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle123 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle73.BackColor = System.Drawing.Color.LemonChiffon;
            this.Column_E6.DefaultCellStyle = dataGridViewCellStyle73;
            this.Column_E6.HeaderText = "актив энергия т.4 кВт*ч";
            this.Column_E6.MinimumWidth = 64;
            this.Column_E6.Name = "Column_E6";
            this.Column_E6.ReadOnly = true;
            this.Column_E6.Width = 64;
            this.Column_ESummaA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle74.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.Column_ESummaA.DefaultCellStyle = dataGridViewCellStyle74;
            this.Column_ESummaA.HeaderText = "Сумма  активной энергии  кВт*ч";
            this.Column_ESummaA.MinimumWidth = 64;
            this.Column_ESummaA.Name = "Column_ESummaA";
            this.Column_ESummaA.ReadOnly = true;
            this.Column_ESummaA.Width = 64;
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle75.BackColor = System.Drawing.SystemColors.AppWorkspace;
            dataGridViewCellStyle75.SelectionBackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Column9.DefaultCellStyle = dataGridViewCellStyle75;
            this.Column9.HeaderText = "";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 19;
            this.Column_E1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle76.BackColor = System.Drawing.Color.PaleGreen;
            this.Column_E1.DefaultCellStyle = dataGridViewCellStyle76;
            this.Column_E1.HeaderText = "реактив энергия т.1 кВт*ч";
            this.Column_E1.MinimumWidth = 64;
            this.Column_E1.Name = "Column_E1";
            this.Column_E1.ReadOnly = true;
            this.Column_E1.Width = 64;
            this.Column_E3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle77.BackColor = System.Drawing.Color.PaleGreen;
            this.Column_E3.DefaultCellStyle = dataGridViewCellStyle77;
            this.Column_E3.HeaderText = "реактив энергия т.2 кВт*ч";
            this.Column_E3.MinimumWidth = 64;
            this.Column_E3.Name = "Column_E3";
            this.Column_E3.ReadOnly = true;
            this.Column_E3.Width = 64;
            this.Column_E5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle78.BackColor = System.Drawing.Color.PaleGreen;
            this.Column_E5.DefaultCellStyle = dataGridViewCellStyle78;
            this.Column_E5.HeaderText = "реактив энергия т.3 кВт*ч";
            this.Column_E5.MinimumWidth = 64;
            this.Column_E5.Name = "Column_E5";
            this.Column_E5.ReadOnly = true;
            this.Column_E5.Width = 64;
            this.Column_E7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle79.BackColor = System.Drawing.Color.PaleGreen;
            this.Column_E7.DefaultCellStyle = dataGridViewCellStyle79;
            this.Column_E7.HeaderText = "реактив энергия т.4 кВт*ч";
            this.Column_E7.MinimumWidth = 64;
            this.Column_E7.Name = "Column_E7";
            this.Column_E7.ReadOnly = true;
            this.Column_E7.Width = 64;
            this.Column_ESummaR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle80.BackColor = System.Drawing.Color.LimeGreen;
            this.Column_ESummaR.DefaultCellStyle = dataGridViewCellStyle80;
            this.Column_ESummaR.HeaderText = "Сумма реактивной энергии кВт*ч";
            this.Column_ESummaR.MinimumWidth = 64;
            this.Column_ESummaR.Name = "Column_ESummaR";
            this.Column_ESummaR.ReadOnly = true;
            this.Column_ESummaR.Width = 64;
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle81.BackColor = System.Drawing.SystemColors.AppWorkspace;
            dataGridViewCellStyle81.SelectionBackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle81;
            this.Column6.HeaderText = "";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 19;
            this.Column_P0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle82.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Column_P0.DefaultCellStyle = dataGridViewCellStyle82;
            this.Column_P0.HeaderText = "Активная мощность 1 фаза  кВт";
            this.Column_P0.MinimumWidth = 64;
            this.Column_P0.Name = "Column_P0";
            this.Column_P0.ReadOnly = true;
            this.Column_P0.Width = 64;
            this.Column_P1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle83.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Column_P1.DefaultCellStyle = dataGridViewCellStyle83;
            this.Column_P1.HeaderText = "Активная мощность 2 фаза кВт";
            this.Column_P1.MinimumWidth = 64;
            this.Column_P1.Name = "Column_P1";
            this.Column_P1.ReadOnly = true;
            this.Column_P1.Width = 64;
            this.Column_P2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle84.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Column_P2.DefaultCellStyle = dataGridViewCellStyle84;
            this.Column_P2.HeaderText = "Активная мощность 3 фаза кВт ";
            this.Column_P2.MinimumWidth = 64;
            this.Column_P2.Name = "Column_P2";
            this.Column_P2.ReadOnly = true;
            this.Column_P2.Width = 64;
            this.Column_P3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_P3.HeaderText = "Активная мощность сумма кВт";
            this.Column_P3.MinimumWidth = 64;
            this.Column_P3.Name = "Column_P3";
            this.Column_P3.ReadOnly = true;
            this.Column_P3.Width = 64;
            this.Column10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle85.BackColor = System.Drawing.SystemColors.AppWorkspace;
            dataGridViewCellStyle85.SelectionBackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle85;
            this.Column10.HeaderText = "";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 19;
            this.Column_P4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Column_P4.DefaultCellStyle = dataGridViewCellStyle86;
            this.Column_P4.HeaderText = "Реактивная мощность 1 фаза кВт";
            this.Column_P4.MinimumWidth = 64;
            this.Column_P4.Name = "Column_P4";
            this.Column_P4.ReadOnly = true;
            this.Column_P4.Width = 64;
            this.Column_P5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle87.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Column_P5.DefaultCellStyle = dataGridViewCellStyle87;
            this.Column_P5.HeaderText = "Реактивная мощность 2 фаза кВт";
            this.Column_P5.MinimumWidth = 64;
            this.Column_P5.Name = "Column_P5";
            this.Column_P5.ReadOnly = true;
            this.Column_P5.Width = 64;
            this.Column_P6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle88.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Column_P6.DefaultCellStyle = dataGridViewCellStyle88;
            this.Column_P6.HeaderText = "Реактивная мощность 3 фаза кВт";
            this.Column_P6.MinimumWidth = 64;
            this.Column_P6.Name = "Column_P6";
            this.Column_P6.ReadOnly = true;
            this.Column_P6.Width = 64;
            this.Column_P7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_P7.HeaderText = "Реактивная мощность сумма кВт";
            this.Column_P7.MinimumWidth = 64;
            this.Column_P7.Name = "Column_P7";
            this.Column_P7.ReadOnly = true;
            this.Column_P7.Width = 64;
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle89.BackColor = System.Drawing.SystemColors.AppWorkspace;
            dataGridViewCellStyle89.SelectionBackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle89;
            this.Column7.HeaderText = "";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 19;
            this.Column_I0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle90.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Column_I0.DefaultCellStyle = dataGridViewCellStyle90;
            this.Column_I0.HeaderText = "Ток 1 фаза (А)";
            this.Column_I0.MinimumWidth = 64;
            this.Column_I0.Name = "Column_I0";
            this.Column_I0.ReadOnly = true;
            this.Column_I0.Width = 64;
            this.Column_I1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle91.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Column_I1.DefaultCellStyle = dataGridViewCellStyle91;
            this.Column_I1.HeaderText = "Ток 2 фаза (А)";
            this.Column_I1.MinimumWidth = 64;
            this.Column_I1.Name = "Column_I1";
            this.Column_I1.ReadOnly = true;
            this.Column_I1.Width = 64;
            this.Column_I2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle92.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Column_I2.DefaultCellStyle = dataGridViewCellStyle92;
            this.Column_I2.HeaderText = "Ток 3 фаза (А)";
            this.Column_I2.MinimumWidth = 64;
            this.Column_I2.Name = "Column_I2";
            this.Column_I2.ReadOnly = true;
            this.Column_I2.Width = 64;
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle93.BackColor = System.Drawing.SystemColors.AppWorkspace;
            dataGridViewCellStyle93.SelectionBackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle93;
            this.Column8.HeaderText = "";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 19;
            this.Column_I3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle94.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Column_I3.DefaultCellStyle = dataGridViewCellStyle94;
            this.Column_I3.HeaderText = "Напряжение 1 фаза (В)";
            this.Column_I3.MinimumWidth = 64;
            this.Column_I3.Name = "Column_I3";
            this.Column_I3.ReadOnly = true;
            this.Column_I3.Width = 64;
            this.Column_I4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle95.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Column_I4.DefaultCellStyle = dataGridViewCellStyle95;
            this.Column_I4.HeaderText = "Напряжение 2 фаза (В)";
            this.Column_I4.MinimumWidth = 64;
            this.Column_I4.Name = "Column_I4";
            this.Column_I4.ReadOnly = true;
            this.Column_I4.Width = 64;
            this.Column_I5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle96.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Column_I5.DefaultCellStyle = dataGridViewCellStyle96;
            this.Column_I5.HeaderText = "Напряжение 3 фаза (В)";
            this.Column_I5.MinimumWidth = 64;
            this.Column_I5.Name = "Column_I5";
            this.Column_I5.ReadOnly = true;
            this.Column_I5.Width = 64;
            this.dataGridView6.AllowDrop = true;
            this.dataGridView6.AllowUserToAddRows = false;
            this.dataGridView6.AllowUserToDeleteRows = false;
            this.dataGridView6.AllowUserToOrderColumns = true;
            this.dataGridView6.AllowUserToResizeRows = false;
            this.dataGridView6.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dataGridViewCellStyle97.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle97.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle97.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle97.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle97.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle97.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle97.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView6.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle97;
            this.dataGridView6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Month0,
            this.Column_Month1,
            this.Column_Month2,
            this.Column_Month3,
            this.Column_Month4,
            this.Column_Month5,
            this.Column_Month6,
            this.Column_Month7,
            this.Column_Month8,
            this.Column_Month9,
            this.Column_Month10,
            this.Column_Month11,
            this.Column_Month12,
            this.Column_Month13,
            this.Column_Month14,
            this.Column_Month15,
            this.Column_Month16,
            this.Column_Month17,
            this.Column_Month18,
            this.Column_Month19,
            this.Column_Month20,
            this.Column_Month21,
            this.Column_Month22,
            this.Column_Month23});
            dataGridViewCellStyle98.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle98.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle98.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle98.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle98.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle98.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle98.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView6.DefaultCellStyle = dataGridViewCellStyle98;
            this.dataGridView6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView6.Location = new System.Drawing.Point(0, 53);
            this.dataGridView6.Name = "dataGridView6";
            this.dataGridView6.ReadOnly = true;
            dataGridViewCellStyle99.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle99.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle99.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle99.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle99.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle99.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle99.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView6.RowHeadersDefaultCellStyle = dataGridViewCellStyle99;
            this.dataGridView6.RowHeadersWidth = 100;
            this.dataGridView6.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView6.Size = new System.Drawing.Size(776, 179);
            this.dataGridView6.TabIndex = 0;
            this.dataGridView6.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView6_CellPainting);
            // 
            // Column_Month0
            // 
            this.Column_Month0.HeaderText = "Column1";
            this.Column_Month0.Name = "Column_Month0";
            this.Column_Month0.ReadOnly = true;
            this.Column_Month0.Width = 73;
            // 
            // Column_Month1
            // 
            this.Column_Month1.HeaderText = "Column1";
            this.Column_Month1.Name = "Column_Month1";
            this.Column_Month1.ReadOnly = true;
            this.Column_Month1.Width = 73;
            // 
            // Column_Month2
            // 
            this.Column_Month2.HeaderText = "Column1";
            this.Column_Month2.Name = "Column_Month2";
            this.Column_Month2.ReadOnly = true;
            this.Column_Month2.Width = 73;
            // 
            // Column_Month3
            // 
            this.Column_Month3.HeaderText = "Column1";
            this.Column_Month3.Name = "Column_Month3";
            this.Column_Month3.ReadOnly = true;
            this.Column_Month3.Width = 73;
            // 
            // Column_Month4
            // 
            this.Column_Month4.HeaderText = "Column1";
            this.Column_Month4.Name = "Column_Month4";
            this.Column_Month4.ReadOnly = true;
            this.Column_Month4.Width = 73;
            // 
            // Column_Month5
            // 
            this.Column_Month5.HeaderText = "Column1";
            this.Column_Month5.Name = "Column_Month5";
            this.Column_Month5.ReadOnly = true;
            this.Column_Month5.Width = 73;
            // 
            // Column_Month6
            // 
            this.Column_Month6.HeaderText = "Column1";
            this.Column_Month6.Name = "Column_Month6";
            this.Column_Month6.ReadOnly = true;
            this.Column_Month6.Width = 73;
            // 
            // Column_Month7
            // 
            this.Column_Month7.HeaderText = "Column1";
            this.Column_Month7.Name = "Column_Month7";
            this.Column_Month7.ReadOnly = true;
            this.Column_Month7.Width = 73;
            // 
            // Column_Month8
            // 
            this.Column_Month8.HeaderText = "Column1";
            this.Column_Month8.Name = "Column_Month8";
            this.Column_Month8.ReadOnly = true;
            this.Column_Month8.Width = 73;
            // 
            // Column_Month9
            // 
            this.Column_Month9.HeaderText = "Column1";
            this.Column_Month9.Name = "Column_Month9";
            this.Column_Month9.ReadOnly = true;
            this.Column_Month9.Width = 73;
            // 
            // Column_Month10
            // 
            this.Column_Month10.HeaderText = "Column1";
            this.Column_Month10.Name = "Column_Month10";
            this.Column_Month10.ReadOnly = true;
            this.Column_Month10.Width = 73;
            // 
            // Column_Month11
            // 
            this.Column_Month11.HeaderText = "Column1";
            this.Column_Month11.Name = "Column_Month11";
            this.Column_Month11.ReadOnly = true;
            this.Column_Month11.Width = 73;
            // 
            // Column_Month12
            // 
            this.Column_Month12.HeaderText = "Column1";
            this.Column_Month12.Name = "Column_Month12";
            this.Column_Month12.ReadOnly = true;
            this.Column_Month12.Width = 73;
            // 
            // Column_Month13
            // 
            this.Column_Month13.HeaderText = "Column1";
            this.Column_Month13.Name = "Column_Month13";
            this.Column_Month13.ReadOnly = true;
            this.Column_Month13.Width = 73;
            // 
            // Column_Month14
            // 
            this.Column_Month14.HeaderText = "Column1";
            this.Column_Month14.Name = "Column_Month14";
            this.Column_Month14.ReadOnly = true;
            this.Column_Month14.Width = 73;
            // 
            // Column_Month15
            // 
            this.Column_Month15.HeaderText = "Column1";
            this.Column_Month15.Name = "Column_Month15";
            this.Column_Month15.ReadOnly = true;
            this.Column_Month15.Width = 73;
            // 
            // Column_Month16
            // 
            this.Column_Month16.HeaderText = "Column1";
            this.Column_Month16.Name = "Column_Month16";
            this.Column_Month16.ReadOnly = true;
            this.Column_Month16.Width = 73;
            // 
            // Column_Month17
            // 
            this.Column_Month17.HeaderText = "Column1";
            this.Column_Month17.Name = "Column_Month17";
            this.Column_Month17.ReadOnly = true;
            this.Column_Month17.Width = 73;
            // 
            // Column_Month18
            // 
            this.Column_Month18.HeaderText = "Column1";
            this.Column_Month18.Name = "Column_Month18";
            this.Column_Month18.ReadOnly = true;
            this.Column_Month18.Width = 73;
            // 
            // Column_Month19
            // 
            this.Column_Month19.HeaderText = "Column1";
            this.Column_Month19.Name = "Column_Month19";
            this.Column_Month19.ReadOnly = true;
            this.Column_Month19.Width = 73;
            // 
            // Column_Month20
            // 
            this.Column_Month20.HeaderText = "Column1";
            this.Column_Month20.Name = "Column_Month20";
            this.Column_Month20.ReadOnly = true;
            this.Column_Month20.Width = 73;
            // 
            // Column_Month21
            // 
            this.Column_Month21.HeaderText = "Column1";
            this.Column_Month21.Name = "Column_Month21";
            this.Column_Month21.ReadOnly = true;
            this.Column_Month21.Width = 73;
            // 
            // Column_Month22
            // 
            this.Column_Month22.HeaderText = "Column1";
            this.Column_Month22.Name = "Column_Month22";
            this.Column_Month22.ReadOnly = true;
            this.Column_Month22.Width = 73;
            // 
            // Column_Month23
            // 
            this.Column_Month23.HeaderText = "Column1";
            this.Column_Month23.Name = "Column_Month23";
            this.Column_Month23.ReadOnly = true;
            this.Column_Month23.Width = 73;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button10);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(776, 53);
            this.panel1.TabIndex = 3;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(3, 26);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(197, 21);
            this.button10.TabIndex = 2;
            this.button10.Text = "Энергия за месяц";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click_1);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(206, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Счетчик:";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(3, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(197, 21);
            this.button2.TabIndex = 0;
            this.button2.Text = "Энергия на 1 число месяца";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.Transparent;
            this.tabPage9.Controls.Add(this.dataGridView4);
            this.tabPage9.ImageIndex = 1;
            this.tabPage9.Location = new System.Drawing.Point(4, 4);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(776, 483);
            this.tabPage9.TabIndex = 3;
            this.tabPage9.Text = "Результат теста";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.AllowUserToResizeRows = false;
            dataGridViewCellStyle100.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle100.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle100.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle100.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle100.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle100.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle100;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Counter4,
            this.Column_PlantNamber4,
            this.Column_TestLimitE,
            this.Column_TestLimitP,
            this.Column_TestKK,
            this.Column_TestSchedule,
            this.Column_TestWeekend,
            this.Column_TestLoading,
            this.Column_TestSezon,
            this.Column_TestIndication,
            this.Column_TestIndicationTime,
            this.Column_TestTarif1,
            this.Column_TestTarif2});
            dataGridViewCellStyle101.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle101.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle101.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle101.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle101.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle101.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle101.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView4.DefaultCellStyle = dataGridViewCellStyle101;
            this.dataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView4.Location = new System.Drawing.Point(0, 0);
            this.dataGridView4.MultiSelect = false;
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.ReadOnly = true;
            dataGridViewCellStyle102.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle102.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle102.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle102.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle102.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle102.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle102.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView4.RowHeadersDefaultCellStyle = dataGridViewCellStyle102;
            this.dataGridView4.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView4.Size = new System.Drawing.Size(776, 483);
            this.dataGridView4.TabIndex = 0;
            this.dataGridView4.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView4_CellDoubleClick);
            this.dataGridView4.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView4_CellPainting);
            this.dataGridView4.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView4_CellClick);
            this.dataGridView4.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dataGridView4_CellToolTipTextNeeded);
            this.dataGridView4.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView4_CellEnter);
            this.dataGridView4.VisibleChanged += new System.EventHandler(this.dataGridView4_VisibleChanged);
            this.dataGridView4.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView4_CellContentClick);
            // 
            // Column_Counter4
            // 
            this.Column_Counter4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle103.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Column_Counter4.DefaultCellStyle = dataGridViewCellStyle103;
            this.Column_Counter4.Frozen = true;
            this.Column_Counter4.HeaderText = "счетчик";
            this.Column_Counter4.MinimumWidth = 64;
            this.Column_Counter4.Name = "Column_Counter4";
            this.Column_Counter4.ReadOnly = true;
            this.Column_Counter4.Width = 64;
            // 
            // Column_PlantNamber4
            // 
            this.Column_PlantNamber4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle104.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Column_PlantNamber4.DefaultCellStyle = dataGridViewCellStyle104;
            this.Column_PlantNamber4.Frozen = true;
            this.Column_PlantNamber4.HeaderText = "заводской номер";
            this.Column_PlantNamber4.MinimumWidth = 64;
            this.Column_PlantNamber4.Name = "Column_PlantNamber4";
            this.Column_PlantNamber4.ReadOnly = true;
            this.Column_PlantNamber4.Width = 64;
            // 
            // Column_TestLimitE
            // 
            this.Column_TestLimitE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestLimitE.HeaderText = "лимит энергии";
            this.Column_TestLimitE.MinimumWidth = 64;
            this.Column_TestLimitE.Name = "Column_TestLimitE";
            this.Column_TestLimitE.ReadOnly = true;
            this.Column_TestLimitE.Width = 64;
            // 
            // Column_TestLimitP
            // 
            this.Column_TestLimitP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestLimitP.HeaderText = "лимит мощности";
            this.Column_TestLimitP.MinimumWidth = 64;
            this.Column_TestLimitP.Name = "Column_TestLimitP";
            this.Column_TestLimitP.ReadOnly = true;
            this.Column_TestLimitP.Width = 64;
            // 
            // Column_TestKK
            // 
            this.Column_TestKK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestKK.HeaderText = "Категория потребителя";
            this.Column_TestKK.MinimumWidth = 64;
            this.Column_TestKK.Name = "Column_TestKK";
            this.Column_TestKK.ReadOnly = true;
            this.Column_TestKK.Width = 64;
            // 
            // Column_TestSchedule
            // 
            this.Column_TestSchedule.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestSchedule.HeaderText = "тарифное расписание";
            this.Column_TestSchedule.MinimumWidth = 64;
            this.Column_TestSchedule.Name = "Column_TestSchedule";
            this.Column_TestSchedule.ReadOnly = true;
            this.Column_TestSchedule.Width = 64;
            // 
            // Column_TestWeekend
            // 
            this.Column_TestWeekend.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestWeekend.HeaderText = "исключительные дни";
            this.Column_TestWeekend.MinimumWidth = 64;
            this.Column_TestWeekend.Name = "Column_TestWeekend";
            this.Column_TestWeekend.ReadOnly = true;
            this.Column_TestWeekend.Width = 64;
            // 
            // Column_TestLoading
            // 
            this.Column_TestLoading.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestLoading.HeaderText = "управление нагрузкой";
            this.Column_TestLoading.MinimumWidth = 64;
            this.Column_TestLoading.Name = "Column_TestLoading";
            this.Column_TestLoading.ReadOnly = true;
            this.Column_TestLoading.Width = 64;
            // 
            // Column_TestSezon
            // 
            this.Column_TestSezon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestSezon.HeaderText = "сезонный переход времени";
            this.Column_TestSezon.MinimumWidth = 64;
            this.Column_TestSezon.Name = "Column_TestSezon";
            this.Column_TestSezon.ReadOnly = true;
            this.Column_TestSezon.Width = 64;
            // 
            // Column_TestIndication
            // 
            this.Column_TestIndication.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestIndication.HeaderText = "индикация";
            this.Column_TestIndication.MinimumWidth = 64;
            this.Column_TestIndication.Name = "Column_TestIndication";
            this.Column_TestIndication.ReadOnly = true;
            this.Column_TestIndication.Width = 64;
            // 
            // Column_TestIndicationTime
            // 
            this.Column_TestIndicationTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestIndicationTime.HeaderText = "время индикации";
            this.Column_TestIndicationTime.MinimumWidth = 64;
            this.Column_TestIndicationTime.Name = "Column_TestIndicationTime";
            this.Column_TestIndicationTime.ReadOnly = true;
            this.Column_TestIndicationTime.Width = 64;
            // 
            // Column_TestTarif1
            // 
            this.Column_TestTarif1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestTarif1.HeaderText = "Однотарифный режим по 1 тарифу";
            this.Column_TestTarif1.MinimumWidth = 64;
            this.Column_TestTarif1.Name = "Column_TestTarif1";
            this.Column_TestTarif1.ReadOnly = true;
            this.Column_TestTarif1.Width = 64;
            // 
            // Column_TestTarif2
            // 
            this.Column_TestTarif2.HeaderText = "Однотарифный режим по 4 тарифу";
            this.Column_TestTarif2.MinimumWidth = 64;
            this.Column_TestTarif2.Name = "Column_TestTarif2";
            this.Column_TestTarif2.ReadOnly = true;
            // 
            // tabPage11
            // 
            this.tabPage11.BackColor = System.Drawing.Color.Transparent;
            this.tabPage11.Controls.Add(this.panel5);
            this.tabPage11.Controls.Add(this.checkedListBox1);
            this.tabPage11.Controls.Add(this.panel4);
            this.tabPage11.Controls.Add(this.dataGridView8);
            this.tabPage11.ImageIndex = 2;
            this.tabPage11.Location = new System.Drawing.Point(4, 4);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(776, 483);
            this.tabPage11.TabIndex = 5;
            this.tabPage11.Text = "Профиль мощности";
            this.tabPage11.UseVisualStyleBackColor = true;
            this.tabPage11.Resize += new System.EventHandler(this.tabPage11_Resize);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureBox1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(228, 219);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(548, 264);
            this.panel5.TabIndex = 24;
            this.panel5.Resize += new System.EventHandler(this.panel5_Resize);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(548, 264);
            this.pictureBox1.TabIndex = 23;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Resize += new System.EventHandler(this.pictureBox1_Resize);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.ColumnWidth = 160;
            this.checkedListBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.IntegralHeight = false;
            this.checkedListBox1.Items.AddRange(new object[] {
            "Актив. средняя мощность",
            "Актив. макс. мощность ",
            "Реакт. средняя мощность",
            "Реакт. макс. мощность"});
            this.checkedListBox1.Location = new System.Drawing.Point(228, 200);
            this.checkedListBox1.MultiColumn = true;
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(548, 19);
            this.checkedListBox1.TabIndex = 0;
            this.checkedListBox1.SelectedIndexChanged += new System.EventHandler(this.checkedListBox1_SelectedIndexChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.button20);
            this.panel4.Controls.Add(this.button19);
            this.panel4.Controls.Add(this.button16);
            this.panel4.Controls.Add(this.dataGridView9);
            this.panel4.Controls.Add(this.button24);
            this.panel4.Controls.Add(this.button28);
            this.panel4.Controls.Add(this.dateTimePicker9);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(228, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(548, 200);
            this.panel4.TabIndex = 22;
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(461, 11);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(78, 20);
            this.button20.TabIndex = 24;
            this.button20.Text = "Цвет фона 2";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(377, 11);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(78, 20);
            this.button19.TabIndex = 23;
            this.button19.Text = "Цвет фона 1";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button16
            // 
            this.button16.Image = global::DalroVik.Properties.Resources.lists;
            this.button16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button16.Location = new System.Drawing.Point(248, 6);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(123, 30);
            this.button16.TabIndex = 22;
            this.button16.Text = "Печать графика";
            this.button16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // dataGridView9
            // 
            this.dataGridView9.AllowUserToAddRows = false;
            this.dataGridView9.AllowUserToDeleteRows = false;
            this.dataGridView9.AllowUserToResizeRows = false;
            this.dataGridView9.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle105.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle105.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle105.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle105.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle105.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle105.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView9.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle105;
            this.dataGridView9.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView9.Cursor = System.Windows.Forms.Cursors.Arrow;
            dataGridViewCellStyle106.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle106.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle106.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle106.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle106.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle106.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle106.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView9.DefaultCellStyle = dataGridViewCellStyle106;
            this.dataGridView9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridView9.Location = new System.Drawing.Point(0, 42);
            this.dataGridView9.Name = "dataGridView9";
            this.dataGridView9.ReadOnly = true;
            dataGridViewCellStyle107.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle107.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle107.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle107.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle107.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle107.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle107.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView9.RowHeadersDefaultCellStyle = dataGridViewCellStyle107;
            this.dataGridView9.RowHeadersWidth = 165;
            this.dataGridView9.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView9.Size = new System.Drawing.Size(546, 156);
            this.dataGridView9.TabIndex = 21;
            // 
            // button24
            // 
            this.button24.Image = ((System.Drawing.Image)(resources.GetObject("button24.Image")));
            this.button24.Location = new System.Drawing.Point(215, 6);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(27, 30);
            this.button24.TabIndex = 14;
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // button28
            // 
            this.button28.Image = ((System.Drawing.Image)(resources.GetObject("button28.Image")));
            this.button28.Location = new System.Drawing.Point(182, 6);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(27, 30);
            this.button28.TabIndex = 13;
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // dateTimePicker9
            // 
            this.dateTimePicker9.CalendarFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dateTimePicker9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dateTimePicker9.Location = new System.Drawing.Point(6, 7);
            this.dateTimePicker9.Name = "dateTimePicker9";
            this.dateTimePicker9.Size = new System.Drawing.Size(170, 26);
            this.dateTimePicker9.TabIndex = 12;
            this.dateTimePicker9.ValueChanged += new System.EventHandler(this.dateTimePicker9_ValueChanged);
            // 
            // dataGridView8
            // 
            this.dataGridView8.AllowUserToAddRows = false;
            this.dataGridView8.AllowUserToDeleteRows = false;
            this.dataGridView8.AllowUserToResizeRows = false;
            dataGridViewCellStyle108.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle108.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle108.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle108.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle108.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle108.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle108.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView8.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle108;
            this.dataGridView8.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView8.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Counter8,
            this.Column_PlantNamber8});
            dataGridViewCellStyle109.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle109.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle109.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle109.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle109.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle109.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView8.DefaultCellStyle = dataGridViewCellStyle109;
            this.dataGridView8.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView8.Location = new System.Drawing.Point(0, 0);
            this.dataGridView8.MultiSelect = false;
            this.dataGridView8.Name = "dataGridView8";
            dataGridViewCellStyle110.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle110.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle110.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle110.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle110.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle110.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView8.RowHeadersDefaultCellStyle = dataGridViewCellStyle110;
            this.dataGridView8.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView8.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView8.Size = new System.Drawing.Size(228, 483);
            this.dataGridView8.TabIndex = 20;
            this.dataGridView8.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView8_CellEnter);
            this.dataGridView8.VisibleChanged += new System.EventHandler(this.dataGridView8_VisibleChanged);
            // 
            // Column_Counter8
            // 
            this.Column_Counter8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_Counter8.Frozen = true;
            this.Column_Counter8.HeaderText = "Счетчик";
            this.Column_Counter8.MinimumWidth = 64;
            this.Column_Counter8.Name = "Column_Counter8";
            this.Column_Counter8.ReadOnly = true;
            this.Column_Counter8.Width = 64;
            // 
            // Column_PlantNamber8
            // 
            this.Column_PlantNamber8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_PlantNamber8.Frozen = true;
            this.Column_PlantNamber8.HeaderText = "Заводской номер";
            this.Column_PlantNamber8.MinimumWidth = 64;
            this.Column_PlantNamber8.Name = "Column_PlantNamber8";
            this.Column_PlantNamber8.ReadOnly = true;
            this.Column_PlantNamber8.Width = 64;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dataGridView10);
            this.tabPage5.Controls.Add(this.dataGridView11);
            this.tabPage5.ImageIndex = 4;
            this.tabPage5.Location = new System.Drawing.Point(4, 4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(776, 483);
            this.tabPage5.TabIndex = 6;
            this.tabPage5.Text = "Журналы событий";
            // 
            // dataGridView10
            // 
            this.dataGridView10.AllowUserToAddRows = false;
            this.dataGridView10.AllowUserToDeleteRows = false;
            this.dataGridView10.AllowUserToResizeRows = false;
            this.dataGridView10.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView10.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Journal0,
            this.Column_Journal1,
            this.Column_Journal2,
            this.Column_Journal3,
            this.Column_Journal4});
            this.dataGridView10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView10.Location = new System.Drawing.Point(231, 3);
            this.dataGridView10.Name = "dataGridView10";
            this.dataGridView10.ReadOnly = true;
            this.dataGridView10.Size = new System.Drawing.Size(542, 477);
            this.dataGridView10.TabIndex = 1;
            // 
            // Column_Journal0
            // 
            this.Column_Journal0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_Journal0.HeaderText = "отключение и включение питания";
            this.Column_Journal0.MinimumWidth = 100;
            this.Column_Journal0.Name = "Column_Journal0";
            this.Column_Journal0.ReadOnly = true;
            this.Column_Journal0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Journal1
            // 
            this.Column_Journal1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_Journal1.HeaderText = "до коррекции времени и после коррекции времени";
            this.Column_Journal1.MinimumWidth = 100;
            this.Column_Journal1.Name = "Column_Journal1";
            this.Column_Journal1.ReadOnly = true;
            this.Column_Journal1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Journal2
            // 
            this.Column_Journal2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_Journal2.HeaderText = "открытие - закрытие канала связи по  оптопорту";
            this.Column_Journal2.MinimumWidth = 100;
            this.Column_Journal2.Name = "Column_Journal2";
            this.Column_Journal2.ReadOnly = true;
            this.Column_Journal2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Journal3
            // 
            this.Column_Journal3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_Journal3.HeaderText = "вксрытие - закрытие крышки";
            this.Column_Journal3.MinimumWidth = 100;
            this.Column_Journal3.Name = "Column_Journal3";
            this.Column_Journal3.ReadOnly = true;
            this.Column_Journal3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Journal4
            // 
            this.Column_Journal4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_Journal4.HeaderText = "открытие - закрытие канала связи по RS 485";
            this.Column_Journal4.MinimumWidth = 100;
            this.Column_Journal4.Name = "Column_Journal4";
            this.Column_Journal4.ReadOnly = true;
            // 
            // dataGridView11
            // 
            this.dataGridView11.AllowUserToAddRows = false;
            this.dataGridView11.AllowUserToDeleteRows = false;
            this.dataGridView11.AllowUserToResizeRows = false;
            dataGridViewCellStyle111.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle111.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle111.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle111.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle111.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle111.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle111.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView11.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle111;
            this.dataGridView11.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView11.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Counter11,
            this.Column_PlantNamber11});
            dataGridViewCellStyle112.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle112.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle112.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle112.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle112.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle112.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle112.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView11.DefaultCellStyle = dataGridViewCellStyle112;
            this.dataGridView11.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView11.Location = new System.Drawing.Point(3, 3);
            this.dataGridView11.MultiSelect = false;
            this.dataGridView11.Name = "dataGridView11";
            dataGridViewCellStyle113.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle113.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle113.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle113.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle113.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle113.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle113.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView11.RowHeadersDefaultCellStyle = dataGridViewCellStyle113;
            this.dataGridView11.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView11.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView11.Size = new System.Drawing.Size(228, 477);
            this.dataGridView11.TabIndex = 21;
            this.dataGridView11.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView11_CellEnter);
            // 
            // Column_Counter11
            // 
            this.Column_Counter11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_Counter11.Frozen = true;
            this.Column_Counter11.HeaderText = "Счетчик";
            this.Column_Counter11.MinimumWidth = 64;
            this.Column_Counter11.Name = "Column_Counter11";
            this.Column_Counter11.ReadOnly = true;
            this.Column_Counter11.Width = 64;
            // 
            // Column_PlantNamber11
            // 
            this.Column_PlantNamber11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_PlantNamber11.Frozen = true;
            this.Column_PlantNamber11.HeaderText = "Заводской номер";
            this.Column_PlantNamber11.MinimumWidth = 64;
            this.Column_PlantNamber11.Name = "Column_PlantNamber11";
            this.Column_PlantNamber11.ReadOnly = true;
            this.Column_PlantNamber11.Width = 64;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.splitContainer2);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.ImageIndex = 5;
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(776, 483);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Запись данных";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.SteelBlue;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 54);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer2.Size = new System.Drawing.Size(776, 429);
            this.splitContainer2.SplitterDistance = 170;
            this.splitContainer2.TabIndex = 21;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            dataGridViewCellStyle114.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle114.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle114.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle114.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle114.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle114.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle114.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle114;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_PlantNamber2,
            this.Column_Counter2,
            this.Column_OpenChannel,
            this.Column_OpenChannelW});
            dataGridViewCellStyle115.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle115.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle115.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle115.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle115.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle115.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle115.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle115;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            dataGridViewCellStyle116.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle116.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle116.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle116.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle116.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle116.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle116.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle116;
            this.dataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView2.Size = new System.Drawing.Size(170, 429);
            this.dataGridView2.TabIndex = 19;
            this.dataGridView2.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellEnter);
            this.dataGridView2.VisibleChanged += new System.EventHandler(this.dataGridView2_VisibleChanged);
            this.dataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            // 
            // Column_PlantNamber2
            // 
            this.Column_PlantNamber2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_PlantNamber2.Frozen = true;
            this.Column_PlantNamber2.HeaderText = "Заводской номер";
            this.Column_PlantNamber2.MinimumWidth = 64;
            this.Column_PlantNamber2.Name = "Column_PlantNamber2";
            this.Column_PlantNamber2.ReadOnly = true;
            this.Column_PlantNamber2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_PlantNamber2.Width = 64;
            // 
            // Column_Counter2
            // 
            this.Column_Counter2.HeaderText = "Счетчик";
            this.Column_Counter2.MinimumWidth = 64;
            this.Column_Counter2.Name = "Column_Counter2";
            this.Column_Counter2.ReadOnly = true;
            this.Column_Counter2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Counter2.Width = 64;
            // 
            // Column_OpenChannel
            // 
            this.Column_OpenChannel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle123.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_OpenChannel.DefaultCellStyle = dataGridViewCellStyle123;
        }

	}
}
