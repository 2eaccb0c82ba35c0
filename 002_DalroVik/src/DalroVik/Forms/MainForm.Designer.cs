using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalroVik.Forms
{
    partial class MainForm
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.энергетическиеПоказанияToolStripMenuItem.Size = new System.Drawing.Size(238, 30);
            this.энергетическиеПоказанияToolStripMenuItem.Text = "Энергетические показания";
            this.энергетическиеПоказанияToolStripMenuItem.Click += new System.EventHandler(this.энергетическиеПоказанияToolStripMenuItem_Click);
            //
            // профильМощностиToolStripMenuItem1
            //
            this.профильМощностиToolStripMenuItem1.Image = global::DalroVik.Properties.Resources.ktip;
            this.профильМощностиToolStripMenuItem1.Name = "профильМощностиToolStripMenuItem1";
            this.профильМощностиToolStripMenuItem1.Size = new System.Drawing.Size(238, 30);
            this.профильМощностиToolStripMenuItem1.Text = "Профиль мощности";
            this.профильМощностиToolStripMenuItem1.Click += new System.EventHandler(this.buttonExportProfile_Click);
            // 
            // чтениеДанныхToolStripMenuItem
            // 
            this.чтениеДанныхToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.тестУстановокToolStripMenuItem,
            this.toolStripMenuItem5,
            this.текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem,
            this.toolStripMenuItem16,
            this.событияToolStripMenuItem,
            this.установкиToolStripMenuItem,
            this.тарифноеРасписаниеToolStripMenuItem,
            this.журналыСобытийToolStripMenuItem,
            this.toolStripMenuItem6,
            this.всеЭнергетическиеПоказанияToolStripMenuItem,
            this.показанияToolStripMenuItem,
            this.энергияНаНачалоСутокToolStripMenuItem,
            this.энергияНаНачалоМесяцаToolStripMenuItem,
            this.menuItemEnergyMonthSelect,
            this.toolStripMenuItem11,
            this.readPIVToolStripMenuItem,
            this.профильМощностиToolStripMenuItem});
            this.чтениеДанныхToolStripMenuItem.Image = global::DalroVik.Properties.Resources.db_update;
            this.чтениеДанныхToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.чтениеДанныхToolStripMenuItem.Name = "чтениеДанныхToolStripMenuItem";
            this.чтениеДанныхToolStripMenuItem.Size = new System.Drawing.Size(204, 28);
            this.чтениеДанныхToolStripMenuItem.Text = "Чтение данных из счетчиков";
            // 
            // тестУстановокToolStripMenuItem
            // 
            this.тестУстановокToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.тестУстановокToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.тестУстановокToolStripMenuItem.Image = global::DalroVik.Properties.Resources.lists;
            this.тестУстановокToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.тестУстановокToolStripMenuItem.Name = "тестУстановокToolStripMenuItem";
            this.тестУстановокToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.тестУстановокToolStripMenuItem.Size = new System.Drawing.Size(354, 30);
            this.тестУстановокToolStripMenuItem.Text = "Тест";
            this.тестУстановокToolStripMenuItem.Click += new System.EventHandler(this.тестУстановокToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(351, 6);
            // 
            // текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem
            // 
            this.текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem.Image = global::DalroVik.Properties.Resources.Refresh;
            this.текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem.Name = "текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem";
            this.текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem.Size = new System.Drawing.Size(354, 30);
            this.текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem.Text = "Текущие показания (Время, E, P, V, I)";
            this.текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem.Click += new System.EventHandler(this.текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(351, 6);
            // 
            // событияToolStripMenuItem
            // 
            this.событияToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.событияToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.событияToolStripMenuItem.Image = global::DalroVik.Properties.Resources.ksysguard;
            this.событияToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.событияToolStripMenuItem.Name = "событияToolStripMenuItem";
            this.событияToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.событияToolStripMenuItem.Size = new System.Drawing.Size(354, 30);
            this.событияToolStripMenuItem.Text = "Основные данные";
            this.событияToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.событияToolStripMenuItem.Click += new System.EventHandler(this.событияToolStripMenuItem_Click);
            // 
            // установкиToolStripMenuItem
            // 
            this.установкиToolStripMenuItem.Image = global::DalroVik.Properties.Resources.advancedsettings;
            this.установкиToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.установкиToolStripMenuItem.Name = "установкиToolStripMenuItem";
            this.установкиToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control)));
            this.установкиToolStripMenuItem.Size = new System.Drawing.Size(354, 30);
            this.установкиToolStripMenuItem.Text = "Установки";
            this.установкиToolStripMenuItem.Click += new System.EventHandler(this.установкиToolStripMenuItem_Click);
            // 
            // тарифноеРасписаниеToolStripMenuItem
            // 
            this.тарифноеРасписаниеToolStripMenuItem.Image = global::DalroVik.Properties.Resources.date;
            this.тарифноеРасписаниеToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.тарифноеРасписаниеToolStripMenuItem.Name = "тарифноеРасписаниеToolStripMenuItem";
            this.тарифноеРасписаниеToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control)));
            this.тарифноеРасписаниеToolStripMenuItem.Size = new System.Drawing.Size(354, 30);
            this.тарифноеРасписаниеToolStripMenuItem.Text = "Тарифное расписание";
            this.тарифноеРасписаниеToolStripMenuItem.Click += new System.EventHandler(this.тарифноеРасписаниеToolStripMenuItem_Click);
            // 
            // журналыСобытийToolStripMenuItem
            // 
            this.журналыСобытийToolStripMenuItem.Image = global::DalroVik.Properties.Resources.kghostview;
            this.журналыСобытийToolStripMenuItem.Name = "журналыСобытийToolStripMenuItem";
            this.журналыСобытийToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton)
            | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control)));
            this.журналыСобытийToolStripMenuItem.Size = new System.Drawing.Size(354, 30);
            this.журналыСобытийToolStripMenuItem.Text = "Журналы событий";
            this.журналыСобытийToolStripMenuItem.Click += new System.EventHandler(this.журналыСобытийToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(351, 6);
            // 
            // всеЭнергетическиеПоказанияToolStripMenuItem
            // 
            this.всеЭнергетическиеПоказанияToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.всеЭнергетическиеПоказанияToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.всеЭнергетическиеПоказанияToolStripMenuItem.Image = global::DalroVik.Properties.Resources.quick_restart;
            this.всеЭнергетическиеПоказанияToolStripMenuItem.Name = "всеЭнергетическиеПоказанияToolStripMenuItem";
            this.всеЭнергетическиеПоказанияToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.всеЭнергетическиеПоказанияToolStripMenuItem.Size = new System.Drawing.Size(354, 30);
            this.всеЭнергетическиеПоказанияToolStripMenuItem.Text = "Все энергетические показания";
            this.всеЭнергетическиеПоказанияToolStripMenuItem.Click += new System.EventHandler(this.всеЭнергетическиеПоказанияToolStripMenuItem_Click);
            // 
            // показанияToolStripMenuItem
            // 
            this.показанияToolStripMenuItem.Image = global::DalroVik.Properties.Resources.quick_restart;
            this.показанияToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.показанияToolStripMenuItem.Name = "показанияToolStripMenuItem";
            this.показанияToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
            | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control)));
            this.показанияToolStripMenuItem.Size = new System.Drawing.Size(354, 30);
            this.показанияToolStripMenuItem.Text = "Показания энергии";
            this.показанияToolStripMenuItem.Click += new System.EventHandler(this.показанияToolStripMenuItem_Click);
            // 
            // энергияНаНачалоСутокToolStripMenuItem
            // 
            this.энергияНаНачалоСутокToolStripMenuItem.Image = global::DalroVik.Properties.Resources.quick_restart;
            this.энергияНаНачалоСутокToolStripMenuItem.Name = "энергияНаНачалоСутокToolStripMenuItem";
            this.энергияНаНачалоСутокToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
            | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control)));
            this.энергияНаНачалоСутокToolStripMenuItem.Size = new System.Drawing.Size(354, 30);
            this.энергияНаНачалоСутокToolStripMenuItem.Text = "Энергия на начало суток";
            this.энергияНаНачалоСутокToolStripMenuItem.Click += new System.EventHandler(this.энергияНаНачалоСутокToolStripMenuItem_Click);
            // 
            // энергияНаНачалоМесяцаToolStripMenuItem
            // 
            this.энергияНаНачалоМесяцаToolStripMenuItem.Image = global::DalroVik.Properties.Resources.quick_restart;
            this.энергияНаНачалоМесяцаToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.энергияНаНачалоМесяцаToolStripMenuItem.Name = "энергияНаНачалоМесяцаToolStripMenuItem";
            this.энергияНаНачалоМесяцаToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton)
            | System.Windows.Forms.Keys.MButton)
            | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control)));
            this.энергияНаНачалоМесяцаToolStripMenuItem.Size = new System.Drawing.Size(354, 30);
            this.энергияНаНачалоМесяцаToolStripMenuItem.Text = "Энергия на начало месяца (24 месяцев)";
            this.энергияНаНачалоМесяцаToolStripMenuItem.Click += new System.EventHandler(this.энергияНаНачалоМесяцаToolStripMenuItem_Click);
            // 
            // menuItemEnergyMonthSelect
            // 
            this.menuItemEnergyMonthSelect.Name = "menuItemEnergyMonthSelect";
            this.menuItemEnergyMonthSelect.Size = new System.Drawing.Size(354, 30);
            this.menuItemEnergyMonthSelect.Text = "Энергия на начало месяца (по выбору)";
            this.menuItemEnergyMonthSelect.Click += new System.EventHandler(this.menuItemEnergyMonthSelect_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(351, 6);
            // 
            // readPIVToolStripMenuItem
            // 
            this.readPIVToolStripMenuItem.Image = global::DalroVik.Properties.Resources.ktip;
            this.readPIVToolStripMenuItem.Name = "readPIVToolStripMenuItem";
            this.readPIVToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control)));
            this.readPIVToolStripMenuItem.Size = new System.Drawing.Size(354, 30);
            this.readPIVToolStripMenuItem.Text = "Показания мощности, напряжения, тока";
            this.readPIVToolStripMenuItem.Click += new System.EventHandler(this.readPIVToolStripMenuItem_Click);
            // 
            // профильМощностиToolStripMenuItem
            // 
            this.профильМощностиToolStripMenuItem.Image = global::DalroVik.Properties.Resources.ktip;
            this.профильМощностиToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.профильМощностиToolStripMenuItem.Name = "профильМощностиToolStripMenuItem";
            this.профильМощностиToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Back)
            | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control)));
            this.профильМощностиToolStripMenuItem.Size = new System.Drawing.Size(354, 30);
            this.профильМощностиToolStripMenuItem.Text = "Профиль мощности";
            this.профильМощностиToolStripMenuItem.Click += new System.EventHandler(this.профильМощностиToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.сохранитьДанныеВФайлToolStripMenuItem,
            this.toolStripMenuItem7,
            this.всеПараметрыToolStripMenuItem,
            this.всеПараметрыВВыделенныйСчетчикToolStripMenuItem,
            this.всеПараметрыВоВсеСчетчикигрупповымиToolStripMenuItem,
            this.окноСтатусаЗаписиДанныхToolStripMenuItem,
            this.toolStripMenuItem12,
            this.уставкиToolStripMenuItem,
            this.режимыИндикацииToolStripMenuItem,
            this.тарификацияToolStripMenuItem,
            this.часыToolStripMenuItem,
            this.инициализацияСчетчикаToolStripMenuItem,
            this.доступКСчетчикуToolStripMenuItem});
            this.toolStripMenuItem2.Image = global::DalroVik.Properties.Resources.db_comit;
            this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(191, 28);
            this.toolStripMenuItem2.Text = "Запись данных в счетчики";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // сохранитьДанныеВФайлToolStripMenuItem
            // 
            this.сохранитьДанныеВФайлToolStripMenuItem.Image = global::DalroVik.Properties.Resources.floppy_unmount;
            this.сохранитьДанныеВФайлToolStripMenuItem.Name = "сохранитьДанныеВФайлToolStripMenuItem";
            this.сохранитьДанныеВФайлToolStripMenuItem.Size = new System.Drawing.Size(341, 30);
            this.сохранитьДанныеВФайлToolStripMenuItem.Text = "Сохранить данные в файл";
            this.сохранитьДанныеВФайлToolStripMenuItem.Click += new System.EventHandler(this.сохранитьДанныеВФайлToolStripMenuItem_Click);

            //
            // toolStripMenuItem7
            //
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(338, 6);
            //
            // всеПараметрыToolStripMenuItem
            //
            this.всеПараметрыToolStripMenuItem.Image = global::DalroVik.Properties.Resources.forward;
            this.всеПараметрыToolStripMenuItem.Name = "всеПараметрыToolStripMenuItem";
            this.всеПараметрыToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.всеПараметрыToolStripMenuItem.Size = new System.Drawing.Size(341, 30);
            this.всеПараметрыToolStripMenuItem.Text = "Все параметры в выделенный счетчик";
            this.всеПараметрыToolStripMenuItem.Click += new System.EventHandler(this.всеПараметрыToolStripMenuItem_Click);
            // 
            // всеПараметрыВВыделенныйСчетчикToolStripMenuItem
            // 
            this.всеПараметрыВВыделенныйСчетчикToolStripMenuItem.Image = global::DalroVik.Properties.Resources.forward;
            this.всеПараметрыВВыделенныйСчетчикToolStripMenuItem.Name = "всеПараметрыВВыделенныйСчетчикToolStripMenuItem";
            this.всеПараметрыВВыделенныйСчетчикToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.всеПараметрыВВыделенныйСчетчикToolStripMenuItem.Size = new System.Drawing.Size(341, 30);
            this.всеПараметрыВВыделенныйСчетчикToolStripMenuItem.Text = "Все параметры во все  счетчики";
            this.всеПараметрыВВыделенныйСчетчикToolStripMenuItem.Click += new System.EventHandler(this.всеПараметрыВВыделенныйСчетчикToolStripMenuItem_Click);
            // 
            // всеПараметрыВоВсеСчетчикигрупповымиToolStripMenuItem
            // 
            this.всеПараметрыВоВсеСчетчикигрупповымиToolStripMenuItem.Image = global::DalroVik.Properties.Resources.forward;
            this.всеПараметрыВоВсеСчетчикигрупповымиToolStripMenuItem.Name = "всеПараметрыВоВсеСчетчикигрупповымиToolStripMenuItem";
            this.всеПараметрыВоВсеСчетчикигрупповымиToolStripMenuItem.Size = new System.Drawing.Size(341, 30);
            this.всеПараметрыВоВсеСчетчикигрупповымиToolStripMenuItem.Text = "Все параметры во все счетчики (групповыми)";
            this.всеПараметрыВоВсеСчетчикигрупповымиToolStripMenuItem.Click += new System.EventHandler(this.всеПараметрыВоВсеСчетчикигрупповымиToolStripMenuItem_Click);
            // 
            // окноСтатусаЗаписиДанныхToolStripMenuItem
            // 
            this.окноСтатусаЗаписиДанныхToolStripMenuItem.Image = global::DalroVik.Properties.Resources.window;
            this.окноСтатусаЗаписиДанныхToolStripMenuItem.Name = "окноСтатусаЗаписиДанныхToolStripMenuItem";
            this.окноСтатусаЗаписиДанныхToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.окноСтатусаЗаписиДанныхToolStripMenuItem.Size = new System.Drawing.Size(341, 30);
            this.окноСтатусаЗаписиДанныхToolStripMenuItem.Text = "Статус записи данных";
            this.окноСтатусаЗаписиДанныхToolStripMenuItem.Click += new System.EventHandler(this.окноСтатусаЗаписиДанныхToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(338, 6);
            // 
            // уставкиToolStripMenuItem
            // 
            this.уставкиToolStripMenuItem.Image = global::DalroVik.Properties.Resources.advancedsettings;
            this.уставкиToolStripMenuItem.Name = "уставкиToolStripMenuItem";
            this.уставкиToolStripMenuItem.Size = new System.Drawing.Size(341, 30);
            this.уставкиToolStripMenuItem.Text = "Уставки";
            this.уставкиToolStripMenuItem.Click += new System.EventHandler(this.уставкиToolStripMenuItem_Click);
            // 
            // режимыИндикацииToolStripMenuItem
            // 
            this.режимыИндикацииToolStripMenuItem.Image = global::DalroVik.Properties.Resources.ConnectionManager;
            this.режимыИндикацииToolStripMenuItem.Name = "режимыИндикацииToolStripMenuItem";
            this.режимыИндикацииToolStripMenuItem.Size = new System.Drawing.Size(341, 30);
            this.режимыИндикацииToolStripMenuItem.Text = "Режимы индикации";
            this.режимыИндикацииToolStripMenuItem.Click += new System.EventHandler(this.режимыИндикацииToolStripMenuItem_Click);
            // 
            // тарификацияToolStripMenuItem
            // 
            this.тарификацияToolStripMenuItem.Image = global::DalroVik.Properties.Resources.vcalendar;
            this.тарификацияToolStripMenuItem.Name = "тарификацияToolStripMenuItem";
            this.тарификацияToolStripMenuItem.Size = new System.Drawing.Size(341, 30);
            this.тарификацияToolStripMenuItem.Text = "Тарификация";
            this.тарификацияToolStripMenuItem.Click += new System.EventHandler(this.тарификацияToolStripMenuItem_Click);
            // 
            // часыToolStripMenuItem
            // 
            this.часыToolStripMenuItem.Image = global::DalroVik.Properties.Resources.Alarm;
            this.часыToolStripMenuItem.Name = "часыToolStripMenuItem";
            this.часыToolStripMenuItem.Size = new System.Drawing.Size(341, 30);
            this.часыToolStripMenuItem.Text = "Часы";
            this.часыToolStripMenuItem.Click += new System.EventHandler(this.часыToolStripMenuItem_Click);
            // 
            // инициализацияСчетчикаToolStripMenuItem
            // 
            this.инициализацияСчетчикаToolStripMenuItem.Image = global::DalroVik.Properties.Resources.apply;
            this.инициализацияСчетчикаToolStripMenuItem.Name = "инициализацияСчетчикаToolStripMenuItem";
            this.инициализацияСчетчикаToolStripMenuItem.Size = new System.Drawing.Size(341, 30);
            this.инициализацияСчетчикаToolStripMenuItem.Text = "Инициализация счетчика";
            this.инициализацияСчетчикаToolStripMenuItem.Click += new System.EventHandler(this.инициализацияСчетчикаToolStripMenuItem_Click);
            // 
            // доступКСчетчикуToolStripMenuItem
            // 
            this.доступКСчетчикуToolStripMenuItem.Image = global::DalroVik.Properties.Resources.encrypted;
            this.доступКСчетчикуToolStripMenuItem.Name = "доступКСчетчикуToolStripMenuItem";
            this.доступКСчетчикуToolStripMenuItem.Size = new System.Drawing.Size(341, 30);
            this.доступКСчетчикуToolStripMenuItem.Text = "Доступ к счетчику";
            this.доступКСчетчикуToolStripMenuItem.Click += new System.EventHandler(this.доступКСчетчикуToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Image = global::DalroVik.Properties.Resources.quick_restart;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(110, 28);
            this.toolStripMenuItem8.Text = "Диаграммы";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // энергияПоФазамToolStripMenuItem
            // 
            this.энергияПоФазамToolStripMenuItem.Image = global::DalroVik.Properties.Resources.Axes;
            this.энергияПоФазамToolStripMenuItem.Name = "энергияПоФазамToolStripMenuItem";
            this.энергияПоФазамToolStripMenuItem.Size = new System.Drawing.Size(149, 28);
            this.энергияПоФазамToolStripMenuItem.Text = "Энергия по фазам";
            this.энергияПоФазамToolStripMenuItem.Click += new System.EventHandler(this.энергияПоФазамToolStripMenuItem_Click);
            //
            //printPreviewDialog1
            //
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(394, 292);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // timerViewData
            // 
            this.timerViewData.Enabled = true;
            this.timerViewData.Interval = 250;
            this.timerViewData.Tick += new System.EventHandler(this.timerViewData_Tick);
            //
            //flowLayoutPanel4
            //
            this.flowLayoutPanel4.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel4.BackgroundImage = global::DalroVik.Properties.Resources.background;
            this.flowLayoutPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.flowLayoutPanel4.Controls.Add(this.button1);
            this.flowLayoutPanel4.Controls.Add(this.button2);
            this.flowLayoutPanel4.Controls.Add(this.button3);
            this.flowLayoutPanel4.Controls.Add(this.button4);
            this.flowLayoutPanel4.Controls.Add(this.button5);
            this.flowLayoutPanel4.Controls.Add(this.button6);
            this.flowLayoutPanel4.Controls.Add(this.button7);
            this.flowLayoutPanel4.Controls.Add(this.button8);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel4.ForeColor = System.Drawing.Color.Yellow;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 535);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(1028, 48);
            this.flowLayoutPanel4.TabIndex = 9;
            //
            // MainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 608);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.flowLayoutPanel4);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            System.Windows.Forms.FormClosingEventHandler fce = new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosing += fce;
            EventHandler el = new System.EventHandler(this.MainForm_Load);
            this.Load += el;
            EventHandler li = new EventHandler(this.MainForm_LocationChanged);
            LocationChanged += li;
            KeyEventHandler ke = new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.KeyDown += ke;
            EventHandler et = new EventHandler(this.MainForm_Resize);
            this.Resize += et;
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage01.ResumeLayout(false);
            this.tabPage02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.tabPage03.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            this.tabPage04.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).EndInit();
            this.tabPage05.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowProfilePanel.ResumeLayout(false);
            this.flowProfilePanel.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.flowLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView8)).EndInit();
            this.tabPage06.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView11)).EndInit();
            this.tabPage07.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTestResult)).EndInit();
            this.tabPage08.ResumeLayout(false);
            this.tabControlWrite.ResumeLayout(false);
            this.tabPageUstav.ResumeLayout(false);
            this.tabPageIndication.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.tabPageTarifs.ResumeLayout(false);
            this.tabPageTarifs.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.groupBoxTarif.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewShedule)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBoxAsTarif.ResumeLayout(false);
            this.groupBoxAsTarif.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWeekend)).EndInit();
            this.toolStripShediule.ResumeLayout(false);
            this.toolStripShediule.PerformLayout();
            this.tabPageClock.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.tabPageInit.ResumeLayout(false);
            this.tabPageAccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWriteData)).EndInit();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }      
    }
}
