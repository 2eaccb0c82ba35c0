/*
 * Sets layout, styles and event handlers for the test-result grid and the data-writing tabs of the
 * main form.
 */
namespace DalroVik.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;
    using MyControls;
    using System.Drawing.Printing;

    public partial class MainForm : Form
    {
        #region Код из десинахронизированной части конструктора
        /// <summary>
        /// The controls it configures must already exist, because it only sets their properties.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // dataGridViewTestResult
            // 
            this.dataGridViewTestResult.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204))), ForeColor = System.Drawing.SystemColors.WindowText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.True };
            this.dataGridViewTestResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTestResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column_Counter4, this.Column_PlantNamber4, this.Column_TestLimitE, this.Column_TestLimitP, this.Column_TestKK, this.Column_TestSchedule, this.Column_TestTarifPlan, this.Column_TestTarifAssig, this.Column_TestWeekend, this.Column_TestLoading, this.Column_TestSezon, this.Column_TestIndication, this.Column_TestIndicationTime, this.Column_TestTarif1, this.Column_TestTarif2 });
            this.dataGridViewTestResult.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Window, Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204))), ForeColor = System.Drawing.SystemColors.ControlText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.True };
            this.dataGridViewTestResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTestResult.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewTestResult.MultiSelect = false;
            this.dataGridViewTestResult.Name = "dataGridViewTestResult";
            this.dataGridViewTestResult.ReadOnly = true;
            this.dataGridViewTestResult.RowHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204))), ForeColor = System.Drawing.SystemColors.WindowText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.True };
            this.dataGridViewTestResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewTestResult.RowTemplate.Height = 23;
            this.dataGridViewTestResult.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridViewTestResult.Size = new System.Drawing.Size(1020, 477);
            this.dataGridViewTestResult.TabIndex = 0;
            this.dataGridViewTestResult.CellEnter += new DataGridViewCellEventHandler(DataGridView_CellEnter);
            this.dataGridViewTestResult.CellLeave += new DataGridViewCellEventHandler(dataGridView4_CellLeave);
            this.dataGridViewTestResult.CellMouseClick += new DataGridViewCellMouseEventHandler(dataGridView4_CellMouseClick);
            this.dataGridViewTestResult.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView4_CellPainting);
            this.dataGridViewTestResult.MouseClick += new MouseEventHandler(dataGridView4_MouseClick);
            // 
            // Column_Counter4
            // 
            this.Column_Counter4.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_Counter4.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { BackColor = Color.FromArgb(224, 224, 224), Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204))), WrapMode = System.Windows.Forms.DataGridViewTriState.True };
            this.Column_Counter4.Frozen = true;
            this.Column_Counter4.HeaderText = "счетчик";
            this.Column_Counter4.MinimumWidth = 64;
            this.Column_Counter4.Name = "Column_Counter4";
            this.Column_Counter4.ReadOnly = true;
            this.Column_Counter4.Width = 64;
            // 
            // Column_PlantNamber4
            // 
            this.Column_PlantNamber4.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_PlantNamber4.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { BackColor = Color.FromArgb(224, 224, 224), Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204))) };
            this.Column_PlantNamber4.Frozen = true;
            this.Column_PlantNamber4.HeaderText = "заводской номер";
            this.Column_PlantNamber4.MinimumWidth = 64;
            this.Column_PlantNamber4.Name = "Column_PlantNamber4";
            this.Column_PlantNamber4.ReadOnly = true;
            this.Column_PlantNamber4.Width = 64;
            // 
            // Column_TestLimitE
            // 
            this.Column_TestLimitE.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestLimitE.HeaderText = "лимит энергии";
            this.Column_TestLimitE.MinimumWidth = 64;
            this.Column_TestLimitE.Name = "Column_TestLimitE";
            this.Column_TestLimitE.ReadOnly = true;
            this.Column_TestLimitE.Width = 64;
            // 
            // Column_TestLimitP
            // 
            this.Column_TestLimitP.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestLimitP.HeaderText = "лимит мощности";
            this.Column_TestLimitP.MinimumWidth = 64;
            this.Column_TestLimitP.Name = "Column_TestLimitP";
            this.Column_TestLimitP.ReadOnly = true;
            this.Column_TestLimitP.Width = 64;
            // 
            // Column_TestKK
            // 
            this.Column_TestKK.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestKK.HeaderText = "Категория потребителя";
            this.Column_TestKK.MinimumWidth = 64;
            this.Column_TestKK.Name = "Column_TestKK";
            this.Column_TestKK.ReadOnly = true;
            this.Column_TestKK.Width = 64;
            // 
            // Column_TestSchedule
            // 
            this.Column_TestSchedule.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestSchedule.HeaderText = "тарифное расписание";
            this.Column_TestSchedule.MinimumWidth = 64;
            this.Column_TestSchedule.Name = "Column_TestSchedule";
            this.Column_TestSchedule.ReadOnly = true;
            this.Column_TestSchedule.Width = 64;
            // 
            // Column_TestTarifPlan
            // 
            this.Column_TestTarifPlan.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestTarifPlan.HeaderText = "Тарифный план";
            this.Column_TestTarifPlan.MinimumWidth = 64;
            this.Column_TestTarifPlan.Name = "Column_TestTarifPlan";
            this.Column_TestTarifPlan.ReadOnly = true;
            this.Column_TestTarifPlan.Width = 64;
            // 
            // Column_TestTarifAssig
            // 
            this.Column_TestTarifAssig.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestTarifAssig.HeaderText = "Переназначение тарифов";
            this.Column_TestTarifAssig.MinimumWidth = 64;
            this.Column_TestTarifAssig.Name = "Column_TestTarifAssig";
            this.Column_TestTarifAssig.ReadOnly = true;
            this.Column_TestTarifAssig.Width = 64;
            // 
            // Column_TestWeekend
            // 
            this.Column_TestWeekend.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestWeekend.HeaderText = "исключительные дни";
            this.Column_TestWeekend.MinimumWidth = 64;
            this.Column_TestWeekend.Name = "Column_TestWeekend";
            this.Column_TestWeekend.ReadOnly = true;
            this.Column_TestWeekend.Width = 64;
            // 
            // Column_TestLoading
            // 
            this.Column_TestLoading.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestLoading.HeaderText = "управление нагрузкой";
            this.Column_TestLoading.MinimumWidth = 64;
            this.Column_TestLoading.Name = "Column_TestLoading";
            this.Column_TestLoading.ReadOnly = true;
            this.Column_TestLoading.Width = 64;
            // 
            // Column_TestSezon
            // 
            this.Column_TestSezon.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestSezon.HeaderText = "сезонный переход времени";
            this.Column_TestSezon.MinimumWidth = 64;
            this.Column_TestSezon.Name = "Column_TestSezon";
            this.Column_TestSezon.ReadOnly = true;
            this.Column_TestSezon.Width = 64;
            // 
            // Column_TestIndication
            // 
            this.Column_TestIndication.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestIndication.HeaderText = "индикация";
            this.Column_TestIndication.MinimumWidth = 64;
            this.Column_TestIndication.Name = "Column_TestIndication";
            this.Column_TestIndication.ReadOnly = true;
            this.Column_TestIndication.Width = 64;
            // 
            // Column_TestIndicationTime
            // 
            this.Column_TestIndicationTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TestIndicationTime.HeaderText = "время индикации";
            this.Column_TestIndicationTime.MinimumWidth = 64;
            this.Column_TestIndicationTime.Name = "Column_TestIndicationTime";
            this.Column_TestIndicationTime.ReadOnly = true;
            this.Column_TestIndicationTime.Width = 64;
            // 
            // Column_TestTarif1
            // 
            this.Column_TestTarif1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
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
            // tabPage08
            // 
            this.tabPage08.AutoScroll = true;
            this.tabPage08.Controls.Add(this.tabControlWrite);
            this.tabPage08.Controls.Add(this.dataGridViewWriteData);
            this.tabPage08.Controls.Add(this.flowLayoutPanel7);
            this.tabPage08.ImageIndex = 0;
            this.tabPage08.Location = new System.Drawing.Point(4, 4);
            this.tabPage08.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage08.Name = "tabPage08";
            this.tabPage08.Size = new System.Drawing.Size(1020, 477);
            this.tabPage08.TabIndex = 1;
            this.tabPage08.Text = "Запись данных";
            this.tabPage08.UseVisualStyleBackColor = true;
            // 
            // tabControlWrite
            // 
            this.tabControlWrite.Controls.Add(this.tabPageUstav);
            this.tabControlWrite.Controls.Add(this.tabPageIndication);
            this.tabControlWrite.Controls.Add(this.tabPageTarifs);
            this.tabControlWrite.Controls.Add(this.tabPageClock);
            this.tabControlWrite.Controls.Add(this.tabPageInit);
            this.tabControlWrite.Controls.Add(this.tabPageAccess);
            this.tabControlWrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlWrite.ImageList = this.imageList1;
            this.tabControlWrite.Location = new System.Drawing.Point(227, 26);
            this.tabControlWrite.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlWrite.Name = "tabControlWrite";
            this.tabControlWrite.Padding = new System.Drawing.Point(4, 2);
            this.tabControlWrite.SelectedIndex = 0;
            this.tabControlWrite.Size = new System.Drawing.Size(793, 451);
            this.tabControlWrite.SizeMode = TabSizeMode.FillToRight;
            this.tabControlWrite.TabIndex = 20;
            // 
            // tabPageUstav
            // 
            this.tabPageUstav.AutoScroll = true;
            this.tabPageUstav.BackColor = System.Drawing.Color.Transparent;
            this.tabPageUstav.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPageUstav.Controls.Add(this.controlLocation);
            this.tabPageUstav.Controls.Add(this.controlCategory);
            this.tabPageUstav.Controls.Add(this.controlLimitPower);
            this.tabPageUstav.Controls.Add(this.controlLoading);
            this.tabPageUstav.Controls.Add(this.controlLimitEnergy);
            this.tabPageUstav.ImageIndex = 0;
            this.tabPageUstav.Location = new System.Drawing.Point(4, 21);
            this.tabPageUstav.Name = "tabPageUstav";
            this.tabPageUstav.Size = new System.Drawing.Size(785, 426);
            this.tabPageUstav.TabIndex = 0;
            this.tabPageUstav.Text = "Уставки";
            this.tabPageUstav.UseVisualStyleBackColor = true;
            // 
            // controlLocation
            // 
            this.controlLocation.ButtonName = "Записать";
            this.controlLocation.CharacterCasing = CharacterCasing.Normal;
            this.controlLocation.DataSource = "";
            this.controlLocation.EnableTextBox = true;
            this.controlLocation.Location = new System.Drawing.Point(224, 3);
            this.controlLocation.MaxLength = 20;
            this.controlLocation.Name = "controlLocation";
            this.controlLocation.ReadOnlyData = false;
            this.controlLocation.Size = new System.Drawing.Size(284, 46);
            this.controlLocation.TabIndex = 32;
            this.controlLocation.TextAlign = HorizontalAlignment.Left;
            this.controlLocation.Title = "Расположение счетчика (макс. 20 символов)";
            this.controlLocation.SendClick += new System.EventHandler(this.controlLocation_SendClick);
            // 
            // controlCategory
            // 
            this.controlCategory.DataSource = "00";
            this.controlCategory.Location = new System.Drawing.Point(3, 3);
            this.controlCategory.Mask = "00";
            this.controlCategory.Name = "controlCategory";
            this.controlCategory.ReadOnlyData = false;
            this.controlCategory.Size = new System.Drawing.Size(215, 46);
            this.controlCategory.TabIndex = 31;
            this.controlCategory.TextAlign = HorizontalAlignment.Left;
            this.controlCategory.Title = "Категория потребителя";
            this.controlCategory.SendClick += new System.EventHandler(this.controlCategory_SendClick);
            // 
            // controlLimitPower
            // 
            this.controlLimitPower.DataSource = "0000";
            this.controlLimitPower.Location = new System.Drawing.Point(3, 55);
            this.controlLimitPower.Mask = "0000";
            this.controlLimitPower.Name = "controlLimitPower";
            this.controlLimitPower.ReadOnlyData = false;
            this.controlLimitPower.Size = new System.Drawing.Size(215, 46);
            this.controlLimitPower.TabIndex = 30;
            this.controlLimitPower.TextAlign = HorizontalAlignment.Left;
            this.controlLimitPower.Title = "Лимит мощности (0.000 / 00.00) кВт";
            this.controlLimitPower.SendClick += new System.EventHandler(this.controlLimitPower_SendClick);
            // 
            // controlLoading
            // 
            this.controlLoading.DataSource = new string[] { "Телеметрия", "Поверка", "Включить", "Отключить", "Контроль", "Калибровка" };
            this.controlLoading.Location = new System.Drawing.Point(3, 158);
            this.controlLoading.Name = "controlLoading";
            this.controlLoading.ReadOnlyData = false;
            this.controlLoading.SelectedIndex = 0;
            this.controlLoading.Size = new System.Drawing.Size(215, 49);
            this.controlLoading.TabIndex = 29;
            this.controlLoading.Title = "Управление нагрузкой";
            this.controlLoading.SendClick += new System.EventHandler(this.controlLoading_SendClick);
            // 
            // controlLimitEnergy
            // 
            this.controlLimitEnergy.DataSource = "0000";
            this.controlLimitEnergy.Location = new System.Drawing.Point(3, 107);
            this.controlLimitEnergy.Mask = "0000";
            this.controlLimitEnergy.Name = "controlLimitEnergy";
            this.controlLimitEnergy.ReadOnlyData = false;
            this.controlLimitEnergy.Size = new System.Drawing.Size(215, 45);
            this.controlLimitEnergy.TabIndex = 28;
            this.controlLimitEnergy.TextAlign = HorizontalAlignment.Left;
            this.controlLimitEnergy.Title = "Лимит энергии кВт*ч";
            this.controlLimitEnergy.SendClick += new System.EventHandler(this.controlLimitEnergy_SendClick);
            // 
            // tabPageIndication
            // 
            this.tabPageIndication.AutoScroll = true;
            this.tabPageIndication.BackColor = System.Drawing.Color.Transparent;
            this.tabPageIndication.Controls.Add(this.controlIndicationTime);
            this.tabPageIndication.Controls.Add(this.groupBox11);
            this.tabPageIndication.ImageIndex = 1;
            this.tabPageIndication.Location = new System.Drawing.Point(4, 21);
            this.tabPageIndication.Name = "tabPageIndication";
            this.tabPageIndication.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageIndication.Size = new System.Drawing.Size(785, 426);
            this.tabPageIndication.TabIndex = 2;
            this.tabPageIndication.Text = "Режимы индикации";
            this.tabPageIndication.UseVisualStyleBackColor = true;
            // 
            // controlIndicationTime
            // 
            this.controlIndicationTime.DataSource = "06";
            this.controlIndicationTime.Location = new System.Drawing.Point(6, 3);
            this.controlIndicationTime.Mask = "00";
            this.controlIndicationTime.Name = "controlIndicationTime";
            this.controlIndicationTime.ReadOnlyData = false;
            this.controlIndicationTime.Size = new System.Drawing.Size(199, 46);
            this.controlIndicationTime.TabIndex = 14;
            this.controlIndicationTime.TextAlign = HorizontalAlignment.Left;
            this.controlIndicationTime.Title = "Время индикации в секундах";
            this.controlIndicationTime.SendClick += new System.EventHandler(this.controlIndicationTime_SendClick);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.sebIndicationControl1);
            this.groupBox11.Controls.Add(this.label12);
            this.groupBox11.Controls.Add(this.checkBox5);
            this.groupBox11.Controls.Add(this.checkBox4);
            this.groupBox11.Controls.Add(this.checkBox3);
            this.groupBox11.Controls.Add(this.checkBox2);
            this.groupBox11.Controls.Add(this.checkBox1);
            this.groupBox11.Controls.Add(this.Indication_box2);
            this.groupBox11.Controls.Add(this.Indication_box4);
            this.groupBox11.Controls.Add(this.Indication_box3);
            this.groupBox11.Controls.Add(this.Indication_box1);
            this.groupBox11.Controls.Add(this.buttonWriteIndication);
            this.groupBox11.Controls.Add(this.Indication_box0);
            this.groupBox11.Location = new System.Drawing.Point(6, 52);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(745, 333);
            this.groupBox11.TabIndex = 2;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Установка режимов индикации";
            // 
            // sebIndicationControl1
            // 
            this.sebIndicationControl1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.sebIndicationControl1.BackColor = Color.Black;
            this.sebIndicationControl1.DataSource = "NNNNNNNNNNN";
            this.sebIndicationControl1.Location = new System.Drawing.Point(636, 40);
            this.sebIndicationControl1.Name = "sebIndicationControl1";
            this.sebIndicationControl1.Padding = new System.Windows.Forms.Padding(1);
            this.sebIndicationControl1.Size = new System.Drawing.Size(102, 267);
            this.sebIndicationControl1.TabIndex = 15;
            // 
            // label12
            // 
            this.label12.Dock = DockStyle.Bottom;
            this.label12.ForeColor = Color.Red;
            this.label12.Location = new System.Drawing.Point(3, 317);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(739, 13);
            this.label12.TabIndex = 14;
            this.label12.Text = "?";
            this.label12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // checkBox5
            // 
            this.checkBox5.BackColor = Color.Gold;
            this.checkBox5.Location = new System.Drawing.Point(455, 40);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(175, 17);
            this.checkBox5.TabIndex = 13;
            this.checkBox5.Text = "Все";
            this.checkBox5.UseVisualStyleBackColor = false;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.BackColor = Color.Gold;
            this.checkBox4.Location = new System.Drawing.Point(339, 40);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(110, 17);
            this.checkBox4.TabIndex = 12;
            this.checkBox4.Text = "Все";
            this.checkBox4.UseVisualStyleBackColor = false;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.BackColor = Color.Gold;
            this.checkBox3.Location = new System.Drawing.Point(253, 40);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(80, 17);
            this.checkBox3.TabIndex = 11;
            this.checkBox3.Text = "Все";
            this.checkBox3.UseVisualStyleBackColor = false;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.BackColor = Color.Gold;
            this.checkBox2.Location = new System.Drawing.Point(129, 41);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(118, 17);
            this.checkBox2.TabIndex = 10;
            this.checkBox2.Text = "Все";
            this.checkBox2.UseVisualStyleBackColor = false;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.BackColor = Color.Gold;
            this.checkBox1.Location = new System.Drawing.Point(6, 41);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(109, 17);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.Text = "Все";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Indication_box2
            // 
            this.Indication_box2.CheckOnClick = true;
            this.Indication_box2.FormattingEnabled = true;
            this.Indication_box2.Items.AddRange(new object[] { "Резерв 1", "Резерв 2", "Резерв 3", "Резерв 4", "Резерв 5", "Резерв 6", "Резерв 7", "Резерв 8", "Резерв 9", "Резерв 10", "Резерв 11", "Резерв 12", "Резерв 13", "Резерв 14", "Резерв 15", "Резерв 16" });
            this.Indication_box2.IntegralHeight = false;
            this.Indication_box2.Location = new System.Drawing.Point(253, 63);
            this.Indication_box2.Name = "Indication_box2";
            this.Indication_box2.Size = new System.Drawing.Size(80, 244);
            this.Indication_box2.TabIndex = 7;
            // 
            // Indication_box4
            // 
            this.Indication_box4.CheckOnClick = true;
            this.Indication_box4.FormattingEnabled = true;
            this.Indication_box4.Items.AddRange(new object[] { "Энергия по профилю актив", "Макс. мощность актив", "Энергия по профилю реактив", "Макс. мощность реактив", "Резерв 1", "Резерв 2", "Резерв 3", "Резерв 4", "Резерв 5", "Резерв 6", "Резерв 7", "Резерв 8", "Резерв 9", "Резерв 10", "Резерв 11", "Резерв 12" });
            this.Indication_box4.Location = new System.Drawing.Point(455, 63);
            this.Indication_box4.Name = "Indication_box4";
            this.Indication_box4.Size = new System.Drawing.Size(175, 244);
            this.Indication_box4.TabIndex = 6;
            // 
            // Indication_box3
            // 
            this.Indication_box3.CheckOnClick = true;
            this.Indication_box3.FormattingEnabled = true;
            this.Indication_box3.Items.AddRange(new object[] { "тек. месяц", "пред. месяц  2", "пред. месяц  3", "пред. месяц  4", "пред. месяц  5", "пред. месяц  6", "пред. месяц  7", "пред. месяц  8", "пред. месяц  9", "пред. месяц  10", "пред. месяц  11", "пред. месяц  12", "пред. месяц  13", "пред. месяц  14", "пред. месяц  15", "пред. месяц  16" });
            this.Indication_box3.Location = new System.Drawing.Point(339, 63);
            this.Indication_box3.Name = "Indication_box3";
            this.Indication_box3.Size = new System.Drawing.Size(110, 244);
            this.Indication_box3.TabIndex = 5;
            // 
            // Indication_box1
            // 
            this.Indication_box1.CheckOnClick = true;
            this.Indication_box1.FormattingEnabled = true;
            this.Indication_box1.Items.AddRange(new object[] { "P A актив", "P B актив", "P C актив", "P Сумма актив", "P A реактив", "P B реактив", "P C реактив", "P Сумма реактив", "U A", "U B ", "U C", "J A", "J B ", "J C", "F сети (Hz)", "Резерв 1" });
            this.Indication_box1.Location = new System.Drawing.Point(129, 63);
            this.Indication_box1.Name = "Indication_box1";
            this.Indication_box1.Size = new System.Drawing.Size(118, 244);
            this.Indication_box1.TabIndex = 4;
            // 
            // buttonWriteIndication
            // 
            this.buttonWriteIndication.Location = new System.Drawing.Point(6, 14);
            this.buttonWriteIndication.Name = "buttonWriteIndication";
            this.buttonWriteIndication.Size = new System.Drawing.Size(75, 21);
            this.buttonWriteIndication.TabIndex = 2;
            this.buttonWriteIndication.Text = "Записать";
            this.buttonWriteIndication.UseVisualStyleBackColor = true;
            this.buttonWriteIndication.Click += new System.EventHandler(this.buttonWriteIndication_Click);
            // 
            // Indication_box0
            // 
            this.Indication_box0.CheckOnClick = true;
            this.Indication_box0.FormattingEnabled = true;
            this.Indication_box0.Items.AddRange(new object[] { "тариф 1 актив", "тариф 2 актив", "тариф 3 актив", "тариф 4 актив", "Сумма Актив", "тариф 1 реактив", "тариф 2 реактив", "тариф 3 реактив", "тариф 4 реактив", "Сумма Реактив", "Дата ", "Время", "резерв 1", "резерв 2", "резерв 3", "резерв 4" });
            this.Indication_box0.Location = new System.Drawing.Point(5, 64);
            this.Indication_box0.Name = "Indication_box0";
            this.Indication_box0.Size = new System.Drawing.Size(110, 244);
            this.Indication_box0.TabIndex = 0;
            // 
            // tabPageTarifs
            // 
            this.tabPageTarifs.BackColor = System.Drawing.Color.Transparent;
            this.tabPageTarifs.Controls.Add(this.flowLayoutPanel6);
            this.tabPageTarifs.Controls.Add(this.toolStripShediule);
            this.tabPageTarifs.ImageIndex = 2;
            this.tabPageTarifs.Location = new System.Drawing.Point(4, 21);
            this.tabPageTarifs.Name = "tabPageTarifs";
            this.tabPageTarifs.Size = new System.Drawing.Size(785, 426);
            this.tabPageTarifs.TabIndex = 3;
            this.tabPageTarifs.Text = "Тарификация";
            this.tabPageTarifs.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoScroll = true;
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel6.Controls.Add(this.groupBoxTarif);
            this.flowLayoutPanel6.Controls.Add(this.groupBox9);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(785, 426);
            this.flowLayoutPanel6.TabIndex = 32;
            // 
            // groupBoxTarif
            // 
            this.groupBoxTarif.BackColor = Color.Transparent;
            this.groupBoxTarif.Controls.Add(this.dataGridViewShedule);
            this.groupBoxTarif.Controls.Add(this.panel2);
            this.groupBoxTarif.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTarif.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxTarif.Name = "groupBoxTarif";
            this.groupBoxTarif.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.groupBoxTarif.Size = new System.Drawing.Size(618, 439);
            this.groupBoxTarif.TabIndex = 15;
            this.groupBoxTarif.TabStop = false;
            this.groupBoxTarif.Text = "Тарифное расписание";
            // 
            // dataGridViewShedule
            // 
            this.dataGridViewShedule.AllowUserToAddRows = false;
            this.dataGridViewShedule.AllowUserToDeleteRows = false;
            this.dataGridViewShedule.AllowUserToResizeColumns = false;
            this.dataGridViewShedule.AllowUserToResizeRows = false;
            this.dataGridViewShedule.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            this.dataGridViewShedule.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewShedule.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204))), ForeColor = System.Drawing.SystemColors.WindowText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.True };
            this.dataGridViewShedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewShedule.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewShedule.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Window, Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204))), ForeColor = System.Drawing.SystemColors.ControlText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
            this.dataGridViewShedule.Dock = DockStyle.Fill;
            this.dataGridViewShedule.Location = new System.Drawing.Point(3, 13);
            this.dataGridViewShedule.Name = "dataGridViewShedule";
            this.dataGridViewShedule.ReadOnly = true;
            this.dataGridViewShedule.RowHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204))), ForeColor = System.Drawing.SystemColors.WindowText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.True };
            this.dataGridViewShedule.RowHeadersVisible = false;
            this.dataGridViewShedule.RowTemplate.Height = 23;
            this.dataGridViewShedule.Size = new System.Drawing.Size(612, 271);
            this.dataGridViewShedule.TabIndex = 16;
            this.dataGridViewShedule.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewShedule_CellDoubleClick);
            this.dataGridViewShedule.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewShedule_CellEnter);
            this.dataGridViewShedule.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewShedule_CellPainting);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.установитьНаВсеДниToolStripMenuItem, this.установитьНаВсеДниВыделенногоМесяцаToolStripMenuItem, this.установитьНаВсеМесецаПоВыделенномуДнуToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(316, 70);
            // 
            // установитьНаВсеДниToolStripMenuItem
            // 
            this.установитьНаВсеДниToolStripMenuItem.Name = "установитьНаВсеДниToolStripMenuItem";
            this.установитьНаВсеДниToolStripMenuItem.Size = new System.Drawing.Size(315, 22);
            this.установитьНаВсеДниToolStripMenuItem.Text = "Установить на все дни всех месяцев";
            this.установитьНаВсеДниToolStripMenuItem.Click += new System.EventHandler(this.установитьНаВсеДниToolStripMenuItem_Click);
            // 
            // установитьНаВсеДниВыделенногоМесяцаToolStripMenuItem
            // 
            this.установитьНаВсеДниВыделенногоМесяцаToolStripMenuItem.Name = "установитьНаВсеДниВыделенногоМесяцаToolStripMenuItem";
            this.установитьНаВсеДниВыделенногоМесяцаToolStripMenuItem.Size = new System.Drawing.Size(315, 22);
            this.установитьНаВсеДниВыделенногоМесяцаToolStripMenuItem.Text = "Установить на все дни выделенного месяца";
            this.установитьНаВсеДниВыделенногоМесяцаToolStripMenuItem.Click += new System.EventHandler(this.установитьНаВсеДниВыделенногоМесяцаToolStripMenuItem_Click);
            // 
            // установитьНаВсеМесецаПоВыделенномуДнуToolStripMenuItem
            // 
            this.установитьНаВсеМесецаПоВыделенномуДнуToolStripMenuItem.Name = "установитьНаВсеМесецаПоВыделенномуДнуToolStripMenuItem";
            this.установитьНаВсеМесецаПоВыделенномуДнуToolStripMenuItem.Size = new System.Drawing.Size(315, 22);
            this.установитьНаВсеМесецаПоВыделенномуДнуToolStripMenuItem.Text = "Установить на все месяцы";
            this.установитьНаВсеМесецаПоВыделенномуДнуToolStripMenuItem.Click += new System.EventHandler(this.установитьНаВсеМесецаПоВыделенномуДнуToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBoxAsTarif);
            this.panel2.Controls.Add(this.listBoxMonths);
            this.panel2.Controls.Add(this.controlDrawTarifs1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 284);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(612, 155);
            this.panel2.TabIndex = 31;
            // 
            // groupBoxAsTarif
            // 
            this.groupBoxAsTarif.Controls.Add(this.flowLayoutPanel1);
            this.groupBoxAsTarif.Controls.Add(this.flowLayoutPanel2);
            this.groupBoxAsTarif.Controls.Add(this.checkBoxEnableTarifChange);
            this.groupBoxAsTarif.Controls.Add(this.flowLayoutPanel3);
            this.groupBoxAsTarif.Controls.Add(this.label57);
            this.groupBoxAsTarif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAsTarif.Location = new System.Drawing.Point(0, 17);
            this.groupBoxAsTarif.Name = "groupBoxAsTarif";
            this.groupBoxAsTarif.Size = new System.Drawing.Size(454, 138);
            this.groupBoxAsTarif.TabIndex = 32;
            this.groupBoxAsTarif.TabStop = false;
            this.groupBoxAsTarif.Text = "Назначение тарифов";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Khaki;
            this.flowLayoutPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Controls.Add(this.label54);
            this.flowLayoutPanel1.Controls.Add(this.chT11);
            this.flowLayoutPanel1.Controls.Add(this.chT12);
            this.flowLayoutPanel1.Controls.Add(this.chT13);
            this.flowLayoutPanel1.Controls.Add(this.chT14);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(103, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(296, 25);
            this.flowLayoutPanel1.TabIndex = 26;
            // 
            // label54
            // 
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label54.Location = new System.Drawing.Point(3, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(112, 23);
            this.label54.TabIndex = 0;
            this.label54.Text = "Полупиковая зона:";
            this.label54.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chT11
            // 
            this.chT11.AutoSize = true;
            this.chT11.Checked = true;
            this.chT11.Location = new System.Drawing.Point(121, 3);
            this.chT11.Name = "chT11";
            this.chT11.Size = new System.Drawing.Size(38, 17);
            this.chT11.TabIndex = 1;
            this.chT11.TabStop = true;
            this.chT11.Tag = "0";
            this.chT11.Text = "T1";
            this.chT11.UseVisualStyleBackColor = true;
            // 
            // chT12
            // 
            this.chT12.AutoSize = true;
            this.chT12.Location = new System.Drawing.Point(165, 3);
            this.chT12.Name = "chT12";
            this.chT12.Size = new System.Drawing.Size(38, 17);
            this.chT12.TabIndex = 2;
            this.chT12.Tag = "1";
            this.chT12.Text = "T2";
            this.chT12.UseVisualStyleBackColor = true;
            // 
            // chT13
            // 
            this.chT13.AutoSize = true;
            this.chT13.Location = new System.Drawing.Point(209, 3);
            this.chT13.Name = "chT13";
            this.chT13.Size = new System.Drawing.Size(38, 17);
            this.chT13.TabIndex = 3;
            this.chT13.Tag = "2";
            this.chT13.Text = "T3";
            this.chT13.UseVisualStyleBackColor = true;
            // 
            // chT14
            // 
            this.chT14.AutoSize = true;
            this.chT14.Location = new System.Drawing.Point(253, 3);
            this.chT14.Name = "chT14";
            this.chT14.Size = new System.Drawing.Size(38, 17);
            this.chT14.TabIndex = 4;
            this.chT14.Tag = "3";
            this.chT14.Text = "T4";
            this.chT14.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.LightBlue;
            this.flowLayoutPanel2.BorderStyle = BorderStyle.FixedSingle;
            this.flowLayoutPanel2.Controls.Add(this.label55);
            this.flowLayoutPanel2.Controls.Add(this.chT21);
            this.flowLayoutPanel2.Controls.Add(this.chT22);
            this.flowLayoutPanel2.Controls.Add(this.chT23);
            this.flowLayoutPanel2.Controls.Add(this.chT24);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(103, 45);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(296, 25);
            this.flowLayoutPanel2.TabIndex = 27;
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label55.Location = new System.Drawing.Point(3, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(112, 23);
            this.label55.TabIndex = 0;
            this.label55.Text = "Ночная зона:";
            this.label55.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chT21
            // 
            this.chT21.AutoSize = true;
            this.chT21.Location = new System.Drawing.Point(121, 3);
            this.chT21.Name = "chT21";
            this.chT21.Size = new System.Drawing.Size(38, 17);
            this.chT21.TabIndex = 1;
            this.chT21.Tag = "0";
            this.chT21.Text = "T1";
            this.chT21.UseVisualStyleBackColor = true;
            // 
            // chT22
            // 
            this.chT22.AutoSize = true;
            this.chT22.Checked = true;
            this.chT22.Location = new System.Drawing.Point(165, 3);
            this.chT22.Name = "chT22";
            this.chT22.Size = new System.Drawing.Size(38, 17);
            this.chT22.TabIndex = 2;
            this.chT22.TabStop = true;
            this.chT22.Tag = "1";
            this.chT22.Text = "T2";
            this.chT22.UseVisualStyleBackColor = true;
            // 
            // chT23
            // 
            this.chT23.AutoSize = true;
            this.chT23.Location = new System.Drawing.Point(209, 3);
            this.chT23.Name = "chT23";
            this.chT23.Size = new System.Drawing.Size(38, 17);
            this.chT23.TabIndex = 3;
            this.chT23.Tag = "2";
            this.chT23.Text = "T3";
            this.chT23.UseVisualStyleBackColor = true;
            // 
            // chT24
            // 
            this.chT24.AutoSize = true;
            this.chT24.Location = new System.Drawing.Point(253, 3);
            this.chT24.Name = "chT24";
            this.chT24.Size = new System.Drawing.Size(38, 17);
            this.chT24.TabIndex = 4;
            this.chT24.Tag = "3";
            this.chT24.Text = "T4";
            this.chT24.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableTarifChange
            // 
            this.checkBoxEnableTarifChange.BackColor = Color.Transparent;
            this.checkBoxEnableTarifChange.Location = new System.Drawing.Point(15, 18);
            this.checkBoxEnableTarifChange.Name = "checkBoxEnableTarifChange";
            this.checkBoxEnableTarifChange.Size = new System.Drawing.Size(86, 52);
            this.checkBoxEnableTarifChange.TabIndex = 0;
            this.checkBoxEnableTarifChange.Text = "Вкл./Откл. назначение тарифов";
            this.checkBoxEnableTarifChange.UseVisualStyleBackColor = false;
            this.checkBoxEnableTarifChange.CheckedChanged += new System.EventHandler(this.checkBoxEnableTarifChange_CheckedChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.LightSalmon;
            this.flowLayoutPanel3.BorderStyle = BorderStyle.FixedSingle;
            this.flowLayoutPanel3.Controls.Add(this.label56);
            this.flowLayoutPanel3.Controls.Add(this.chT31);
            this.flowLayoutPanel3.Controls.Add(this.chT32);
            this.flowLayoutPanel3.Controls.Add(this.chT33);
            this.flowLayoutPanel3.Controls.Add(this.chT34);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(103, 71);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(296, 25);
            this.flowLayoutPanel3.TabIndex = 28;
            // 
            // label56
            // 
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label56.Location = new System.Drawing.Point(3, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(112, 23);
            this.label56.TabIndex = 0;
            this.label56.Text = "Пиковая зона:";
            this.label56.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chT31
            // 
            this.chT31.AutoSize = true;
            this.chT31.Location = new System.Drawing.Point(121, 3);
            this.chT31.Name = "chT31";
            this.chT31.Size = new System.Drawing.Size(38, 17);
            this.chT31.TabIndex = 1;
            this.chT31.Tag = "0";
            this.chT31.Text = "T1";
            this.chT31.UseVisualStyleBackColor = true;
            // 
            // chT32
            // 
            this.chT32.AutoSize = true;
            this.chT32.Location = new System.Drawing.Point(165, 3);
            this.chT32.Name = "chT32";
            this.chT32.Size = new System.Drawing.Size(38, 17);
            this.chT32.TabIndex = 2;
            this.chT32.Tag = "1";
            this.chT32.Text = "T2";
            this.chT32.UseVisualStyleBackColor = true;
            // 
            // chT33
            // 
            this.chT33.AutoSize = true;
            this.chT33.Checked = true;
            this.chT33.Location = new System.Drawing.Point(209, 3);
            this.chT33.Name = "chT33";
            this.chT33.Size = new System.Drawing.Size(38, 17);
            this.chT33.TabIndex = 3;
            this.chT33.TabStop = true;
            this.chT33.Tag = "2";
            this.chT33.Text = "T3";
            this.chT33.UseVisualStyleBackColor = true;
            // 
            // chT34
            // 
            this.chT34.AutoSize = true;
            this.chT34.Location = new System.Drawing.Point(253, 3);
            this.chT34.Name = "chT34";
            this.chT34.Size = new System.Drawing.Size(38, 17);
            this.chT34.TabIndex = 4;
            this.chT34.Tag = "3";
            this.chT34.Text = "T4";
            this.chT34.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(12, 73);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(73, 13);
            this.label57.TabIndex = 30;
            this.label57.Text = "Значение = ?";
            // 
            // listBoxMonths
            // 
            this.listBoxMonths.BackColor = System.Drawing.SystemColors.MenuBar;
            this.listBoxMonths.ColumnWidth = 36;
            this.listBoxMonths.Cursor = Cursors.Hand;
            this.listBoxMonths.Dock = DockStyle.Top;
            this.listBoxMonths.FormattingEnabled = true;
            this.listBoxMonths.Items.AddRange(new object[] { "Янв", "Фев", "Март", "Апр", "Май", "Июнь", "Июль", "Авг", "Сент", "Окт", "Нояб", "Дек" });
            this.listBoxMonths.Location = new System.Drawing.Point(0, 0);
            this.listBoxMonths.MultiColumn = true;
            this.listBoxMonths.Name = "listBoxMonths";
            this.listBoxMonths.Size = new System.Drawing.Size(454, 17);
            this.listBoxMonths.TabIndex = 17;
            this.listBoxMonths.SelectedIndexChanged += new System.EventHandler(this.listBoxMonths_SelectedIndexChanged);
            // 
            // controlDrawTarifs1
            // 
            this.controlDrawTarifs1.Device = null;
            this.controlDrawTarifs1.Dock = System.Windows.Forms.DockStyle.Right;
            this.controlDrawTarifs1.Location = new System.Drawing.Point(454, 0);
            this.controlDrawTarifs1.Name = "controlDrawTarifs1";
            this.controlDrawTarifs1.Size = new System.Drawing.Size(158, 155);
            this.controlDrawTarifs1.TabIndex = 31;
            this.controlDrawTarifs1.MouseEnter += new System.EventHandler(this.controlDrawTarifs1_MouseEnter);
            this.controlDrawTarifs1.MouseLeave += new System.EventHandler(this.controlDrawTarifs1_MouseLeave);
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = Color.Transparent;
            this.groupBox9.Controls.Add(this.dataGridViewWeekend);
            this.groupBox9.Location = new System.Drawing.Point(0, 439);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox9.MinimumSize = new System.Drawing.Size(0, 143);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(298, 420);
            this.groupBox9.TabIndex = 31;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Исключительные дни";
            this.groupBox9.Visible = false;
            // 
            // dataGridViewWeekend
            // 
            this.dataGridViewWeekend.AllowUserToAddRows = false;
            this.dataGridViewWeekend.AllowUserToDeleteRows = false;
            this.dataGridViewWeekend.AllowUserToResizeColumns = false;
            this.dataGridViewWeekend.AllowUserToResizeRows = false;
            this.dataGridViewWeekend.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewWeekend.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewWeekend.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204))), ForeColor = System.Drawing.SystemColors.WindowText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.True };
            this.dataGridViewWeekend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewWeekend.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column_WDay0, this.Column_WDay2, this.Column_WDay1 });
            this.dataGridViewWeekend.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Window, Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204))), ForeColor = System.Drawing.SystemColors.ControlText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
            this.dataGridViewWeekend.Dock = DockStyle.Fill;
            this.dataGridViewWeekend.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridViewWeekend.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewWeekend.MultiSelect = false;
            this.dataGridViewWeekend.Name = "dataGridViewWeekend";
            this.dataGridViewWeekend.RowHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204))), ForeColor = System.Drawing.SystemColors.WindowText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.True };
            this.dataGridViewWeekend.RowHeadersWidth = 50;
            this.dataGridViewWeekend.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewWeekend.RowTemplate.Height = 23;
            this.dataGridViewWeekend.Size = new System.Drawing.Size(292, 401);
            this.dataGridViewWeekend.TabIndex = 13;
            // 
            // Column_WDay0
            // 
            this.Column_WDay0.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.Column_WDay0.HeaderText = "Число";
            this.Column_WDay0.MaxInputLength = 2;
            this.Column_WDay0.MinimumWidth = 42;
            this.Column_WDay0.Name = "Column_WDay0";
            this.Column_WDay0.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_WDay0.Width = 42;
            // 
            // Column_WDay2
            // 
            this.Column_WDay2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.Column_WDay2.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_WDay2.HeaderText = "Месяц";
            this.Column_WDay2.Items.AddRange(new object[] { "Январь", "Февраль", "Март", "Апрель", "Май", "Июнь", "Июль", "Август", "Сентябрь", "Октябрь", "Ноябрь", "Декабрь" });
            this.Column_WDay2.MaxDropDownItems = 12;
            this.Column_WDay2.MinimumWidth = 84;
            this.Column_WDay2.Name = "Column_WDay2";
            this.Column_WDay2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_WDay2.Width = 84;
            // 
            // Column_WDay1
            // 
            this.Column_WDay1.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_WDay1.HeaderText = "Тип";
            this.Column_WDay1.Items.AddRange(new object[] { "Воскресенье", "Понедельник", "Вторник", "Среда", "Четверг", "Пятница", "Суббота", "Праздник" });
            this.Column_WDay1.MinimumWidth = 96;
            this.Column_WDay1.Name = "Column_WDay1";
            this.Column_WDay1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_WDay1.Width = 96;
            // 
            // toolStripShediule
            // 
            this.toolStripShediule.AutoSize = false;
            this.toolStripShediule.BackColor = Color.LightGray;
            this.toolStripShediule.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolStripShediule.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripShediule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.comboBoxTarifOne, this.comboBoxTarifPlan, this.toolStripSplitButton1 });
            this.toolStripShediule.Location = new System.Drawing.Point(0, 0);
            this.toolStripShediule.Name = "toolStripShediule";
            this.toolStripShediule.Padding = new System.Windows.Forms.Padding(0);
            this.toolStripShediule.Size = new System.Drawing.Size(814, 25);
            this.toolStripShediule.TabIndex = 18;
            this.toolStripShediule.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::DalroVik.Properties.Resources.UpDown;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(138, 22);
            this.toolStripButton1.Text = "Исключительные дни";
            this.toolStripButton1.ToolTipText = "Исключительные дни \r\nТарифное расписание";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // comboBoxTarifOne
            // 
            this.comboBoxTarifOne.AutoSize = false;
            this.comboBoxTarifOne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTarifOne.Items.AddRange(new object[] { "Многотарифный режим", "Однотарифный режим по 1 тарифу", "Однотарифный режим по 4 тарифу" });
            this.comboBoxTarifOne.Name = "comboBoxTarifOne";
            this.comboBoxTarifOne.Size = new System.Drawing.Size(100, 23);
            this.comboBoxTarifOne.ToolTipText = "Тарифный режим";
            this.comboBoxTarifOne.SelectedIndexChanged += new System.EventHandler(this.comboBoxTarifOne_SelectedIndexChanged);
            // 
            // comboBoxTarifPlan
            // 
            this.comboBoxTarifPlan.AutoSize = false;
            this.comboBoxTarifPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTarifPlan.Items.AddRange(new object[] { "На 12 месяцев 8 дней", "Единое на весь год по дням недели", "Единое на весь год по одному дню" });
            this.comboBoxTarifPlan.Name = "comboBoxTarifPlan";
            this.comboBoxTarifPlan.Padding = new System.Windows.Forms.Padding(2);
            this.comboBoxTarifPlan.Size = new System.Drawing.Size(0, 24);
            this.comboBoxTarifPlan.ToolTipText = "Тарифный план";
            this.comboBoxTarifPlan.SelectedIndexChanged += new System.EventHandler(this.comboBoxTarifPlan_SelectedIndexChanged);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.тарификацияПолностьюToolStripMenuItem, this.toolStripMenuItem9, this.выборочнаяЗаписьДанныхToolStripMenuItem, this.toolStripMenuItem10, this.тарифноеРасписаниеToolStripMenuItem1, this.исключительныеДниToolStripMenuItem, this.тарифныйПланToolStripMenuItem, this.однотарифныйРежимToolStripMenuItem, this.переназначениеТарифовToolStripMenuItem });
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(72, 22);
            this.toolStripSplitButton1.Text = "Записать";
            this.toolStripSplitButton1.ToolTipText = "Нажмите для выбора записи данных";
            // 
            // тарификацияПолностьюToolStripMenuItem
            // 
            this.тарификацияПолностьюToolStripMenuItem.BackColor = System.Drawing.Color.Gold;
            this.тарификацияПолностьюToolStripMenuItem.Name = "тарификацияПолностьюToolStripMenuItem";
            this.тарификацияПолностьюToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.тарификацияПолностьюToolStripMenuItem.Text = "Полная тарификация";
            this.тарификацияПолностьюToolStripMenuItem.Click += new System.EventHandler(this.controlFullTarifs_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(213, 6);
            // 
            // выборочнаяЗаписьДанныхToolStripMenuItem
            // 
            this.выборочнаяЗаписьДанныхToolStripMenuItem.Enabled = false;
            this.выборочнаяЗаписьДанныхToolStripMenuItem.Name = "выборочнаяЗаписьДанныхToolStripMenuItem";
            this.выборочнаяЗаписьДанныхToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.выборочнаяЗаписьДанныхToolStripMenuItem.Text = "Выборочная запись данных";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(213, 6);
            // 
            // тарифноеРасписаниеToolStripMenuItem1
            // 
            this.тарифноеРасписаниеToolStripMenuItem1.Name = "тарифноеРасписаниеToolStripMenuItem1";
            this.тарифноеРасписаниеToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
            this.тарифноеРасписаниеToolStripMenuItem1.Text = "Тарифное расписание";
            this.тарифноеРасписаниеToolStripMenuItem1.Click += new System.EventHandler(this.тарифноеРасписаниеToolStripMenuItem1_Click);
            // 
            // исключительныеДниToolStripMenuItem
            // 
            this.исключительныеДниToolStripMenuItem.Name = "исключительныеДниToolStripMenuItem";
            this.исключительныеДниToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.исключительныеДниToolStripMenuItem.Text = "Исключительные дни";
            this.исключительныеДниToolStripMenuItem.Click += new System.EventHandler(this.buttonWriteWeekend_Click);
        }
        #endregion
    }
}
