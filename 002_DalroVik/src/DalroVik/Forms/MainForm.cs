/*
 * Creates and configures the main window's status bar, tab pages, menus and data grids.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

namespace DalroVik.Forms
{
    public partial class MainForm : Form
    {
        #region Template
        /// <summary>
        /// Creates the controls and suspends their layout before setting properties; the four Part
        /// calls continue the configuration.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            this.statusStrip1 = new StatusStrip();
            this.labelPortName = new ToolStripStatusLabel();
            this.labelPortStatus = new ToolStripStatusLabel();
            this.progressBar1 = new ToolStripProgressBar();
            this.labelTimeWork = new ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new ToolStripStatusLabel();
            this.labelCountCall = new ToolStripStatusLabel();
            this.toolLabelSendMessage = new ToolStripStatusLabel();
            this.labelCurrentTime = new ToolStripStatusLabel();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.dataGridView1 = new DataGridView();
            this.Column_Counter = new DataGridViewTextBoxColumn();
            this.Column_PlantNamber = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column_SoftVersion = new DataGridViewTextBoxColumn();
            this.Column_Location = new DataGridViewTextBoxColumn();
            this.Column_Date = new DataGridViewTextBoxColumn();
            this.Column_DateTimeDuration = new DataGridViewTextBoxColumn();
            this.Column_DateCreate = new DataGridViewTextBoxColumn();
            this.Column_TimeOpen = new DataGridViewTextBoxColumn();
            this.Column_TimeOn = new DataGridViewTextBoxColumn();
            this.Column_TimeOff = new DataGridViewTextBoxColumn();
            this.Column_TimeCorrect = new DataGridViewTextBoxColumn();
            this.tabControl1 = new TabControl();
            this.tabPage01 = new TabPage();
            this.tabPage02 = new TabPage();
            this.dataGridView3 = new DataGridView();
            this.Column_Counter3 = new DataGridViewTextBoxColumn();
            this.Column_PlantNamber3 = new DataGridViewTextBoxColumn();
            this.Column_OneTarif1 = new DataGridViewTextBoxColumn();
            this.Column_OneTarif4 = new DataGridViewTextBoxColumn();
            this.Column_TarifsCorrection = new DataGridViewTextBoxColumn();
            this.Column_tarifplan = new DataGridViewTextBoxColumn();
            this.Column_Sezon = new DataGridViewTextBoxColumn();
            this.Column_Loading = new DataGridViewTextBoxColumn();
            this.Column_LimitEnergy = new DataGridViewTextBoxColumn();
            this.Column_LimitPower0 = new DataGridViewTextBoxColumn();
            this.Column_KK = new DataGridViewTextBoxColumn();
            this.Column_TimeToWait = new DataGridViewTextBoxColumn();
            this.Column_IndicationTime = new DataGridViewTextBoxColumn();
            this.Column_Indication = new DataGridViewButtonColumn();
            this.Column_SchALL = new DataGridViewButtonColumn();
            this.Column_Weekend = new DataGridViewButtonColumn();
            this.tabPage03 = new TabPage();
            this.dataGridView5 = new DataGridView();
            this.Column_Counter5 = new DataGridViewTextBoxColumn();
            this.Column_PlantNamber5 = new DataGridViewTextBoxColumn();
            this.Column_MonthE0 = new DataGridViewButtonColumn();
            this.Column_EA0 = new DataGridViewTextBoxColumn();
            this.Column_EA1 = new DataGridViewTextBoxColumn();
            this.Column_EA2 = new DataGridViewTextBoxColumn();
            this.Column_EA3 = new DataGridViewTextBoxColumn();
            this.Column_ESummaA = new DataGridViewTextBoxColumn();
            this.Column_ER0 = new DataGridViewTextBoxColumn();
            this.Column_ER1 = new DataGridViewTextBoxColumn();
            this.Column_ER2 = new DataGridViewTextBoxColumn();
            this.Column_ER3 = new DataGridViewTextBoxColumn();
            this.Column_ESummaR = new DataGridViewTextBoxColumn();
            this.Column_EP0 = new DataGridViewTextBoxColumn();
            this.Column_EP1 = new DataGridViewTextBoxColumn();
            this.Column_EP2 = new DataGridViewTextBoxColumn();
            this.Column_EP3 = new DataGridViewTextBoxColumn();
            this.Column_EPSum = new DataGridViewTextBoxColumn();
            this.tabPage04 = new TabPage();
            this.dataGridView12 = new DataGridView();
            this.Column_Counter12 = new DataGridViewTextBoxColumn();
            this.Column_PlantNamber12 = new DataGridViewTextBoxColumn();
            this.Column_P0 = new DataGridViewTextBoxColumn();
            this.Column_P1 = new DataGridViewTextBoxColumn();
            this.Column_P2 = new DataGridViewTextBoxColumn();
            this.Column_P3 = new DataGridViewTextBoxColumn();
            this.Column10 = new DataGridViewTextBoxColumn();
            this.Column_P4 = new DataGridViewTextBoxColumn();
            this.Column_P5 = new DataGridViewTextBoxColumn();
            this.Column_P6 = new DataGridViewTextBoxColumn();
            this.Column_P7 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column_I0 = new DataGridViewTextBoxColumn();
            this.Column_I1 = new DataGridViewTextBoxColumn();
            this.Column_I2 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column_I3 = new DataGridViewTextBoxColumn();
            this.Column_I4 = new DataGridViewTextBoxColumn();
            this.Column_I5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column_Frecon = new DataGridViewTextBoxColumn();
            this.tabPage05 = new TabPage();
            this.pictureBox1 = new PictureBox();
            this.flowProfilePanel = new FlowLayoutPanel();
            this.checkBox6 = new CheckBox();
            this.checkBox7 = new CheckBox();
            this.checkBox8 = new CheckBox();
            this.checkBox9 = new CheckBox();
            this.panel4 = new Panel();
            this.trackBar1 = new TrackBar();
            this.flowLayoutPanel5 = new FlowLayoutPanel();
            this.butReadProfile = new Button();
            this.butReadNewProfile = new Button();
            this.dateTimePickerProfile = new DateTimePicker();
            this.buttonDownDay = new Button();
            this.buttonUpDay = new Button();
            this.buttonExportProfile = new Button();
            this.buttonPrintPower = new Button();
            this.buttonBackColor2 = new Button();
            this.buttonBackColor1 = new Button();
            this.dataGridViewProfile = new DataGridView();
            this.dataGridView8 = new DataGridView();
            this.Column_Counter8 = new DataGridViewTextBoxColumn();
            this.Column_PlantNamber8 = new DataGridViewTextBoxColumn();
            this.tabPage06 = new TabPage();
            this.dataGridViewJournal = new DataGridView();
            this.Column_Journal0 = new DataGridViewTextBoxColumn();
            this.Column_Journal1 = new DataGridViewTextBoxColumn();
            this.Column_Journal2 = new DataGridViewTextBoxColumn();
            this.Column_Journal3 = new DataGridViewTextBoxColumn();
            this.Column_Journal4 = new DataGridViewTextBoxColumn();
            this.Column_Journal5 = new DataGridViewTextBoxColumn();
            this.Column_Journal6 = new DataGridViewTextBoxColumn();
            this.Column_Journal7 = new DataGridViewTextBoxColumn();
            this.Column_Journal8 = new DataGridViewTextBoxColumn();
            this.Column_Journal9 = new DataGridViewTextBoxColumn();
            this.Column_Journal10 = new DataGridViewTextBoxColumn();
            this.Column_Journal11 = new DataGridViewTextBoxColumn();
            this.Column_Journal12 = new DataGridViewTextBoxColumn();
            this.Column_Journal13 = new DataGridViewTextBoxColumn();
            this.Column_Journal14 = new DataGridViewTextBoxColumn();
            this.Column_Journal15 = new DataGridViewTextBoxColumn();
            this.dataGridView11 = new DataGridView();
            this.Column_Counter11 = new DataGridViewTextBoxColumn();
            this.Column_PlantNamber11 = new DataGridViewTextBoxColumn();
            this.Column_Journal = new DataGridViewButtonColumn();
            this.tabPage07 = new TabPage();
            this.dataGridViewTestResult = new DataGridView();
            this.Column_Counter4 = new DataGridViewTextBoxColumn();
            this.Column_PlantNamber4 = new DataGridViewTextBoxColumn();
            this.Column_TestLimitE = new DataGridViewTextBoxColumn();
            this.Column_TestLimitP = new DataGridViewTextBoxColumn();
            this.Column_TestKK = new DataGridViewTextBoxColumn();
            this.Column_TestSchedule = new DataGridViewTextBoxColumn();
            this.Column_TestTarifPlan = new DataGridViewTextBoxColumn();
            this.Column_TestTarifAssig = new DataGridViewTextBoxColumn();
            this.Column_TestWeekend = new DataGridViewTextBoxColumn();
            this.Column_TestLoading = new DataGridViewTextBoxColumn();
            this.Column_TestSezon = new DataGridViewTextBoxColumn();
            this.Column_TestIndication = new DataGridViewTextBoxColumn();
            this.Column_TestIndicationTime = new DataGridViewTextBoxColumn();
            this.Column_TestTarif1 = new DataGridViewTextBoxColumn();
            this.Column_TestTarif2 = new DataGridViewTextBoxColumn();
            this.tabPage08 = new TabPage();
            this.tabControlWrite = new TabControl();
            this.tabPageUstav = new TabPage();
            this.controlLocation = new ControlTextBox();
            this.controlCategory = new ControlMaskBox();
            this.controlLimitPower = new ControlMaskBox();
            this.controlLoading = new ControlComboBox();
            this.controlLimitEnergy = new ControlMaskBox();
            this.tabPageIndication = new TabPage();
            this.controlIndicationTime = new ControlMaskBox();
            this.groupBox11 = new GroupBox();
            this.sebIndicationControl1 = new SebIndicationControl();
            this.label12 = new Label();
            this.checkBox5 = new CheckBox();
            this.checkBox4 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.checkBox1 = new CheckBox();
            this.Indication_box2 = new CheckedListBox();
            this.Indication_box4 = new CheckedListBox();
            this.Indication_box3 = new CheckedListBox();
            this.Indication_box1 = new CheckedListBox();
            this.buttonWriteIndication = new Button();
            this.Indication_box0 = new CheckedListBox();
            this.tabPageTarifs = new TabPage();
            this.flowLayoutPanel6 = new FlowLayoutPanel();
            this.groupBoxTarif = new GroupBox();
            this.dataGridViewShedule = new DataGridView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.установитьНаВсеДниToolStripMenuItem = new ToolStripMenuItem();
            this.установитьНаВсеДниВыделенногоМесяцаToolStripMenuItem = new ToolStripMenuItem();
            this.установитьНаВсеМесецаПоВыделенномуДнуToolStripMenuItem = new ToolStripMenuItem();
            this.panel2 = new Panel();
            this.groupBoxAsTarif = new GroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.label54 = new Label();
            this.chT11 = new RadioButton();
            this.chT12 = new RadioButton();
            this.chT13 = new RadioButton();
            this.chT14 = new RadioButton();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.label55 = new Label();
            this.chT21 = new RadioButton();
            this.chT22 = new RadioButton();
            this.chT23 = new RadioButton();
            this.chT24 = new RadioButton();
            this.checkBoxEnableTarifChange = new CheckBox();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.label56 = new Label();
            this.chT31 = new RadioButton();
            this.chT32 = new RadioButton();
            this.chT33 = new RadioButton();
            this.chT34 = new RadioButton();
            this.label57 = new Label();
            this.listBoxMonths = new ListBox();
            this.controlDrawTarifs1 = new ControlDrawTarifs();
            this.groupBox9 = new GroupBox();
            this.dataGridViewWeekend = new DataGridView();
            this.Column_WDay0 = new DataGridViewTextBoxColumn();
            this.Column_WDay2 = new DataGridViewComboBoxColumn();
            this.Column_WDay1 = new DataGridViewComboBoxColumn();
            this.toolStripShediule = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.comboBoxTarifOne = new ToolStripComboBox();
            this.comboBoxTarifPlan = new ToolStripComboBox();
            this.toolStripSplitButton1 = new ToolStripSplitButton();
            this.тарификацияПолностьюToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem9 = new ToolStripSeparator();
            this.выборочнаяЗаписьДанныхToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem10 = new ToolStripSeparator();
            this.тарифноеРасписаниеToolStripMenuItem1 = new ToolStripMenuItem();
            this.исключительныеДниToolStripMenuItem = new ToolStripMenuItem();
            this.тарифныйПланToolStripMenuItem = new ToolStripMenuItem();
            this.однотарифныйРежимToolStripMenuItem = new ToolStripMenuItem();
            this.переназначениеТарифовToolStripMenuItem = new ToolStripMenuItem();
            this.tabPageClock = new TabPage();
            this.controlSezontime = new ControlComboBox();
            this.controlDeviceData = new ControlDataTime();
            this.controlDeviceTime = new ControlDataTime();
            this.groupBox24 = new GroupBox();
            this.buttonCorectTime = new Button();
            this.label40 = new Label();
            this.label39 = new Label();
            this.label38 = new Label();
            this.label37 = new Label();
            this.textBox5 = new TextBox();
            this.textBox4 = new TextBox();
            this.label36 = new Label();
            this.label35 = new Label();
            this.label34 = new Label();
            this.textBox2 = new TextBox();
            this.numericUpDown2 = new NumericUpDown();
            this.label33 = new Label();
            this.buttonGetTime = new Button();
            this.tabPageInit = new TabPage();
            this.controlCalibClock = new ControlSpin();
            this.controlFixEnergy = new ControlTextBox();
            this.controlSbrosVNull = new ControlTextBox();
            this.controlTestDevice = new ControlTextBox();
            this.controlDataTimeCreate = new ControlDataTime();
            this.controlDeviceType = new ControlComboBox();
            this.controlPlantNumber = new ControlMaskBox();
            this.tabPageAccess = new TabPage();
            this.controlPasswordChannel = new ControlPassword();
            this.controlNewPasswordGroup = new ControlPassword();
            this.controlNewAddress = new ControlPassword();
            this.controlTimeDelayAnswer = new ControlMaskBox();
            this.controlDeviceSpeed = new ControlComboBox();
            this.imageList1 = new ImageList(this.components);
            this.dataGridViewWriteData = new DataGridView();
            this.Column_OpenChannelW = new DataGridViewButtonColumn();
            this.Column_Counter2 = new DataGridViewTextBoxColumn();
            this.Column_CustomDevice = new DataGridViewCheckBoxColumn();
            this.flowLayoutPanel7 = new FlowLayoutPanel();
            this.checkBoxTemplate = new CheckBox();
            this.comboBoxTemplate = new ComboBox();
            this.checkBoxFile = new CheckBox();
            this.textBoxFile = new TextBox();
            this.buttonOpenFile = new Button();
            this.checkBoxManual = new CheckBox();
            this.button10 = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.toolTip1 = new ToolTip(this.components);
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.button5 = new Button();
            this.button6 = new Button();
            this.button7 = new Button();
            this.button8 = new Button();
            this.menuStrip1 = new MenuStrip();
            this.помощьToolStripMenuItem = new ToolStripMenuItem();
            this.оПрограммеToolStripMenuItem = new ToolStripMenuItem();
            this.программаToolStripMenuItem = new ToolStripMenuItem();
            this.MenuSetup = new ToolStripMenuItem();
            this.MenuItemLog = new ToolStripMenuItem();
            this.настройкиToolStripMenuItem = new ToolStripMenuItem();
            this.связьЧерезКоммуникаторыToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.MenuExit = new ToolStripMenuItem();
            this.счетчикиToolStripMenuItem = new ToolStripMenuItem();
            this.поискToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripSeparator();
            this.добавитьToolStripMenuItem = new ToolStripMenuItem();
            this.удалитьToolStripMenuItem = new ToolStripMenuItem();
            this.удалитьВсеToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem14 = new ToolStripSeparator();
            this.доступКСчетчикуToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem13 = new ToolStripSeparator();
            this.загрузитьИзФайлаToolStripMenuItem = new ToolStripMenuItem();
            this.сохранитьВФайлToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem15 = new ToolStripSeparator();
            this.экспортДанныхToolStripMenuItem = new ToolStripMenuItem();
            this.энергетическиеПоказанияToolStripMenuItem = new ToolStripMenuItem();
            this.профильМощностиToolStripMenuItem1 = new ToolStripMenuItem();
            this.чтениеДанныхToolStripMenuItem = new ToolStripMenuItem();
            this.тестУстановокToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripSeparator();
            this.текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem16 = new ToolStripSeparator();
            this.событияToolStripMenuItem = new ToolStripMenuItem();
            this.установкиToolStripMenuItem = new ToolStripMenuItem();
            this.тарифноеРасписаниеToolStripMenuItem = new ToolStripMenuItem();
            this.журналыСобытийToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripSeparator();
            this.всеЭнергетическиеПоказанияToolStripMenuItem = new ToolStripMenuItem();
            this.показанияToolStripMenuItem = new ToolStripMenuItem();
            this.энергияНаНачалоСутокToolStripMenuItem = new ToolStripMenuItem();
            this.энергияНаНачалоМесяцаToolStripMenuItem = new ToolStripMenuItem();
            this.menuItemEnergyMonthSelect = new ToolStripMenuItem();
            this.toolStripMenuItem11 = new ToolStripSeparator();
            this.readPIVToolStripMenuItem = new ToolStripMenuItem();
            this.профильМощностиToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.сохранитьДанныеВФайлToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem7 = new ToolStripSeparator();
            this.всеПараметрыToolStripMenuItem = new ToolStripMenuItem();
            this.всеПараметрыВВыделенныйСчетчикToolStripMenuItem = new ToolStripMenuItem();
            this.всеПараметрыВоВсеСчетчикигрупповымиToolStripMenuItem = new ToolStripMenuItem();
            this.окноСтатусаЗаписиДанныхToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem12 = new ToolStripSeparator();
            this.уставкиToolStripMenuItem = new ToolStripMenuItem();
            this.режимыИндикацииToolStripMenuItem = new ToolStripMenuItem();
            this.тарификацияToolStripMenuItem = new ToolStripMenuItem();
            this.часыToolStripMenuItem = new ToolStripMenuItem();
            this.инициализацияСчетчикаToolStripMenuItem = new ToolStripMenuItem();
            this.доступКСчетчикуToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem8 = new ToolStripMenuItem();
            this.энергияПоФазамToolStripMenuItem = new ToolStripMenuItem();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.colorDialog1 = new ColorDialog();
            this.timerViewData = new System.Windows.Forms.Timer(this.components);
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.statusStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage01.SuspendLayout();
            this.tabPage02.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.tabPage03.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView5)).BeginInit();
            this.tabPage04.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView12)).BeginInit();
            this.tabPage05.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowProfilePanel.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.trackBar1)).BeginInit();
            this.flowLayoutPanel5.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewProfile)).BeginInit();
            ((ISupportInitialize)(this.dataGridView8)).BeginInit();
            this.tabPage06.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewJournal)).BeginInit();
            ((ISupportInitialize)(this.dataGridView11)).BeginInit();
            this.tabPage07.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewTestResult)).BeginInit();
            this.tabPage08.SuspendLayout();
            this.tabControlWrite.SuspendLayout();
            this.tabPageUstav.SuspendLayout();
            this.tabPageIndication.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPageTarifs.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.groupBoxTarif.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewShedule)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxAsTarif.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewWeekend)).BeginInit();
            this.toolStripShediule.SuspendLayout();
            this.tabPageClock.SuspendLayout();
            this.groupBox24.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.tabPageInit.SuspendLayout();
            this.tabPageAccess.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewWriteData)).BeginInit();
            this.flowLayoutPanel7.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = Color.White;
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.labelPortName,
            this.labelPortStatus,
            this.progressBar1,
            this.labelTimeWork,
            this.toolStripStatusLabel3,
            this.labelCountCall,
            this.toolLabelSendMessage,
            this.labelCurrentTime});
            this.statusStrip1.Location = new Point(0, 583);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new Size(1028, 25);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // labelPortName
            // 
            this.labelPortName.BackColor = Color.Transparent;
            this.labelPortName.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.labelPortName.Margin = new Padding(2, 3, 0, 2);
            this.labelPortName.Name = "labelPortName";
            this.labelPortName.Size = new Size(34, 20);
            this.labelPortName.Text = "порт";
            // 
            // labelPortStatus
            // 
            this.labelPortStatus.BackColor = Color.Transparent;
            this.labelPortStatus.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.labelPortStatus.IsLink = true;
            this.labelPortStatus.LinkBehavior = LinkBehavior.NeverUnderline;
            this.labelPortStatus.LinkColor = SystemColors.ControlText;
            this.labelPortStatus.Margin = new Padding(2, 3, 0, 2);
            this.labelPortStatus.Name = "labelPortStatus";
            this.labelPortStatus.Size = new Size(48, 20);
            this.labelPortStatus.Text = "закрыт";
            this.labelPortStatus.Click += new EventHandler(this.labelPortStatus_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.AutoToolTip = true;
            this.progressBar1.Margin = new Padding(2, 3, 1, 3);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(150, 19);
            this.progressBar1.Step = 1;
            // 
            // labelTimeWork
            // 
            this.labelTimeWork.BackColor = Color.Transparent;
            this.labelTimeWork.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.labelTimeWork.Margin = new Padding(2, 3, 0, 2);
            this.labelTimeWork.Name = "labelTimeWork";
            this.labelTimeWork.Size = new Size(53, 20);
            this.labelTimeWork.Text = "00:00:00";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.ActiveLinkColor = Color.Yellow;
            this.toolStripStatusLabel3.AutoSize = false;
            this.toolStripStatusLabel3.BackColor = Color.Transparent;
            this.toolStripStatusLabel3.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.ForeColor = Color.Red;
            this.toolStripStatusLabel3.IsLink = true;
            this.toolStripStatusLabel3.LinkBehavior = LinkBehavior.NeverUnderline;
            this.toolStripStatusLabel3.LinkColor = Color.Red;
            this.toolStripStatusLabel3.Margin = new Padding(4, 3, 4, 2);
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new Size(184, 20);
            this.toolStripStatusLabel3.Text = "ПРЕРВАТЬ ПЕРЕДАЧУ ДАННЫХ";
            this.toolStripStatusLabel3.ToolTipText = "Нажмите для того  чтобы прервать передачу данных (клавиша ESC)";
            this.toolStripStatusLabel3.Click += new EventHandler(this.statusCancelSend_Click);
            // 
            // labelCountCall
            // 
            this.labelCountCall.BackColor = Color.Transparent;
            this.labelCountCall.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.labelCountCall.Name = "labelCountCall";
            this.labelCountCall.Size = new Size(98, 20);
            this.labelCountCall.Text = "Всего счетчиков:";
            // 
            // toolLabelSendMessage
            // 
            this.toolLabelSendMessage.AutoSize = false;
            this.toolLabelSendMessage.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolLabelSendMessage.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolLabelSendMessage.ForeColor = Color.RoyalBlue;
            this.toolLabelSendMessage.Margin = new Padding(2, 3, 0, 2);
            this.toolLabelSendMessage.Name = "toolLabelSendMessage";
            this.toolLabelSendMessage.Size = new Size(200, 20);
            this.toolLabelSendMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelCurrentTime
            // 
            this.labelCurrentTime.BackColor = Color.Transparent;
            this.labelCurrentTime.BackgroundImageLayout = ImageLayout.Stretch;
            this.labelCurrentTime.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.labelCurrentTime.Margin = new Padding(2, 3, 0, 2);
            this.labelCurrentTime.Name = "labelCurrentTime";
            this.labelCurrentTime.Size = new Size(225, 20);
            this.labelCurrentTime.Spring = true;
            this.labelCurrentTime.Text = "Время";
            this.labelCurrentTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(204, 6);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeight = 50;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column_Counter,
            this.Column_PlantNamber,
            this.Column2,
            this.Column_SoftVersion,
            this.Column_Location,
            this.Column_Date,
            this.Column_DateTimeDuration,
            this.Column_DateCreate,
            this.Column_TimeOpen,
            this.Column_TimeOn,
            this.Column_TimeOff,
            this.Column_TimeCorrect});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.EditMode = DataGridViewEditMode.EditOnF2;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Margin = new Padding(0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new Size(1020, 477);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.MouseDoubleClick += new MouseEventHandler(this.DataGridView_MouseDoubleClick);
            this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(this.DataGridView_CellEnter);
            // 
            // Column_Counter
            // 
            this.Column_Counter.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.Column_Counter.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column_Counter.HeaderText = "Счетчик";
            this.Column_Counter.MinimumWidth = 80;
            this.Column_Counter.Name = "Column_Counter";
            this.Column_Counter.ReadOnly = true;
            this.Column_Counter.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Counter.Width = 80;
            // 
            // Column_PlantNamber
            // 
            this.Column_PlantNamber.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.BackColor = Color.Gainsboro;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.Column_PlantNamber.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column_PlantNamber.HeaderText = "Заводской номер";
            this.Column_PlantNamber.MinimumWidth = 74;
            this.Column_PlantNamber.Name = "Column_PlantNamber";
            this.Column_PlantNamber.ReadOnly = true;
            this.Column_PlantNamber.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_PlantNamber.Width = 93;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.HeaderText = "Версия";
            this.Column2.MinimumWidth = 46;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 50;
            // 
            // Column_SoftVersion
            // 
            this.Column_SoftVersion.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Column_SoftVersion.HeaderText = "Версия ПО";
            this.Column_SoftVersion.MinimumWidth = 64;
            this.Column_SoftVersion.Name = "Column_SoftVersion";
            this.Column_SoftVersion.ReadOnly = true;
            this.Column_SoftVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_SoftVersion.Width = 64;
            // 
            // Column_Location
            // 
            this.Column_Location.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.Column_Location.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column_Location.HeaderText = "Расположение";
            this.Column_Location.MinimumWidth = 84;
            this.Column_Location.Name = "Column_Location";
            this.Column_Location.ReadOnly = true;
            this.Column_Location.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Location.Width = 88;
            // 
            // Column_Date
            // 
            this.Column_Date.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.Column_Date.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column_Date.HeaderText = "Время и дата текущее";
            this.Column_Date.MinimumWidth = 64;
            this.Column_Date.Name = "Column_Date";
            this.Column_Date.ReadOnly = true;
            this.Column_Date.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Date.Width = 76;
            // 
            // Column_DateTimeDuration
            // 
            this.Column_DateTimeDuration.HeaderText = "Разность времени";
            this.Column_DateTimeDuration.Name = "Column_DateTimeDuration";
            this.Column_DateTimeDuration.ReadOnly = true;
            this.Column_DateTimeDuration.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_DateTimeDuration.ToolTipText = "Разность времени между компьютером и счетчиком";
            // 
            // Column_DateCreate
            // 
            this.Column_DateCreate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.Column_DateCreate.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column_DateCreate.HeaderText = "Время и дата инициализации";
            this.Column_DateCreate.MinimumWidth = 64;
            this.Column_DateCreate.Name = "Column_DateCreate";
            this.Column_DateCreate.ReadOnly = true;
            this.Column_DateCreate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_DateCreate.Width = 86;
            // 
            // Column_TimeOpen
            // 
            this.Column_TimeOpen.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.Column_TimeOpen.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column_TimeOpen.HeaderText = "Время и дата вскрытия";
            this.Column_TimeOpen.MinimumWidth = 64;
            this.Column_TimeOpen.Name = "Column_TimeOpen";
            this.Column_TimeOpen.ReadOnly = true;
            this.Column_TimeOpen.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_TimeOpen.Width = 86;
            // 
            // Column_TimeOn
            // 
            this.Column_TimeOn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.Column_TimeOn.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column_TimeOn.HeaderText = "Время и дата включения питания";
            this.Column_TimeOn.MinimumWidth = 64;
            this.Column_TimeOn.Name = "Column_TimeOn";
            this.Column_TimeOn.ReadOnly = true;
            this.Column_TimeOn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_TimeOn.Width = 86;
            // 
            // Column_TimeOff
            // 
            this.Column_TimeOff.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.Column_TimeOff.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column_TimeOff.HeaderText = "Время и дата выключения питания";
            this.Column_TimeOff.MinimumWidth = 64;
            this.Column_TimeOff.Name = "Column_TimeOff";
            this.Column_TimeOff.ReadOnly = true;
            this.Column_TimeOff.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_TimeOff.Width = 86;
            // 
            // Column_TimeCorrect
            // 
            this.Column_TimeCorrect.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.Column_TimeCorrect.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column_TimeCorrect.HeaderText = "Время и дата коррекции времени";
            this.Column_TimeCorrect.MinimumWidth = 64;
            this.Column_TimeCorrect.Name = "Column_TimeCorrect";
            this.Column_TimeCorrect.ReadOnly = true;
            this.Column_TimeCorrect.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_TimeCorrect.Width = 86;
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.tabPage01);
            this.tabControl1.Controls.Add(this.tabPage02);
            this.tabControl1.Controls.Add(this.tabPage03);
            this.tabControl1.Controls.Add(this.tabPage04);
            this.tabControl1.Controls.Add(this.tabPage05);
            this.tabControl1.Controls.Add(this.tabPage06);
            this.tabControl1.Controls.Add(this.tabPage07);
            this.tabControl1.Controls.Add(this.tabPage08);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.ItemSize = new Size(48, 18);
            this.tabControl1.Location = new Point(0, 32);
            this.tabControl1.Margin = new Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1028, 503);
            this.tabControl1.TabIndex = 8;
            // 
            // tabPage01
            // 
            this.tabPage01.AutoScroll = true;
            this.tabPage01.Controls.Add(this.dataGridView1);
            this.tabPage01.ImageIndex = 1;
            this.tabPage01.Location = new Point(4, 4);
            this.tabPage01.Margin = new Padding(0);
            this.tabPage01.Name = "tabPage01";
            this.tabPage01.Size = new Size(1020, 477);
            this.tabPage01.TabIndex = 0;
            this.tabPage01.Text = "Основные данные";
            this.tabPage01.UseVisualStyleBackColor = true;
            // 
            // tabPage02
            // 
            this.tabPage02.Controls.Add(this.dataGridView3);
            this.tabPage02.ImageIndex = 2;
            this.tabPage02.Location = new Point(4, 4);
            this.tabPage02.Name = "tabPage02";
            this.tabPage02.Size = new Size(1020, 477);
            this.tabPage02.TabIndex = 2;
            this.tabPage02.Text = "Установки";
            this.tabPage02.UseVisualStyleBackColor = true;
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.AllowUserToResizeRows = false;
            this.dataGridView3.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView3.BorderStyle = BorderStyle.None;
            this.dataGridView3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new DataGridViewColumn[] {
            this.Column_Counter3,
            this.Column_PlantNamber3,
            this.Column_OneTarif1,
            this.Column_OneTarif4,
            this.Column_TarifsCorrection,
            this.Column_tarifplan,
            this.Column_Sezon,
            this.Column_Loading,
            this.Column_LimitEnergy,
            this.Column_LimitPower0,
            this.Column_KK,
            this.Column_TimeToWait,
            this.Column_IndicationTime,
            this.Column_Indication,
            this.Column_SchALL,
            this.Column_Weekend});
            this.dataGridView3.Dock = DockStyle.Fill;
            this.dataGridView3.EditMode = DataGridViewEditMode.EditOnF2;
            this.dataGridView3.Location = new Point(0, 0);
            this.dataGridView3.Margin = new Padding(0);
            this.dataGridView3.MultiSelect = false;
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView3.RowTemplate.Height = 23;
            this.dataGridView3.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView3.Size = new Size(1020, 477);
            this.dataGridView3.TabIndex = 8;
            this.dataGridView3.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView3_CellContentClick);
            this.dataGridView3.MouseDoubleClick += new MouseEventHandler(this.DataGridView_MouseDoubleClick);
            this.dataGridView3.CellEnter += new DataGridViewCellEventHandler(this.DataGridView_CellEnter);
            // 
            // Column_Counter3
            // 
            this.Column_Counter3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = Color.Gainsboro;
            dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.Column_Counter3.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column_Counter3.Frozen = true;
            this.Column_Counter3.HeaderText = "Счетчик";
            this.Column_Counter3.MinimumWidth = 64;
            this.Column_Counter3.Name = "Column_Counter3";
            this.Column_Counter3.ReadOnly = true;
            this.Column_Counter3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Counter3.Width = 64;
            // 
            // Column_PlantNamber3
            // 
            this.Column_PlantNamber3.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle11.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.Column_PlantNamber3.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column_PlantNamber3.Frozen = true;
            this.Column_PlantNamber3.HeaderText = "Заводской номер";
            this.Column_PlantNamber3.MinimumWidth = 64;
            this.Column_PlantNamber3.Name = "Column_PlantNamber3";
            this.Column_PlantNamber3.ReadOnly = true;
            this.Column_PlantNamber3.Width = 64;
            // 
            // Column_OneTarif1
            // 
            this.Column_OneTarif1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_OneTarif1.HeaderText = "Одно тарифный режим по 1 тарифу";
            this.Column_OneTarif1.MinimumWidth = 64;
            this.Column_OneTarif1.Name = "Column_OneTarif1";
            this.Column_OneTarif1.ReadOnly = true;
            this.Column_OneTarif1.Width = 64;
            // 
            // Column_OneTarif4
            // 
            this.Column_OneTarif4.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_OneTarif4.HeaderText = "Одно тарифный режим по 4 тарифу";
            this.Column_OneTarif4.MinimumWidth = 64;
            this.Column_OneTarif4.Name = "Column_OneTarif4";
            this.Column_OneTarif4.ReadOnly = true;
            this.Column_OneTarif4.Width = 64;
            // 
            // Column_TarifsCorrection
            // 
            this.Column_TarifsCorrection.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            this.Column_TarifsCorrection.DefaultCellStyle = dataGridViewCellStyle12;
            this.Column_TarifsCorrection.HeaderText = "Назначение тарифов";
            this.Column_TarifsCorrection.MinimumWidth = 60;
            this.Column_TarifsCorrection.Name = "Column_TarifsCorrection";
            this.Column_TarifsCorrection.ReadOnly = true;
            this.Column_TarifsCorrection.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_TarifsCorrection.Width = 60;
            // 
            // Column_tarifplan
            // 
            this.Column_tarifplan.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            this.Column_tarifplan.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column_tarifplan.HeaderText = "Тарифный план";
            this.Column_tarifplan.MinimumWidth = 45;
            this.Column_tarifplan.Name = "Column_tarifplan";
            this.Column_tarifplan.ReadOnly = true;
            this.Column_tarifplan.Width = 45;
            // 
            // Column_Sezon
            // 
            this.Column_Sezon.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_Sezon.HeaderText = "Переход на летнее время";
            this.Column_Sezon.MinimumWidth = 64;
            this.Column_Sezon.Name = "Column_Sezon";
            this.Column_Sezon.ReadOnly = true;
            this.Column_Sezon.Width = 64;
            // 
            // Column_Loading
            // 
            this.Column_Loading.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_Loading.HeaderText = "Нагрузка";
            this.Column_Loading.MinimumWidth = 64;
            this.Column_Loading.Name = "Column_Loading";
            this.Column_Loading.ReadOnly = true;
            this.Column_Loading.Width = 64;
            // 
            // Column_LimitEnergy
            // 
            this.Column_LimitEnergy.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_LimitEnergy.HeaderText = "Лимит энергии кВт*ч";
            this.Column_LimitEnergy.MinimumWidth = 64;
            this.Column_LimitEnergy.Name = "Column_LimitEnergy";
            this.Column_LimitEnergy.ReadOnly = true;
            this.Column_LimitEnergy.Width = 64;
            // 
            // Column_LimitPower0
            // 
            this.Column_LimitPower0.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_LimitPower0.HeaderText = "Суммарный лимит мощности кВт";
            this.Column_LimitPower0.MinimumWidth = 64;
            this.Column_LimitPower0.Name = "Column_LimitPower0";
            this.Column_LimitPower0.ReadOnly = true;
            this.Column_LimitPower0.Width = 64;
            // 
            // Column_KK
            // 
            this.Column_KK.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_KK.HeaderText = "Категория потребителя";
            this.Column_KK.MinimumWidth = 64;
            this.Column_KK.Name = "Column_KK";
            this.Column_KK.ReadOnly = true;
            this.Column_KK.Width = 64;
            // 
            // Column_TimeToWait
            // 
            this.Column_TimeToWait.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_TimeToWait.HeaderText = "Время задержки ответа на запрос";
            this.Column_TimeToWait.MinimumWidth = 64;
            this.Column_TimeToWait.Name = "Column_TimeToWait";
            this.Column_TimeToWait.ReadOnly = true;
            this.Column_TimeToWait.Width = 64;
            // 
            // Column_IndicationTime
            // 
            this.Column_IndicationTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_IndicationTime.HeaderText = "Время индикации";
            this.Column_IndicationTime.MinimumWidth = 64;
            this.Column_IndicationTime.Name = "Column_IndicationTime";
            this.Column_IndicationTime.ReadOnly = true;
            this.Column_IndicationTime.Width = 64;
            // 
            // Column_Indication
            // 
            this.Column_Indication.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_Indication.HeaderText = "Индикация";
            this.Column_Indication.MinimumWidth = 64;
            this.Column_Indication.Name = "Column_Indication";
            this.Column_Indication.ReadOnly = true;
            this.Column_Indication.Text = "Просмотр";
            this.Column_Indication.UseColumnTextForButtonValue = true;
            this.Column_Indication.Width = 64;
            // 
            // Column_SchALL
            // 
            this.Column_SchALL.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_SchALL.HeaderText = "Тарифное расписание";
            this.Column_SchALL.MinimumWidth = 64;
            this.Column_SchALL.Name = "Column_SchALL";
            this.Column_SchALL.ReadOnly = true;
            this.Column_SchALL.Text = "Просмотр";
            this.Column_SchALL.UseColumnTextForButtonValue = true;
            this.Column_SchALL.Width = 64;
            // 
            // Column_Weekend
            // 
            this.Column_Weekend.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_Weekend.HeaderText = "Искл. дни";
            this.Column_Weekend.MinimumWidth = 64;
            this.Column_Weekend.Name = "Column_Weekend";
            this.Column_Weekend.ReadOnly = true;
            this.Column_Weekend.Text = "Просмотр";
            this.Column_Weekend.UseColumnTextForButtonValue = true;
            this.Column_Weekend.Width = 64;
            // 
            // tabPage03
            // 
            this.tabPage03.BackColor = Color.Transparent;
            this.tabPage03.Controls.Add(this.dataGridView5);
            this.tabPage03.ImageIndex = 7;
            this.tabPage03.Location = new Point(4, 4);
            this.tabPage03.Margin = new Padding(0);
            this.tabPage03.Name = "tabPage03";
            this.tabPage03.Size = new Size(1020, 477);
            this.tabPage03.TabIndex = 4;
            this.tabPage03.Text = "Энергия";
            this.tabPage03.UseVisualStyleBackColor = true;
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.AllowUserToDeleteRows = false;
            this.dataGridView5.AllowUserToResizeRows = false;
            this.dataGridView5.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView5.Columns.AddRange(new DataGridViewColumn[] {
            this.Column_Counter5,
            this.Column_PlantNamber5,
            this.Column_MonthE0,
            this.Column_EA0,
            this.Column_EA1,
            this.Column_EA2,
            this.Column_EA3,
            this.Column_ESummaA,
            this.Column_ER0,
            this.Column_ER1,
            this.Column_ER2,
            this.Column_ER3,
            this.Column_ESummaR,
            this.Column_EP0,
            this.Column_EP1,
            this.Column_EP2,
            this.Column_EP3,
            this.Column_EPSum});
            this.dataGridView5.Dock = DockStyle.Fill;
            this.dataGridView5.Location = new Point(0, 0);
            this.dataGridView5.Margin = new Padding(0);
            this.dataGridView5.MultiSelect = false;
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.ReadOnly = true;
            this.dataGridView5.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle20.NullValue = null;
            this.dataGridView5.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridView5.RowTemplate.Height = 23;
            this.dataGridView5.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView5.Size = new Size(1020, 477);
            this.dataGridView5.TabIndex = 1;
            this.toolTip1.SetToolTip(this.dataGridView5, "\r\n");
            this.dataGridView5.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView5_CellContentClick);
            this.dataGridView5.MouseDoubleClick += new MouseEventHandler(this.DataGridView_MouseDoubleClick);
            this.dataGridView5.CellEnter += new DataGridViewCellEventHandler(this.DataGridView_CellEnter);
            // 
            // Column_Counter5
            // 
            this.Column_Counter5.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            this.Column_Counter5.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column_Counter5.Frozen = true;
            this.Column_Counter5.HeaderText = "Счетчик";
            this.Column_Counter5.MinimumWidth = 64;
            this.Column_Counter5.Name = "Column_Counter5";
            this.Column_Counter5.ReadOnly = true;
            this.Column_Counter5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Counter5.Width = 64;
            // 
            // Column_PlantNamber5
            // 
            this.Column_PlantNamber5.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle15.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.Column_PlantNamber5.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column_PlantNamber5.Frozen = true;
            this.Column_PlantNamber5.HeaderText = "Заводской номер";
            this.Column_PlantNamber5.MinimumWidth = 64;
            this.Column_PlantNamber5.Name = "Column_PlantNamber5";
            this.Column_PlantNamber5.ReadOnly = true;
            this.Column_PlantNamber5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_PlantNamber5.Width = 64;
            // 
            // Column_MonthE0
            // 
            this.Column_MonthE0.Frozen = true;

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
        #endregion
    }
}
