namespace CLTS
{
    partial class HmiScreen
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.backpanel2 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTimer = new System.Windows.Forms.Label();
            this.backpanel1 = new System.Windows.Forms.Panel();
            this.btnSERVER_INFO = new System.Windows.Forms.Button();
            this.btnDXLASER_INFO = new System.Windows.Forms.Button();
            this.btnDYLASER_INFO = new System.Windows.Forms.Button();
            this.btnDZLASER_INFO = new System.Windows.Forms.Button();
            this.btnPLC = new System.Windows.Forms.Button();
            this.btnINIT_INFO = new System.Windows.Forms.Button();
            this.btnONOFLINE_INFO = new System.Windows.Forms.Button();
            this.btnFAULT_INFO = new System.Windows.Forms.Button();
            this.btnModCha = new System.Windows.Forms.Button();
            this.btnModAuto = new System.Windows.Forms.Button();
            this.pnlCrane = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_NOW_JOB_UP = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbl_NOW_JOB_DOWN = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbl_NOW_JOB_NUM = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbl_NOW_JOB_NAME = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbl_NOW_JOB_THICK = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.lbl_CRANE_LOCATION_TARGET_DX = new System.Windows.Forms.Label();
            this.lbl_CRANE_LOCATION_TARGET_DY = new System.Windows.Forms.Label();
            this.lbl_CRANE_LOCATION_TARGET_DZ = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.lbl_CRANE_LOCATION_NOW_DX = new System.Windows.Forms.Label();
            this.lbl_CRANE_LOCATION_NOW_DY = new System.Windows.Forms.Label();
            this.lbl_CRANE_LOCATION_NOW_DZ = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.lbl_CRANE_LOCATION_GAP_DX = new System.Windows.Forms.Label();
            this.lbl_CRANE_LOCATION_GAP_DY = new System.Windows.Forms.Label();
            this.lbl_CRANE_LOCATION_GAP_DZ = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl_Soft_LOCATION_NOW = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.lbl_Soft_LOCATION_TARGET = new System.Windows.Forms.Label();
            this.lblTongMode = new System.Windows.Forms.Label();
            this.lblTongMode_State = new System.Windows.Forms.Label();
            this.lblTongKey = new System.Windows.Forms.Label();
            this.lblMotor = new System.Windows.Forms.Label();
            this.lblSheave1 = new System.Windows.Forms.Label();
            this.lblSheave2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO1 = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO1_THICK = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO1_WIDTH = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO1_LENGTH = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO1_WEIGHT = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO2 = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO2_THICK = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO2_WIDTH = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO2_LENGTH = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO2_WEIGHT = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO3 = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO3_THICK = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO3_WIDTH = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO3_LENGTH = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO3_WEIGHT = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO4 = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO4_THICK = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO4_WIDTH = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO4_LENGTH = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO4_WEIGHT = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO5 = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO5_THICK = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO5_WIDTH = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO5_LENGTH = new System.Windows.Forms.Label();
            this.lbl_SLAB_NO5_WEIGHT = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.lbl_COIL_INFO_WEIGHT = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lbl_CARJOB_INFO_NUM = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lbl_CARJOB_JISI_DATA = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lbl_CARJOB_INFO_TERM = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.lbl_NEXT_JOB_NAME = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.lbl_NEXT_JOB_NumWeight = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.lbl_NEXT_JOB_UP = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.lbl_NEXT_JOB_DOWN = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.btn_IL_Pick = new System.Windows.Forms.Button();
            this.lbl_IL_Pick = new System.Windows.Forms.Label();
            this.btn_IL_Car = new System.Windows.Forms.Button();
            this.lbl_IL_Car = new System.Windows.Forms.Label();
            this.btn_IL_Sca = new System.Windows.Forms.Button();
            this.lbl_IL_Sca = new System.Windows.Forms.Label();
            this.pnlPlc = new System.Windows.Forms.Panel();
            this.btnPLCCD = new System.Windows.Forms.Button();
            this.btnModPLCCD = new System.Windows.Forms.Button();
            this.btnPLCCDCommand = new System.Windows.Forms.Button();
            this.btnPLCCDState = new System.Windows.Forms.Button();
            this.backpanel3 = new System.Windows.Forms.Panel();
            this.btn_TAKE_UP = new System.Windows.Forms.Button();
            this.btn_TAKE_DOWN = new System.Windows.Forms.Button();
            this.btn_FORCE_TAKE_UP = new System.Windows.Forms.Button();
            this.btn_FORCE_TAKE_DOWN = new System.Windows.Forms.Button();
            this.btn_REQ_JOB = new System.Windows.Forms.Button();
            this.btn_REQ_INIT = new System.Windows.Forms.Button();
            this.btn_REQ_ONOFFMODE = new System.Windows.Forms.Button();
            this.btn_REQ_FAULT = new System.Windows.Forms.Button();
            this.btnNO1_BGY_STOP = new System.Windows.Forms.Button();
            this.btnNO2_BGY_STOP = new System.Windows.Forms.Button();
            this.btnNO3_BGY_STOP = new System.Windows.Forms.Button();
            this.btnNO4_BGY_STOP = new System.Windows.Forms.Button();
            this.btnNO5_BGY_STOP = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.backpanel4 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.Local_Msg = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Sever_Msg = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.backpanel2.SuspendLayout();
            this.backpanel1.SuspendLayout();
            this.pnlCrane.SuspendLayout();
            this.pnlPlc.SuspendLayout();
            this.backpanel3.SuspendLayout();
            this.backpanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // backpanel2
            // 
            this.backpanel2.BackColor = System.Drawing.Color.Navy;
            this.backpanel2.Controls.Add(this.lblTitle);
            this.backpanel2.Controls.Add(this.label3);
            this.backpanel2.Controls.Add(this.lblTimer);
            this.backpanel2.Location = new System.Drawing.Point(0, 0);
            this.backpanel2.Name = "backpanel2";
            this.backpanel2.Size = new System.Drawing.Size(1280, 50);
            this.backpanel2.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Gulim", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(10, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(400, 34);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "CLTS";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Gulim", 12F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(420, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(420, 24);
            this.label3.TabIndex = 1;
            this.label3.Text = "크레인 작업지시 시스템";
            // 
            // lblTimer
            // 
            this.lblTimer.Font = new System.Drawing.Font("Gulim", 12F);
            this.lblTimer.ForeColor = System.Drawing.Color.White;
            this.lblTimer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTimer.Location = new System.Drawing.Point(1020, 14);
            this.lblTimer.Name = "lblTimer";
            this.lblTimer.Size = new System.Drawing.Size(250, 24);
            this.lblTimer.TabIndex = 2;
            this.lblTimer.Text = "";
            // 
            // backpanel1
            // 
            this.backpanel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.backpanel1.Controls.Add(this.btnSERVER_INFO);
            this.backpanel1.Controls.Add(this.btnDXLASER_INFO);
            this.backpanel1.Controls.Add(this.btnDYLASER_INFO);
            this.backpanel1.Controls.Add(this.btnDZLASER_INFO);
            this.backpanel1.Controls.Add(this.btnPLC);
            this.backpanel1.Controls.Add(this.btnINIT_INFO);
            this.backpanel1.Controls.Add(this.btnONOFLINE_INFO);
            this.backpanel1.Controls.Add(this.btnFAULT_INFO);
            this.backpanel1.Controls.Add(this.btnModCha);
            this.backpanel1.Controls.Add(this.btnModAuto);
            this.backpanel1.Location = new System.Drawing.Point(0, 50);
            this.backpanel1.Name = "backpanel1";
            this.backpanel1.Size = new System.Drawing.Size(1280, 50);
            this.backpanel1.TabIndex = 1;
            // 
            // btnSERVER_INFO
            // 
            this.btnSERVER_INFO.BackColor = System.Drawing.Color.DarkOrange;
            this.btnSERVER_INFO.Location = new System.Drawing.Point(5, 5);
            this.btnSERVER_INFO.Name = "btnSERVER_INFO";
            this.btnSERVER_INFO.Size = new System.Drawing.Size(110, 40);
            this.btnSERVER_INFO.TabIndex = 0;
            this.btnSERVER_INFO.Text = "SERVER";
            this.btnSERVER_INFO.UseVisualStyleBackColor = false;
            // 
            // btnDXLASER_INFO
            // 
            this.btnDXLASER_INFO.BackColor = System.Drawing.Color.DarkOrange;
            this.btnDXLASER_INFO.Location = new System.Drawing.Point(120, 5);
            this.btnDXLASER_INFO.Name = "btnDXLASER_INFO";
            this.btnDXLASER_INFO.Size = new System.Drawing.Size(110, 40);
            this.btnDXLASER_INFO.TabIndex = 1;
            this.btnDXLASER_INFO.Text = "DX";
            this.btnDXLASER_INFO.UseVisualStyleBackColor = false;
            // 
            // btnDYLASER_INFO
            // 
            this.btnDYLASER_INFO.BackColor = System.Drawing.Color.DarkOrange;
            this.btnDYLASER_INFO.Location = new System.Drawing.Point(235, 5);
            this.btnDYLASER_INFO.Name = "btnDYLASER_INFO";
            this.btnDYLASER_INFO.Size = new System.Drawing.Size(110, 40);
            this.btnDYLASER_INFO.TabIndex = 2;
            this.btnDYLASER_INFO.Text = "DY";
            this.btnDYLASER_INFO.UseVisualStyleBackColor = false;
            // 
            // btnDZLASER_INFO
            // 
            this.btnDZLASER_INFO.BackColor = System.Drawing.Color.DarkOrange;
            this.btnDZLASER_INFO.Location = new System.Drawing.Point(350, 5);
            this.btnDZLASER_INFO.Name = "btnDZLASER_INFO";
            this.btnDZLASER_INFO.Size = new System.Drawing.Size(110, 40);
            this.btnDZLASER_INFO.TabIndex = 3;
            this.btnDZLASER_INFO.Text = "DZ";
            this.btnDZLASER_INFO.UseVisualStyleBackColor = false;
            // 
            // btnPLC
            // 
            this.btnPLC.BackColor = System.Drawing.Color.DarkOrange;
            this.btnPLC.Location = new System.Drawing.Point(465, 5);
            this.btnPLC.Name = "btnPLC";
            this.btnPLC.Size = new System.Drawing.Size(110, 40);
            this.btnPLC.TabIndex = 4;
            this.btnPLC.Text = "S/B PLC";
            this.btnPLC.UseVisualStyleBackColor = false;
            // 
            // btnINIT_INFO
            // 
            this.btnINIT_INFO.BackColor = System.Drawing.Color.DarkOrange;
            this.btnINIT_INFO.Location = new System.Drawing.Point(580, 5);
            this.btnINIT_INFO.Name = "btnINIT_INFO";
            this.btnINIT_INFO.Size = new System.Drawing.Size(110, 40);
            this.btnINIT_INFO.TabIndex = 5;
            this.btnINIT_INFO.Text = "초기정보";
            this.btnINIT_INFO.UseVisualStyleBackColor = false;
            // 
            // btnONOFLINE_INFO
            // 
            this.btnONOFLINE_INFO.BackColor = System.Drawing.Color.DarkOrange;
            this.btnONOFLINE_INFO.Location = new System.Drawing.Point(695, 5);
            this.btnONOFLINE_INFO.Name = "btnONOFLINE_INFO";
            this.btnONOFLINE_INFO.Size = new System.Drawing.Size(110, 40);
            this.btnONOFLINE_INFO.TabIndex = 6;
            this.btnONOFLINE_INFO.Text = "OFF LINE";
            this.btnONOFLINE_INFO.UseVisualStyleBackColor = false;
            // 
            // btnFAULT_INFO
            // 
            this.btnFAULT_INFO.BackColor = System.Drawing.Color.DarkOrange;
            this.btnFAULT_INFO.Location = new System.Drawing.Point(810, 5);
            this.btnFAULT_INFO.Name = "btnFAULT_INFO";
            this.btnFAULT_INFO.Size = new System.Drawing.Size(110, 40);
            this.btnFAULT_INFO.TabIndex = 7;
            this.btnFAULT_INFO.Text = "고장";
            this.btnFAULT_INFO.UseVisualStyleBackColor = false;
            // 
            // btnModCha
            // 
            this.btnModCha.BackColor = System.Drawing.Color.LightBlue;
            this.btnModCha.Location = new System.Drawing.Point(945, 5);
            this.btnModCha.Name = "btnModCha";
            this.btnModCha.Size = new System.Drawing.Size(110, 40);
            this.btnModCha.TabIndex = 8;
            this.btnModCha.Text = "차상국모드";
            this.btnModCha.UseVisualStyleBackColor = false;
            // 
            // btnModAuto
            // 
            this.btnModAuto.BackColor = System.Drawing.Color.LightBlue;
            this.btnModAuto.Location = new System.Drawing.Point(1080, 5);
            this.btnModAuto.Name = "btnModAuto";
            this.btnModAuto.Size = new System.Drawing.Size(110, 40);
            this.btnModAuto.TabIndex = 9;
            this.btnModAuto.Text = "AUTO모드";
            this.btnModAuto.UseVisualStyleBackColor = false;
            // 
            // pnlCrane
            // 
            this.pnlCrane.BackColor = System.Drawing.Color.Black;
            this.pnlCrane.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCrane.Location = new System.Drawing.Point(5, 105);
            this.pnlCrane.Name = "pnlCrane";
            this.pnlCrane.Size = new System.Drawing.Size(840, 400);
            this.pnlCrane.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.SteelBlue;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Location = new System.Drawing.Point(850, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(425, 22);
            this.label4.TabIndex = 3;
            this.label4.Text = "현재 작업정보";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.SteelBlue;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.Location = new System.Drawing.Point(850, 130);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 24);
            this.label6.TabIndex = 4;
            this.label6.Text = "권상위치";
            // 
            // lbl_NOW_JOB_UP
            // 
            this.lbl_NOW_JOB_UP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_NOW_JOB_UP.BackColor = System.Drawing.Color.White;
            this.lbl_NOW_JOB_UP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_NOW_JOB_UP.Location = new System.Drawing.Point(962, 130);
            this.lbl_NOW_JOB_UP.Name = "lbl_NOW_JOB_UP";
            this.lbl_NOW_JOB_UP.Size = new System.Drawing.Size(313, 24);
            this.lbl_NOW_JOB_UP.TabIndex = 5;
            this.lbl_NOW_JOB_UP.Text = "";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.SteelBlue;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.Location = new System.Drawing.Point(850, 156);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 24);
            this.label8.TabIndex = 6;
            this.label8.Text = "권하위치";
            // 
            // lbl_NOW_JOB_DOWN
            // 
            this.lbl_NOW_JOB_DOWN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_NOW_JOB_DOWN.BackColor = System.Drawing.Color.White;
            this.lbl_NOW_JOB_DOWN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_NOW_JOB_DOWN.Location = new System.Drawing.Point(962, 156);
            this.lbl_NOW_JOB_DOWN.Name = "lbl_NOW_JOB_DOWN";
            this.lbl_NOW_JOB_DOWN.Size = new System.Drawing.Size(313, 24);
            this.lbl_NOW_JOB_DOWN.TabIndex = 7;
            this.lbl_NOW_JOB_DOWN.Text = "";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.SteelBlue;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.Location = new System.Drawing.Point(850, 182);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 24);
            this.label10.TabIndex = 8;
            this.label10.Text = "지시번호";
            // 
            // lbl_NOW_JOB_NUM
            // 
            this.lbl_NOW_JOB_NUM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_NOW_JOB_NUM.BackColor = System.Drawing.Color.White;
            this.lbl_NOW_JOB_NUM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_NOW_JOB_NUM.Location = new System.Drawing.Point(962, 182);
            this.lbl_NOW_JOB_NUM.Name = "lbl_NOW_JOB_NUM";
            this.lbl_NOW_JOB_NUM.Size = new System.Drawing.Size(313, 24);
            this.lbl_NOW_JOB_NUM.TabIndex = 9;
            this.lbl_NOW_JOB_NUM.Text = "";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.SteelBlue;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.Location = new System.Drawing.Point(850, 208);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 24);
            this.label7.TabIndex = 10;
            this.label7.Text = "작업명";
            // 
            // lbl_NOW_JOB_NAME
            // 
            this.lbl_NOW_JOB_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_NOW_JOB_NAME.BackColor = System.Drawing.Color.White;
            this.lbl_NOW_JOB_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_NOW_JOB_NAME.Location = new System.Drawing.Point(962, 208);
            this.lbl_NOW_JOB_NAME.Name = "lbl_NOW_JOB_NAME";
            this.lbl_NOW_JOB_NAME.Size = new System.Drawing.Size(313, 24);
            this.lbl_NOW_JOB_NAME.TabIndex = 11;
            this.lbl_NOW_JOB_NAME.Text = "";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.SteelBlue;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label11.Location = new System.Drawing.Point(850, 234);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 24);
            this.label11.TabIndex = 12;
            this.label11.Text = "매수/두께";
            // 
            // lbl_NOW_JOB_THICK
            // 
            this.lbl_NOW_JOB_THICK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_NOW_JOB_THICK.BackColor = System.Drawing.Color.White;
            this.lbl_NOW_JOB_THICK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_NOW_JOB_THICK.Location = new System.Drawing.Point(962, 234);
            this.lbl_NOW_JOB_THICK.Name = "lbl_NOW_JOB_THICK";
            this.lbl_NOW_JOB_THICK.Size = new System.Drawing.Size(313, 24);
            this.lbl_NOW_JOB_THICK.TabIndex = 13;
            this.lbl_NOW_JOB_THICK.Text = "";
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.SteelBlue;
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label38.Location = new System.Drawing.Point(850, 264);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(110, 24);
            this.label38.TabIndex = 14;
            this.label38.Text = "좌표(m)";
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.SteelBlue;
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label40.Location = new System.Drawing.Point(962, 264);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(103, 24);
            this.label40.TabIndex = 15;
            this.label40.Text = "주행 DX";
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.SteelBlue;
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label42.Location = new System.Drawing.Point(1067, 264);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(103, 24);
            this.label42.TabIndex = 16;
            this.label42.Text = "횡행 DY";
            // 
            // label50
            // 
            this.label50.BackColor = System.Drawing.Color.SteelBlue;
            this.label50.ForeColor = System.Drawing.Color.White;
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label50.Location = new System.Drawing.Point(1172, 264);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(103, 24);
            this.label50.TabIndex = 17;
            this.label50.Text = "높이 DZ";
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.SteelBlue;
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label44.Location = new System.Drawing.Point(850, 290);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(110, 30);
            this.label44.TabIndex = 18;
            this.label44.Text = "목표";
            // 
            // lbl_CRANE_LOCATION_TARGET_DX
            // 
            this.lbl_CRANE_LOCATION_TARGET_DX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_CRANE_LOCATION_TARGET_DX.BackColor = System.Drawing.Color.White;
            this.lbl_CRANE_LOCATION_TARGET_DX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CRANE_LOCATION_TARGET_DX.Font = new System.Drawing.Font("Gulim", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_CRANE_LOCATION_TARGET_DX.Location = new System.Drawing.Point(962, 290);
            this.lbl_CRANE_LOCATION_TARGET_DX.Name = "lbl_CRANE_LOCATION_TARGET_DX";
            this.lbl_CRANE_LOCATION_TARGET_DX.Size = new System.Drawing.Size(103, 30);
            this.lbl_CRANE_LOCATION_TARGET_DX.TabIndex = 19;
            this.lbl_CRANE_LOCATION_TARGET_DX.Text = "";
            // 
            // lbl_CRANE_LOCATION_TARGET_DY
            // 
            this.lbl_CRANE_LOCATION_TARGET_DY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_CRANE_LOCATION_TARGET_DY.BackColor = System.Drawing.Color.White;
            this.lbl_CRANE_LOCATION_TARGET_DY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CRANE_LOCATION_TARGET_DY.Font = new System.Drawing.Font("Gulim", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_CRANE_LOCATION_TARGET_DY.Location = new System.Drawing.Point(1067, 290);
            this.lbl_CRANE_LOCATION_TARGET_DY.Name = "lbl_CRANE_LOCATION_TARGET_DY";
            this.lbl_CRANE_LOCATION_TARGET_DY.Size = new System.Drawing.Size(103, 30);
            this.lbl_CRANE_LOCATION_TARGET_DY.TabIndex = 20;
            this.lbl_CRANE_LOCATION_TARGET_DY.Text = "";
            // 
            // lbl_CRANE_LOCATION_TARGET_DZ
            // 
            this.lbl_CRANE_LOCATION_TARGET_DZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_CRANE_LOCATION_TARGET_DZ.BackColor = System.Drawing.Color.White;
            this.lbl_CRANE_LOCATION_TARGET_DZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CRANE_LOCATION_TARGET_DZ.Font = new System.Drawing.Font("Gulim", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_CRANE_LOCATION_TARGET_DZ.Location = new System.Drawing.Point(1172, 290);
            this.lbl_CRANE_LOCATION_TARGET_DZ.Name = "lbl_CRANE_LOCATION_TARGET_DZ";
            this.lbl_CRANE_LOCATION_TARGET_DZ.Size = new System.Drawing.Size(103, 30);
            this.lbl_CRANE_LOCATION_TARGET_DZ.TabIndex = 21;
            this.lbl_CRANE_LOCATION_TARGET_DZ.Text = "";
            // 
            // label46
            // 
            this.label46.BackColor = System.Drawing.Color.SteelBlue;
            this.label46.ForeColor = System.Drawing.Color.White;
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label46.Location = new System.Drawing.Point(850, 322);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(110, 30);
            this.label46.TabIndex = 22;
            this.label46.Text = "현재";
            // 
            // lbl_CRANE_LOCATION_NOW_DX
            // 
            this.lbl_CRANE_LOCATION_NOW_DX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_CRANE_LOCATION_NOW_DX.BackColor = System.Drawing.Color.White;
            this.lbl_CRANE_LOCATION_NOW_DX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CRANE_LOCATION_NOW_DX.Font = new System.Drawing.Font("Gulim", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_CRANE_LOCATION_NOW_DX.Location = new System.Drawing.Point(962, 322);
            this.lbl_CRANE_LOCATION_NOW_DX.Name = "lbl_CRANE_LOCATION_NOW_DX";
            this.lbl_CRANE_LOCATION_NOW_DX.Size = new System.Drawing.Size(103, 30);
            this.lbl_CRANE_LOCATION_NOW_DX.TabIndex = 23;
            this.lbl_CRANE_LOCATION_NOW_DX.Text = "";
            // 
            // lbl_CRANE_LOCATION_NOW_DY
            // 
            this.lbl_CRANE_LOCATION_NOW_DY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_CRANE_LOCATION_NOW_DY.BackColor = System.Drawing.Color.White;
            this.lbl_CRANE_LOCATION_NOW_DY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CRANE_LOCATION_NOW_DY.Font = new System.Drawing.Font("Gulim", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_CRANE_LOCATION_NOW_DY.Location = new System.Drawing.Point(1067, 322);
            this.lbl_CRANE_LOCATION_NOW_DY.Name = "lbl_CRANE_LOCATION_NOW_DY";
            this.lbl_CRANE_LOCATION_NOW_DY.Size = new System.Drawing.Size(103, 30);
            this.lbl_CRANE_LOCATION_NOW_DY.TabIndex = 24;
            this.lbl_CRANE_LOCATION_NOW_DY.Text = "";
            // 
            // lbl_CRANE_LOCATION_NOW_DZ
            // 
            this.lbl_CRANE_LOCATION_NOW_DZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_CRANE_LOCATION_NOW_DZ.BackColor = System.Drawing.Color.White;
            this.lbl_CRANE_LOCATION_NOW_DZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CRANE_LOCATION_NOW_DZ.Font = new System.Drawing.Font("Gulim", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_CRANE_LOCATION_NOW_DZ.Location = new System.Drawing.Point(1172, 322);
            this.lbl_CRANE_LOCATION_NOW_DZ.Name = "lbl_CRANE_LOCATION_NOW_DZ";
            this.lbl_CRANE_LOCATION_NOW_DZ.Size = new System.Drawing.Size(103, 30);
            this.lbl_CRANE_LOCATION_NOW_DZ.TabIndex = 25;
            this.lbl_CRANE_LOCATION_NOW_DZ.Text = "";
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.SteelBlue;
            this.label48.ForeColor = System.Drawing.Color.White;
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label48.Location = new System.Drawing.Point(850, 354);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(110, 30);
            this.label48.TabIndex = 26;
            this.label48.Text = "차이";
            // 
            // lbl_CRANE_LOCATION_GAP_DX
            // 
            this.lbl_CRANE_LOCATION_GAP_DX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_CRANE_LOCATION_GAP_DX.BackColor = System.Drawing.Color.White;
            this.lbl_CRANE_LOCATION_GAP_DX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CRANE_LOCATION_GAP_DX.Font = new System.Drawing.Font("Gulim", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_CRANE_LOCATION_GAP_DX.Location = new System.Drawing.Point(962, 354);
            this.lbl_CRANE_LOCATION_GAP_DX.Name = "lbl_CRANE_LOCATION_GAP_DX";
            this.lbl_CRANE_LOCATION_GAP_DX.Size = new System.Drawing.Size(103, 30);
            this.lbl_CRANE_LOCATION_GAP_DX.TabIndex = 27;
            this.lbl_CRANE_LOCATION_GAP_DX.Text = "";
            // 
            // lbl_CRANE_LOCATION_GAP_DY
            // 
            this.lbl_CRANE_LOCATION_GAP_DY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_CRANE_LOCATION_GAP_DY.BackColor = System.Drawing.Color.White;
            this.lbl_CRANE_LOCATION_GAP_DY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CRANE_LOCATION_GAP_DY.Font = new System.Drawing.Font("Gulim", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_CRANE_LOCATION_GAP_DY.Location = new System.Drawing.Point(1067, 354);
            this.lbl_CRANE_LOCATION_GAP_DY.Name = "lbl_CRANE_LOCATION_GAP_DY";
            this.lbl_CRANE_LOCATION_GAP_DY.Size = new System.Drawing.Size(103, 30);
            this.lbl_CRANE_LOCATION_GAP_DY.TabIndex = 28;
            this.lbl_CRANE_LOCATION_GAP_DY.Text = "";
            // 
            // lbl_CRANE_LOCATION_GAP_DZ
            // 
            this.lbl_CRANE_LOCATION_GAP_DZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_CRANE_LOCATION_GAP_DZ.BackColor = System.Drawing.Color.White;
            this.lbl_CRANE_LOCATION_GAP_DZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CRANE_LOCATION_GAP_DZ.Font = new System.Drawing.Font("Gulim", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_CRANE_LOCATION_GAP_DZ.Location = new System.Drawing.Point(1172, 354);
            this.lbl_CRANE_LOCATION_GAP_DZ.Name = "lbl_CRANE_LOCATION_GAP_DZ";
            this.lbl_CRANE_LOCATION_GAP_DZ.Size = new System.Drawing.Size(103, 30);
            this.lbl_CRANE_LOCATION_GAP_DZ.TabIndex = 29;
            this.lbl_CRANE_LOCATION_GAP_DZ.Text = "";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.SteelBlue;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label15.Location = new System.Drawing.Point(850, 386);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 24);
            this.label15.TabIndex = 30;
            this.label15.Text = "현재 번지";
            // 
            // lbl_Soft_LOCATION_NOW
            // 
            this.lbl_Soft_LOCATION_NOW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Soft_LOCATION_NOW.BackColor = System.Drawing.Color.White;
            this.lbl_Soft_LOCATION_NOW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Soft_LOCATION_NOW.Location = new System.Drawing.Point(962, 386);
            this.lbl_Soft_LOCATION_NOW.Name = "lbl_Soft_LOCATION_NOW";
            this.lbl_Soft_LOCATION_NOW.Size = new System.Drawing.Size(103, 24);
            this.lbl_Soft_LOCATION_NOW.TabIndex = 31;
            this.lbl_Soft_LOCATION_NOW.Text = "";
            // 
            // label81
            // 
            this.label81.BackColor = System.Drawing.Color.SteelBlue;
            this.label81.ForeColor = System.Drawing.Color.White;
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label81.Location = new System.Drawing.Point(1067, 386);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(103, 24);
            this.label81.TabIndex = 32;
            this.label81.Text = "목표 번지";
            // 
            // lbl_Soft_LOCATION_TARGET
            // 
            this.lbl_Soft_LOCATION_TARGET.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Soft_LOCATION_TARGET.BackColor = System.Drawing.Color.White;
            this.lbl_Soft_LOCATION_TARGET.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Soft_LOCATION_TARGET.Location = new System.Drawing.Point(1172, 386);
            this.lbl_Soft_LOCATION_TARGET.Name = "lbl_Soft_LOCATION_TARGET";
            this.lbl_Soft_LOCATION_TARGET.Size = new System.Drawing.Size(103, 24);
            this.lbl_Soft_LOCATION_TARGET.TabIndex = 33;
            this.lbl_Soft_LOCATION_TARGET.Text = "";
            // 
            // lblTongMode
            // 
            this.lblTongMode.BackColor = System.Drawing.Color.SteelBlue;
            this.lblTongMode.ForeColor = System.Drawing.Color.White;
            this.lblTongMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTongMode.Location = new System.Drawing.Point(850, 414);
            this.lblTongMode.Name = "lblTongMode";
            this.lblTongMode.Size = new System.Drawing.Size(110, 26);
            this.lblTongMode.TabIndex = 34;
            this.lblTongMode.Text = "모드이상";
            // 
            // lblTongMode_State
            // 
            this.lblTongMode_State.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTongMode_State.BackColor = System.Drawing.Color.White;
            this.lblTongMode_State.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTongMode_State.Location = new System.Drawing.Point(962, 414);
            this.lblTongMode_State.Name = "lblTongMode_State";
            this.lblTongMode_State.Size = new System.Drawing.Size(103, 26);
            this.lblTongMode_State.TabIndex = 35;
            this.lblTongMode_State.Text = "";
            // 
            // lblTongKey
            // 
            this.lblTongKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTongKey.BackColor = System.Drawing.Color.White;
            this.lblTongKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTongKey.Location = new System.Drawing.Point(1067, 414);
            this.lblTongKey.Name = "lblTongKey";
            this.lblTongKey.Size = new System.Drawing.Size(103, 26);
            this.lblTongKey.TabIndex = 36;
            this.lblTongKey.Text = "";
            // 
            // lblMotor
            // 
            this.lblMotor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMotor.BackColor = System.Drawing.Color.White;
            this.lblMotor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMotor.Location = new System.Drawing.Point(1172, 414);
            this.lblMotor.Name = "lblMotor";
            this.lblMotor.Size = new System.Drawing.Size(103, 26);
            this.lblMotor.TabIndex = 37;
            this.lblMotor.Text = "";
            // 
            // lblSheave1
            // 
            this.lblSheave1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSheave1.BackColor = System.Drawing.Color.White;
            this.lblSheave1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSheave1.Location = new System.Drawing.Point(850, 442);
            this.lblSheave1.Name = "lblSheave1";
            this.lblSheave1.Size = new System.Drawing.Size(211, 26);
            this.lblSheave1.TabIndex = 38;
            this.lblSheave1.Text = "";
            // 
            // lblSheave2
            // 
            this.lblSheave2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSheave2.BackColor = System.Drawing.Color.White;
            this.lblSheave2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSheave2.Location = new System.Drawing.Point(1064, 442);
            this.lblSheave2.Name = "lblSheave2";
            this.lblSheave2.Size = new System.Drawing.Size(211, 26);
            this.lblSheave2.TabIndex = 39;
            this.lblSheave2.Text = "";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.SteelBlue;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label12.Location = new System.Drawing.Point(5, 510);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 24);
            this.label12.TabIndex = 40;
            this.label12.Text = "소재";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.SteelBlue;
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label16.Location = new System.Drawing.Point(67, 510);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(150, 24);
            this.label16.TabIndex = 41;
            this.label16.Text = "소재번호";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.SteelBlue;
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label20.Location = new System.Drawing.Point(219, 510);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 24);
            this.label20.TabIndex = 42;
            this.label20.Text = "두께";
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.SteelBlue;
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label32.Location = new System.Drawing.Point(301, 510);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(80, 24);
            this.label32.TabIndex = 43;
            this.label32.Text = "폭";
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.Color.SteelBlue;
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label41.Location = new System.Drawing.Point(383, 510);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(80, 24);
            this.label41.TabIndex = 44;
            this.label41.Text = "길이";
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.Color.SteelBlue;
            this.label45.ForeColor = System.Drawing.Color.White;
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label45.Location = new System.Drawing.Point(465, 510);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(80, 24);
            this.label45.TabIndex = 45;
            this.label45.Text = "중량";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.SteelBlue;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label18.Location = new System.Drawing.Point(5, 536);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 24);
            this.label18.TabIndex = 46;
            this.label18.Text = "1";
            // 
            // lbl_SLAB_NO1
            // 
            this.lbl_SLAB_NO1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO1.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO1.Location = new System.Drawing.Point(67, 536);
            this.lbl_SLAB_NO1.Name = "lbl_SLAB_NO1";
            this.lbl_SLAB_NO1.Size = new System.Drawing.Size(150, 24);
            this.lbl_SLAB_NO1.TabIndex = 47;
            this.lbl_SLAB_NO1.Text = "";
            // 
            // lbl_SLAB_NO1_THICK
            // 
            this.lbl_SLAB_NO1_THICK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO1_THICK.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO1_THICK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO1_THICK.Location = new System.Drawing.Point(219, 536);
            this.lbl_SLAB_NO1_THICK.Name = "lbl_SLAB_NO1_THICK";
            this.lbl_SLAB_NO1_THICK.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO1_THICK.TabIndex = 48;
            this.lbl_SLAB_NO1_THICK.Text = "";
            // 
            // lbl_SLAB_NO1_WIDTH
            // 
            this.lbl_SLAB_NO1_WIDTH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO1_WIDTH.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO1_WIDTH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO1_WIDTH.Location = new System.Drawing.Point(301, 536);
            this.lbl_SLAB_NO1_WIDTH.Name = "lbl_SLAB_NO1_WIDTH";
            this.lbl_SLAB_NO1_WIDTH.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO1_WIDTH.TabIndex = 49;
            this.lbl_SLAB_NO1_WIDTH.Text = "";
            // 
            // lbl_SLAB_NO1_LENGTH
            // 
            this.lbl_SLAB_NO1_LENGTH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO1_LENGTH.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO1_LENGTH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO1_LENGTH.Location = new System.Drawing.Point(383, 536);
            this.lbl_SLAB_NO1_LENGTH.Name = "lbl_SLAB_NO1_LENGTH";
            this.lbl_SLAB_NO1_LENGTH.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO1_LENGTH.TabIndex = 50;
            this.lbl_SLAB_NO1_LENGTH.Text = "";
            // 
            // lbl_SLAB_NO1_WEIGHT
            // 
            this.lbl_SLAB_NO1_WEIGHT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO1_WEIGHT.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO1_WEIGHT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO1_WEIGHT.Location = new System.Drawing.Point(465, 536);
            this.lbl_SLAB_NO1_WEIGHT.Name = "lbl_SLAB_NO1_WEIGHT";
            this.lbl_SLAB_NO1_WEIGHT.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO1_WEIGHT.TabIndex = 51;
            this.lbl_SLAB_NO1_WEIGHT.Text = "";
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.SteelBlue;
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label28.Location = new System.Drawing.Point(5, 562);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(60, 24);
            this.label28.TabIndex = 52;
            this.label28.Text = "2";
            // 
            // lbl_SLAB_NO2
            // 
            this.lbl_SLAB_NO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO2.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO2.Location = new System.Drawing.Point(67, 562);
            this.lbl_SLAB_NO2.Name = "lbl_SLAB_NO2";
            this.lbl_SLAB_NO2.Size = new System.Drawing.Size(150, 24);
            this.lbl_SLAB_NO2.TabIndex = 53;
            this.lbl_SLAB_NO2.Text = "";
            // 
            // lbl_SLAB_NO2_THICK
            // 
            this.lbl_SLAB_NO2_THICK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO2_THICK.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO2_THICK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO2_THICK.Location = new System.Drawing.Point(219, 562);
            this.lbl_SLAB_NO2_THICK.Name = "lbl_SLAB_NO2_THICK";
            this.lbl_SLAB_NO2_THICK.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO2_THICK.TabIndex = 54;
            this.lbl_SLAB_NO2_THICK.Text = "";
            // 
            // lbl_SLAB_NO2_WIDTH
            // 
            this.lbl_SLAB_NO2_WIDTH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO2_WIDTH.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO2_WIDTH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO2_WIDTH.Location = new System.Drawing.Point(301, 562);
            this.lbl_SLAB_NO2_WIDTH.Name = "lbl_SLAB_NO2_WIDTH";
            this.lbl_SLAB_NO2_WIDTH.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO2_WIDTH.TabIndex = 55;
            this.lbl_SLAB_NO2_WIDTH.Text = "";
            // 
            // lbl_SLAB_NO2_LENGTH
            // 
            this.lbl_SLAB_NO2_LENGTH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO2_LENGTH.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO2_LENGTH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO2_LENGTH.Location = new System.Drawing.Point(383, 562);
            this.lbl_SLAB_NO2_LENGTH.Name = "lbl_SLAB_NO2_LENGTH";
            this.lbl_SLAB_NO2_LENGTH.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO2_LENGTH.TabIndex = 56;
            this.lbl_SLAB_NO2_LENGTH.Text = "";
            // 
            // lbl_SLAB_NO2_WEIGHT
            // 
            this.lbl_SLAB_NO2_WEIGHT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO2_WEIGHT.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO2_WEIGHT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO2_WEIGHT.Location = new System.Drawing.Point(465, 562);
            this.lbl_SLAB_NO2_WEIGHT.Name = "lbl_SLAB_NO2_WEIGHT";
            this.lbl_SLAB_NO2_WEIGHT.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO2_WEIGHT.TabIndex = 57;
            this.lbl_SLAB_NO2_WEIGHT.Text = "";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.SteelBlue;
            this.label55.ForeColor = System.Drawing.Color.White;
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label55.Location = new System.Drawing.Point(5, 588);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(60, 24);
            this.label55.TabIndex = 58;
            this.label55.Text = "3";
            // 
            // lbl_SLAB_NO3
            // 
            this.lbl_SLAB_NO3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO3.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO3.Location = new System.Drawing.Point(67, 588);
            this.lbl_SLAB_NO3.Name = "lbl_SLAB_NO3";
            this.lbl_SLAB_NO3.Size = new System.Drawing.Size(150, 24);
            this.lbl_SLAB_NO3.TabIndex = 59;
            this.lbl_SLAB_NO3.Text = "";
            // 
            // lbl_SLAB_NO3_THICK
            // 
            this.lbl_SLAB_NO3_THICK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO3_THICK.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO3_THICK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO3_THICK.Location = new System.Drawing.Point(219, 588);
            this.lbl_SLAB_NO3_THICK.Name = "lbl_SLAB_NO3_THICK";
            this.lbl_SLAB_NO3_THICK.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO3_THICK.TabIndex = 60;
            this.lbl_SLAB_NO3_THICK.Text = "";
            // 
            // lbl_SLAB_NO3_WIDTH
            // 
            this.lbl_SLAB_NO3_WIDTH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO3_WIDTH.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO3_WIDTH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO3_WIDTH.Location = new System.Drawing.Point(301, 588);
            this.lbl_SLAB_NO3_WIDTH.Name = "lbl_SLAB_NO3_WIDTH";
            this.lbl_SLAB_NO3_WIDTH.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO3_WIDTH.TabIndex = 61;
            this.lbl_SLAB_NO3_WIDTH.Text = "";
            // 
            // lbl_SLAB_NO3_LENGTH
            // 
            this.lbl_SLAB_NO3_LENGTH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO3_LENGTH.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO3_LENGTH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO3_LENGTH.Location = new System.Drawing.Point(383, 588);
            this.lbl_SLAB_NO3_LENGTH.Name = "lbl_SLAB_NO3_LENGTH";
            this.lbl_SLAB_NO3_LENGTH.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO3_LENGTH.TabIndex = 62;
            this.lbl_SLAB_NO3_LENGTH.Text = "";
            // 
            // lbl_SLAB_NO3_WEIGHT
            // 
            this.lbl_SLAB_NO3_WEIGHT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO3_WEIGHT.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO3_WEIGHT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO3_WEIGHT.Location = new System.Drawing.Point(465, 588);
            this.lbl_SLAB_NO3_WEIGHT.Name = "lbl_SLAB_NO3_WEIGHT";
            this.lbl_SLAB_NO3_WEIGHT.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO3_WEIGHT.TabIndex = 63;
            this.lbl_SLAB_NO3_WEIGHT.Text = "";
            // 
            // label59
            // 
            this.label59.BackColor = System.Drawing.Color.SteelBlue;
            this.label59.ForeColor = System.Drawing.Color.White;
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label59.Location = new System.Drawing.Point(5, 614);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(60, 24);
            this.label59.TabIndex = 64;
            this.label59.Text = "4";
            // 
            // lbl_SLAB_NO4
            // 
            this.lbl_SLAB_NO4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO4.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO4.Location = new System.Drawing.Point(67, 614);
            this.lbl_SLAB_NO4.Name = "lbl_SLAB_NO4";
            this.lbl_SLAB_NO4.Size = new System.Drawing.Size(150, 24);
            this.lbl_SLAB_NO4.TabIndex = 65;
            this.lbl_SLAB_NO4.Text = "";
            // 
            // lbl_SLAB_NO4_THICK
            // 
            this.lbl_SLAB_NO4_THICK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO4_THICK.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO4_THICK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO4_THICK.Location = new System.Drawing.Point(219, 614);
            this.lbl_SLAB_NO4_THICK.Name = "lbl_SLAB_NO4_THICK";
            this.lbl_SLAB_NO4_THICK.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO4_THICK.TabIndex = 66;
            this.lbl_SLAB_NO4_THICK.Text = "";
            // 
            // lbl_SLAB_NO4_WIDTH
            // 
            this.lbl_SLAB_NO4_WIDTH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO4_WIDTH.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO4_WIDTH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO4_WIDTH.Location = new System.Drawing.Point(301, 614);
            this.lbl_SLAB_NO4_WIDTH.Name = "lbl_SLAB_NO4_WIDTH";
            this.lbl_SLAB_NO4_WIDTH.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO4_WIDTH.TabIndex = 67;
            this.lbl_SLAB_NO4_WIDTH.Text = "";
            // 
            // lbl_SLAB_NO4_LENGTH
            // 
            this.lbl_SLAB_NO4_LENGTH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO4_LENGTH.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO4_LENGTH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO4_LENGTH.Location = new System.Drawing.Point(383, 614);
            this.lbl_SLAB_NO4_LENGTH.Name = "lbl_SLAB_NO4_LENGTH";
            this.lbl_SLAB_NO4_LENGTH.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO4_LENGTH.TabIndex = 68;
            this.lbl_SLAB_NO4_LENGTH.Text = "";
            // 
            // lbl_SLAB_NO4_WEIGHT
            // 
            this.lbl_SLAB_NO4_WEIGHT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO4_WEIGHT.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO4_WEIGHT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO4_WEIGHT.Location = new System.Drawing.Point(465, 614);
            this.lbl_SLAB_NO4_WEIGHT.Name = "lbl_SLAB_NO4_WEIGHT";
            this.lbl_SLAB_NO4_WEIGHT.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO4_WEIGHT.TabIndex = 69;
            this.lbl_SLAB_NO4_WEIGHT.Text = "";
            // 
            // label73
            // 
            this.label73.BackColor = System.Drawing.Color.SteelBlue;
            this.label73.ForeColor = System.Drawing.Color.White;
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label73.Location = new System.Drawing.Point(5, 640);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(60, 24);
            this.label73.TabIndex = 70;
            this.label73.Text = "5";
            // 
            // lbl_SLAB_NO5
            // 
            this.lbl_SLAB_NO5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO5.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO5.Location = new System.Drawing.Point(67, 640);
            this.lbl_SLAB_NO5.Name = "lbl_SLAB_NO5";
            this.lbl_SLAB_NO5.Size = new System.Drawing.Size(150, 24);
            this.lbl_SLAB_NO5.TabIndex = 71;
            this.lbl_SLAB_NO5.Text = "";
            // 
            // lbl_SLAB_NO5_THICK
            // 
            this.lbl_SLAB_NO5_THICK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO5_THICK.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO5_THICK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO5_THICK.Location = new System.Drawing.Point(219, 640);
            this.lbl_SLAB_NO5_THICK.Name = "lbl_SLAB_NO5_THICK";
            this.lbl_SLAB_NO5_THICK.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO5_THICK.TabIndex = 72;
            this.lbl_SLAB_NO5_THICK.Text = "";
            // 
            // lbl_SLAB_NO5_WIDTH
            // 
            this.lbl_SLAB_NO5_WIDTH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO5_WIDTH.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO5_WIDTH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO5_WIDTH.Location = new System.Drawing.Point(301, 640);
            this.lbl_SLAB_NO5_WIDTH.Name = "lbl_SLAB_NO5_WIDTH";
            this.lbl_SLAB_NO5_WIDTH.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO5_WIDTH.TabIndex = 73;
            this.lbl_SLAB_NO5_WIDTH.Text = "";
            // 
            // lbl_SLAB_NO5_LENGTH
            // 
            this.lbl_SLAB_NO5_LENGTH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO5_LENGTH.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO5_LENGTH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO5_LENGTH.Location = new System.Drawing.Point(383, 640);
            this.lbl_SLAB_NO5_LENGTH.Name = "lbl_SLAB_NO5_LENGTH";
            this.lbl_SLAB_NO5_LENGTH.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO5_LENGTH.TabIndex = 74;
            this.lbl_SLAB_NO5_LENGTH.Text = "";
            // 
            // lbl_SLAB_NO5_WEIGHT
            // 
            this.lbl_SLAB_NO5_WEIGHT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SLAB_NO5_WEIGHT.BackColor = System.Drawing.Color.White;
            this.lbl_SLAB_NO5_WEIGHT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SLAB_NO5_WEIGHT.Location = new System.Drawing.Point(465, 640);
            this.lbl_SLAB_NO5_WEIGHT.Name = "lbl_SLAB_NO5_WEIGHT";
            this.lbl_SLAB_NO5_WEIGHT.Size = new System.Drawing.Size(80, 24);
            this.lbl_SLAB_NO5_WEIGHT.TabIndex = 75;
            this.lbl_SLAB_NO5_WEIGHT.Text = "";
            // 
            // label82
            // 
            this.label82.BackColor = System.Drawing.Color.SteelBlue;
            this.label82.ForeColor = System.Drawing.Color.White;
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label82.Location = new System.Drawing.Point(5, 666);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(60, 24);
            this.label82.TabIndex = 76;
            this.label82.Text = "총중량";
            // 
            // lbl_COIL_INFO_WEIGHT
            // 
            this.lbl_COIL_INFO_WEIGHT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_COIL_INFO_WEIGHT.BackColor = System.Drawing.Color.White;
            this.lbl_COIL_INFO_WEIGHT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_COIL_INFO_WEIGHT.Location = new System.Drawing.Point(67, 666);
            this.lbl_COIL_INFO_WEIGHT.Name = "lbl_COIL_INFO_WEIGHT";
            this.lbl_COIL_INFO_WEIGHT.Size = new System.Drawing.Size(150, 24);
            this.lbl_COIL_INFO_WEIGHT.TabIndex = 77;
            this.lbl_COIL_INFO_WEIGHT.Text = "";
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.SteelBlue;
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label27.Location = new System.Drawing.Point(650, 510);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(195, 24);
            this.label27.TabIndex = 78;
            this.label27.Text = "대차 작업정보";
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.SteelBlue;
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label29.Location = new System.Drawing.Point(650, 536);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 24);
            this.label29.TabIndex = 79;
            this.label29.Text = "대차번호";
            // 
            // lbl_CARJOB_INFO_NUM
            // 
            this.lbl_CARJOB_INFO_NUM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_CARJOB_INFO_NUM.BackColor = System.Drawing.Color.White;
            this.lbl_CARJOB_INFO_NUM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CARJOB_INFO_NUM.Location = new System.Drawing.Point(722, 536);
            this.lbl_CARJOB_INFO_NUM.Name = "lbl_CARJOB_INFO_NUM";
            this.lbl_CARJOB_INFO_NUM.Size = new System.Drawing.Size(123, 24);
            this.lbl_CARJOB_INFO_NUM.TabIndex = 80;
            this.lbl_CARJOB_INFO_NUM.Text = "";
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.SteelBlue;
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label30.Location = new System.Drawing.Point(650, 562);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(70, 24);
            this.label30.TabIndex = 81;
            this.label30.Text = "지시내용";
            // 
            // lbl_CARJOB_JISI_DATA
            // 
            this.lbl_CARJOB_JISI_DATA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_CARJOB_JISI_DATA.BackColor = System.Drawing.Color.White;
            this.lbl_CARJOB_JISI_DATA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CARJOB_JISI_DATA.Location = new System.Drawing.Point(722, 562);
            this.lbl_CARJOB_JISI_DATA.Name = "lbl_CARJOB_JISI_DATA";
            this.lbl_CARJOB_JISI_DATA.Size = new System.Drawing.Size(123, 24);
            this.lbl_CARJOB_JISI_DATA.TabIndex = 82;
            this.lbl_CARJOB_JISI_DATA.Text = "";
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.SteelBlue;
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label33.Location = new System.Drawing.Point(650, 588);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(70, 24);
            this.label33.TabIndex = 83;
            this.label33.Text = "행선지";
            // 
            // lbl_CARJOB_INFO_TERM
            // 
            this.lbl_CARJOB_INFO_TERM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_CARJOB_INFO_TERM.BackColor = System.Drawing.Color.White;
            this.lbl_CARJOB_INFO_TERM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CARJOB_INFO_TERM.Location = new System.Drawing.Point(722, 588);
            this.lbl_CARJOB_INFO_TERM.Name = "lbl_CARJOB_INFO_TERM";
            this.lbl_CARJOB_INFO_TERM.Size = new System.Drawing.Size(123, 24);
            this.lbl_CARJOB_INFO_TERM.TabIndex = 84;
            this.lbl_CARJOB_INFO_TERM.Text = "";
            // 
            // label56
            // 
            this.label56.BackColor = System.Drawing.Color.SteelBlue;
            this.label56.ForeColor = System.Drawing.Color.White;
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label56.Location = new System.Drawing.Point(850, 503);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(425, 22);
            this.label56.TabIndex = 85;
            this.label56.Text = "다음 작업정보";
            // 
            // label58
            // 
            this.label58.BackColor = System.Drawing.Color.SteelBlue;
            this.label58.ForeColor = System.Drawing.Color.White;
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label58.Location = new System.Drawing.Point(850, 527);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(110, 24);
            this.label58.TabIndex = 86;
            this.label58.Text = "작업명";
            // 
            // lbl_NEXT_JOB_NAME
            // 
            this.lbl_NEXT_JOB_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_NEXT_JOB_NAME.BackColor = System.Drawing.Color.White;
            this.lbl_NEXT_JOB_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_NEXT_JOB_NAME.Location = new System.Drawing.Point(962, 527);
            this.lbl_NEXT_JOB_NAME.Name = "lbl_NEXT_JOB_NAME";
            this.lbl_NEXT_JOB_NAME.Size = new System.Drawing.Size(313, 24);
            this.lbl_NEXT_JOB_NAME.TabIndex = 87;
            this.lbl_NEXT_JOB_NAME.Text = "";
            // 
            // label60
            // 
            this.label60.BackColor = System.Drawing.Color.SteelBlue;
            this.label60.ForeColor = System.Drawing.Color.White;
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label60.Location = new System.Drawing.Point(850, 553);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(110, 24);
            this.label60.TabIndex = 88;
            this.label60.Text = "매수/중량";
            // 
            // lbl_NEXT_JOB_NumWeight
            // 
            this.lbl_NEXT_JOB_NumWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_NEXT_JOB_NumWeight.BackColor = System.Drawing.Color.White;
            this.lbl_NEXT_JOB_NumWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_NEXT_JOB_NumWeight.Location = new System.Drawing.Point(962, 553);
            this.lbl_NEXT_JOB_NumWeight.Name = "lbl_NEXT_JOB_NumWeight";
            this.lbl_NEXT_JOB_NumWeight.Size = new System.Drawing.Size(313, 24);
            this.lbl_NEXT_JOB_NumWeight.TabIndex = 89;
            this.lbl_NEXT_JOB_NumWeight.Text = "";
            // 
            // label62
            // 
            this.label62.BackColor = System.Drawing.Color.SteelBlue;
            this.label62.ForeColor = System.Drawing.Color.White;
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label62.Location = new System.Drawing.Point(850, 579);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(110, 24);
            this.label62.TabIndex = 90;
            this.label62.Text = "권상위치";
            // 
            // lbl_NEXT_JOB_UP
            // 
            this.lbl_NEXT_JOB_UP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_NEXT_JOB_UP.BackColor = System.Drawing.Color.White;
            this.lbl_NEXT_JOB_UP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_NEXT_JOB_UP.Location = new System.Drawing.Point(962, 579);
            this.lbl_NEXT_JOB_UP.Name = "lbl_NEXT_JOB_UP";
            this.lbl_NEXT_JOB_UP.Size = new System.Drawing.Size(313, 24);
            this.lbl_NEXT_JOB_UP.TabIndex = 91;
            this.lbl_NEXT_JOB_UP.Text = "";
            // 
            // label74
            // 
            this.label74.BackColor = System.Drawing.Color.SteelBlue;
            this.label74.ForeColor = System.Drawing.Color.White;
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label74.Location = new System.Drawing.Point(850, 605);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(110, 24);
            this.label74.TabIndex = 92;
            this.label74.Text = "권하위치";
            // 
            // lbl_NEXT_JOB_DOWN
            // 
            this.lbl_NEXT_JOB_DOWN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_NEXT_JOB_DOWN.BackColor = System.Drawing.Color.White;
            this.lbl_NEXT_JOB_DOWN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_NEXT_JOB_DOWN.Location = new System.Drawing.Point(962, 605);
            this.lbl_NEXT_JOB_DOWN.Name = "lbl_NEXT_JOB_DOWN";
            this.lbl_NEXT_JOB_DOWN.Size = new System.Drawing.Size(313, 24);
            this.lbl_NEXT_JOB_DOWN.TabIndex = 93;
            this.lbl_NEXT_JOB_DOWN.Text = "";
            // 
            // label75
            // 
            this.label75.BackColor = System.Drawing.Color.SteelBlue;
            this.label75.ForeColor = System.Drawing.Color.White;
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label75.Location = new System.Drawing.Point(850, 637);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(425, 22);
            this.label75.TabIndex = 94;
            this.label75.Text = "인터락";
            // 
            // btn_IL_Pick
            // 
            this.btn_IL_Pick.BackColor = System.Drawing.Color.LightBlue;
            this.btn_IL_Pick.Location = new System.Drawing.Point(850, 661);
            this.btn_IL_Pick.Name = "btn_IL_Pick";
            this.btn_IL_Pick.Size = new System.Drawing.Size(140, 34);
            this.btn_IL_Pick.TabIndex = 95;
            this.btn_IL_Pick.Text = "픽업크레인";
            this.btn_IL_Pick.UseVisualStyleBackColor = false;
            // 
            // lbl_IL_Pick
            // 
            this.lbl_IL_Pick.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_IL_Pick.BackColor = System.Drawing.Color.White;
            this.lbl_IL_Pick.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_IL_Pick.Location = new System.Drawing.Point(850, 697);
            this.lbl_IL_Pick.Name = "lbl_IL_Pick";
            this.lbl_IL_Pick.Size = new System.Drawing.Size(140, 24);
            this.lbl_IL_Pick.TabIndex = 96;
            this.lbl_IL_Pick.Text = "";
            // 
            // btn_IL_Car
            // 
            this.btn_IL_Car.BackColor = System.Drawing.Color.LightBlue;
            this.btn_IL_Car.Location = new System.Drawing.Point(992, 661);
            this.btn_IL_Car.Name = "btn_IL_Car";
            this.btn_IL_Car.Size = new System.Drawing.Size(140, 34);
            this.btn_IL_Car.TabIndex = 97;
            this.btn_IL_Car.Text = "대차";
            this.btn_IL_Car.UseVisualStyleBackColor = false;
            // 
            // lbl_IL_Car
            // 
            this.lbl_IL_Car.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_IL_Car.BackColor = System.Drawing.Color.White;
            this.lbl_IL_Car.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_IL_Car.Location = new System.Drawing.Point(992, 697);
            this.lbl_IL_Car.Name = "lbl_IL_Car";
            this.lbl_IL_Car.Size = new System.Drawing.Size(140, 24);
            this.lbl_IL_Car.TabIndex = 98;
            this.lbl_IL_Car.Text = "";
            // 
            // btn_IL_Sca
            // 
            this.btn_IL_Sca.BackColor = System.Drawing.Color.LightBlue;
            this.btn_IL_Sca.Location = new System.Drawing.Point(1134, 661);
            this.btn_IL_Sca.Name = "btn_IL_Sca";
            this.btn_IL_Sca.Size = new System.Drawing.Size(140, 34);
            this.btn_IL_Sca.TabIndex = 99;
            this.btn_IL_Sca.Text = "핸드스카핑장";
            this.btn_IL_Sca.UseVisualStyleBackColor = false;
            // 
            // lbl_IL_Sca
            // 
            this.lbl_IL_Sca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_IL_Sca.BackColor = System.Drawing.Color.White;
            this.lbl_IL_Sca.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_IL_Sca.Location = new System.Drawing.Point(1134, 697);
            this.lbl_IL_Sca.Name = "lbl_IL_Sca";
            this.lbl_IL_Sca.Size = new System.Drawing.Size(140, 24);
            this.lbl_IL_Sca.TabIndex = 100;
            this.lbl_IL_Sca.Text = "";
            // 
            // pnlPlc
            // 
            this.pnlPlc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPlc.Controls.Add(this.btnPLCCD);
            this.pnlPlc.Controls.Add(this.btnModPLCCD);
            this.pnlPlc.Controls.Add(this.btnPLCCDCommand);
            this.pnlPlc.Controls.Add(this.btnPLCCDState);
            this.pnlPlc.Location = new System.Drawing.Point(850, 725);
            this.pnlPlc.Name = "pnlPlc";
            this.pnlPlc.Size = new System.Drawing.Size(425, 70);
            this.pnlPlc.TabIndex = 101;
            // 
            // btnPLCCD
            // 
            this.btnPLCCD.BackColor = System.Drawing.Color.DarkOrange;
            this.btnPLCCD.Location = new System.Drawing.Point(3, 3);
            this.btnPLCCD.Name = "btnPLCCD";
            this.btnPLCCD.Size = new System.Drawing.Size(100, 30);
            this.btnPLCCD.TabIndex = 0;
            this.btnPLCCD.Text = "CD PLC";
            this.btnPLCCD.UseVisualStyleBackColor = false;
            // 
            // btnModPLCCD
            // 
            this.btnModPLCCD.BackColor = System.Drawing.Color.LightBlue;
            this.btnModPLCCD.Location = new System.Drawing.Point(3, 35);
            this.btnModPLCCD.Name = "btnModPLCCD";
            this.btnModPLCCD.Size = new System.Drawing.Size(100, 30);
            this.btnModPLCCD.TabIndex = 1;
            this.btnModPLCCD.Text = "충돌방지";
            this.btnModPLCCD.UseVisualStyleBackColor = false;
            // 
            // btnPLCCDCommand
            // 
            this.btnPLCCDCommand.Location = new System.Drawing.Point(106, 3);
            this.btnPLCCDCommand.Name = "btnPLCCDCommand";
            this.btnPLCCDCommand.Size = new System.Drawing.Size(314, 30);
            this.btnPLCCDCommand.TabIndex = 2;
            this.btnPLCCDCommand.Text = "";
            this.btnPLCCDCommand.UseVisualStyleBackColor = false;
            // 
            // btnPLCCDState
            // 
            this.btnPLCCDState.Location = new System.Drawing.Point(106, 35);
            this.btnPLCCDState.Name = "btnPLCCDState";
            this.btnPLCCDState.Size = new System.Drawing.Size(314, 30);
            this.btnPLCCDState.TabIndex = 3;
            this.btnPLCCDState.Text = "";
            this.btnPLCCDState.UseVisualStyleBackColor = false;
            // 
            // backpanel3
            // 
            this.backpanel3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.backpanel3.Controls.Add(this.btn_TAKE_UP);
            this.backpanel3.Controls.Add(this.btn_TAKE_DOWN);
            this.backpanel3.Controls.Add(this.btn_FORCE_TAKE_UP);
            this.backpanel3.Controls.Add(this.btn_FORCE_TAKE_DOWN);
            this.backpanel3.Controls.Add(this.btn_REQ_JOB);
            this.backpanel3.Controls.Add(this.btn_REQ_INIT);
            this.backpanel3.Controls.Add(this.btn_REQ_ONOFFMODE);
            this.backpanel3.Controls.Add(this.btn_REQ_FAULT);
            this.backpanel3.Controls.Add(this.btnNO1_BGY_STOP);
            this.backpanel3.Controls.Add(this.btnNO2_BGY_STOP);
            this.backpanel3.Controls.Add(this.btnNO3_BGY_STOP);
            this.backpanel3.Controls.Add(this.btnNO4_BGY_STOP);
            this.backpanel3.Controls.Add(this.btnNO5_BGY_STOP);
            this.backpanel3.Controls.Add(this.textBox1);
            this.backpanel3.Controls.Add(this.button1);
            this.backpanel3.Controls.Add(this.button2);
            this.backpanel3.Location = new System.Drawing.Point(0, 800);
            this.backpanel3.Name = "backpanel3";
            this.backpanel3.Size = new System.Drawing.Size(1280, 108);
            this.backpanel3.TabIndex = 102;
            // 
            // btn_TAKE_UP
            // 
            this.btn_TAKE_UP.BackColor = System.Drawing.Color.LightBlue;
            this.btn_TAKE_UP.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold);
            this.btn_TAKE_UP.Location = new System.Drawing.Point(5, 5);
            this.btn_TAKE_UP.Name = "btn_TAKE_UP";
            this.btn_TAKE_UP.Size = new System.Drawing.Size(150, 50);
            this.btn_TAKE_UP.TabIndex = 0;
            this.btn_TAKE_UP.Text = "권상완료";
            this.btn_TAKE_UP.UseVisualStyleBackColor = false;
            // 
            // btn_TAKE_DOWN
            // 
            this.btn_TAKE_DOWN.BackColor = System.Drawing.Color.LightBlue;
            this.btn_TAKE_DOWN.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold);
            this.btn_TAKE_DOWN.Location = new System.Drawing.Point(163, 5);
            this.btn_TAKE_DOWN.Name = "btn_TAKE_DOWN";
            this.btn_TAKE_DOWN.Size = new System.Drawing.Size(150, 50);
            this.btn_TAKE_DOWN.TabIndex = 1;
            this.btn_TAKE_DOWN.Text = "권하완료";
            this.btn_TAKE_DOWN.UseVisualStyleBackColor = false;
            // 
            // btn_FORCE_TAKE_UP
            // 
            this.btn_FORCE_TAKE_UP.BackColor = System.Drawing.Color.LightBlue;
            this.btn_FORCE_TAKE_UP.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold);
            this.btn_FORCE_TAKE_UP.Location = new System.Drawing.Point(321, 5);
            this.btn_FORCE_TAKE_UP.Name = "btn_FORCE_TAKE_UP";
            this.btn_FORCE_TAKE_UP.Size = new System.Drawing.Size(150, 50);
            this.btn_FORCE_TAKE_UP.TabIndex = 2;
            this.btn_FORCE_TAKE_UP.Text = "강제권상";
            this.btn_FORCE_TAKE_UP.UseVisualStyleBackColor = false;
            // 
            // btn_FORCE_TAKE_DOWN
            // 
            this.btn_FORCE_TAKE_DOWN.BackColor = System.Drawing.Color.LightBlue;
            this.btn_FORCE_TAKE_DOWN.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold);
            this.btn_FORCE_TAKE_DOWN.Location = new System.Drawing.Point(479, 5);
            this.btn_FORCE_TAKE_DOWN.Name = "btn_FORCE_TAKE_DOWN";
            this.btn_FORCE_TAKE_DOWN.Size = new System.Drawing.Size(150, 50);
            this.btn_FORCE_TAKE_DOWN.TabIndex = 3;
            this.btn_FORCE_TAKE_DOWN.Text = "강제권하";
            this.btn_FORCE_TAKE_DOWN.UseVisualStyleBackColor = false;
            // 
            // btn_REQ_JOB
            // 
            this.btn_REQ_JOB.BackColor = System.Drawing.Color.LightBlue;
            this.btn_REQ_JOB.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold);
            this.btn_REQ_JOB.Location = new System.Drawing.Point(637, 5);
            this.btn_REQ_JOB.Name = "btn_REQ_JOB";
            this.btn_REQ_JOB.Size = new System.Drawing.Size(150, 50);
            this.btn_REQ_JOB.TabIndex = 4;
            this.btn_REQ_JOB.Text = "작업요구";
            this.btn_REQ_JOB.UseVisualStyleBackColor = false;
            // 
            // btn_REQ_INIT
            // 
            this.btn_REQ_INIT.BackColor = System.Drawing.Color.LightBlue;
            this.btn_REQ_INIT.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold);
            this.btn_REQ_INIT.Location = new System.Drawing.Point(795, 5);
            this.btn_REQ_INIT.Name = "btn_REQ_INIT";
            this.btn_REQ_INIT.Size = new System.Drawing.Size(150, 50);
            this.btn_REQ_INIT.TabIndex = 5;
            this.btn_REQ_INIT.Text = "작업취소";
            this.btn_REQ_INIT.UseVisualStyleBackColor = false;
            // 
            // btn_REQ_ONOFFMODE
            // 
            this.btn_REQ_ONOFFMODE.BackColor = System.Drawing.Color.LightBlue;
            this.btn_REQ_ONOFFMODE.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold);
            this.btn_REQ_ONOFFMODE.Location = new System.Drawing.Point(953, 5);
            this.btn_REQ_ONOFFMODE.Name = "btn_REQ_ONOFFMODE";
            this.btn_REQ_ONOFFMODE.Size = new System.Drawing.Size(150, 50);
            this.btn_REQ_ONOFFMODE.TabIndex = 6;
            this.btn_REQ_ONOFFMODE.Text = "운전모드 전환";
            this.btn_REQ_ONOFFMODE.UseVisualStyleBackColor = false;
            // 
            // btn_REQ_FAULT
            // 
            this.btn_REQ_FAULT.BackColor = System.Drawing.Color.LightBlue;
            this.btn_REQ_FAULT.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold);
            this.btn_REQ_FAULT.Location = new System.Drawing.Point(1111, 5);
            this.btn_REQ_FAULT.Name = "btn_REQ_FAULT";
            this.btn_REQ_FAULT.Size = new System.Drawing.Size(150, 50);
            this.btn_REQ_FAULT.TabIndex = 7;
            this.btn_REQ_FAULT.Text = "고장 등록";
            this.btn_REQ_FAULT.UseVisualStyleBackColor = false;
            // 
            // btnNO1_BGY_STOP
            // 
            this.btnNO1_BGY_STOP.BackColor = System.Drawing.Color.Salmon;
            this.btnNO1_BGY_STOP.Location = new System.Drawing.Point(5, 60);
            this.btnNO1_BGY_STOP.Name = "btnNO1_BGY_STOP";
            this.btnNO1_BGY_STOP.Size = new System.Drawing.Size(150, 44);
            this.btnNO1_BGY_STOP.TabIndex = 8;
            this.btnNO1_BGY_STOP.Text = "1번 대차 정지";
            this.btnNO1_BGY_STOP.UseVisualStyleBackColor = false;
            this.btnNO1_BGY_STOP.Click += new System.EventHandler(this.btnNO1_BGY_STOP_Click);
            // 
            // btnNO2_BGY_STOP
            // 
            this.btnNO2_BGY_STOP.BackColor = System.Drawing.Color.Salmon;
            this.btnNO2_BGY_STOP.Location = new System.Drawing.Point(163, 60);
            this.btnNO2_BGY_STOP.Name = "btnNO2_BGY_STOP";
            this.btnNO2_BGY_STOP.Size = new System.Drawing.Size(150, 44);
            this.btnNO2_BGY_STOP.TabIndex = 9;
            this.btnNO2_BGY_STOP.Text = "2번 대차 정지";
            this.btnNO2_BGY_STOP.UseVisualStyleBackColor = false;
            this.btnNO2_BGY_STOP.Click += new System.EventHandler(this.btnNO2_BGY_STOP_Click);
            // 
            // btnNO3_BGY_STOP
            // 
            this.btnNO3_BGY_STOP.BackColor = System.Drawing.Color.Salmon;
            this.btnNO3_BGY_STOP.Location = new System.Drawing.Point(321, 60);
            this.btnNO3_BGY_STOP.Name = "btnNO3_BGY_STOP";
            this.btnNO3_BGY_STOP.Size = new System.Drawing.Size(150, 44);
            this.btnNO3_BGY_STOP.TabIndex = 10;
            this.btnNO3_BGY_STOP.Text = "3번 대차 정지";
            this.btnNO3_BGY_STOP.UseVisualStyleBackColor = false;
            this.btnNO3_BGY_STOP.Click += new System.EventHandler(this.btnNO3_BGY_STOP_Click);
            // 
            // btnNO4_BGY_STOP
            // 
            this.btnNO4_BGY_STOP.BackColor = System.Drawing.Color.Salmon;
            this.btnNO4_BGY_STOP.Location = new System.Drawing.Point(479, 60);
            this.btnNO4_BGY_STOP.Name = "btnNO4_BGY_STOP";
            this.btnNO4_BGY_STOP.Size = new System.Drawing.Size(150, 44);
            this.btnNO4_BGY_STOP.TabIndex = 11;
            this.btnNO4_BGY_STOP.Text = "4번 대차 정지";
            this.btnNO4_BGY_STOP.UseVisualStyleBackColor = false;
            this.btnNO4_BGY_STOP.Click += new System.EventHandler(this.btnNO4_BGY_STOP_Click);
            // 
            // btnNO5_BGY_STOP
            // 
            this.btnNO5_BGY_STOP.BackColor = System.Drawing.Color.Salmon;
            this.btnNO5_BGY_STOP.Location = new System.Drawing.Point(637, 60);
            this.btnNO5_BGY_STOP.Name = "btnNO5_BGY_STOP";
            this.btnNO5_BGY_STOP.Size = new System.Drawing.Size(150, 44);
            this.btnNO5_BGY_STOP.TabIndex = 12;
            this.btnNO5_BGY_STOP.Text = "5번 대차 정지";
            this.btnNO5_BGY_STOP.UseVisualStyleBackColor = false;
            this.btnNO5_BGY_STOP.Click += new System.EventHandler(this.btnNO5_BGY_STOP_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(805, 70);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(120, 25);
            this.textBox1.TabIndex = 13;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(930, 60);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 44);
            this.button1.TabIndex = 14;
            this.button1.Text = "입력";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(1035, 60);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 44);
            this.button2.TabIndex = 15;
            this.button2.Text = "확인";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // backpanel4
            // 
            this.backpanel4.Controls.Add(this.label2);
            this.backpanel4.Controls.Add(this.Local_Msg);
            this.backpanel4.Controls.Add(this.label1);
            this.backpanel4.Controls.Add(this.Sever_Msg);
            this.backpanel4.Location = new System.Drawing.Point(0, 910);
            this.backpanel4.Name = "backpanel4";
            this.backpanel4.Size = new System.Drawing.Size(1280, 114);
            this.backpanel4.TabIndex = 103;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.SteelBlue;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Location = new System.Drawing.Point(5, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(630, 22);
            this.label2.TabIndex = 0;
            this.label2.Text = "로컬 메시지";
            // 
            // Local_Msg
            // 
            this.Local_Msg.Multiline = true;
            this.Local_Msg.ReadOnly = true;
            this.Local_Msg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Local_Msg.Location = new System.Drawing.Point(5, 26);
            this.Local_Msg.Name = "Local_Msg";
            this.Local_Msg.Size = new System.Drawing.Size(630, 86);
            this.Local_Msg.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.SteelBlue;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Location = new System.Drawing.Point(645, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(630, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "서버 메시지";
            // 
            // Sever_Msg
            // 
            this.Sever_Msg.Multiline = true;
            this.Sever_Msg.ReadOnly = true;
            this.Sever_Msg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Sever_Msg.Location = new System.Drawing.Point(645, 26);
            this.Sever_Msg.Name = "Sever_Msg";
            this.Sever_Msg.Size = new System.Drawing.Size(630, 86);
            this.Sever_Msg.TabIndex = 3;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 3000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(60, 30);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.Add(new System.Drawing.Bitmap(60, 30));
            this.imageList2.Images.Add(new System.Drawing.Bitmap(60, 30));
            this.imageList2.Images.Add(new System.Drawing.Bitmap(60, 30));
            // 
            // HmiScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 1024);
            this.Controls.Add(this.backpanel2);
            this.Controls.Add(this.backpanel1);
            this.Controls.Add(this.pnlCrane);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbl_NOW_JOB_UP);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lbl_NOW_JOB_DOWN);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lbl_NOW_JOB_NUM);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbl_NOW_JOB_NAME);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lbl_NOW_JOB_THICK);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.lbl_CRANE_LOCATION_TARGET_DX);
            this.Controls.Add(this.lbl_CRANE_LOCATION_TARGET_DY);
            this.Controls.Add(this.lbl_CRANE_LOCATION_TARGET_DZ);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.lbl_CRANE_LOCATION_NOW_DX);
            this.Controls.Add(this.lbl_CRANE_LOCATION_NOW_DY);
            this.Controls.Add(this.lbl_CRANE_LOCATION_NOW_DZ);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.lbl_CRANE_LOCATION_GAP_DX);
            this.Controls.Add(this.lbl_CRANE_LOCATION_GAP_DY);
            this.Controls.Add(this.lbl_CRANE_LOCATION_GAP_DZ);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lbl_Soft_LOCATION_NOW);
            this.Controls.Add(this.label81);
            this.Controls.Add(this.lbl_Soft_LOCATION_TARGET);
            this.Controls.Add(this.lblTongMode);
            this.Controls.Add(this.lblTongMode_State);
            this.Controls.Add(this.lblTongKey);
            this.Controls.Add(this.lblMotor);
            this.Controls.Add(this.lblSheave1);
            this.Controls.Add(this.lblSheave2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.lbl_SLAB_NO1);
            this.Controls.Add(this.lbl_SLAB_NO1_THICK);
            this.Controls.Add(this.lbl_SLAB_NO1_WIDTH);
            this.Controls.Add(this.lbl_SLAB_NO1_LENGTH);
            this.Controls.Add(this.lbl_SLAB_NO1_WEIGHT);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.lbl_SLAB_NO2);
            this.Controls.Add(this.lbl_SLAB_NO2_THICK);
            this.Controls.Add(this.lbl_SLAB_NO2_WIDTH);
            this.Controls.Add(this.lbl_SLAB_NO2_LENGTH);
            this.Controls.Add(this.lbl_SLAB_NO2_WEIGHT);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.lbl_SLAB_NO3);
            this.Controls.Add(this.lbl_SLAB_NO3_THICK);
            this.Controls.Add(this.lbl_SLAB_NO3_WIDTH);
            this.Controls.Add(this.lbl_SLAB_NO3_LENGTH);
            this.Controls.Add(this.lbl_SLAB_NO3_WEIGHT);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.lbl_SLAB_NO4);
            this.Controls.Add(this.lbl_SLAB_NO4_THICK);
            this.Controls.Add(this.lbl_SLAB_NO4_WIDTH);
            this.Controls.Add(this.lbl_SLAB_NO4_LENGTH);
            this.Controls.Add(this.lbl_SLAB_NO4_WEIGHT);
            this.Controls.Add(this.label73);
            this.Controls.Add(this.lbl_SLAB_NO5);
            this.Controls.Add(this.lbl_SLAB_NO5_THICK);
            this.Controls.Add(this.lbl_SLAB_NO5_WIDTH);
            this.Controls.Add(this.lbl_SLAB_NO5_LENGTH);
            this.Controls.Add(this.lbl_SLAB_NO5_WEIGHT);
            this.Controls.Add(this.label82);
            this.Controls.Add(this.lbl_COIL_INFO_WEIGHT);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.lbl_CARJOB_INFO_NUM);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.lbl_CARJOB_JISI_DATA);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.lbl_CARJOB_INFO_TERM);
            this.Controls.Add(this.label56);
            this.Controls.Add(this.label58);
            this.Controls.Add(this.lbl_NEXT_JOB_NAME);
            this.Controls.Add(this.label60);
            this.Controls.Add(this.lbl_NEXT_JOB_NumWeight);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.lbl_NEXT_JOB_UP);
            this.Controls.Add(this.label74);
            this.Controls.Add(this.lbl_NEXT_JOB_DOWN);
            this.Controls.Add(this.label75);
            this.Controls.Add(this.btn_IL_Pick);
            this.Controls.Add(this.lbl_IL_Pick);
            this.Controls.Add(this.btn_IL_Car);
            this.Controls.Add(this.lbl_IL_Car);
            this.Controls.Add(this.btn_IL_Sca);
            this.Controls.Add(this.lbl_IL_Sca);
            this.Controls.Add(this.pnlPlc);
            this.Controls.Add(this.backpanel3);
            this.Controls.Add(this.backpanel4);
            this.Name = "HmiScreen";
            this.Text = "CLTS";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HmiScreen_FormClosed);
            this.Load += new System.EventHandler(this.HmiScreen_Load);
            this.backpanel2.ResumeLayout(false);
            this.backpanel1.ResumeLayout(false);
            this.pnlCrane.ResumeLayout(false);
            this.pnlPlc.ResumeLayout(false);
            this.backpanel3.ResumeLayout(false);
            this.backpanel4.ResumeLayout(false);
            this.backpanel3.PerformLayout();
            this.backpanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
