/*
 * Lets the user choose where the reference data for a meter configuration test comes from: a
 * built-in template, a CSV file or user-entered data. The choice is recorded in the shared
 * Manager. The constructor restores the previous choice from the manager, hides the speed-change
 * options and sets ModSpeed.No_Change. The Start button loads the chosen data into the manager's
 * reference devices and sets DialogResult to OK only on success. The Load button picks and loads a
 * CSV file but leaves the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DalroVik.Properties;
using PG.Counter;
namespace DalroVik.Forms
{
    public class SelectTestForm : Form
    {
        private IContainer components;
        private OpenFileDialog openFileDialog1;
        private Button button_Start;
        private Button button_Load;
        private TextBox textBoxFile;
        private ComboBox comboBoxTempate;
        /// <summary>
        /// This form writes the manager's SelectItemsForTest, ModSpeed and Control.StateData, and
        /// loads data into the devices under Control.
        /// </summary>
        Manager manager;
        bool isSelectUserData;
        #region Form Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.textBoxFile = new System.Windows.Forms.TextBox();
            this.button_Load = new System.Windows.Forms.Button();
            this.comboBoxTempate = new System.Windows.Forms.ComboBox();
            this.button_Start = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.selectUser = new System.Windows.Forms.RadioButton();
            this.selectFile = new System.Windows.Forms.RadioButton();
            this.selectTemplate = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonSpeedNo_cheange = new System.Windows.Forms.RadioButton();
            this.radioButtonSpeedCheageAndReturn = new System.Windows.Forms.RadioButton();
            this.radioButtonSpeedCheage = new System.Windows.Forms.RadioButton();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.sd2";
            this.openFileDialog1.Filter = "sd2 | *.sd2";
            // 
            // textBoxFile
            // 
            this.textBoxFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxFile.Location = new System.Drawing.Point(104, 42);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.ReadOnly = true;
            this.textBoxFile.Size = new System.Drawing.Size(256, 22);
            this.textBoxFile.TabIndex = 2;
            // 
            // button_Load
            // 
            this.button_Load.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Load.Location = new System.Drawing.Point(366, 40);
            this.button_Load.Name = "button_Load";
            this.button_Load.Size = new System.Drawing.Size(71, 26);
            this.button_Load.TabIndex = 1;
            this.button_Load.Text = "Загрузить";
            this.button_Load.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Load.UseVisualStyleBackColor = true;
            this.button_Load.Click += new System.EventHandler(this.button_Load_Click);
            // 
            // comboBoxTempate
            // 
            this.comboBoxTempate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTempate.FormattingEnabled = true;
            this.comboBoxTempate.Items.AddRange(new object[] {
            "Стандартный"});
            this.comboBoxTempate.Location = new System.Drawing.Point(104, 15);
            this.comboBoxTempate.Name = "comboBoxTempate";
            this.comboBoxTempate.Size = new System.Drawing.Size(333, 21);
            this.comboBoxTempate.TabIndex = 0;
            // 
            // button_Start
            // 
            this.button_Start.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_Start.ForeColor = System.Drawing.Color.Crimson;
            this.button_Start.Image = global::DalroVik.Properties.Resources.lists;
            this.button_Start.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Start.Location = new System.Drawing.Point(127, 109);
            this.button_Start.Name = "button_Start";
            this.button_Start.Size = new System.Drawing.Size(220, 34);
            this.button_Start.TabIndex = 0;
            this.button_Start.Text = "Выполнить тест";
            this.button_Start.UseVisualStyleBackColor = true;
            this.button_Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.selectUser);
            this.groupBox3.Controls.Add(this.selectFile);
            this.groupBox3.Controls.Add(this.selectTemplate);
            this.groupBox3.Controls.Add(this.button_Load);
            this.groupBox3.Controls.Add(this.comboBoxTempate);
            this.groupBox3.Controls.Add(this.textBoxFile);
            this.groupBox3.Location = new System.Drawing.Point(12, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(443, 96);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Выберите источник данных для теста";
            // 
            // selectUser
            // 
            this.selectUser.AutoSize = true;
            this.selectUser.Checked = true;
            this.selectUser.ForeColor = System.Drawing.Color.Yellow;
            this.selectUser.Location = new System.Drawing.Point(5, 72);
            this.selectUser.Name = "selectUser";
            this.selectUser.Size = new System.Drawing.Size(189, 17);
            this.selectUser.TabIndex = 8;
            this.selectUser.TabStop = true;
            this.selectUser.Text = "ЗАДАННЫЕ ПОЛЬЗОВАТЕЛЕМ";
            this.selectUser.UseVisualStyleBackColor = true;
            this.selectUser.CheckedChanged += new System.EventHandler(this.selectTemplate_CheckedChanged);
            // 
            // selectFile
            // 
            this.selectFile.AutoSize = true;
            this.selectFile.ForeColor = System.Drawing.Color.Yellow;
            this.selectFile.Location = new System.Drawing.Point(6, 45);
            this.selectFile.Name = "selectFile";
            this.selectFile.Size = new System.Drawing.Size(62, 17);
            this.selectFile.TabIndex = 7;
            this.selectFile.Text = "ФАЙЛ:";
            this.selectFile.UseVisualStyleBackColor = true;
            this.selectFile.CheckedChanged += new System.EventHandler(this.selectTemplate_CheckedChanged);
            // 
            // selectTemplate
            // 
            this.selectTemplate.AutoSize = true;
            this.selectTemplate.ForeColor = System.Drawing.Color.Yellow;
            this.selectTemplate.Location = new System.Drawing.Point(6, 19);
            this.selectTemplate.Name = "selectTemplate";
            this.selectTemplate.Size = new System.Drawing.Size(75, 17);
            this.selectTemplate.TabIndex = 6;
            this.selectTemplate.Text = "ШАБЛОН:";
            this.selectTemplate.UseVisualStyleBackColor = true;
            this.selectTemplate.CheckedChanged += new System.EventHandler(this.selectTemplate_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.radioButtonSpeedNo_cheange);
            this.groupBox1.Controls.Add(this.radioButtonSpeedCheageAndReturn);
            this.groupBox1.Controls.Add(this.radioButtonSpeedCheage);
            this.groupBox1.Location = new System.Drawing.Point(12, 113);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(443, 87);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Смена скорости обмена данными при тесте";
            // 
            // radioButtonSpeedNo_cheange
            // 
            this.radioButtonSpeedNo_cheange.AutoSize = true;
            this.radioButtonSpeedNo_cheange.Location = new System.Drawing.Point(5, 64);
            this.radioButtonSpeedNo_cheange.Name = "radioButtonSpeedNo_cheange";
            this.radioButtonSpeedNo_cheange.Size = new System.Drawing.Size(93, 17);
            this.radioButtonSpeedNo_cheange.TabIndex = 2;
            this.radioButtonSpeedNo_cheange.TabStop = true;
            this.radioButtonSpeedNo_cheange.Text = "без перехода";
            this.radioButtonSpeedNo_cheange.UseVisualStyleBackColor = true;
            // 
            // radioButtonSpeedCheageAndReturn
            // 
            this.radioButtonSpeedCheageAndReturn.AutoSize = true;
            this.radioButtonSpeedCheageAndReturn.Location = new System.Drawing.Point(5, 42);
            this.radioButtonSpeedCheageAndReturn.Name = "radioButtonSpeedCheageAndReturn";
            this.radioButtonSpeedCheageAndReturn.Size = new System.Drawing.Size(292, 17);
            this.radioButtonSpeedCheageAndReturn.TabIndex = 1;
            this.radioButtonSpeedCheageAndReturn.TabStop = true;
            this.radioButtonSpeedCheageAndReturn.Text = "с переходом на 115200 б/с и возвратом на 9600 б/с";
            this.radioButtonSpeedCheageAndReturn.UseVisualStyleBackColor = true;
            // 
            // radioButtonSpeedCheage
            // 
            this.radioButtonSpeedCheage.AutoSize = true;
            this.radioButtonSpeedCheage.Location = new System.Drawing.Point(6, 19);
            this.radioButtonSpeedCheage.Name = "radioButtonSpeedCheage";
            this.radioButtonSpeedCheage.Size = new System.Drawing.Size(163, 17);
            this.radioButtonSpeedCheage.TabIndex = 0;
            this.radioButtonSpeedCheage.TabStop = true;
            this.radioButtonSpeedCheage.Text = "с переходом на 115200 б/с";
            this.radioButtonSpeedCheage.UseVisualStyleBackColor = true;
            // 
            // SelectTestForm
            // 
            this.AcceptButton = this.button_Start;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DalroVik.Properties.Resources.background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(469, 155);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button_Start);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "SelectTestForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Тест счетчиков, на соответствие его конфигурации заданной.";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectTestForm_KeyDown);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public string FileName
        {
            get { return filename; }
            set
            {
                filename = value;
                // Only the file name is shown; the full path stays in filename, which the Start
                // handler checks and loads.
                textBoxFile.Text = Path.GetFileName(filename);
            }
        }
        /// <summary>
        /// Признак выбора пользовательских данных
        /// </summary>
        public bool IsSelectUserData
        {
            get { return isSelectUserData; }
            set { isSelectUserData = value; }
        }
        private GroupBox groupBox3;
        private RadioButton selectUser;
        private RadioButton selectFile;
        private RadioButton selectTemplate;
        private GroupBox groupBox1;
        private RadioButton radioButtonSpeedNo_cheange;
        private RadioButton radioButtonSpeedCheageAndReturn;
        private RadioButton radioButtonSpeedCheage;
        string filename;
        public SelectTestForm(Manager Manager)
        {
            InitializeComponent();
            manager = Manager;
            comboBoxTempate.SelectedIndex = 0;
            // The radio buttons reflect the manager's previous choice; if no value matches, the
            // designer default (the user option) stays checked.
            if (manager.SelectItemsForTest == DataSource.Template)
            {
                this.selectTemplate.Checked = true;
            }
            if (manager.SelectItemsForTest == DataSource.File)
            {
                this.selectFile.Checked = true;
            }
            if (manager.SelectItemsForTest == DataSource.User)
            {
                this.selectUser.Checked = true;
            }
            // The speed-change group is hidden and the form shortened, and no speed change is set,
            // whatever those radio buttons hold.
            this.Height = 178;
            groupBox1.Visible = false;
            manager.ModSpeed = ModSpeed.No_Change;
            // Applied here because the CheckedChanged handler does not run when the designer
            // default stays selected.
            comboBoxTempate.Enabled = this.selectTemplate.Checked;
            button_Load.Enabled = this.selectFile.Checked;
            textBoxFile.Enabled = this.selectFile.Checked;
        }
        private void button_Start_Click(object sender, EventArgs e)
        {
            // Cleared first, so only a Start with the user option chosen leaves it true.
            isSelectUserData = false;
            if (this.selectTemplate.Checked)
            {
                manager.SelectItemsForTest = DataSource.Template;
                // The combo box has one designer item, so index 0 maps to Stand1; Stand2 is
                // reached only with a second item in the list.
                if (comboBoxTempate.SelectedIndex == 0)
                {
                    manager.Control.StateData = NameData.Stand1;
                }
                if (comboBoxTempate.SelectedIndex == 1)
                {
                    manager.Control.StateData = NameData.Stand2;
                }
                // Loads the selected standard data set into the manager before the dialog closes
                // with OK.
                manager.Control.SetStdData(manager.Control.StateData);
                this.DialogResult  = DialogResult.OK;
            }
            if (this.selectFile.Checked)
            {
                manager.SelectItemsForTest = DataSource.File;
                try
                {
                    if (filename != null &&
                        File.Exists(filename) == true)
                    {
                        // StdDevice must load successfully before StdSebDevice is loaded from the
                        // same file and the dialog closes; on failure the dialog stays open.
                        if (manager.Control.StdDevice.ReadParamsFromFile(filename)!= true)
                        {
                            MessageBox.Show("При загрузке данных произошла ошибка");
                        }
                        else
                        {
                            manager.Control.StdSebDevice.ReadParamsFromFile(filename);
                            DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        if (MessageBox.Show(this, "Файл с данными не задан. Загрузить файл?", "Предупреждение",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            // Offers the file picker instead; even a successful load there does
                            // not close the dialog, so Start must be pressed again.
                            button_Load_Click(sender, e);
                        }
                    }
                }
                catch (Exception err)
                {
                    // Any exception while loading is reported and the dialog stays open.
                    MessageBox.Show("При загрузке данных произошла ошибка: " + err.Message);   
                }
            }
            if (this.selectUser.Checked)
            {
                manager.SelectItemsForTest = DataSource.User;
                isSelectUserData = true;
                DialogResult = DialogResult.OK;
            }
        }
        private void button_Load_Click(object sender, EventArgs e)
        {
            OpenFileDialog csvDialog = new OpenFileDialog();
            csvDialog.DefaultExt = "*.csv";
            csvDialog.AddExtension = true;
            csvDialog.Filter = "Файл данных(csv)|*.csv";
            // BaseDirectory ends with a separator, so this is the Data subfolder next to the
            // executable. It is created so the picker can open there; when it cannot be, the error
            // is shown and the picker opens all the same.
            string InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + @"Data";
            try
            {
                if (Directory.Exists(InitialDirectory) != true)
                {
                    Directory.CreateDirectory(InitialDirectory);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("При загрузке данных произошла ошибка: " + err.Message);
            }
            csvDialog.InitialDirectory = InitialDirectory;
            if (csvDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.textBoxFile.Text = Path.GetFileName(csvDialog.FileName);
                    this.filename = csvDialog.FileName;

                    // The path is stored even when loading fails, so the next Start tries the same
                    // file again.
                    if (manager.Control.StdDevice.ReadParamsFromFile(csvDialog.FileName) == true)
                    {
                        manager.Control.StdSebDevice.ReadParamsFromFile(csvDialog.FileName);
                        MessageBox.Show("Данные загружены.");
                    }
                    else
                    {
                        MessageBox.Show("Данные не загружены.");
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show("При загрузке данных произошла ошибка: " + err.Message);
                }
            }
            // The picker is created on each click and disposed here whether or not a file was
            // chosen.
            csvDialog.Dispose();
        }
        private void SelectTestForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches this handler even while a child control has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Shared by all three source radio buttons and run for both the button losing and the one
        /// gaining the check; it keeps only the chosen source's inputs enabled.
        /// </summary>
        private void selectTemplate_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxTempate.Enabled = this.selectTemplate.Checked;
            button_Load.Enabled = this.selectFile.Checked;
            textBoxFile.Enabled = this.selectFile.Checked;
        }
    }
}
