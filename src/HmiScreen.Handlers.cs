/*
 * Drives the crane operator screen. The constructor builds the controls and subscribes to three
 * transport events, and Load reads the crane's setup through InitInfo, copies it into the static
 * Common state, opens the gateway, PLC and server connections, and starts three timers. Operator
 * keys go through KeyEdit, which checks the job state, the target windows and the server link
 * before it builds and sends a message. Server, height-PLC and collision-PLC messages arrive
 * through the event handlers, are re-invoked on the UI thread, and update Common and the labels.
 * JisiRecv sets the job state and the pick and put windows that later key presses are checked
 * against.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace CLTS
{
	public partial class HmiScreen : Form
	{
		#region 변수
		/// <summary>
		/// Sized by CONSTJISICNT, while JisiDisp writes indexes up to 47, so the constant must be
		/// at least 48.
		/// </summary>
		Label[] lblJisi = new Label[CONSTJISICNT];
		Button[] btnKey = new Button[CONSTKEYCNT];

		// 전문
		TcJisi jisi = new TcJisi();
		/// <summary>
		/// One instance of each message object lives as long as the form and is refilled before
		/// each send.
		/// </summary>
		TcPut put = new TcPut();
		TcPick pick = new TcPick();
		TcRequest request = new TcRequest();
		TcFault fault = new TcFault();
		TcMode mode = new TcMode();
		TcCrPosi crposi = new TcCrPosi();
		TcOnOff onoff = new TcOnOff();
		TcStop tcstop = new TcStop();
		TcStatRcv statRcv = new TcStatRcv();
		TcPlc Plc = new TcPlc();

		LogManage log = new LogManage();
		InitInfo initIn = new InitInfo();
		BeepSound bs = new BeepSound();
		VoiceSound voice = new VoiceSound();

		// 통신
		DxPort dxPort = new DxPort();
		DyPort dyPort = new DyPort();
		DzPort dzPort = new DzPort();
		PlcPort plcPort = new PlcPort();
		PlcCollisionDetection plcCDPort = new PlcCollisionDetection();
		TcpPort tcpPort = new TcpPort();

		string strLogMsg = "";
		string strCraneNo = "";
		/// <summary>
		/// Zero, from a blank or non-numeric DB value, means there is no Dz gateway: Load then
		/// skips dzPort.Start and sets Common.bDzOnOff to false.
		/// </summary>
		int intDzPort = 0;
		/// <summary>
		/// The same zero-means-absent rule applies to the collision-detection PLC port.
		/// </summary>
		int intPlcCDPort = 0;
		int intVision = 0;						// S/B hit offset

		// 센서 변동 허용치 (display timer 1회)
		int intResultDxTol = 5000;
		int intResultDyTol = 3000;

		// 작업위치 허용범위 (작업지시 수신시 목표 +-300 주행, +-200 횡행)
		int intPickTolDxPlus = 0;
		int intPickTolDxMinus = 0;
		int intPickTolDyPlus = 0;
		int intPickTolDyMinus = 0;
		int intPutTolDxPlus = 0;
		int intPutTolDxMinus = 0;
		int intPutTolDyPlus = 0;
		int intPutTolDyMinus = 0;

		// 작업지시 Beep
		int intJisiDx = 0;
		int intJisiCnt = 0;
		int[] intJisiBeepSet = { 2000, 300 };	// 주파수, 시간(ms)
		int intJisiBeepMax = 0;

		// 통 높이 (최대폭 2000에서 1000, 최소폭 1000에서 400)
		int intMinTong = 400;
		int intMaxTong = 1000;
		int intMinwidth = 1000;
		int intMaxwidth = 2000;

		int intLoadErrorCnt = 0;
		/// <summary>
		/// KeyEdit sets this to 99999 after an automatic pick or put, and JisiRecv resets it to 0
		/// on every job order.
		/// </summary>
		int intTongOnOffDz = 0;
		/// <summary>
		/// Set from TongHeight() each time a job order arrives.
		/// </summary>
		int intTongPickDz = 0;
		int intTongPutDz = 100;
		bool bPickBlink = false;
		bool bPutBlink = false;
		string strPreTongKey = "2";

		/// <summary>
		/// Stamped as yyyyMMddHHmmss. The start is stamped when a job order arrives and the end
		/// when a pick or put key passes its checks; each new order clears the end stamp.
		/// </summary>
		string OHC_DOWN_LOC_MOVE_ST_DT = "";
		string OHC_DOWN_LOC_MOVE_ED_DT = "";

		/// <summary>
		/// Counts timer1 ticks between log purges.
		/// </summary>
		int intLogDelCnt = 0;
		#endregion

		/// <summary>
		/// The display helpers are built after InitializeComponent because they receive pnlCrane
		/// and imageList2. Each of the three subscriptions is removed in HmiScreen_FormClosed; a
		/// newly built delegate still removes the handler, because delegates compare equal by
		/// target and method.
		/// </summary>
		public HmiScreen()
		{
			InitializeComponent();
			ControlCreate();

			crDisp = new CraneDisp(pnlCrane, imageList2);
			targetCr = new LocationDisp(pnlCrane, imageList2);

			EventTrans.transTcpHmi += new TransEventHandler(TcpHmiRecv);
			EventTrans.transPlcHmi += new TransEventHandler(PlcHmiRecv);
			EventTrans.transPlcCDHmi += new TransEventHandler(PlcCDHmiRecv);
		}

		#region 화면 Load / Close
		/// <summary>
		/// Reads DbServerIp from the app config and asks InitInfo for this crane's setup. Common is
		/// filled, the title is set and the connections are opened only when that request succeeds.
		/// The three timers start either way, and timer3 sends only while Common.bTcpStat is true.
		/// </summary>
		private void HmiScreen_Load(object sender, EventArgs e)
		{
			string strDbIp = ConfigurationManager.AppSettings["DbServerIp"];

			if (initIn.Req_InitInfo(strDbIp))
			{
				strCraneNo = initIn.CR_NAME;
				btnINIT_INFO.BackColor = Color.LawnGreen;
				Common.strCraneNo = initIn.CR_NAME;
				Common.strCraneName = initIn.CR_NAME;
				lblTitle.Text = initIn.CR_NAME + " CLTS";

				Common.intLaserXRevision = ToInt(initIn.CVRING_REVISE);
				Common.intLaserYRevision = ToInt(initIn.CSW_REVISE);
				Common.intLaserZRevision = ToInt(initIn.HEIT_REVISE);
				// A blank DB field leaves Common's current value. The MAX coordinates likewise
				// stay unchanged when the field parses to zero or less.
				if (initIn.CRN_CVRING_INDEC_TP.Length > 0) Common.strLaserXDir = initIn.CRN_CVRING_INDEC_TP;
				if (initIn.CRN_CSW_INDEC_TP.Length > 0) Common.strLaserYDir = initIn.CRN_CSW_INDEC_TP;
				if (initIn.CRN_OP_DIR.Length > 0) Common.strCabinDir = initIn.CRN_OP_DIR;
				if (ToInt(initIn.MAX_CROSS_CRD) > 0) Common.intMaxDX = ToInt(initIn.MAX_CROSS_CRD);
				if (ToInt(initIn.MAX_FORWARD_CRD) > 0) Common.intMaxDY = ToInt(initIn.MAX_FORWARD_CRD);
				if (initIn.HNDL_MODE.Length > 0) Common.strMode = initIn.HNDL_MODE;
				if (initIn.PROB_STATUS.Length > 0) Common.strFault = initIn.PROB_STATUS;

				intDzPort = ToInt(initIn.GW_DZ1_PORT);
				intPlcCDPort = ToInt(initIn.GW_PLC_CD_PORT);
				Common.bDzOnOff = intDzPort != 0;

				// Dx, Dy and the server link always start. Dz and the collision PLC start only
				// with a non-zero port, and the height PLC only when GW_HEIGHT_PLC is "1".
				dxPort.Start(initIn.GW_IP, ToInt(initIn.GW_DX_PORT));
				dyPort.Start(initIn.GW_IP, ToInt(initIn.GW_DY1_PORT));
				if (intDzPort != 0) dzPort.Start(initIn.GW_IP, intDzPort);
				if (initIn.GW_HEIGHT_PLC == "1") plcPort.Start(initIn.GW_HEIGHT_PLC_IP, ToInt(initIn.GW_HEIGHT_PLC_PORT));
				if (intPlcCDPort != 0) plcCDPort.Start(initIn.GW_PLC_CD_IP, intPlcCDPort);
				tcpPort.Start(initIn.L2_IP, ToInt(initIn.L2_PORT));

				// Shows the interlock states loaded by InitInfo before any server response
				// arrives.
				IlDisp();
				log.EventMsg("1002");
				msgSet(Common.EventMsg1, "L");
			}

			timer1.Start();
			timer2.Start();
			timer3.Start();
		}

		private void HmiScreen_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Stops the timers so no further ticks fire on the closed form, then detaches the
			// handlers added in the constructor.
			timer1.Stop();
			timer2.Stop();
			timer3.Stop();
			EventTrans.transTcpHmi -= new TransEventHandler(TcpHmiRecv);
			EventTrans.transPlcHmi -= new TransEventHandler(PlcHmiRecv);
			EventTrans.transPlcCDHmi -= new TransEventHandler(PlcCDHmiRecv);
		}

		/// <summary>
		/// Lenient parse for DB strings: null becomes empty, spaces are trimmed, and anything
		/// int.TryParse rejects yields 0. Example: " 12 " gives 12, while "12a" or null gives 0.
		/// </summary>
		private static int ToInt(string strVal)
		{
			int intVal = 0;
			int.TryParse((strVal ?? "").Trim(), out intVal);
			return intVal;
		}
		#endregion

		#region Timer
		//화면 표시
		private void timer1_Tick(object sender, EventArgs e)
		{
			lblTimer.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			CrStatDisp();
			// The clock and crane status refresh on every tick, but the navigator drawing and the
			// work beep run only when SensorCheck returns true.
			if (SensorCheck())
			{
				NivigatorDisp();
				WorkBeep();
			}

			// After intLogDelMax ticks the counter resets and LogDel(-30) runs, so purging happens
			// once per intLogDelMax ticks rather than on every tick.
			intLogDelCnt++;
			if (intLogDelCnt >= intLogDelMax)
			{
				intLogDelCnt = 0;
				log.LogDel(-30);
			}
		}

		//작업지시 Beep
		private void timer2_Tick(object sender, EventArgs e)
		{
			JisiBeep();
		}

		//크레인 위치 송신
		private void timer3_Tick(object sender, EventArgs e)
		{
			// Position messages go out only while the server link flag is set.
			if (Common.bTcpStat)
				CranePosiSend();
		}
		#endregion

		#region Key 처리
		private void Key_Click(object sender, EventArgs e)
		{
			// Each key button's Tag holds its key code string. Manual presses always pass
			// bAutoFlag as false.
			KeyEdit((string)((Button)sender).Tag, false);
		}

		// 알람 메시지 표시 후 처리 불가
		private void KeyRefuse(string strNo)
		{
			// Logs the alarm code and shows Common.AlarmMsg1 in the local box. Callers return
			// right after this, so nothing is sent.
			log.AlarmMsg(strNo);
			msgSet(Common.AlarmMsg1, "L");
		}

		private bool JobUnderWay()
		{
			// Only "up" and "down" count as a job in progress; "wait" and "R?" do not, so mode and
			// fault changes are allowed in those states.
			return Common.strJobState == "up" || Common.strJobState == "down";
		}

		/// <summary>
		/// Dispatches a key code; unknown codes do nothing. bAutoFlag true marks an automatic
		/// completion, which also adds a job message. Checks run in a fixed order, and the first
		/// one that fails picks the alarm code.
		/// </summary>
		public void KeyEdit(string strKey, bool bAutoFlag)
		{
			switch (strKey)
			{
				case "0":		//권상완료
					// A wrong state gives 2001 before the position is checked, and a position
					// outside the window gives 2003 even when the link is down. Example: with a
					// window of 14700 to 15300 and intDX at 15400, the key is refused with 2003.
					if (Common.strJobState != "up") { KeyRefuse("2001"); return; }
					if (!(Common.intDX <= intPickTolDxPlus && Common.intDX >= intPickTolDxMinus &&
						Common.intDY <= intPickTolDyPlus && Common.intDY >= intPickTolDyMinus)) { KeyRefuse("2003"); return; }
					if (!Common.bTcpStat) { KeyRefuse("2015"); return; }
					// The end time is stamped just before the message is built.
					OHC_DOWN_LOC_MOVE_ED_DT = DateTimeToString();
					PickTcEdit(bAutoFlag);
					TcpSend(pick.TcEdit());
					log.EventMsg("1005");
					msgSet(Common.EventMsg1, "L");
					if (bAutoFlag)
					{
						// 자동권상은 다음 작업지시까지 한번만
						intTongOnOffDz = 99999;
						msgSet(log.JobMessage("0005"), "L");
					}
					voice.VoiceOutPut(2);
					break;
				case "1":		//권하완료
					// Mirrors key 0 using the "down" state and the put window, with refusal codes
					// 2002 and 2004.
					if (Common.strJobState != "down") { KeyRefuse("2002"); return; }
					if (!(Common.intDX <= intPutTolDxPlus && Common.intDX >= intPutTolDxMinus &&
						Common.intDY <= intPutTolDyPlus && Common.intDY >= intPutTolDyMinus)) { KeyRefuse("2004"); return; }
					if (!Common.bTcpStat) { KeyRefuse("2015"); return; }
					OHC_DOWN_LOC_MOVE_ED_DT = DateTimeToString();
					PutTcEdit(bAutoFlag);
					TcpSend(put.TcEdit());
					log.EventMsg("1006");
					msgSet(Common.EventMsg1, "L");
					if (bAutoFlag)
					{
						intTongOnOffDz = 99999;
						msgSet(log.JobMessage("0006"), "L");
					}
					voice.VoiceOutPut(3);
					break;
				case "2":		//작업취소
				// Cancel and request share one path; the key digit itself (2 or 5) is passed to
				// JisiTcEdit.
				case "5":		//작업요구
					if (!Common.bTcpStat) { KeyRefuse("2005"); return; }
					JisiTcEdit(Convert.ToInt32(strKey));
					TcpSend(request.TcEdit());
					break;
				case "3":		//운전모드
					if (!Common.bTcpStat) { KeyRefuse("2006"); return; }
					// A mode change is refused while a job is up or down.
					if (JobUnderWay()) { KeyRefuse("2007"); return; }
					ModeTcEdit();
					TcpSend(mode.TcEdit());
					break;
				case "4":		//고장/복구
					if (!Common.bTcpStat) { KeyRefuse("2008"); return; }
					if (JobUnderWay()) { KeyRefuse("2009"); return; }
					FaultTcEdit();
					TcpSend(fault.TcEdit());
					break;
				case "6":		//차상국모드
					// Keys 6 and 7 do not check the server link. Key 7 goes to the height PLC as
					// message number 3.
					PickPutSend();
					break;
				case "7":		//AUTO모드
					TcSndPlcTcEdit();
					PlcSend(Plc.TcEdit(3));
					log.EventMsg("1020");
					msgSet(Common.EventMsg1, "L");
					break;
				case "8":		//픽업크레인 인터락
				case "9":		//대차 인터락
				case "10":		//핸드스카핑장 인터락
					// Keys 8, 9 and 10 map to interlock slots 0, 1 and 2. The code passes 2 when
					// the stored slot status is "L" and 1 otherwise, so the request depends on the
					// last known state. Example: key 9 with IL_STATUS[1] = "L" sends 2 for slot 1.
					mach_gbn = Convert.ToInt32(strKey) - 8;
					OnOffTcEdit(mach_gbn, initIn.IL_STATUS[mach_gbn] == "L" ? 2 : 1);
					break;
				case "11":		//충돌방지 On/Off
					// Toggles against the last flag the collision PLC reported: flag 0 equal to
					// "1" sends YHSCD0, and anything else sends YHSCD1. The button text shows the
					// request, not a confirmed state.
					string strOnOff = Common.strPlcCD0 == "1" ? "0" : "1";
					PlcCDSend("YHSCD" + strOnOff);
					btnPLCCDCommand.Text = "YHSCD" + strOnOff + (strOnOff == "1" ? " 충돌방지On 요청" : " 충돌방지Off 요청");
					break;
			}
		}

		//대차 비상정지
		private void BgyStop(int intNo)
		{
			// intNo is 1-based, coming from the five stop buttons, and TR_EQP_CD is read at
			// intNo-1. No link check is made here.
			TcStopTcEdit(initIn.TR_EQP_CD[intNo - 1]);
			TcpSend(tcstop.TcEdit());
			log.EventMsg("1012");
			msgSet(Common.EventMsg1, "L");
		}

		private void btnNO1_BGY_STOP_Click(object sender, EventArgs e) { BgyStop(1); }
		private void btnNO2_BGY_STOP_Click(object sender, EventArgs e) { BgyStop(2); }
		private void btnNO3_BGY_STOP_Click(object sender, EventArgs e) { BgyStop(3); }
		private void btnNO4_BGY_STOP_Click(object sender, EventArgs e) { BgyStop(4); }
		private void btnNO5_BGY_STOP_Click(object sender, EventArgs e) { BgyStop(5); }
		#endregion

		#region 서버 전문 수신
		public void TcpHmiRecv(TransEventArgs args)
		{
			// When called off the UI thread, the handler re-invokes itself synchronously and
			// returns, so every control update below runs on the form's thread.
			if (InvokeRequired) { Invoke(new TransEventHandler(TcpHmiRecv), args); return; }

			// Padding to 86 keeps every fixed-offset Substring below in range for short messages;
			// longer ones are left as they are. Non-blank text at offsets 22 to 69 is shown in the
			// server box before the 7-character head picks a branch, so an unknown head shows only
			// that text.
			string strMsg = args.TransMsg.PadRight(86);
			string strHead = strMsg.Substring(0, 7);
			string strText = strMsg.Substring(22, 48).Trim();
			if (strText.Length > 0) msgSet(strText, "S");

			if (strHead == Common.strRcvHeader1)			//상태
			{
				// Mode and fault are one character each, at offsets 76 and 77.
				Common.strMode = strMsg.Substring(76, 1);
				Common.strFault = strMsg.Substring(77, 1);
				log.EventMsg("1003");
				msgSet(Common.EventMsg1, "L");
			}
			else if (strHead == Common.strRcvHeader2)		//작업지시
			{
				JisiRecv(strMsg);
			}
			else if (strHead == Common.strRcvHeader3)		//인터락 응답
			{
				// The acknowledgment is sent back before the local slot states are updated.
				StatRcvTcEdit(strMsg);
				TcpSend(statRcv.TcEdit());
				// Every slot whose code matches gets the new lock code. The voice index is 8 +
				// 2*slot, plus 1 when the slot is not locked. Example: slot 1 released plays 11.
				for (int i = 0; i < initIn.ILNum && i < CONSTILCNT; i++)
				{
					if (initIn.IL_EQP_CD[i] != statRcv.strIL_EQP_CD.Trim()) continue;
					initIn.IL_STATUS[i] = statRcv.strLOCK_CODE;
					voice.VoiceOutPut(8 + i * 2 + (statRcv.strLOCK_CODE == "L" ? 0 : 1));
				}
				IlDisp();
				log.EventMsg("1004");
				msgSet(Common.EventMsg1, "L");
			}
		}

		/// <summary>
		/// The job-type character at offset 76 sets Common.strJobState. An unknown type logs 1023
		/// and keeps the previous state, while "R" sets "R?". After parsing, the windows, targets
		/// and start time are rebuilt for the new order, and the job beep is switched on for every
		/// state except "wait".
		/// </summary>
		private void JisiRecv(string strMsg)
		{
			string strJobTp = strMsg.Substring(76, 1);
			switch (strJobTp)
			{
				case "1": Common.strJobState = "up"; log.EventMsg("1000"); break;
				case "3": Common.strJobState = "down"; log.EventMsg("1001"); break;
				case "4": Common.strJobState = "wait"; log.EventMsg("1021"); break;
				case "W": Common.strJobState = "wait"; log.EventMsg("1022"); break;
				case "R": Common.strJobState = "R?"; break;
				default: log.EventMsg("1023"); break;
			}
			if (strJobTp == "R") msgSet(log.JobMessage("0016"), "L");
			else msgSet(Common.EventMsg1, "L");

			jisi.TcRcvEdit(strMsg);

			// Windows are the target ±300 in travel and ±200 across. Both the pick and put windows
			// are rebuilt for every order, including wait orders.
			intPickTolDxPlus = jisi.intUP_CVRING_ALW + 300;
			intPickTolDxMinus = jisi.intUP_CVRING_ALW - 300;
			intPickTolDyPlus = jisi.intUP_CSW_ALW + 200;
			intPickTolDyMinus = jisi.intUP_CSW_ALW - 200;
			intPutTolDxPlus = jisi.intDOWN_CVRING_ALW + 300;
			intPutTolDxMinus = jisi.intDOWN_CVRING_ALW - 300;
			intPutTolDyPlus = jisi.intDOWN_CSW_ALW + 200;
			intPutTolDyMinus = jisi.intDOWN_CSW_ALW - 200;

			// Any state other than "down", including "wait" and "R?", uses the UP target.
			intJisiDx = Common.strJobState == "down" ? jisi.intDOWN_CVRING_ALW : jisi.intUP_CVRING_ALW;
			intTongPickDz = TongHeight();
			// Resetting this here re-enables automatic completion for the new order.
			intTongOnOffDz = 0;
			OHC_DOWN_LOC_MOVE_ST_DT = DateTimeToString();
			OHC_DOWN_LOC_MOVE_ED_DT = "";

			JisiDisp();

			if (Common.strJobState == "wait")
			{
				Common.bJisiBeep = false;
				voice.VoiceOutPut(4);
			}
			else
			{
				Common.bJisiBeep = true;
				voice.VoiceOutPut(1);
			}
		}

		//작업지시 화면 표시
		private void JisiDisp()
		{
			// Fixed label layout: 0 to 4 hold the order header, 13 to 15 the car job, 16 to 40 the
			// five materials in groups of five (slot i uses 16+5i to 20+5i), 41 to 44 the next
			// job, and 45 to 47 the target. A material with a blank number shows blank measures.
			bool bDown = Common.strJobState == "down";
			lblJisi[0].Text = jisi.strUP_LOAD_LOC;
			lblJisi[1].Text = jisi.strDOWN_LOAD_LOC + (jisi.strDOWN_DAN.Length > 0 ? " - " + jisi.strDOWN_DAN + "단" : "");
			lblJisi[2].Text = jisi.strCR_OP_INDI_ID;
			lblJisi[3].Text = jisi.strSCHE_CD;
			lblJisi[4].Text = jisi.intCR_INDI_T_SHT + "매 / " + jisi.dblCR_INDI_T_THK;
			lblJisi[13].Text = jisi.strCARJOB_NUM;
			lblJisi[14].Text = jisi.strCARJOB_DATA;
			lblJisi[15].Text = jisi.strCARJOB_TERM;
			for (int i = 0; i < 5; i++)
			{
				bool bMat = jisi.strMAT_NO[i].Length > 0;
				lblJisi[16 + i * 5].Text = jisi.strMAT_NO[i];
				lblJisi[17 + i * 5].Text = bMat ? jisi.dblMAT_THK[i].ToString() : "";
				lblJisi[18 + i * 5].Text = bMat ? jisi.dblMAT_WTH[i].ToString() : "";
				lblJisi[19 + i * 5].Text = bMat ? jisi.dblMAT_LEN[i].ToString() : "";
				lblJisi[20 + i * 5].Text = bMat ? jisi.intMAT_WGT[i].ToString() : "";
			}
			lbl_COIL_INFO_WEIGHT.Text = jisi.intCR_INDI_T_WGT.ToString();
			lblJisi[41].Text = jisi.strNEXT_NAME;
			lblJisi[42].Text = jisi.strNEXT_NUM_WEIGHT;
			lblJisi[43].Text = jisi.strNEXT_UP;
			lblJisi[44].Text = jisi.strNEXT_DOWN;

			if (Common.strJobState == "wait")
			{
				lblJisi[45].Text = "";
				lblJisi[46].Text = "";
				lblJisi[47].Text = "";
				lbl_Soft_LOCATION_TARGET.Text = "";
			}
			else
			{
				// Targets are divided by 1000 and shown with two decimals after a leading space,
				// so 15300 shows as 15.30. The DOWN target is used only in the "down" state.
				lblJisi[45].Text = String.Format("{0: #0.#0}", (bDown ? jisi.intDOWN_CVRING_ALW : jisi.intUP_CVRING_ALW) / 1000.0);
				lblJisi[46].Text = String.Format("{0: #0.#0}", (bDown ? jisi.intDOWN_CSW_ALW : jisi.intUP_CSW_ALW) / 1000.0);
				lblJisi[47].Text = String.Format("{0: #0.#0}", (bDown ? jisi.intDOWN_HEIT : jisi.intUP_HEIT) / 1000.0);
				lbl_Soft_LOCATION_TARGET.Text = bDown ? jisi.strDOWN_LOAD_LOC : jisi.strUP_LOAD_LOC;
			}
		}

		//인터락 상태 표시
		private void IlDisp()
		{
			// Slots at or beyond initIn.ILNum get empty text but keep their last back color. The
			// other slots show "설정" in orange when locked and "해제" on white otherwise.
			Label[] lblIL = { lbl_IL_Pick, lbl_IL_Car, lbl_IL_Sca };
			for (int i = 0; i < lblIL.Length; i++)
			{
				if (i >= initIn.ILNum) { lblIL[i].Text = ""; continue; }
				bool bLock = initIn.IL_STATUS[i] == "L";
				lblIL[i].Text = initIn.IL_EQP_CD[i] + (bLock ? " 설정" : " 해제");
				lblIL[i].BackColor = bLock ? Color.Orange : Color.White;
			}
		}
		#endregion

		#region PLC 수신
		//S/B PLC : YHRTC01 + 통모드(A/M/S) + 통Key(0/1/2)
		public void PlcHmiRecv(TransEventArgs args)
		{
			if (InvokeRequired) { Invoke(new TransEventHandler(PlcHmiRecv), args); return; }

			string strMsg = args.TransMsg;
			// Frames shorter than 9 characters or with another prefix are ignored, which keeps the
			// two Substring calls in range.
			if (strMsg.Length < 9 || !strMsg.StartsWith("YHRTC01")) return;
			Common.strTongMode = strMsg.Substring(7, 1);
			Common.strTongKey = strMsg.Substring(8, 1);
			lblTongMode_State.Text = "통모드 " + Common.strTongMode;
			lblTongKey.Text = "통KEY " + Common.strTongKey;
		}

		//충돌방지 PLC : YHRCD + 7 Flag
		public void PlcCDHmiRecv(TransEventArgs args)
		{
			if (InvokeRequired) { Invoke(new TransEventHandler(PlcCDHmiRecv), args); return; }

			string strMsg = args.TransMsg;
			// At least 12 characters are needed for the 7 flags at offsets 5 to 11. Flag 0 also
			// drives the button color and the toggle direction of key 11.
			if (strMsg.Length < 12 || !strMsg.StartsWith("YHRCD")) return;
			string strFlag = strMsg.Substring(5, 7);
			Common.strPlcCD0 = strFlag.Substring(0, 1);
			Common.strPlcCD1 = strFlag.Substring(1, 1);
			Common.strPlcCD2 = strFlag.Substring(2, 1);
			Common.strPlcCD3 = strFlag.Substring(3, 1);
			Common.strPlcCD4 = strFlag.Substring(4, 1);
			Common.strPlcCD5 = strFlag.Substring(5, 1);
			Common.strPlcCD6 = strFlag.Substring(6, 1);
			Common.strPlcCDLog = log.PlcCDMsgCode(strFlag);
			btnPLCCDState.Text = Common.strPlcCDLog;
			btnModPLCCD.BackColor = Common.strPlcCD0 == "1" ? Color.LawnGreen : Color.LightBlue;
		}
		#endregion

		#region 공통
		//메시지 표시 : "L" Local, "S" Server
		public void msgSet(string strMsg, string strGbn)
		{
			// Any code other than "S" goes to the local box.
			TextBox txtMsg = strGbn == "S" ? Sever_Msg : Local_Msg;
			txtMsg.AppendText("[" + DateTime.Now.ToString("HH:mm:ss") + "] " + strMsg + "\r\n");
		}

		/// <summary>
		/// These helpers return the current local time as compact digits: yyyyMMdd, HHmmss, and
		/// yyyyMMddHHmmss. The last form is 14 characters, matching the 14-wide time fields of the
		/// pick and put messages.
		/// </summary>
		public string DateToString()
		{
			return DateTime.Now.ToString("yyyyMMdd");
		}

		public string TimeToString()
		{
			return DateTime.Now.ToString("HHmmss");
		}

		public string DateTimeToString()
		{
			return DateTime.Now.ToString("yyyyMMddHHmmss");
		}
		#endregion
	}
}
