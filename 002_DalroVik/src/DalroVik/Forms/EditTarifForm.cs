/*
 * A dialog for editing one zone of a tariff schedule, for a given month and weekday. The zone
 * index picks one of two layouts. Zones 0 and 1 are edited as a pair, with a start and an end
 * time. Higher zones take a start time, a duration and a tariff type chosen in the combo box.
 * ViewTarif finds the matching Tarif entry, fills the boxes and remembers its position in
 * selectIndex. The OK handler validates the fields, writes them back into that same Shedule
 * object, recalculates the changed zones and closes the dialog with OK, so the caller reads the
 * edited schedule afterwards.
 */
namespace DalroVik.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using global::DalroVik.Properties;

    using PG.Counter;

    /// <summary>
    /// Shown as a modal dialog. Closing depends on DialogResult being set by the OK handler or by
    /// the Cancel button's own DialogResult.
    /// </summary>
    public class EditTarifForm : Form
    {
        private IContainer components;

        private MaskedTextBox maskedTextBoxTime;

        private Label label1;

        private MaskedTextBox maskedTextBoxPeriod;

        private ComboBox comboBoxZone;

        private Button button_Ok;

        private Button button_Cancel;

        private Label label2;

        private Label label3;

        private TableLayoutPanel tableLayoutPanel1;

        private TableLayoutPanel tableLayoutPanel2;

        private int month;

        private int dayOfWeek;

        /// <summary>
        /// Chooses the layout and the save path: 0 and 1 are the start/end pair, anything greater
        /// uses start, duration and symbol.
        /// </summary>
        private int indexZone;
        private ToolTip toolTip1;

        /// <summary>
        /// Edited in place, not copied. When it is null, both loading and saving do nothing.
        /// </summary>
        private Shedule shedule;
        private TableLayoutPanel tableLayoutPanelZone2;
        private Label label4;
        private Label label5;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label6;
        private MaskedTextBox maskedTextBox1;
        private Label label7;
        private MaskedTextBox maskedTextBox2;

        /// <summary>
        /// components only holds the tooltip. The child controls are disposed by the base Form
        /// through its Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo item order (none, half-peak, peak, night, extra) is the index mapping that
        /// ViewTarif and the OK handler rely on. tableLayoutPanelZone2 and tableLayoutPanel3 start
        /// hidden, and the constructor decides which panels are shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EditTarifForm));
            this.maskedTextBoxTime = new MaskedTextBox();
            this.label1 = new Label();
            this.maskedTextBoxPeriod = new MaskedTextBox();
            this.comboBoxZone = new ComboBox();
            this.button_Ok = new Button();
            this.button_Cancel = new Button();
            this.label2 = new Label();
            this.label3 = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.toolTip1 = new ToolTip(this.components);
            this.tableLayoutPanelZone2 = new TableLayoutPanel();
            this.label4 = new Label();
            this.label5 = new Label();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.label6 = new Label();
            this.maskedTextBox1 = new MaskedTextBox();
            this.label7 = new Label();
            this.maskedTextBox2 = new MaskedTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelZone2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();

            // 
            // maskedTextBoxTime
            // 
            this.maskedTextBoxTime.Dock = DockStyle.Fill;
            this.maskedTextBoxTime.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.maskedTextBoxTime.Location = new Point(57, 4);
            this.maskedTextBoxTime.Mask = "00:00";
            this.maskedTextBoxTime.Name = "maskedTextBoxTime";
            this.maskedTextBoxTime.Size = new Size(57, 26);
            this.maskedTextBoxTime.TabIndex = 0;
            this.maskedTextBoxTime.Text = "0000";
            this.maskedTextBoxTime.TextAlign = HorizontalAlignment.Center;
            this.maskedTextBoxTime.ValidatingType = typeof(DateTime);

            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(4, 1);
            this.label1.Name = "label1";
            this.label1.Size = new Size(46, 30);
            this.label1.TabIndex = 1;
            this.label1.Text = "Время начала:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;

            // 
            // maskedTextBoxPeriod
            // 
            this.maskedTextBoxPeriod.Dock = DockStyle.Fill;
            this.maskedTextBoxPeriod.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.maskedTextBoxPeriod.Location = new Point(210, 4);
            this.maskedTextBoxPeriod.Mask = "000";
            this.maskedTextBoxPeriod.Name = "maskedTextBoxPeriod";
            this.maskedTextBoxPeriod.Size = new Size(62, 26);
            this.maskedTextBoxPeriod.TabIndex = 1;
            this.maskedTextBoxPeriod.Text = "000";

            // 
            // comboBoxZone
            // 
            this.comboBoxZone.Dock = DockStyle.Fill;
            this.comboBoxZone.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxZone.DropDownWidth = 173;
            this.comboBoxZone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.comboBoxZone.FormattingEnabled = true;
            this.comboBoxZone.Items.AddRange(new object[] { "Нет", "Полупиковая", "Пиковая", "Ночная", "Дополнительная" });
            this.comboBoxZone.Location = new Point(74, 4);
            this.comboBoxZone.Name = "comboBoxZone";
            this.comboBoxZone.Size = new Size(198, 24);
            this.comboBoxZone.TabIndex = 2;
            this.comboBoxZone.SelectedIndexChanged += new EventHandler(this.comboBoxZone_SelectedIndexChanged);

            // 
            // button_Ok
            // 
            this.button_Ok.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            this.button_Ok.Image = Resources.apply;
            this.button_Ok.Location = new Point(38, 85);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new Size(105, 35);
            this.button_Ok.TabIndex = 5;
            this.button_Ok.Text = "Применить";
            this.button_Ok.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new EventHandler(this.button_Ok_Click);

            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Image = Resources.shutdown;
            this.button_Cancel.Location = new Point(149, 85);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(99, 35);
            this.button_Cancel.TabIndex = 6;
            this.button_Cancel.Text = "Отмена";
            this.button_Cancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);

            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Location = new Point(121, 1);
            this.label2.Name = "label2";
            this.label2.Size = new Size(82, 30);
            this.label2.TabIndex = 7;
            this.label2.Text = "Длительность мин.:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;

            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Location = new Point(4, 1);
            this.label3.Name = "label3";
            this.label3.Size = new Size(62, 30);
            this.label3.TabIndex = 8;
            this.label3.Text = "Тип зоны:";
            this.label3.TextAlign = ContentAlignment.MiddleRight;

            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 52F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 63F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 88F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 68F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.maskedTextBoxTime, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.maskedTextBoxPeriod, 3, 0);
            this.tableLayoutPanel1.Location = new Point(13, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(271, 32);
            this.tableLayoutPanel1.TabIndex = 9;

            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 68F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 204F));
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxZone, 2, 0);
            this.tableLayoutPanel2.Location = new Point(12, 51);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 53.7037F));
            this.tableLayoutPanel2.Size = new Size(272, 32);
            this.tableLayoutPanel2.TabIndex = 10;

            // 
            // tableLayoutPanelZone2
            // 
            this.tableLayoutPanelZone2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelZone2.ColumnCount = 1;
            this.tableLayoutPanelZone2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 274F));
            this.tableLayoutPanelZone2.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanelZone2.Location = new Point(12, 89);
            this.tableLayoutPanelZone2.Name = "tableLayoutPanelZone2";
            this.tableLayoutPanelZone2.RowCount = 1;
            this.tableLayoutPanelZone2.RowStyles.Add(new RowStyle(SizeType.Percent, 53.7037F));
            this.tableLayoutPanelZone2.Size = new Size(272, 32);
            this.tableLayoutPanelZone2.TabIndex = 11;
            this.tableLayoutPanelZone2.Visible = false;

            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Location = new Point(4, 1);
            this.label4.Name = "label4";
            this.label4.Size = new Size(268, 30);
            this.label4.TabIndex = 8;
            this.label4.Text = "Полупиковая зона,остальное время ночная зона";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;

            // 
            // label5
            // 
            this.label5.BackColor = Color.LightYellow;
            this.label5.BorderStyle = BorderStyle.FixedSingle;
            this.label5.Dock = DockStyle.Bottom;
            this.label5.Location = new Point(0, 123);
            this.label5.Name = "label5";
            this.label5.Padding = new Padding(4);
            this.label5.Size = new Size(299, 23);
            this.label5.TabIndex = 12;
            this.label5.Text = "Январь";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;

            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 52F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 89F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.maskedTextBox1, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label7, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.maskedTextBox2, 3, 0);
            this.tableLayoutPanel3.Location = new Point(12, 127);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(272, 32);
            this.tableLayoutPanel3.TabIndex = 13;
            this.tableLayoutPanel3.Visible = false;
            this.tableLayoutPanel3.Paint += new PaintEventHandler(this.tableLayoutPanel3_Paint);

            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = DockStyle.Fill;
            this.label6.Location = new Point(4, 1);
            this.label6.Name = "label6";
            this.label6.Size = new Size(46, 30);
            this.label6.TabIndex = 1;
            this.label6.Text = "Время начала:";
            this.label6.TextAlign = ContentAlignment.MiddleRight;

            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Dock = DockStyle.Fill;
            this.maskedTextBox1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.maskedTextBox1.Location = new Point(57, 4);
            this.maskedTextBox1.Mask = "00:00";
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new Size(58, 26);
            this.maskedTextBox1.TabIndex = 0;
            this.maskedTextBox1.Text = "0000";
            this.maskedTextBox1.TextAlign = HorizontalAlignment.Center;
            this.maskedTextBox1.ValidatingType = typeof(DateTime);

            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = DockStyle.Fill;
            this.label7.Location = new Point(122, 1);
            this.label7.Name = "label7";
            this.label7.Size = new Size(83, 30);
            this.label7.TabIndex = 7;
            this.label7.Text = "Время окончания";
            this.label7.TextAlign = ContentAlignment.MiddleRight;

            // 
            // maskedTextBox2
            // 
            this.maskedTextBox2.Dock = DockStyle.Fill;
            this.maskedTextBox2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.maskedTextBox2.Location = new Point(212, 4);
            this.maskedTextBox2.Mask = "00:00";
            this.maskedTextBox2.Name = "maskedTextBox2";
            this.maskedTextBox2.Size = new Size(57, 26);
            this.maskedTextBox2.TabIndex = 1;
            this.maskedTextBox2.Text = "0000";
            this.maskedTextBox2.TextAlign = HorizontalAlignment.Center;

            // 
            // EditTarifForm
            // 
            this.AcceptButton = this.button_Ok;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImage = Resources.background;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(299, 146);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tableLayoutPanelZone2);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Ok);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EditTarifForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Время действия зоны";
            this.Load += new EventHandler(this.EditTarifForm_Load);
            this.Shown += new EventHandler(this.EditTarifForm_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanelZone2.ResumeLayout(false);
            this.tableLayoutPanelZone2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Position in shedule.Tarifs of the entry being edited, or -1 when no entry matched.
        /// </summary>
        private int selectIndex = -1;

        public EditTarifForm(Shedule shedule, int month, int dayOfWeek, int indexZone)
        {
            this.InitializeComponent();
            this.shedule = shedule;

            // This drops the designer's items. Only the high-zone branch refills them, so in the
            // pair layout the combo stays empty and never gets a selected index.
            comboBoxZone.Items.Clear();
            // month is 1-based here (1 picks the first name), while dayOfWeek indexes Weekday
            // directly.
            label5.Text = Utilites.Month[month - 1] + " - " + Utilites.Weekday[dayOfWeek];

            // Each hidden panel is moved onto its counterpart, so whichever layout is visible
            // occupies the same rows.
            tableLayoutPanelZone2.Top = tableLayoutPanel2.Top;
            tableLayoutPanel3.Top = tableLayoutPanel1.Top;

            if (indexZone > 1)
            {
                tableLayoutPanelZone2.Visible = false;
                tableLayoutPanel2.Visible = true;
                tableLayoutPanel3.Visible = false;
                tableLayoutPanel1.Visible = true;
                maskedTextBoxTime.Focus();
                
                comboBoxZone.Items.Add("Нет");
                comboBoxZone.Items.Add("Полупиковая");
                comboBoxZone.Items.Add("Пиковая");
                comboBoxZone.Items.Add("Ночная");
                comboBoxZone.Items.Add("Дополнительная");
            }
            else
            {
                tableLayoutPanelZone2.Visible = true;
                tableLayoutPanel2.Visible = false;
                tableLayoutPanel3.Visible = true;
                tableLayoutPanel1.Visible = false;

                maskedTextBox1.Focus();
                // A negative index also lands in this branch. It keeps the designer text, which
                // matches the zone 0 wording.
                if (indexZone == 0)
                {
                    label4.Text = "Полупиковая зона,остальное время ночная зона";
                }

                if (indexZone == 1)
                {
                    label4.Text = "Ночная зона,остальное время полупиковая зона";
                }
            }

            // Setting index 0 raises SelectedIndexChanged, which resets the duration to "000"
            // before ViewTarif loads the stored value.
            if (comboBoxZone.Items.Count > 0)
            {
                comboBoxZone.SelectedIndex = 0;
            }
            // Reset here so that, if ViewTarif finds no matching entry, the OK handler does
            // nothing.
            selectIndex = -1;
            this.month = month;
            this.dayOfWeek = dayOfWeek;
            this.indexZone = indexZone;
            this.ViewTarif(month, dayOfWeek, indexZone);
        }

        /// <summary>
        /// Searches shedule.Tarifs for an entry with this month and weekday that has the zone
        /// index. It copies the zone's values into the visible boxes and records the entry's
        /// position in selectIndex.
        /// </summary>
        private void ViewTarif(int month, int dayOfWeek, int indexZone)
        {
            if (this.shedule != null)
            {
                // The found flag ends the loop at the first usable entry. An entry whose zone list
                // is too short for indexZone is skipped, and the search goes on.
                for (int i = 0, found = 0; i < this.shedule.Tarifs.Count && found == 0; i++)
                {
                    if (this.shedule.Tarifs[i].Month == month && this.shedule.Tarifs[i].DayOfWeek == dayOfWeek)
                    {
                        if (0 <= indexZone && indexZone < this.shedule.Tarifs[i].zones.Count)
                        {
                            if (indexZone <= 1)
                            {
                                // The end of zone 1 is shown as the start of zone 0 and the end of
                                // zone 0 as the start of zone 1, so both boxes read from different zones.
                                this.maskedTextBox1.Text = this.shedule.Tarifs[i].zones[indexZone].Hour.ToString("00") + ":"
                                                          + this.shedule.Tarifs[i].zones[indexZone].Minute.ToString("00");
                                // Example: editing zone 1 whose start is 23:00 while zone 0 starts
                                // at 07:00 shows "23:00" to "07:00".
                                this.maskedTextBox2.Text = this.shedule.Tarifs[i].zones[1 - indexZone].Hour.ToString("00") + ":"
                                                      + this.shedule.Tarifs[i].zones[1 - indexZone].Minute.ToString("00");
                            }

                            if (indexZone > 1)
                            {
                                this.maskedTextBoxTime.Text = this.shedule.Tarifs[i].zones[indexZone].Hour.ToString("00") + ":"
                                                          + this.shedule.Tarifs[i].zones[indexZone].Minute.ToString("00");
                                // The duration is set before the combo selection below. Selecting
                                // indexes 1 to 4 does not touch it, so the loaded value survives.
                                this.maskedTextBoxPeriod.Text = this.shedule.Tarifs[i].zones[indexZone].PeriodMin.ToString("000");

                                // Symbols map B→1, L→2, F→3, M→4. Any other symbol leaves the
                                // combo at index 0, and the duration loaded above stays.
                                if (this.shedule.Tarifs[i].zones[indexZone].TarifSymbol == "B")
                                {
                                    this.comboBoxZone.SelectedIndex = 1;
                                }

                                if (this.shedule.Tarifs[i].zones[indexZone].TarifSymbol == "L")
                                {
                                    this.comboBoxZone.SelectedIndex = 2;
                                }

                                if (this.shedule.Tarifs[i].zones[indexZone].TarifSymbol == "F")
                                {
                                    this.comboBoxZone.SelectedIndex = 3;
                                }

                                if (this.shedule.Tarifs[i].zones[indexZone].TarifSymbol == "M")
                                {
                                    this.comboBoxZone.SelectedIndex = 4;
                                }
                            }

                            this.selectIndex = i;
                            found = 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After OK the caller can read the edited schedule here. It is the same object passed to
        /// the constructor.
        /// </summary>
        public Shedule Shedule
        {
            get
            {
                return this.shedule;
            }

            set
            {
                this.shedule = value;
            }
        }

        /// <summary>
        /// Each field is checked in order and written straight into the schedule. A rejected field
        /// is written as 0 and the method returns, so earlier fields keep their new values and the
        /// dialog stays open. Zones 0 and 1 take a start and an end, the end being the other
        /// zone's start.
        /// </summary>
        private void button_Ok_Click(object sender, EventArgs e)
        {
            // With no matched entry the click does nothing. button_Ok has no DialogResult of its
            // own, so the form stays open.
            if (this.shedule != null && this.selectIndex > -1)
            {
                int hour = 0;
                int minute = 0;
                int period = 0;
                if (this.indexZone <= 1)
                {
                    // Text keeps the ':' literal of the "00:00" mask, so hours are characters 0-1
                    // and minutes 3-4; "07:30" gives 7 and 30. A short text ("08:") is padded, so
                    // an empty part is rejected below.
                    if (int.TryParse(maskedTextBox1.Text.PadRight(5).Substring(0, 2), out hour) && (0 <= hour && hour < 24))
                    {
                        // Writes go straight to the zone object, so a later rejection leaves this
                        // value already changed.
                        this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].Hour = hour;
                    }
                    else
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].Hour = 0;
                        MessageBox.Show(
                                        "Ошибка ввода часа, вводимое значение долно лежать в интервале от 0 до 23 часов",
                                        "Ошибка");
                        return;
                    }
                    if (int.TryParse(maskedTextBox1.Text.PadRight(5).Substring(3, 2), out minute) && (0 <= minute && minute < 60))
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].Minute = minute;
                    }
                    else
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].Minute = 0;
                        MessageBox.Show(
                                        "Ошибка ввода минут, вводимое значение долно лежать в интервале от 0 до 59 минут",
                                        "Ошибка");
                        return;
                    }

                    hour = 0;
                    minute = 0;
                    // The end time is stored as the start of the other zone of the pair 0 and 1.
                    int otherIndexZone = 1 - this.indexZone;
                    // The end hour goes into the other zone's start. With indexZone 0,
                    // otherIndexZone is 1; with indexZone 1 it is 0.
                    if (int.TryParse(maskedTextBox2.Text.PadRight(5).Substring(0, 2), out hour) && hour < 24)
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[otherIndexZone].Hour = hour;
                    }
                    else
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[otherIndexZone].Hour = 0;
                        MessageBox.Show(
                                        "Ошибка ввода часа, вводимое значение долно лежать в интервале от 0 до 23 часов",
                                        "Ошибка");
                        return;
                    }
                    if (int.TryParse(maskedTextBox2.Text.PadRight(5).Substring(3, 2), out minute) && (0 <= minute && minute < 60))
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[otherIndexZone].Minute = minute;
                    }
                    else
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[otherIndexZone].Minute = 0;
                        MessageBox.Show(
                                        "Ошибка ввода минут, вводимое значение долно лежать в интервале от 0 до 59 минут",
                                        "Ошибка");
                        return;
                    }

                    // Both zones are recalculated because this path changed the start of each.
                    this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].CalculateRevisedTariff();
                    this.shedule.Tarifs[this.selectIndex].zones[otherIndexZone].CalculateRevisedTariff();
                }

                // Zones above 1 are saved on their own, without touching any other zone.
                if (this.indexZone > 1)
                {
                    if (int.TryParse(maskedTextBoxTime.Text.PadRight(5).Substring(0, 2), out hour) && (0 <= hour && hour < 24))
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].Hour = hour;
                    }
                    else
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].Hour = 0;
                        MessageBox.Show(
                                        "Ошибка ввода часа, вводимое значение долно лежать в интервале от 0 до 23 часов",
                                        "Ошибка");
                        return;
                    }
                    if (int.TryParse(maskedTextBoxTime.Text.PadRight(5).Substring(3, 2), out minute) && (0 <= minute && minute < 60))
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].Minute = minute;
                    }
                    else
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].Minute = 0;
                        MessageBox.Show(
                                        "Ошибка ввода минут, вводимое значение долно лежать в интервале от 0 до 59 минут",
                                        "Ошибка");
                        return;
                    }
                    // The "000" mask gives up to three digits, so 0 to 999 can arrive. Values of
                    // 256 and above are rejected and stored as 0, and an empty box fails TryParse
                    // the same way.
                    if (int.TryParse(maskedTextBoxPeriod.Text, out period) && (0 <= period && period < 256))
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].PeriodMin = period;
                    }
                    else
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].PeriodMin = 0;
                        MessageBox.Show(
                                        "Ошибка ввода длительности, вводимое значение долно лежать в интервале от 0 до 255 минут",
                                        "Ошибка");
                        return;
                    }
                    // Indexes 0 and 1 both store "B". A zone saved as "Нет" therefore reopens with
                    // "Полупиковая" selected, because ViewTarif maps "B" to index 1.
                    if (this.comboBoxZone.SelectedIndex == 0)
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].TarifSymbol = "B";
                    }

                    if (this.comboBoxZone.SelectedIndex == 1)
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].TarifSymbol = "B";
                    }

                    if (this.comboBoxZone.SelectedIndex == 2)
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].TarifSymbol = "L";
                    }

                    if (this.comboBoxZone.SelectedIndex == 3)
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].TarifSymbol = "F";
                    }

                    if (this.comboBoxZone.SelectedIndex == 4)
                    {
                        this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].TarifSymbol = "M";
                    }

                    // The symbol is written before recalculation, so CalculateRevisedTariff sees
                    // the new type.
                    this.shedule.Tarifs[this.selectIndex].zones[this.indexZone].CalculateRevisedTariff();
                }

                // Setting DialogResult on a modal form closes it, and ShowDialog returns OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Closing comes from the button's DialogResult.Cancel and the form's CancelButton, which
        /// also answers Esc. The schedule is left as it was, apart from fields an earlier rejected
        /// OK already wrote.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Attached to Shown but empty, so showing the form adds no behaviour.
        /// </summary>
        private void EditTarifForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Attached to Load but empty. All setup happens in the constructor.
        /// </summary>
        private void EditTarifForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Choosing "Нет" clears the duration. Other choices keep whatever duration is typed.
        /// </summary>
        private void comboBoxZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxZone.SelectedIndex == 0)
            {
                maskedTextBoxPeriod.Text = "000";
            }
         }

        /// <summary>
        /// Hooked to the pair-layout time panel's Paint event. It draws nothing, so the panel
        /// paints as the layout panel normally does.
        /// </summary>
        private void tableLayoutPanel3_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
