/*
 * Lays out MainForm's clock, meter-setup and access tabs, write grid, toolbar and menus, wiring
 * control events to handlers.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using PG.Counter;

using System.ComponentModel ;

using System.Drawing;

using PG.NetKernel;

using DalroVik.Forms;
using DalroVik.Properties;

namespace DalroVik.Forms
{
    #region pages frm

    partial class MainForm
    {
        /// <summary>
        /// Only sets properties on existing control fields, so those controls must already be
        /// created before this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.тарифныйПланToolStripMenuItem.Name = "тарифныйПланToolStripMenuItem";
            this.тарифныйПланToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.тарифныйПланToolStripMenuItem.Text = "Тарифный план";
            this.тарифныйПланToolStripMenuItem.Click += new System.EventHandler(this.тарифныйПланToolStripMenuItem_Click);
            // 
            // однотарифныйРежимToolStripMenuItem
            // 
            this.однотарифныйРежимToolStripMenuItem.Name = "однотарифныйРежимToolStripMenuItem";
            this.однотарифныйРежимToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.однотарифныйРежимToolStripMenuItem.Text = "Однотарифный режим";
            this.однотарифныйРежимToolStripMenuItem.Click += new System.EventHandler(this.однотарифныйРежимToolStripMenuItem_Click);
            // 
            // переназначениеТарифовToolStripMenuItem
            // 
            this.переназначениеТарифовToolStripMenuItem.Name = "переназначениеТарифовToolStripMenuItem";
            this.переназначениеТарифовToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.переназначениеТарифовToolStripMenuItem.Text = "Переназначение тарифов";
            this.переназначениеТарифовToolStripMenuItem.Click += new System.EventHandler(this.переназначениеТарифовToolStripMenuItem_Click);
            // 
            // tabPageClock
            // 
            this.tabPageClock.AutoScroll = true;
            this.tabPageClock.BackColor = System.Drawing.Color.Transparent;
            this.tabPageClock.Controls.Add(this.controlSezontime);
            this.tabPageClock.Controls.Add(this.controlDeviceData);
            this.tabPageClock.Controls.Add(this.controlDeviceTime);
            this.tabPageClock.Controls.Add(this.groupBox24);
            this.tabPageClock.ImageIndex = 3;
            this.tabPageClock.Location = new System.Drawing.Point(4, 21);
            this.tabPageClock.Name = "tabPageClock";
            this.tabPageClock.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageClock.Size = new System.Drawing.Size(785, 426);
            this.tabPageClock.TabIndex = 5;
            this.tabPageClock.Text = "Часы";
            this.tabPageClock.UseVisualStyleBackColor = true;
            // 
            // controlSezontime
            // 
            this.controlSezontime.DataSource = new string[]
        {
            "Вкл.",
            "Откл."};
            this.controlSezontime.Location = new System.Drawing.Point(6, 130);
            this.controlSezontime.Name = "controlSezontime";
            this.controlSezontime.ReadOnlyData = false;
            this.controlSezontime.SelectedIndex = 0;
            this.controlSezontime.Size = new System.Drawing.Size(223, 46);
            this.controlSezontime.TabIndex = 15;
            this.controlSezontime.Title = "Переход на летнее время";
            this.controlSezontime.SendClick += new System.EventHandler(this.controlSezontime_SendClick);
            // 
            // controlDeviceData
            // 
            this.controlDeviceData.CustomFormat = "dd MMM yyyy";
            this.controlDeviceData.DataSource = new System.DateTime(2010, 7, 14, 14, 5, 39, 300);
            this.controlDeviceData.Location = new System.Drawing.Point(6, 66);
            this.controlDeviceData.Name = "controlDeviceData";
            this.controlDeviceData.ShowSystemTime = true;
            this.controlDeviceData.ShowUpDown = false;
            this.controlDeviceData.Size = new System.Drawing.Size(223, 59);
            this.controlDeviceData.TabIndex = 14;
            this.controlDeviceData.Title = "Дата";
            this.controlDeviceData.UseSytemTime = true;
            this.controlDeviceData.SendClick += new System.EventHandler(this.controlDeviceData_SendClick);
            // 
            // controlDeviceTime
            // 
            this.controlDeviceTime.CustomFormat = "HH:mm:ss";
            this.controlDeviceTime.DataSource = new System.DateTime(2010, 7, 14, 14, 5, 39, 332);
            this.controlDeviceTime.Location = new System.Drawing.Point(6, 6);
            this.controlDeviceTime.Name = "controlDeviceTime";
            this.controlDeviceTime.ShowSystemTime = true;
            this.controlDeviceTime.ShowUpDown = true;
            this.controlDeviceTime.Size = new System.Drawing.Size(223, 59);
            this.controlDeviceTime.TabIndex = 13;
            this.controlDeviceTime.Title = "Время";
            this.controlDeviceTime.UseSytemTime = true;
            this.controlDeviceTime.SendClick += new System.EventHandler(this.controlDeviceTime_SendClick);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.buttonCorectTime);
            this.groupBox24.Controls.Add(this.label40);
            this.groupBox24.Controls.Add(this.label39);
            this.groupBox24.Controls.Add(this.label38);
            this.groupBox24.Controls.Add(this.label37);
            this.groupBox24.Controls.Add(this.textBox5);
            this.groupBox24.Controls.Add(this.textBox4);
            this.groupBox24.Controls.Add(this.label36);
            this.groupBox24.Controls.Add(this.label35);
            this.groupBox24.Controls.Add(this.label34);
            this.groupBox24.Controls.Add(this.textBox2);
            this.groupBox24.Controls.Add(this.numericUpDown2);
            this.groupBox24.Controls.Add(this.label33);
            this.groupBox24.Controls.Add(this.buttonGetTime);
            this.groupBox24.Location = new System.Drawing.Point(247, 6);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(341, 224);
            this.groupBox24.TabIndex = 10;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Коррекция времени в выбранном счетчике";
            // 
            // buttonCorectTime
            // 
            this.buttonCorectTime.Enabled = false;
            this.buttonCorectTime.Location = new System.Drawing.Point(131, 178);
            this.buttonCorectTime.Name = "buttonCorectTime";
            this.buttonCorectTime.Size = new System.Drawing.Size(75, 23);
            this.buttonCorectTime.TabIndex = 25;
            this.buttonCorectTime.Text = "Записать";
            this.buttonCorectTime.UseVisualStyleBackColor = true;
            this.buttonCorectTime.Click += new System.EventHandler(this.buttonCorectTime_Click);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(6, 124);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(332, 25);
            this.label40.TabIndex = 24;
            this.label40.Text = "Коррекция времени не возможна";
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(225, 101);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(49, 13);
            this.label39.TabIndex = 23;
            this.label39.Text = "00:00:00";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label38.Location = new System.Drawing.Point(218, 71);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(18, 27);
            this.label38.TabIndex = 22;
            this.label38.Text = "=";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label38.UseCompatibleTextRendering = true;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label37.Location = new System.Drawing.Point(109, 70);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(13, 27);
            this.label37.TabIndex = 21;
            this.label37.Text = "-";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label37.UseCompatibleTextRendering = true;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(241, 78);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(79, 20);
            this.textBox5.TabIndex = 20;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(127, 77);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(85, 20);
            this.textBox4.TabIndex = 19;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Red;
            this.label36.Location = new System.Drawing.Point(238, 60);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(83, 13);
            this.label36.TabIndex = 18;
            this.label36.Text = "Разница в сек.";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Green;
            this.label35.Location = new System.Drawing.Point(128, 60);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(88, 13);
            this.label35.TabIndex = 17;
            this.label35.Text = "Время счетчика";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Blue;
            this.label34.Location = new System.Drawing.Point(6, 60);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(106, 13);
            this.label34.TabIndex = 16;
            this.label34.Text = "Время компьютера";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(9, 76);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(94, 20);
            this.textBox2.TabIndex = 15;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Enabled = false;
            this.numericUpDown2.Location = new System.Drawing.Point(141, 151);
            this.numericUpDown2.Maximum = new decimal(new int[]
        {
            20,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[]
        {
            20,
            0,
            0,
            -2147483648});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(51, 20);
            this.numericUpDown2.TabIndex = 13;
            this.numericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.numericUpDown2, "Введите значение \r\nот -20  до 20\r\n");
            // 
            // label33
            // 
            this.label33.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label33.ForeColor = System.Drawing.Color.Red;
            this.label33.Location = new System.Drawing.Point(3, 208);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(335, 13);
            this.label33.TabIndex = 12;
            this.label33.Text = "?";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonGetTime
            // 
            this.buttonGetTime.Location = new System.Drawing.Point(77, 19);
            this.buttonGetTime.Name = "buttonGetTime";
            this.buttonGetTime.Size = new System.Drawing.Size(159, 21);
            this.buttonGetTime.TabIndex = 6;
            this.buttonGetTime.Text = "Показания счетчика";
            this.buttonGetTime.UseVisualStyleBackColor = true;
            this.buttonGetTime.Click += new System.EventHandler(this.buttonGetTime_Click);
            // 
            // tabPageInit
            // 
            this.tabPageInit.AutoScroll = true;
            this.tabPageInit.BackColor = System.Drawing.Color.Transparent;
            this.tabPageInit.Controls.Add(this.controlCalibClock);
            this.tabPageInit.Controls.Add(this.controlFixEnergy);
            this.tabPageInit.Controls.Add(this.controlSbrosVNull);
            this.tabPageInit.Controls.Add(this.controlTestDevice);
            this.tabPageInit.Controls.Add(this.controlDataTimeCreate);
            this.tabPageInit.Controls.Add(this.controlDeviceType);
            this.tabPageInit.Controls.Add(this.controlPlantNumber);
            this.tabPageInit.ImageIndex = 4;
            this.tabPageInit.Location = new System.Drawing.Point(4, 21);
            this.tabPageInit.Name = "tabPageInit";
            this.tabPageInit.Size = new System.Drawing.Size(785, 426);
            this.tabPageInit.TabIndex = 4;
            this.tabPageInit.Text = "Инициализация счетчика";
            this.tabPageInit.UseVisualStyleBackColor = true;
            // 
            // controlCalibClock
            // 
            this.controlCalibClock.DataSource = new decimal(new int[]
        {
            0,
            0,
            0,
            0});
            this.controlCalibClock.Location = new System.Drawing.Point(6, 161);
            this.controlCalibClock.Maximum = new decimal(new int[]
        {
            99,
            0,
            0,
            0});
            this.controlCalibClock.Minimum = new decimal(new int[]
        {
            99,
            0,
            0,
            -2147483648});
            this.controlCalibClock.Name = "controlCalibClock";
            this.controlCalibClock.Size = new System.Drawing.Size(242, 48);
            this.controlCalibClock.TabIndex = 16;
            this.controlCalibClock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.controlCalibClock.Title = "Калибровка часов";
            this.controlCalibClock.SendClick += new System.EventHandler(this.controlCalibClock_SendClick);
            // 
            // controlFixEnergy
            // 
            this.controlFixEnergy.ButtonName = "Записать";
            this.controlFixEnergy.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.controlFixEnergy.DataSource = "";
            this.controlFixEnergy.EnableTextBox = false;
            this.controlFixEnergy.Location = new System.Drawing.Point(276, 58);
            this.controlFixEnergy.MaxLength = 32767;
            this.controlFixEnergy.Name = "controlFixEnergy";
            this.controlFixEnergy.ReadOnlyData = false;
            this.controlFixEnergy.Size = new System.Drawing.Size(259, 46);
            this.controlFixEnergy.TabIndex = 31;
            this.controlFixEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.controlFixEnergy.Title = "Фиксация тек. энергопотребления на начало тек. и предыдущих месяцев";
            this.controlFixEnergy.SendClick += new System.EventHandler(this.controlFixEnergy_SendClick);
            // 
            // controlSbrosVNull
            // 
            this.controlSbrosVNull.ButtonName = "Записать";
            this.controlSbrosVNull.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.controlSbrosVNull.DataSource = "";
            this.controlSbrosVNull.EnableTextBox = false;
            this.controlSbrosVNull.Location = new System.Drawing.Point(276, 6);
            this.controlSbrosVNull.MaxLength = 32767;
            this.controlSbrosVNull.Name = "controlSbrosVNull";
            this.controlSbrosVNull.ReadOnlyData = false;
            this.controlSbrosVNull.Size = new System.Drawing.Size(259, 46);
            this.controlSbrosVNull.TabIndex = 30;
            this.controlSbrosVNull.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.controlSbrosVNull.Title = "Сброс в ноль энергетических показаний";
            this.controlSbrosVNull.SendClick += new System.EventHandler(this.controlSbrosVNull_SendClick);
            // 
            // controlTestDevice
            // 
            this.controlTestDevice.ButtonName = "Прочитать";
            this.controlTestDevice.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.controlTestDevice.DataSource = "";
            this.controlTestDevice.EnableTextBox = true;
            this.controlTestDevice.Location = new System.Drawing.Point(276, 110);
            this.controlTestDevice.MaxLength = 32767;
            this.controlTestDevice.Name = "controlTestDevice";
            this.controlTestDevice.ReadOnlyData = true;
            this.controlTestDevice.Size = new System.Drawing.Size(259, 45);
            this.controlTestDevice.TabIndex = 29;
            this.controlTestDevice.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.controlTestDevice.Title = "Внутренний тест прибора";
            this.controlTestDevice.SendClick += new System.EventHandler(this.controlTestDevice_SendClick);
            // 
            // controlDataTimeCreate
            // 
            this.controlDataTimeCreate.CustomFormat = "dd MMMM yyyy";
            this.controlDataTimeCreate.DataSource = new System.DateTime(2010, 7, 14, 14, 1, 20, 943);
            this.controlDataTimeCreate.Location = new System.Drawing.Point(6, 110);
            this.controlDataTimeCreate.Name = "controlDataTimeCreate";
            this.controlDataTimeCreate.ShowSystemTime = false;
            this.controlDataTimeCreate.ShowUpDown = false;
            this.controlDataTimeCreate.Size = new System.Drawing.Size(242, 45);
            this.controlDataTimeCreate.TabIndex = 28;
            this.controlDataTimeCreate.Title = "Дата выпуска";
            this.controlDataTimeCreate.UseSytemTime = true;
            this.controlDataTimeCreate.SendClick += new System.EventHandler(this.controlDataTimeCreate_SendClick);
            // 
            // controlDeviceType
            // 
            this.controlDeviceType.DataSource = new string[]
        {
            "PCH-3ART.07.132",
            "PCH-3ART.07.132.1",
            "PCH-3ART.07.132.2",
            "PCH-3ART.07.132.3",
            "PCH-3ART.07.132.4",
            "PCH-3ART.07.632",
            "PCH-3ART.07.632.1",
            "PCH-3ART.07D.132",
            "PCH-3ART.07D.132.1",
            "PCH-3ART.07D.132.2",
            "PCH-3ART.07D.132.3",
            "PCH-3ART.07D.132.4",
            "PCH-3ART.07D.632",
            "PCH-3ART.07D.632.1",
            "CEO-1.15D.202",
            "CEO-1.15D.222",
            "CEO-1.15D.202.1",
            "CEO-1.15D.222.1",
            "CEO-1.15D.802",
            "CEO-1.15D.822"};
            this.controlDeviceType.Location = new System.Drawing.Point(6, 58);
            this.controlDeviceType.Name = "controlDeviceType";
            this.controlDeviceType.ReadOnlyData = false;
            this.controlDeviceType.SelectedIndex = -1;
            this.controlDeviceType.Size = new System.Drawing.Size(242, 46);
            this.controlDeviceType.TabIndex = 27;
            this.controlDeviceType.Title = "Тип счетчика";
            this.controlDeviceType.SendClick += new System.EventHandler(this.controlDeviceType_SendClick);
            // 
            // controlPlantNumber
            // 
            this.controlPlantNumber.DataSource = "00000000";
            this.controlPlantNumber.Location = new System.Drawing.Point(6, 6);
            this.controlPlantNumber.Mask = "00000000";
            this.controlPlantNumber.Name = "controlPlantNumber";
            this.controlPlantNumber.ReadOnlyData = false;
            this.controlPlantNumber.Size = new System.Drawing.Size(242, 46);
            this.controlPlantNumber.TabIndex = 26;
            this.controlPlantNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.controlPlantNumber.Title = "Заводской номер (8 цифр)";
            this.controlPlantNumber.SendClick += new System.EventHandler(this.controlPlantNumber_SendClick);
            // 
            // tabPageAccess
            // 
            this.tabPageAccess.AutoScroll = true;
            this.tabPageAccess.BackColor = System.Drawing.Color.Transparent;
            this.tabPageAccess.Controls.Add(this.controlPasswordChannel);
            this.tabPageAccess.Controls.Add(this.controlNewPasswordGroup);
            this.tabPageAccess.Controls.Add(this.controlNewAddress);
            this.tabPageAccess.Controls.Add(this.controlTimeDelayAnswer);
            this.tabPageAccess.Controls.Add(this.controlDeviceSpeed);
            this.tabPageAccess.ImageIndex = 5;
            this.tabPageAccess.Location = new System.Drawing.Point(4, 21);
            this.tabPageAccess.Name = "tabPageAccess";
            this.tabPageAccess.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAccess.Size = new System.Drawing.Size(785, 426);
            this.tabPageAccess.TabIndex = 6;
            this.tabPageAccess.Text = "Доступ к счетчику";
            this.tabPageAccess.UseVisualStyleBackColor = true;
            // 
            // controlPasswordChannel
            // 
            this.controlPasswordChannel.Comments = "значения: A..Z, 0..9";
            this.controlPasswordChannel.Location = new System.Drawing.Point(6, 207);
            this.controlPasswordChannel.Mask = "AAAAAA";
            this.controlPasswordChannel.Name = "controlPasswordChannel";
            this.controlPasswordChannel.PasswordNew = "000000";
            this.controlPasswordChannel.PasswordOld = "000000";
            this.controlPasswordChannel.Size = new System.Drawing.Size(223, 143);
            this.controlPasswordChannel.TabIndex = 39;
            this.controlPasswordChannel.Target = "пароль";
            this.controlPasswordChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.controlPasswordChannel.Title = "Смена пароля открытия канала на запись данных";
            this.controlPasswordChannel.SendClick += new System.EventHandler(this.controlPasswordChannel_SendClick);
            // 
            // controlNewPasswordGroup
            // 
            this.controlNewPasswordGroup.Comments = "значения: A..Z, 0..9";
            this.controlNewPasswordGroup.Location = new System.Drawing.Point(235, 58);
            this.controlNewPasswordGroup.Mask = "AAAAA";
            this.controlNewPasswordGroup.Name = "controlNewPasswordGroup";
            this.controlNewPasswordGroup.PasswordNew = "00000";
            this.controlNewPasswordGroup.PasswordOld = "00000";
            this.controlNewPasswordGroup.Size = new System.Drawing.Size(275, 143);
            this.controlNewPasswordGroup.TabIndex = 36;
            this.controlNewPasswordGroup.Target = "пароль";
            this.controlNewPasswordGroup.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.controlNewPasswordGroup.Title = "Смена пароля для групповой записи данных";
            this.controlNewPasswordGroup.SendClick += new System.EventHandler(this.controlNewPasswordGroup_SendClick);
            // 
            // controlNewAddress
            // 
            this.controlNewAddress.Comments = "Допустимые значения: A..Z, 0..9 - 0..9";
            this.controlNewAddress.Location = new System.Drawing.Point(6, 58);
            this.controlNewAddress.Mask = "AAAAA000";
            this.controlNewAddress.Name = "controlNewAddress";
            this.controlNewAddress.PasswordNew = "00000000";
            this.controlNewAddress.PasswordOld = "00000000";
            this.controlNewAddress.Size = new System.Drawing.Size(223, 143);
            this.controlNewAddress.TabIndex = 35;
            this.controlNewAddress.Target = "адрес";
            this.controlNewAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.controlNewAddress.Title = "Смена адреса";
            this.controlNewAddress.SendClick += new System.EventHandler(this.controlNewAddress_SendClick);
            // 
            // controlTimeDelayAnswer
            // 
            this.controlTimeDelayAnswer.DataSource = "000";
            this.controlTimeDelayAnswer.Location = new System.Drawing.Point(232, 6);
            this.controlTimeDelayAnswer.Mask = "000";
            this.controlTimeDelayAnswer.Name = "controlTimeDelayAnswer";
            this.controlTimeDelayAnswer.ReadOnlyData = false;
            this.controlTimeDelayAnswer.Size = new System.Drawing.Size(278, 46);
            this.controlTimeDelayAnswer.TabIndex = 34;
            this.controlTimeDelayAnswer.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.controlTimeDelayAnswer.Title = "время задержки ответа на запрос мсек 0,138 * ";
            this.controlTimeDelayAnswer.SendClick += new System.EventHandler(this.controlTimeDelayAnswer_SendClick);
            // 
            // controlDeviceSpeed
            // 
            this.controlDeviceSpeed.DataSource = new string[]
        {
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200"};
            this.controlDeviceSpeed.Location = new System.Drawing.Point(6, 6);
            this.controlDeviceSpeed.Name = "controlDeviceSpeed";
            this.controlDeviceSpeed.ReadOnlyData = false;
            this.controlDeviceSpeed.SelectedIndex = 2;
            this.controlDeviceSpeed.Size = new System.Drawing.Size(223, 46);
            this.controlDeviceSpeed.TabIndex = 33;
            this.controlDeviceSpeed.Title = "Скорость обмена счетчика б/с";
            this.controlDeviceSpeed.SendClick += new System.EventHandler(this.controlDeviceSpeed_SendClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "advancedsettings.png");
            this.imageList1.Images.SetKeyName(1, "gnome-fs-client.png");
            this.imageList1.Images.SetKeyName(2, "lassists.png");
            this.imageList1.Images.SetKeyName(3, "Alarm.png");
            this.imageList1.Images.SetKeyName(4, "button_ok16.png");
            this.imageList1.Images.SetKeyName(5, "encrypted.png");
            // 
            // dataGridViewWriteData
            // 
            this.dataGridViewWriteData.AllowUserToAddRows = false;
            this.dataGridViewWriteData.AllowUserToDeleteRows = false;
            this.dataGridViewWriteData.AllowUserToResizeRows = false;
            this.dataGridViewWriteData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewWriteData.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewWriteData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewWriteData.ColumnHeadersHeight = 64;
            this.dataGridViewWriteData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewWriteData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]        {
            this.Column_OpenChannelW,
            this.Column_Counter2,
            this.Column_CustomDevice});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewWriteData.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewWriteData.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridViewWriteData.Location = new System.Drawing.Point(0, 26);
            this.dataGridViewWriteData.MultiSelect = false;
            this.dataGridViewWriteData.Name = "dataGridViewWriteData";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewWriteData.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewWriteData.RowHeadersVisible = false;
            this.dataGridViewWriteData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewWriteData.RowTemplate.Height = 23;
            this.dataGridViewWriteData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewWriteData.Size = new System.Drawing.Size(227, 451);
            this.dataGridViewWriteData.TabIndex = 19;
            this.dataGridViewWriteData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewWriteData_CellContentClick);
            this.dataGridViewWriteData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewWriteData_ColumnHeaderMouseClick);
            this.dataGridViewWriteData.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewWriteData_CellEnter);
            // 
            // Column_OpenChannelW
            // 
            this.Column_OpenChannelW.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_OpenChannelW.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column_OpenChannelW.HeaderText = "Открытие канала на запсиь данных";
            this.Column_OpenChannelW.MinimumWidth = 30;
            this.Column_OpenChannelW.Name = "Column_OpenChannelW";
            this.Column_OpenChannelW.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_OpenChannelW.Text = "Открыть";
            this.Column_OpenChannelW.ToolTipText = "Открытие канала на запсиь данных";
            this.Column_OpenChannelW.UseColumnTextForButtonValue = true;
            this.Column_OpenChannelW.Width = 80;
            // 
            // Column_Counter2
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_Counter2.DefaultCellStyle = dataGridViewCellStyle16;
            this.Column_Counter2.FillWeight = 10F;
            this.Column_Counter2.HeaderText = "Счетчик";
            this.Column_Counter2.MinimumWidth = 100;
            this.Column_Counter2.Name = "Column_Counter2";
            this.Column_Counter2.ReadOnly = true;
            this.Column_Counter2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_CustomDevice
            // 
            this.Column_CustomDevice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle17.NullValue = false;
            this.Column_CustomDevice.DefaultCellStyle = dataGridViewCellStyle17;
            this.Column_CustomDevice.FalseValue = false;
            this.Column_CustomDevice.HeaderText = "V";
            this.Column_CustomDevice.Name = "Column_CustomDevice";
            this.Column_CustomDevice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_CustomDevice.ToolTipText = "Выбрать счетчик для записи данных";
            this.Column_CustomDevice.TrueValue = true;
            this.Column_CustomDevice.Width = 20;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel7.BackgroundImage = Resources.background;
            this.flowLayoutPanel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.flowLayoutPanel7.Controls.Add(this.checkBoxTemplate);
            this.flowLayoutPanel7.Controls.Add(this.comboBoxTemplate);
            this.flowLayoutPanel7.Controls.Add(this.checkBoxFile);
            this.flowLayoutPanel7.Controls.Add(this.textBoxFile);
            this.flowLayoutPanel7.Controls.Add(this.buttonOpenFile);
            this.flowLayoutPanel7.Controls.Add(this.checkBoxManual);
            this.flowLayoutPanel7.Controls.Add(this.button10);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(1020, 26);
            this.flowLayoutPanel7.TabIndex = 21;
            // 
            // checkBoxTemplate
            // 
            this.checkBoxTemplate.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxTemplate.AutoSize = true;
            this.checkBoxTemplate.Location = new System.Drawing.Point(4, 1);
            this.checkBoxTemplate.Margin = new System.Windows.Forms.Padding(4, 1, 0, 2);
            this.checkBoxTemplate.Name = "checkBoxTemplate";
            this.checkBoxTemplate.Size = new System.Drawing.Size(64, 23);
            this.checkBoxTemplate.TabIndex = 3;
            this.checkBoxTemplate.Text = "шаблон->";
            this.checkBoxTemplate.UseVisualStyleBackColor = true;
            this.checkBoxTemplate.CheckedChanged += new System.EventHandler(this.checkBoxTemplate_CheckedChanged);
            this.checkBoxTemplate.CheckStateChanged += new System.EventHandler(this.checkBoxTemplate_CheckStateChanged);
            // 
            // comboBoxTemplate
            // 
            this.comboBoxTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTemplate.FormattingEnabled = true;
            this.comboBoxTemplate.Items.AddRange(new object[]        {
                "Стандартный"});
            this.comboBoxTemplate.Location = new System.Drawing.Point(70, 2);
            this.comboBoxTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxTemplate.Name = "comboBoxTemplate";
            this.comboBoxTemplate.Size = new System.Drawing.Size(159, 21);
            this.comboBoxTemplate.TabIndex = 0;
            this.comboBoxTemplate.SelectedIndexChanged += new System.EventHandler(this.comboBoxTemplate_SelectedIndexChanged);
            // 
            // checkBoxFile
            // 
            this.checkBoxFile.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxFile.AutoSize = true;
            this.checkBoxFile.Location = new System.Drawing.Point(233, 1);
            this.checkBoxFile.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.checkBoxFile.Name = "checkBoxFile";
            this.checkBoxFile.Size = new System.Drawing.Size(52, 23);
            this.checkBoxFile.TabIndex = 4;
            this.checkBoxFile.Text = "файл->";
            this.checkBoxFile.UseVisualStyleBackColor = true;
            this.checkBoxFile.CheckStateChanged += new System.EventHandler(this.checkBoxFile_CheckStateChanged);
            // 
            // textBoxFile
            // 
            this.textBoxFile.Location = new System.Drawing.Point(285, 2);
            this.textBoxFile.Margin = new System.Windows.Forms.Padding(0, 2, 0, 3);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.ReadOnly = true;
            this.textBoxFile.Size = new System.Drawing.Size(132, 20);
            this.textBoxFile.TabIndex = 6;
            // 
            // buttonOpenFile
            // 
            this.buttonOpenFile.Location = new System.Drawing.Point(417, 1);
            this.buttonOpenFile.Margin = new System.Windows.Forms.Padding(0, 1, 3, 3);
            this.buttonOpenFile.Name = "buttonOpenFile";
            this.buttonOpenFile.Size = new System.Drawing.Size(30, 23);
            this.buttonOpenFile.TabIndex = 5;
            this.buttonOpenFile.Text = "...";
            this.toolTip1.SetToolTip(this.buttonOpenFile, "Выбрать файл данных");
            this.buttonOpenFile.UseVisualStyleBackColor = true;
            this.buttonOpenFile.Click += new System.EventHandler(this.button_Open_Click);
            // 
            // checkBoxManual
            // 
            this.checkBoxManual.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxManual.AutoSize = true;
            this.checkBoxManual.Location = new System.Drawing.Point(452, 1);
            this.checkBoxManual.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.checkBoxManual.Name = "checkBoxManual";
            this.checkBoxManual.Size = new System.Drawing.Size(112, 23);
            this.checkBoxManual.TabIndex = 7;
            this.checkBoxManual.Text = "пользовательские";
            this.checkBoxManual.UseVisualStyleBackColor = true;
            this.checkBoxManual.CheckedChanged += new System.EventHandler(this.checkBoxManual_CheckedChanged);
            this.checkBoxManual.CheckStateChanged += new System.EventHandler(this.checkBoxManual_CheckStateChanged);
            // 
            // button10
            // 
            this.button10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button10.Image = Resources.save;
            this.button10.Location = new System.Drawing.Point(569, 1);
            this.button10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(172, 23);
            this.button10.TabIndex = 8;
            this.button10.Text = "Cохранить данные в файл";
            this.button10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.button10, "Cохранить данные в файл");
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.sd2";
            this.openFileDialog1.Filter = "sd2 | *.sd2";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "*.sd2";
            this.saveFileDialog1.Filter = "sd2 | *.sd2";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 1000;
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.Yellow;
            this.button1.Image = Resources.vcalendar;
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 49);
            this.button1.TabIndex = 5;
            this.button1.Text = "Счетчики";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.button1, "Основные характеристики счетчиков\r\n");
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Enter += new System.EventHandler(this.buttonSuperBar_MouseEnter);
            this.button1.Leave += new System.EventHandler(this.buttonSuperBar_MouseLeave);
            this.button1.MouseEnter += new System.EventHandler(this.buttonSuperBar_MouseEnter);
            this.button1.MouseLeave += new System.EventHandler(this.buttonSuperBar_MouseLeave);
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Image = Resources.advancedsettings;
            this.button2.Location = new System.Drawing.Point(64, 0);
            this.button2.Margin = new System.Windows.Forms.Padding(0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(64, 49);
            this.button2.TabIndex = 6;
            this.button2.Text = "Уставки";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.button2, "Уставки счетчиков");
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.Enter += new System.EventHandler(this.buttonSuperBar_MouseEnter);
            this.button2.Leave += new System.EventHandler(this.buttonSuperBar_MouseLeave);
            this.button2.MouseEnter += new System.EventHandler(this.buttonSuperBar_MouseEnter);
            this.button2.MouseLeave += new System.EventHandler(this.buttonSuperBar_MouseLeave);
            // 
            // button3
            // 
            this.button3.AutoSize = true;
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Image = Resources.quick_restart;
            this.button3.Location = new System.Drawing.Point(128, 0);
            this.button3.Margin = new System.Windows.Forms.Padding(0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(64, 49);
            this.button3.TabIndex = 7;
            this.button3.Text = "Энергия";
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.button3, "Показания потребленной\r\nэнергии");
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.Enter += new System.EventHandler(this.buttonSuperBar_MouseEnter);
            this.button3.Leave += new System.EventHandler(this.buttonSuperBar_MouseLeave);
            this.button3.MouseEnter += new System.EventHandler(this.buttonSuperBar_MouseEnter);
            this.button3.MouseLeave += new System.EventHandler(this.buttonSuperBar_MouseLeave);
            // 
            // button4
            // 
            this.button4.AutoSize = true;
            this.button4.BackColor = System.Drawing.Color.Transparent;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Image = Resources.ktip;
            this.button4.Location = new System.Drawing.Point(192, 0);
            this.button4.Margin = new System.Windows.Forms.Padding(0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(64, 49);
            this.button4.TabIndex = 8;
            this.button4.Text = "Электро";
            this.button4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.button4, "Электрические показатели\r\nМощность, напряжени, ток, частота сети");
            this.button4.UseCompatibleTextRendering = true;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.Enter += new System.EventHandler(this.buttonSuperBar_MouseEnter);
            this.button4.Leave += new System.EventHandler(this.buttonSuperBar_MouseLeave);
            this.button4.MouseEnter += new System.EventHandler(this.buttonSuperBar_MouseEnter);
            this.button4.MouseLeave += new System.EventHandler(this.buttonSuperBar_MouseLeave);
            // 
            // button5
            // 
            this.button5.AutoSize = true;
            this.button5.BackColor = System.Drawing.Color.Transparent;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Image = Resources.ktip;
            this.button5.Location = new System.Drawing.Point(256, 0);
            this.button5.Margin = new System.Windows.Forms.Padding(0);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(64, 49);
            this.button5.TabIndex = 9;
            this.button5.Text = "Профиль";
            this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.button5, "Профиль мощности\r\nНарастающий итог");
            this.button5.UseCompatibleTextRendering = true;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button5.Enter += new System.EventHandler(this.buttonSuperBar_MouseEnter);
            this.button5.Leave += new System.EventHandler(this.buttonSuperBar_MouseLeave);
            this.button5.MouseEnter += new System.EventHandler(this.buttonSuperBar_MouseEnter);
            this.button5.MouseLeave += new System.EventHandler(this.buttonSuperBar_MouseLeave);
            // 
            // button6
            // 
            this.button6.AutoSize = true;
            this.button6.BackColor = System.Drawing.Color.Transparent;
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Image = Resources.lists;
            this.button6.Location = new System.Drawing.Point(320, 0);
            this.button6.Margin = new System.Windows.Forms.Padding(0);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(64, 49);
            this.button6.TabIndex = 10;
            this.button6.Text = "Журнал";
            this.button6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.button6, "Журнал событий");
            this.button6.UseCompatibleTextRendering = true;
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button6.Enter += new System.EventHandler(this.buttonSuperBar_MouseEnter);
            this.button6.Leave += new System.EventHandler(this.buttonSuperBar_MouseLeave);
            this.button6.MouseEnter += new System.EventHandler(this.buttonSuperBar_MouseEnter);
            this.button6.MouseLeave += new System.EventHandler(this.buttonSuperBar_MouseLeave);
            // 
            // button7
            // 
            this.button7.AutoSize = true;
            this.button7.BackColor = System.Drawing.Color.Transparent;
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button7.FlatAppearance.BorderSize = 0;
            this.button7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Image = Resources.apply;
            this.button7.Location = new System.Drawing.Point(384, 0);
            this.button7.Margin = new System.Windows.Forms.Padding(0);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(64, 49);
            this.button7.TabIndex = 11;
            this.button7.Text = "Тест";
            this.button7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.button7, "Проверка уставок счетчика с заданными");
            this.button7.UseCompatibleTextRendering = true;
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.button7.Enter += new System.EventHandler(this.buttonSuperBar_MouseEnter);
            this.button7.Leave += new System.EventHandler(this.buttonSuperBar_MouseLeave);
            this.button7.MouseEnter += new System.EventHandler(this.buttonSuperBar_MouseEnter);
            this.button7.MouseLeave += new System.EventHandler(this.buttonSuperBar_MouseLeave);
            // 
            // button8
            // 
            this.button8.AutoSize = true;
            this.button8.BackColor = System.Drawing.Color.Transparent;
            this.button8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button8.FlatAppearance.BorderSize = 0;
            this.button8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Image = Resources.db_comit;
            this.button8.Location = new System.Drawing.Point(448, 0);
            this.button8.Margin = new System.Windows.Forms.Padding(0);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(64, 49);
            this.button8.TabIndex = 12;
            this.button8.Text = "Запись";
            this.button8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.button8, "Запись данных в счетчик");
            this.button8.UseCompatibleTextRendering = true;
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.button8.Enter += new System.EventHandler(this.buttonSuperBar_MouseEnter);
            this.button8.Leave += new System.EventHandler(this.buttonSuperBar_MouseLeave);
            this.button8.MouseEnter += new System.EventHandler(this.buttonSuperBar_MouseEnter);
            this.button8.MouseLeave += new System.EventHandler(this.buttonSuperBar_MouseLeave);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuStrip1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]        {
            this.помощьToolStripMenuItem,
            this.программаToolStripMenuItem,
            this.счетчикиToolStripMenuItem,
            this.чтениеДанныхToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem8,
            this.энергияПоФазамToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(1028, 32);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // помощьToolStripMenuItem
            // 
            this.помощьToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.помощьToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]        {
            this.оПрограммеToolStripMenuItem});
            this.помощьToolStripMenuItem.Image = Resources.info;
            this.помощьToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.помощьToolStripMenuItem.Name = "помощьToolStripMenuItem";
            this.помощьToolStripMenuItem.Size = new System.Drawing.Size(92, 28);
            this.помощьToolStripMenuItem.Text = "Справка";
            // 
            // оПрограммеToolStripMenuItem
            // 
            this.оПрограммеToolStripMenuItem.Image = Resources.info;
            this.оПрограммеToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.оПрограммеToolStripMenuItem.Name = "оПрограммеToolStripMenuItem";
            this.оПрограммеToolStripMenuItem.Size = new System.Drawing.Size(158, 30);
            this.оПрограммеToolStripMenuItem.Text = "О программе";
            this.оПрограммеToolStripMenuItem.Click += new System.EventHandler(this.оПрограммеToolStripMenuItem_Click);
            // 
            // программаToolStripMenuItem
            // 
            this.программаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]        {
            this.MenuSetup,
            this.MenuItemLog,
            this.настройкиToolStripMenuItem,
            this.связьЧерезКоммуникаторыToolStripMenuItem,
            this.toolStripMenuItem3,
            this.MenuExit});
            this.программаToolStripMenuItem.Image = Resources.ConnectionManager;
            this.программаToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.программаToolStripMenuItem.Name = "программаToolStripMenuItem";
            this.программаToolStripMenuItem.Size = new System.Drawing.Size(109, 28);
            this.программаToolStripMenuItem.Text = "Программа";
            // 
            // MenuSetup
            // 
            this.MenuSetup.Image = Resources.ConnectionTools;
            this.MenuSetup.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuSetup.Name = "MenuSetup";
            this.MenuSetup.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.MenuSetup.Size = new System.Drawing.Size(247, 30);
            this.MenuSetup.Text = "Сетевые параметры";
            this.MenuSetup.Click += new System.EventHandler(this.MenuSetup_Click);
            // 
            // MenuItemLog
            // 
            this.MenuItemLog.Image = Resources.kghostview;
            this.MenuItemLog.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuItemLog.Name = "MenuItemLog";
            this.MenuItemLog.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.MenuItemLog.Size = new System.Drawing.Size(247, 30);
            this.MenuItemLog.Text = "Протокол обмена";
            this.MenuItemLog.Click += new System.EventHandler(this.MenuItemLog_Click);
            // 
            // настройкиToolStripMenuItem
            // 
            this.настройкиToolStripMenuItem.Image = Resources.advancedsettings;
            this.настройкиToolStripMenuItem.Name = "настройкиToolStripMenuItem";
            this.настройкиToolStripMenuItem.Size = new System.Drawing.Size(247, 30);
            this.настройкиToolStripMenuItem.Text = "Настройки";
            this.настройкиToolStripMenuItem.Visible = false;
            this.настройкиToolStripMenuItem.Click += new System.EventHandler(this.настройкиToolStripMenuItem_Click);
            // 
            // связьЧерезКоммуникаторыToolStripMenuItem
            // 
            this.связьЧерезКоммуникаторыToolStripMenuItem.Name = "связьЧерезКоммуникаторыToolStripMenuItem";
            this.связьЧерезКоммуникаторыToolStripMenuItem.Size = new System.Drawing.Size(247, 30);
            this.связьЧерезКоммуникаторыToolStripMenuItem.Text = "Связь через коммуникаторы";
            this.связьЧерезКоммуникаторыToolStripMenuItem.Click += new System.EventHandler(this.связьЧерезКоммуникаторыToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(244, 6);
            // 
            // MenuExit
            // 
            this.MenuExit.Image = Resources.shutdown;
            this.MenuExit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuExit.Name = "MenuExit";
            this.MenuExit.ShortcutKeys = System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt;
            this.MenuExit.Size = new System.Drawing.Size(247, 30);
            this.MenuExit.Text = "Выход";
            this.MenuExit.Click += new System.EventHandler(this.MenuExit_Click);
            // 
            // счетчикиToolStripMenuItem
            // 
            this.счетчикиToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]        {
            this.поискToolStripMenuItem,
            this.toolStripMenuItem4,
            this.добавитьToolStripMenuItem,
            this.удалитьToolStripMenuItem,
            this.удалитьВсеToolStripMenuItem,
            this.toolStripMenuItem14,
            this.доступКСчетчикуToolStripMenuItem1,
            this.toolStripMenuItem13,
            this.загрузитьИзФайлаToolStripMenuItem,
            this.сохранитьВФайлToolStripMenuItem,
            this.toolStripMenuItem15,
            this.экспортДанныхToolStripMenuItem});
            this.счетчикиToolStripMenuItem.Image = Resources.icoART;
            this.счетчикиToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.счетчикиToolStripMenuItem.Name = "счетчикиToolStripMenuItem";
            this.счетчикиToolStripMenuItem.Size = new System.Drawing.Size(96, 28);
            this.счетчикиToolStripMenuItem.Text = "Счетчики";
            // 
            // поискToolStripMenuItem
            // 
            this.поискToolStripMenuItem.Image = Resources.find;
            this.поискToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.поискToolStripMenuItem.Name = "поискToolStripMenuItem";
            this.поискToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.поискToolStripMenuItem.Size = new System.Drawing.Size(244, 30);
            this.поискToolStripMenuItem.Text = "Поиск";
            this.поискToolStripMenuItem.Click += new System.EventHandler(this.поискToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(241, 6);
            // 
            // добавитьToolStripMenuItem
            // 
            this.добавитьToolStripMenuItem.Image = Resources.edit_add;
            this.добавитьToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.добавитьToolStripMenuItem.Name = "добавитьToolStripMenuItem";
            this.добавитьToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control;
            this.добавитьToolStripMenuItem.Size = new System.Drawing.Size(244, 30);
            this.добавитьToolStripMenuItem.Text = "Добавить";
            this.добавитьToolStripMenuItem.Click += new System.EventHandler(this.AddDeviceMenu_Click);
            // 
            // удалитьToolStripMenuItem
            // 
            this.удалитьToolStripMenuItem.Image = Resources.edit_remove;
            this.удалитьToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.удалитьToolStripMenuItem.Name = "удалитьToolStripMenuItem";
            this.удалитьToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control;
            this.удалитьToolStripMenuItem.Size = new System.Drawing.Size(244, 30);
            this.удалитьToolStripMenuItem.Text = "Удалить";
            this.удалитьToolStripMenuItem.Click += new System.EventHandler(this.DelDeviceMenu_Click);
            // 
            // удалитьВсеToolStripMenuItem
            // 
            this.удалитьВсеToolStripMenuItem.Image = Resources.edit_remove;
            this.удалитьВсеToolStripMenuItem.Name = "удалитьВсеToolStripMenuItem";
            this.удалитьВсеToolStripMenuItem.Size = new System.Drawing.Size(244, 30);
            this.удалитьВсеToolStripMenuItem.Text = "Удалить все";
            this.удалитьВсеToolStripMenuItem.Click += new System.EventHandler(this.удалитьВсеToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(241, 6);
            // 
            // доступКСчетчикуToolStripMenuItem1
            // 
            this.доступКСчетчикуToolStripMenuItem1.Image = Resources.encrypted;
            this.доступКСчетчикуToolStripMenuItem1.Name = "доступКСчетчикуToolStripMenuItem1";
            this.доступКСчетчикуToolStripMenuItem1.Size = new System.Drawing.Size(244, 30);
            this.доступКСчетчикуToolStripMenuItem1.Text = "Доступ к счетчику";
            this.доступКСчетчикуToolStripMenuItem1.Click += new System.EventHandler(this.доступКСчетчикуToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(241, 6);
            // 
            // загрузитьИзФайлаToolStripMenuItem
            // 
            this.загрузитьИзФайлаToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.загрузитьИзФайлаToolStripMenuItem.Image = Resources.Documents;
            this.загрузитьИзФайлаToolStripMenuItem.Name = "загрузитьИзФайлаToolStripMenuItem";
            this.загрузитьИзФайлаToolStripMenuItem.Size = new System.Drawing.Size(244, 30);
            this.загрузитьИзФайлаToolStripMenuItem.Text = "Загрузить список счетчиков";
            this.загрузитьИзФайлаToolStripMenuItem.Click += new System.EventHandler(this.загрузитьИзФайлаToolStripMenuItem_Click);
            // 
            // сохранитьВФайлToolStripMenuItem
            // 
            this.сохранитьВФайлToolStripMenuItem.Image = Resources.floppy_unmount;
            this.сохранитьВФайлToolStripMenuItem.Name = "сохранитьВФайлToolStripMenuItem";
            this.сохранитьВФайлToolStripMenuItem.Size = new System.Drawing.Size(244, 30);
            this.сохранитьВФайлToolStripMenuItem.Text = "Сохранить список счетчиков";
            this.сохранитьВФайлToolStripMenuItem.Click += new System.EventHandler(this.сохранитьВФайлToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(241, 6);
            // 
            // экспортДанныхToolStripMenuItem
            // 
            this.экспортДанныхToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]        {
            this.энергетическиеПоказанияToolStripMenuItem,
            this.профильМощностиToolStripMenuItem1});
            this.экспортДанныхToolStripMenuItem.Image = Resources.forward;
            this.экспортДанныхToolStripMenuItem.Name = "экспортДанныхToolStripMenuItem";
            this.экспортДанныхToolStripMenuItem.Size = new System.Drawing.Size(244, 30);
            this.экспортДанныхToolStripMenuItem.Text = "Экспорт данных";
            // 
            // энергетическиеПоказанияToolStripMenuItem
            // 
            this.энергетическиеПоказанияToolStripMenuItem.Image = Resources.quick_restart;
            this.энергетическиеПоказанияToolStripMenuItem.Name = "энергетическиеПоказанияToolStripMenuItem";
        }
    }

    #endregion

}
