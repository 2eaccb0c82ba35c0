using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalroVik.Forms
{
    partial class MainForm
    {
        /// <summary>
        /// Освобождает компоненты формы (подсказки, список картинок, контекстное меню, таймер).
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.LocationChanged += new System.EventHandler(this.MainForm_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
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

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel labelPortName;
        private System.Windows.Forms.ToolStripStatusLabel labelPortStatus;
        private System.Windows.Forms.ToolStripProgressBar progressBar1;
        private System.Windows.Forms.ToolStripStatusLabel labelTimeWork;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel labelCountCall;
        private System.Windows.Forms.ToolStripStatusLabel toolLabelSendMessage;
        private System.Windows.Forms.ToolStripStatusLabel labelCurrentTime;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Counter;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PlantNamber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SoftVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DateTimeDuration;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DateCreate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TimeOpen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TimeOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TimeOff;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TimeCorrect;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage01;
        private System.Windows.Forms.TabPage tabPage02;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Counter3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PlantNamber3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_OneTarif1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_OneTarif4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TarifsCorrection;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_tarifplan;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Sezon;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Loading;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_LimitEnergy;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_LimitPower0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_KK;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TimeToWait;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_IndicationTime;
        private System.Windows.Forms.DataGridViewButtonColumn Column_Indication;
        private System.Windows.Forms.DataGridViewButtonColumn Column_SchALL;
        private System.Windows.Forms.DataGridViewButtonColumn Column_Weekend;
        private System.Windows.Forms.TabPage tabPage03;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Counter5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PlantNamber5;
        private System.Windows.Forms.DataGridViewButtonColumn Column_MonthE0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_EA0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_EA1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_EA2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_EA3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ESummaA;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ER0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ER1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ER2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ER3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ESummaR;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_EP0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_EP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_EP2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_EP3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_EPSum;
        private System.Windows.Forms.TabPage tabPage04;
        private System.Windows.Forms.DataGridView dataGridView12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Counter12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PlantNamber12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_P0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_P1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_P2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_P3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_P4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_P5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_P6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_P7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_I0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_I1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_I2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_I3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_I4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_I5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Frecon;
        private System.Windows.Forms.TabPage tabPage05;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.FlowLayoutPanel flowProfilePanel;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Button butReadProfile;
        private System.Windows.Forms.Button butReadNewProfile;
        private System.Windows.Forms.DateTimePicker dateTimePickerProfile;
        private System.Windows.Forms.Button buttonDownDay;
        private System.Windows.Forms.Button buttonUpDay;
        private System.Windows.Forms.Button buttonExportProfile;
        private System.Windows.Forms.Button buttonPrintPower;
        private System.Windows.Forms.Button buttonBackColor2;
        private System.Windows.Forms.Button buttonBackColor1;
        private System.Windows.Forms.DataGridView dataGridViewProfile;
        private System.Windows.Forms.DataGridView dataGridView8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Counter8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PlantNamber8;
        private System.Windows.Forms.TabPage tabPage06;
        private System.Windows.Forms.DataGridView dataGridViewJournal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Journal0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Journal1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Journal2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Journal3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Journal4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Journal5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Journal6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Journal7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Journal8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Journal9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Journal10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Journal11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Journal12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Journal13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Journal14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Journal15;
        private System.Windows.Forms.DataGridView dataGridView11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Counter11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PlantNamber11;
        private System.Windows.Forms.DataGridViewButtonColumn Column_Journal;
        private System.Windows.Forms.TabPage tabPage07;
        private System.Windows.Forms.DataGridView dataGridViewTestResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Counter4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PlantNamber4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TestLimitE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TestLimitP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TestKK;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TestSchedule;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TestTarifPlan;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TestTarifAssig;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TestWeekend;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TestLoading;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TestSezon;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TestIndication;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TestIndicationTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TestTarif1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TestTarif2;
        private System.Windows.Forms.TabPage tabPage08;
        private System.Windows.Forms.TabControl tabControlWrite;
        private System.Windows.Forms.TabPage tabPageUstav;
        private MyControls.ControlTextBox controlLocation;
        private MyControls.ControlMaskBox controlCategory;
        private MyControls.ControlMaskBox controlLimitPower;
        private MyControls.ControlComboBox controlLoading;
        private MyControls.ControlMaskBox controlLimitEnergy;
        private System.Windows.Forms.TabPage tabPageIndication;
        private MyControls.ControlMaskBox controlIndicationTime;
        private System.Windows.Forms.GroupBox groupBox11;
        private MyControls.SebIndicationControl sebIndicationControl1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckedListBox Indication_box2;
        private System.Windows.Forms.CheckedListBox Indication_box4;
        private System.Windows.Forms.CheckedListBox Indication_box3;
        private System.Windows.Forms.CheckedListBox Indication_box1;
        private System.Windows.Forms.Button buttonWriteIndication;
        private System.Windows.Forms.CheckedListBox Indication_box0;
        private System.Windows.Forms.TabPage tabPageTarifs;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.GroupBox groupBoxTarif;
        private System.Windows.Forms.DataGridView dataGridViewShedule;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem установитьНаВсеДниToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem установитьНаВсеДниВыделенногоМесяцаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem установитьНаВсеМесецаПоВыделенномуДнуToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBoxAsTarif;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.RadioButton chT11;
        private System.Windows.Forms.RadioButton chT12;
        private System.Windows.Forms.RadioButton chT13;
        private System.Windows.Forms.RadioButton chT14;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.RadioButton chT21;
        private System.Windows.Forms.RadioButton chT22;
        private System.Windows.Forms.RadioButton chT23;
        private System.Windows.Forms.RadioButton chT24;
        private System.Windows.Forms.CheckBox checkBoxEnableTarifChange;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.RadioButton chT31;
        private System.Windows.Forms.RadioButton chT32;
        private System.Windows.Forms.RadioButton chT33;
        private System.Windows.Forms.RadioButton chT34;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ListBox listBoxMonths;
        private ControlDrawTarifs controlDrawTarifs1;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.DataGridView dataGridViewWeekend;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_WDay0;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_WDay2;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_WDay1;
        private System.Windows.Forms.ToolStrip toolStripShediule;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripComboBox comboBoxTarifOne;
        private System.Windows.Forms.ToolStripComboBox comboBoxTarifPlan;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem тарификацияПолностьюToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem выборочнаяЗаписьДанныхToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem тарифноеРасписаниеToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem исключительныеДниToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem тарифныйПланToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem однотарифныйРежимToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem переназначениеТарифовToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPageClock;
        private MyControls.ControlComboBox controlSezontime;
        private MyControls.ControlDataTime controlDeviceData;
        private MyControls.ControlDataTime controlDeviceTime;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.Button buttonCorectTime;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button buttonGetTime;
        private System.Windows.Forms.TabPage tabPageInit;
        private MyControls.ControlSpin controlCalibClock;
        private MyControls.ControlTextBox controlFixEnergy;
        private MyControls.ControlTextBox controlSbrosVNull;
        private MyControls.ControlTextBox controlTestDevice;
        private MyControls.ControlDataTime controlDataTimeCreate;
        private MyControls.ControlComboBox controlDeviceType;
        private MyControls.ControlMaskBox controlPlantNumber;
        private System.Windows.Forms.TabPage tabPageAccess;
        private MyControls.ControlPassword controlPasswordChannel;
        private MyControls.ControlPassword controlNewPasswordGroup;
        private MyControls.ControlPassword controlNewAddress;
        private MyControls.ControlMaskBox controlTimeDelayAnswer;
        private MyControls.ControlComboBox controlDeviceSpeed;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.DataGridView dataGridViewWriteData;
        private System.Windows.Forms.DataGridViewButtonColumn Column_OpenChannelW;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Counter2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_CustomDevice;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.CheckBox checkBoxTemplate;
        private System.Windows.Forms.ComboBox comboBoxTemplate;
        private System.Windows.Forms.CheckBox checkBoxFile;
        private System.Windows.Forms.TextBox textBoxFile;
        private System.Windows.Forms.Button buttonOpenFile;
        private System.Windows.Forms.CheckBox checkBoxManual;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem помощьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem оПрограммеToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem программаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuSetup;
        private System.Windows.Forms.ToolStripMenuItem MenuItemLog;
        private System.Windows.Forms.ToolStripMenuItem настройкиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem связьЧерезКоммуникаторыToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem MenuExit;
        private System.Windows.Forms.ToolStripMenuItem счетчикиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem поискToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem добавитьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem удалитьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem удалитьВсеToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem доступКСчетчикуToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem загрузитьИзФайлаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem сохранитьВФайлToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem экспортДанныхToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem энергетическиеПоказанияToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem профильМощностиToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem чтениеДанныхToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem тестУстановокToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem событияToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem установкиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem тарифноеРасписаниеToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem журналыСобытийToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem всеЭнергетическиеПоказанияToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem показанияToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem энергияНаНачалоСутокToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem энергияНаНачалоМесяцаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemEnergyMonthSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem readPIVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem профильМощностиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem сохранитьДанныеВФайлToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem всеПараметрыToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem всеПараметрыВВыделенныйСчетчикToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem всеПараметрыВоВсеСчетчикигрупповымиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem окноСтатусаЗаписиДанныхToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem уставкиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem режимыИндикацииToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem тарификацияToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem часыToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem инициализацияСчетчикаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem доступКСчетчикуToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem энергияПоФазамToolStripMenuItem;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Timer timerViewData;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
    }
}
