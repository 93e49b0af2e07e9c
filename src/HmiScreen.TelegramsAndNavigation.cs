/*
 * Builds outgoing telegrams and drives the crane navigation screen. The *TcEdit methods fill the
 * shared telegram objects (put, pick, request, fault, mode, crposi, onoff, tcstop, statRcv, Plc)
 * with header, timestamp, crane number and job fields; some, such as CranePosiSend, OnOffTcEdit
 * and PickPutSend, also serialize the object and hand it to one of the Send methods. Each Send
 * method wraps the string in a TransEventArgs and raises a channel event on EventTrans. The
 * display methods read the shared Common state (sensor coordinates, job state, modes) and the
 * current job in jisi to colour labels, move the crane graphic, trigger beeps and fire automatic
 * hoist or lower key events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

namespace CLTS
{
	public partial class HmiScreen : Form
	{
		#region Tc전문작성
		/// <summary>
		/// Fills the put telegram with the lowering location from the current job and the live
		/// sensor coordinates; serializing and sending it is left to the caller.
		/// </summary>
		public void PutTcEdit(bool bAutoFlag)
		{
			put.strHeader = Common.strSndHeader2;
			put.strRiseDate = DateToString();
			put.strRiseTime = TimeToString();
			put.strSystem = "I";
			put.EQP_CD = strCraneNo;
			put.HNDL_MODE = Common.strMode;
			put.OP_TP = "4";
			put.SCHE_CD = jisi.strSCHE_CD;
			put.CR_OP_INDI_ID = jisi.strCR_OP_INDI_ID;
			put.DOWN_LOAD_LOC = jisi.strDOWN_LOAD_LOC;
			put.DOWN_DAN = jisi.strDOWN_DAN;
			put.DOWN_CVRING_ALW = Common.intDX.ToString();
			put.DOWN_CSW_ALW = Common.intDY.ToString();
			put.DOWN_HEIT = String.Format( "{0:0000#}", Common.intDZ );
			// The format pads DZ to at least five digits, and the substring keeps the last five:
			// 123 becomes "00123", 1234567 becomes "34567", and -12 ("-00012") becomes "00012",
			// losing the sign.
			put.DOWN_HEIT = put.DOWN_HEIT.Substring(put.DOWN_HEIT.Length-5,5);
			put.OHC_DOWN_LOC_MOVE_ST_DT = OHC_DOWN_LOC_MOVE_ST_DT;
			put.OHC_DOWN_LOC_MOVE_ED_DT = OHC_DOWN_LOC_MOVE_ED_DT;
			put.OHC_DOWN_OP_DT = DateTimeToString();
		}

		/// <summary>
		/// Mirrors PutTcEdit for the pick telegram, with OP_TP "2" and the upload location from the
		/// job; UP_DAN is always sent empty.
		/// </summary>
		public void PickTcEdit(bool bAutoFlag)
		{
			pick.strHeader = Common.strSndHeader2;
			pick.strRiseDate = DateToString();
			pick.strRiseTime = TimeToString();
			pick.strSystem = "I";
			pick.EQP_CD = strCraneNo;
			pick.HNDL_MODE = Common.strMode;
			pick.OP_TP = "2";
			pick.SCHE_CD = jisi.strSCHE_CD;
			pick.CR_OP_INDI_ID = jisi.strCR_OP_INDI_ID;
			pick.UP_LOAD_LOC = jisi.strUP_LOAD_LOC;
			pick.UP_DAN = "";
			pick.UP_CVRING_ALW = Common.intDX.ToString();
			pick.UP_CSW_ALW = Common.intDY.ToString();
			pick.UP_HEIT = String.Format( "{0:0000#}", Common.intDZ );
			// Same five-digit trim as the put telegram: the field is always exactly five
			// characters long.
			pick.UP_HEIT = pick.UP_HEIT.Substring(pick.UP_HEIT.Length-5,5);
			pick.OHC_UP_LOC_MOVE_ST_DT = OHC_DOWN_LOC_MOVE_ST_DT;
			pick.OHC_UP_LOC_MOVE_ED_DT = OHC_DOWN_LOC_MOVE_ED_DT;
			pick.OHC_UP_OP_DT = DateTimeToString();
		}

		/// <summary>
		/// Builds the job request telegram. When btnNum is 2 it sends OP_TP "9"; for any other
		/// value the OP_TP follows Common.strJobState.
		/// </summary>
		public void JisiTcEdit(int btnNum)
		{
			request.strHeader = Common.strSndHeader3;
			request.strRiseDate = DateToString();
			request.strRiseTime = TimeToString();
			request.strSystem = "I";
			request.EQP_CD = strCraneNo;
			request.HNDL_MODE = Common.strMode;

			if(btnNum == 2)
			{
				request.OP_TP = "9";
				log.EventMsg("1015");		//작업지시 예약 작업취소 버튼 클릭
			}
			else
			{
				// The "up" state gives "1", "down" gives "3", and every other state, including
				// "R?", gives "W".
				if(Common.strJobState == "up")
					request.OP_TP = "1";
				else if(Common.strJobState == "down")
						request.OP_TP = "3";
					 else // "R?"
						request.OP_TP = "W";
				log.EventMsg("1007");		//작업지시 요청 버튼 클릭
			}

			// An empty schedule code or instruction id is replaced by blanks (8 and 18 spaces), so
			// the fixed-width telegram keeps its layout. A null value would throw here, because
			// Length is read before the check.
			if(jisi.strSCHE_CD.Length != 0)
				request.SCHE_CD = jisi.strSCHE_CD;
			else request.SCHE_CD = "        ";

			if(jisi.strCR_OP_INDI_ID.Length != 0)
				request.CR_OP_INDI_ID = jisi.strCR_OP_INDI_ID;
			else  request.CR_OP_INDI_ID = "                  ";

			request.CUR_CROSS_CRD = Common.intDX.ToString();
			request.CUR_FORWARD_CRD = Common.intDY.ToString();
			msgSet(Common.EventMsg1, "L");
		}

		/// <summary>
		/// Builds the fault telegram, which asks for the opposite of the current fault state. When
		/// Common.strFault is "R", PROB_STATUS is "B"; for any other value it is "R".
		/// </summary>
		public void FaultTcEdit()
		{
			fault.strHeader = Common.strSndHeader4;
			fault.strRiseDate = DateToString();
			fault.strRiseTime = TimeToString();
			fault.strSystem = "I";
			fault.EQP_CD = strCraneNo;

			if(Common.strFault.Equals("R"))		//고장복구
			{
				fault.PROB_STATUS = "B";
				log.EventMsg("1013");		//고장복구 
			}
			else	// 고장등록
			{
				fault.PROB_STATUS = "R";
				log.EventMsg("1014");		//고장등록
			}

			fault.YD_EQP_PAUSE_CODE = "0000";
			fault.YD_EQP_TRBL_RCVR_DT = DateTimeToString();
			msgSet(Common.EventMsg1, "L");
		}
		
        /// <summary>
        /// Requests the opposite of the current handling mode. Mode "1" asks for "2", and anything
        /// else asks for "1".
        /// </summary>
        public void ModeTcEdit()
		{
			mode.strHeader = Common.strSndHeader6;
			mode.strRiseDate = DateToString();
			mode.strRiseTime = TimeToString();
			mode.strSystem = "I";
			mode.EQP_CD = strCraneNo;

			if(Common.strMode.Equals("1"))	//오프라인 전환
			{
				mode.HNDL_MODE = "2";
				log.EventMsg("1017");		
			}
			else		//온라인 전환
			{
				mode.HNDL_MODE = "1";
				log.EventMsg("1016");
			}
			msgSet(Common.EventMsg1, "L");
		}

        public void CraneXYTcEdit()
		{
			crposi.strHeader = Common.strSndHeader7;
			crposi.strRiseDate = DateToString();
			crposi.strRiseTime = TimeToString();
			crposi.strSystem = "I";
			crposi.EQP_CD = strCraneNo;
			crposi.CUR_CROSS_CRD = Common.intDX.ToString();
			crposi.CUR_FORWARD_CRD = Common.intDY.ToString();
		}

		/// <summary>
		/// Builds, serializes, sends and then clears the position telegram in that order, so the
		/// next call starts from an empty crposi.
		/// </summary>
		private void CranePosiSend()
		{
			string sMsg = "";
			CraneXYTcEdit();
			sMsg = crposi.TcEdit();
			TcpSend(sMsg);
			crposi.TcClear();			
		}

		/// <summary>
		/// Builds and sends an interlock request for the equipment at the given index of
		/// initIn.IL_EQP_CD and initIn.IL_SIDE; an index outside those arrays throws. A req_gbn of
		/// 1 sets the lock ("L"), and any other value releases it ("R"). Returns 1 after sending,
		/// or 0 without sending when mach_gbn is not 0, 1 or 2.
		/// </summary>
		public int OnOffTcEdit(int index, int req_gbn)
		{
			onoff.strHeader = Common.strSndHeader8;
			onoff.strRiseDate = DateToString();
			onoff.strRiseTime = TimeToString();
			onoff.strSystem = "I";
			onoff.EQP_CD = strCraneNo;					//온오프 요청

			onoff.IL_EQP_CD = initIn.IL_EQP_CD[index];
			if(req_gbn == 1)	onoff.LOCK_CODE = "L";
			else onoff.LOCK_CODE = "R";

			onoff.LOCK_SIDE = initIn.IL_SIDE[index];

			// mach_gbn picks the operator message wording (pickup crane, car, hand scarfing); only
			// the on-screen text differs, and the telegram is the same.
			if(mach_gbn == 0)
			{
				if(req_gbn == 1)
					msgSet(initIn.IL_EQP_CD[index] + " 픽업크레인 인터락설정 요청하였습니다", "L");
				else
					msgSet(initIn.IL_EQP_CD[index] + " 픽업크레인 인터락해제 요청하였습니다", "L");
			}
			else if(mach_gbn == 1)
			{
				if(req_gbn == 1)
					msgSet(initIn.IL_EQP_CD[index] + " 대차 인터락설정 요청하였습니다", "L");
				else msgSet(initIn.IL_EQP_CD[index] + " 대차 인터락해제 요청하였습니다", "L");
			}
			else if(mach_gbn == 2)
			{
				if(req_gbn == 1)
					msgSet(initIn.IL_EQP_CD[index] + " 핸드스카핑장 인터락설정 요청하였습니다", "L");
				else msgSet(initIn.IL_EQP_CD[index] + " 핸드스카핑장 인터락해제 요청하였습니다", "L");
			}
			else 
			{	msgSet("인터락 설비 구분이 없습니다", "L");		return 0;		}

			string sMsg = onoff.TcEdit();
			TcpSend(sMsg);
			return 1;
		}

		public void TcStopTcEdit(string bgy_no)
		{
			tcstop.strHeader = Common.strSndHeader9;							
			tcstop.strRiseDate = DateToString();
			tcstop.strRiseTime = TimeToString();
			tcstop.strSystem = "I";
			tcstop.EQP_CD = strCraneNo;					//컨베이어 Stop Request

			tcstop.TR_EQP_CD = bgy_no;
		}

		/// <summary>
		/// Copies fields out of a received message by fixed offsets: 6 characters at 70 and 76,
		/// then single characters at 82 and 84 (83 is skipped). strMsg must be at least 85
		/// characters long, or Substring throws ArgumentOutOfRangeException.
		/// </summary>
		public void StatRcvTcEdit(string strMsg)
		{
			statRcv.strHeader = Common.strSndHeader10;
			statRcv.strRiseDate = DateToString();
			statRcv.strRiseTime = TimeToString();
			statRcv.strSystem = "I";

			statRcv.strEQP_CD = strMsg.Substring(70,6);
			statRcv.strIL_EQP_CD = strMsg.Substring(76, 6);
			statRcv.strLOCK_CODE = strMsg.Substring(82, 1);
			statRcv.strIL_SIDE = strMsg.Substring(84, 1);
		}
		#endregion

		#region Plc전문작성
		/// <summary>
		/// Fills the PLC telegram from the current job. Each double is converted with
		/// Convert.ToInt32, which rounds to the nearest integer, with halves going to the even one
		/// (12.5 becomes 12). dblMAT_THK must hold at least five entries.
		/// </summary>
		public void TcSndPlcTcEdit()
		{
			Plc.msg_id = "YHSCT01";
			Plc.sheet = jisi.intCR_INDI_T_SHT.ToString();
			Plc.slab_width = jisi.dblCR_MAX_WTH.ToString();
			Plc.slab_thk = Convert.ToInt32(jisi.dblCR_INDI_T_THK).ToString();
			Plc.no1_thk = Convert.ToInt32(jisi.dblMAT_THK[0]).ToString();
			Plc.no2_thk = Convert.ToInt32(jisi.dblMAT_THK[1]).ToString();
			Plc.no3_thk = Convert.ToInt32(jisi.dblMAT_THK[2]).ToString();
			Plc.no4_thk = Convert.ToInt32(jisi.dblMAT_THK[3]).ToString();
			Plc.no5_thk = Convert.ToInt32(jisi.dblMAT_THK[4]).ToString();
			Plc.sb_hit_offset = intVision.ToString();
			Plc.op_mode = Common.strTongMode;
			Plc.spare = "          ";
		}
		#endregion

		#region 무전송신
		public void PutTroubleTcEdit()
		{
		}

		public void AutoPickUpTcEdit()
		{
		}

		public void SystemOnOffTcEdit(bool bSystemOnOff)
		{
		}
		#endregion

		#region 대차 및 연동  Send 클래스 메시지 발생
		//TCP Send
		public void TcpSend(string strMsg)
		{
			// All four Send methods follow this pattern: wrap the string in TransEventArgs and
			// raise the channel's event on EventTrans. TcpSend is the only one with no guard
			// condition.
			TransEventArgs tcTev = new TransEventArgs();
			tcTev.TransMsg = strMsg;
			EventTrans.OnTransHmiTcp(tcTev);	
		}

		//대차 Dz Send
		public void DzSend(string strMsg)
		{
			// A Dz port number of 0 means the channel is not configured, so the message is dropped
			// silently.
			if(intDzPort == 0) return;
			TransEventArgs tcTev = new TransEventArgs();
			tcTev.TransMsg = strMsg;
			EventTrans.OnTransHmiDz(tcTev);	
		}

		//PLC Send
		public void PlcSend(string strMsg)
		{		
			// Messages reach the PLC only when GW_HEIGHT_PLC is "1"; any other setting drops them
			// silently.
			if(initIn.GW_HEIGHT_PLC != "1")
				return;
			TransEventArgs tcTev = new TransEventArgs();
			tcTev.TransMsg = strMsg;
			EventTrans.OnTransHmiPlc(tcTev);
		}

		//CD PLC Send
		public void PlcCDSend(string strMsg)
		{		
			// Same guard as DzSend, on the CD PLC port number.
			if(intPlcCDPort == 0)
				return;
			TransEventArgs tcTev = new TransEventArgs();
			tcTev.TransMsg = strMsg;
			EventTrans.OnTransHmiPlcCD(tcTev);
		}
        #endregion

        #region 내비 화면 표시

        /// <summary>
        /// Clears the coordinate labels, maps the labels and buttons into the lblJisi and btnKey
        /// arrays, and wires the buttons. lblJisi needs at least 54 slots and btnKey at least 12.
        /// Slots 5 to 12 stay null, and the clearing loop skips them.
        /// </summary>
        public void ControlCreate()
        {
            lbl_CRANE_LOCATION_TARGET_DX.Text = "";
            lbl_CRANE_LOCATION_TARGET_DY.Text = "";
            lbl_CRANE_LOCATION_TARGET_DZ.Text = "";
            lbl_CRANE_LOCATION_NOW_DX.Text = "";
            lbl_CRANE_LOCATION_NOW_DY.Text = "";
            lbl_CRANE_LOCATION_NOW_DZ.Text = "";

            lblJisi[0] = lbl_NOW_JOB_UP;
            lblJisi[1] = lbl_NOW_JOB_DOWN;
            lblJisi[2] = lbl_NOW_JOB_NUM;
            lblJisi[3] = lbl_NOW_JOB_NAME;
            lblJisi[4] = lbl_NOW_JOB_THICK;
            lblJisi[5] = null;
            lblJisi[6] = null;
            lblJisi[7] = null;
            lblJisi[8] = null;
            lblJisi[9] = null;
            lblJisi[10] = null;
            lblJisi[11] = null;
            lblJisi[12] = null;
            lblJisi[13] = lbl_CARJOB_INFO_NUM;
            lblJisi[14] = lbl_CARJOB_JISI_DATA;
            lblJisi[15] = lbl_CARJOB_INFO_TERM;
            lblJisi[16] = lbl_SLAB_NO1;
            lblJisi[17] = lbl_SLAB_NO1_THICK;
            lblJisi[18] = lbl_SLAB_NO1_WIDTH;
            lblJisi[19] = lbl_SLAB_NO1_LENGTH;
            lblJisi[20] = lbl_SLAB_NO1_WEIGHT;
            lblJisi[21] = lbl_SLAB_NO2;
            lblJisi[22] = lbl_SLAB_NO2_THICK;
            lblJisi[23] = lbl_SLAB_NO2_WIDTH;
            lblJisi[24] = lbl_SLAB_NO2_LENGTH;
            lblJisi[25] = lbl_SLAB_NO2_WEIGHT;
            lblJisi[26] = lbl_SLAB_NO3;
            lblJisi[27] = lbl_SLAB_NO3_THICK;
            lblJisi[28] = lbl_SLAB_NO3_WIDTH;
            lblJisi[29] = lbl_SLAB_NO3_LENGTH;
            lblJisi[30] = lbl_SLAB_NO3_WEIGHT;
            lblJisi[31] = lbl_SLAB_NO4;
            lblJisi[32] = lbl_SLAB_NO4_THICK;
            lblJisi[33] = lbl_SLAB_NO4_WIDTH;
            lblJisi[34] = lbl_SLAB_NO4_LENGTH;
            lblJisi[35] = lbl_SLAB_NO4_WEIGHT;
            lblJisi[36] = lbl_SLAB_NO5;			// 작업정보_소재5
            lblJisi[37] = lbl_SLAB_NO5_THICK;
            lblJisi[38] = lbl_SLAB_NO5_WIDTH;
            lblJisi[39] = lbl_SLAB_NO5_LENGTH;
            lblJisi[40] = lbl_SLAB_NO5_WEIGHT;

            lblJisi[41] = lbl_NEXT_JOB_NAME;
            lblJisi[42] = lbl_NEXT_JOB_NumWeight;
            lblJisi[43] = lbl_NEXT_JOB_UP;
            lblJisi[44] = lbl_NEXT_JOB_DOWN;

            lblJisi[45] = lbl_CRANE_LOCATION_TARGET_DX;
            lblJisi[46] = lbl_CRANE_LOCATION_TARGET_DY;
            lblJisi[47] = lbl_CRANE_LOCATION_TARGET_DZ;
            lblJisi[48] = lbl_CRANE_LOCATION_NOW_DX;
            lblJisi[49] = lbl_CRANE_LOCATION_NOW_DY;
            lblJisi[50] = lbl_CRANE_LOCATION_NOW_DZ;

            lblJisi[51] = lbl_CRANE_LOCATION_GAP_DX;
            lblJisi[52] = lbl_CRANE_LOCATION_GAP_DY;
            lblJisi[53] = lbl_CRANE_LOCATION_GAP_DZ;

            // 내비지시 전체
            foreach (Label lbl in lblJisi)
            {
                if (lbl != null) lbl.Text = "";
            }

            btnKey[0] = btn_TAKE_UP;
            btnKey[1] = btn_TAKE_DOWN;
            btnKey[2] = btn_REQ_INIT;
            btnKey[3] = btn_REQ_ONOFFMODE;
            btnKey[4] = btn_REQ_FAULT;
            btnKey[5] = btn_REQ_JOB;
            btnKey[6] = btnModCha;
            btnKey[7] = btnModAuto;
            btnKey[8] = btn_IL_Pick;
            btnKey[9] = btn_IL_Car;
            btnKey[10] = btn_IL_Sca;
            btnKey[11] = btnModPLCCD;

            int j = 0;
            foreach (Button btk in btnKey)
            {
                // Every button shares Key_Click, and its Tag holds its array index as a string
                // ("0" to "11"). Calling this method a second time would attach the handler again,
                // so each click would fire Key_Click twice.
                btk.Click += new System.EventHandler(Key_Click);
                btk.Tag = j.ToString();
                j = j + 1;
            }
        }
		/// <summary>
		/// Colours each status button green or orange from the matching Common flag, and sets the
		/// online, fault and tong-mode texts.
		/// </summary>
		public void CrStatDisp()
		{
			if(Common.bTcpStat)
			{
                btnSERVER_INFO.BackColor = Color.LawnGreen;
			}
			else
			{
                btnSERVER_INFO.BackColor = Color.DarkOrange;
			}
			
			if(Common.bDxStat)
			{
                btnDXLASER_INFO.BackColor = Color.LawnGreen;
			}
			else
			{
                btnDXLASER_INFO.BackColor = Color.DarkOrange;
			}

			if(Common.bDyStat)
			{
                btnDYLASER_INFO.BackColor = Color.LawnGreen;
			}
			else
			{
                btnDYLASER_INFO.BackColor = Color.DarkOrange;
			}

			if(Common.bDzStat)
			{
                btnDZLASER_INFO.BackColor = Color.LawnGreen;
			}
			else
			{
                btnDZLASER_INFO.BackColor = Color.DarkOrange;
			}

			if(Common.bSbPlcStat)
			{
                btnPLC.BackColor = Color.LawnGreen;
			}
			else
			{
                btnPLC.BackColor = Color.DarkOrange;
			}

			if(Common.bCDPlcStat)
			{
                btnPLCCD.BackColor = Color.LawnGreen;
			}
			else
			{
                btnPLCCD.BackColor = Color.DarkOrange;
			}


			if(Common.strMode.Equals("1"))  //온라인
			{
                btnONOFLINE_INFO.BackColor = Color.LawnGreen;
                btnONOFLINE_INFO.Text = "ON LINE";
			}
			else
			{
                btnONOFLINE_INFO.BackColor = Color.DarkOrange;
                btnONOFLINE_INFO.Text = "OFF LINE";
			}

			// A strFault of "R" shows the normal state and offers registration; any other value
			// shows the fault state and offers recovery. This matches the request FaultTcEdit
			// builds.
			if(Common.strFault.Equals("R")) //정상
			{
                btnFAULT_INFO.BackColor = Color.LawnGreen;
                btnFAULT_INFO.Text = "정상";
                btn_REQ_FAULT.Text = "고장 등록";
			}
			else
			{
                btnFAULT_INFO.BackColor = Color.DarkOrange;
                btnFAULT_INFO.Text = "고장";
                btn_REQ_FAULT.Text = "고장 복구";
			}


			// The tong-mode buttons are only updated when the height PLC is enabled. Both "A" and
			// "M" highlight and disable the Auto button, "S" highlights the other button, and any
			// other value enables both and shows the mode-error text.
			if(initIn.GW_HEIGHT_PLC == "1")
			{
				if(Common.strTongMode.Equals("A"))	// Auto Mode
				{
                    btnModAuto.BackColor = Color.LawnGreen;
					btnModAuto.Enabled = false;
                    btnModCha.BackColor = Color.LightBlue;
					btnModCha.Enabled = true;
                    lblTongMode.Text = "AUTO모드";
				}
				else if(Common.strTongMode.Equals("M"))	// Manual Mode
				{
                    btnModAuto.BackColor = Color.LawnGreen;
					btnModAuto.Enabled = false;
                    btnModCha.BackColor = Color.LightBlue;
					btnModCha.Enabled = true;
                    lblTongMode.Text = "MANUAL모드";
				}
				else if(Common.strTongMode.Equals("S")) // 차상국 Mode
				{
                    btnModCha.BackColor = Color.LawnGreen;
					btnModCha.Enabled = false;
                    btnModAuto.BackColor = Color.LightBlue;
					btnModAuto.Enabled = true;
                    lblTongMode.Text = "차상국모드";
				}
				else
				{
                    btnModCha.BackColor = Color.LightBlue;
					btnModCha.Enabled = true;
                    btnModAuto.BackColor = Color.LightBlue;
					btnModAuto.Enabled = true;
                    lblTongMode.Text = "모드이상";
				}
			}
		}		//표시기 출력

		//센서 값이 이상할 경우, 에러처리
		public bool SensorCheck()
		{
			// Returns false when DX or DY has moved more than its tolerance since the last
			// accepted reading. The stored baseline is updated only on success, so a jump is
			// measured against the last good value.
			int curDx=0, curDy=0;
			
			curDx = Common.intDX;	
			curDy = Common.intDY;	

			Console.WriteLine("Dx[" + Common.intBeforeDX + ", " + curDx + "] Dy[" + 
				Common.intBeforeDY + ", " + curDy + "]");

			// A baseline of 0 is treated as "no reading yet" and set to the current value, so the
			// first call always passes. A real coordinate of 0 is treated the same way.
			if (Common.intBeforeDX == 0)
				Common.intBeforeDX = curDx;

			if (Common.intBeforeDY == 0)
				Common.intBeforeDY = curDy;

			// 주행, 횡행 변동량이 허용치 이내인 경우만 처리
			if (Math.Abs(Common.intBeforeDX - curDx) > intResultDxTol ||
				Math.Abs(Common.intBeforeDY - curDy) > intResultDyTol)
			{
				strLogMsg = "좌표 변동 주행[" + Common.intBeforeDX + ", " + curDx + "] 횡행[" + Common.intBeforeDY + ", " + curDy + "]";
				log.LogWrite(TASK, strLogMsg);
				return false;
			}
			else
			{
				Common.intBeforeDX = curDx;
				Common.intBeforeDY = curDy;
				return true;
			}
		}

		public void PickPutSend()
		{
			TcSndPlcTcEdit();
			string sMsg = Plc.TcEdit(2);
			PlcSend(sMsg);			//Plc Send

			log.EventMsg("1019");
			log.EventMsg("2002");
		}

		//작업지시에 변동이 있는지 확인(작업지시 저장 확인 작업)
		public void JisiBeep()
		{
			// Moving more than 200 units in DX away from intJisiDx silences the job beep. For
			// example, intJisiDx 50000 and DX 50300 give a gap of 300, so bJisiBeep is cleared.
			if(Math.Abs(intJisiDx - Common.intDX) > 200)
				Common.bJisiBeep = false;

			intJisiCnt++;

			if(Common.strJobState == "up" || Common.strJobState == "down" || Common.strJobState == "R?")
			{
				// The beep fires on every second call only while a job state is active. When
				// intJisiBeepMax is 0 the counter resets to 0 after each beep, so the even-call
				// pattern restarts.
				if(intJisiCnt % 2 == 0)
				{
					if(Common.bJisiBeep)
					{
                        bs.BeepStart(intJisiBeepSet[0], intJisiBeepSet[1]);
						if(intJisiBeepMax == 0)
							intJisiCnt = 0;
					}
				}
			}
        }

        //내비내용 화면에 표시

        public void NivigatorDisp()
        {
            try
            {
                // Raw sensor values are shown divided by 1000 with two decimals and a leading
                // space; for example, 12340 displays as " 12.34".
                lbl_CRANE_LOCATION_NOW_DX.Text = String.Format("{0: #0.#0}", Convert.ToDouble(Common.intDX) / 1000.0);
                lbl_CRANE_LOCATION_NOW_DY.Text = String.Format("{0: #0.#0}", Convert.ToDouble(Common.intDY) / 1000.0);
                lbl_CRANE_LOCATION_NOW_DZ.Text = String.Format("{0: #0.#0}", Convert.ToDouble(Common.intDZ) / 1000.0);

                if (Common.strJobState == "up")
                {
                    // The gap is target minus current position, so a positive value means the
                    // target lies ahead in the positive direction.
                    lbl_CRANE_LOCATION_GAP_DX.Text = String.Format("{0: #0.#0}", Convert.ToDouble(jisi.intUP_CVRING_ALW - Common.intDX) / 1000.0);
                    lbl_CRANE_LOCATION_GAP_DY.Text = String.Format("{0: #0.#0}", Convert.ToDouble(jisi.intUP_CSW_ALW - Common.intDY) / 1000.0);
                    lbl_CRANE_LOCATION_GAP_DZ.Text = String.Format("{0: #0.#0}", Convert.ToDouble(jisi.intUP_HEIT - Common.intDZ) / 1000.0);

                    Common.intGapDx = jisi.intUP_CVRING_ALW - Common.intDX;

                    // Within 9000 units of the DX target the crane counts as approaching, and the
                    // crane graphic is then drawn from the DX gap rather than the absolute DX.
                    if (Math.Abs(Common.intGapDx) < 9000)
                        Common.m_bApproach = true;
                    else
                        Common.m_bApproach = false;

                    // Target labels turn green when DX and DY lie inside the pick tolerance
                    // window, and DZ turns green when it is at or below the target height.
                    if (Common.intDX <= intPickTolDxPlus && Common.intDX >= intPickTolDxMinus)
                        lbl_CRANE_LOCATION_TARGET_DX.BackColor = System.Drawing.Color.LightGreen;
                    else
                        lbl_CRANE_LOCATION_TARGET_DX.BackColor = System.Drawing.Color.White;

                    if (Common.intDY <= intPickTolDyPlus && Common.intDY >= intPickTolDyMinus)
                        lbl_CRANE_LOCATION_TARGET_DY.BackColor = System.Drawing.Color.LightGreen;
                    else
                        lbl_CRANE_LOCATION_TARGET_DY.BackColor = System.Drawing.Color.White;

                    if (Common.intDZ <= jisi.intUP_HEIT)
                        lbl_CRANE_LOCATION_TARGET_DZ.BackColor = System.Drawing.Color.LightGreen;
                    else
                        lbl_CRANE_LOCATION_TARGET_DZ.BackColor = System.Drawing.Color.White;
                }
                else if (Common.strJobState == "down")
                {
                    lbl_CRANE_LOCATION_GAP_DX.Text = String.Format("{0: #0.#0}", Convert.ToDouble(jisi.intDOWN_CVRING_ALW - Common.intDX) / 1000.0);
                    lbl_CRANE_LOCATION_GAP_DY.Text = String.Format("{0: #0.#0}", Convert.ToDouble(jisi.intDOWN_CSW_ALW - Common.intDY) / 1000.0);
                    lbl_CRANE_LOCATION_GAP_DZ.Text = String.Format("{0: #0.#0}", Convert.ToDouble(jisi.intDOWN_HEIT - Common.intDZ) / 1000.0);

                    Common.intGapDx = jisi.intDOWN_CVRING_ALW - Common.intDX;

                    if (Math.Abs(Common.intGapDx) < 9000)
                        Common.m_bApproach = true;
                    else
                        Common.m_bApproach = false;

                    if (Common.intDX <= intPutTolDxPlus && Common.intDX >= intPutTolDxMinus)
                        lbl_CRANE_LOCATION_TARGET_DX.BackColor = System.Drawing.Color.LightGreen;
                    else
                        lbl_CRANE_LOCATION_TARGET_DX.BackColor = System.Drawing.Color.White;

                    if (Common.intDY <= intPutTolDyPlus && Common.intDY >= intPutTolDyMinus)
                        lbl_CRANE_LOCATION_TARGET_DY.BackColor = System.Drawing.Color.LightGreen;
                    else
                        lbl_CRANE_LOCATION_TARGET_DY.BackColor = System.Drawing.Color.White;

                    if (Common.intDZ <= jisi.intDOWN_HEIT)
                        lbl_CRANE_LOCATION_TARGET_DZ.BackColor = System.Drawing.Color.LightGreen;
                    else
                        lbl_CRANE_LOCATION_TARGET_DZ.BackColor = System.Drawing.Color.White;
                }
                else if (Common.strJobState == "R?")
                {
                    // In the "R?" state the gaps are shown against the pickup target, but approach
                    // mode stays off, so the graphic keeps using the absolute DX.
                    Common.m_bApproach = false;

                    lbl_CRANE_LOCATION_GAP_DX.Text = String.Format("{0: #0.#0}", Convert.ToDouble(jisi.intUP_CVRING_ALW - Common.intDX) / 1000.0);
                    lbl_CRANE_LOCATION_GAP_DY.Text = String.Format("{0: #0.#0}", Convert.ToDouble(jisi.intUP_CSW_ALW - Common.intDY) / 1000.0);
                    lbl_CRANE_LOCATION_GAP_DZ.Text = String.Format("{0: #0.#0}", Convert.ToDouble(jisi.intUP_HEIT - Common.intDZ) / 1000.0);
                }
                else
                {
                    Common.m_bApproach = false;

                    lbl_CRANE_LOCATION_GAP_DX.Text = "";
                    lbl_CRANE_LOCATION_GAP_DY.Text = "";
                    lbl_CRANE_LOCATION_GAP_DZ.Text = "";
                }

                // CraneMove gets either the absolute DX or the gap, depending on the approach flag
                // set above; DY is always absolute.
                if (!Common.m_bApproach)
                    crDisp.CraneMove(Common.intDX, Common.intDY, false);
                else
                    crDisp.CraneMove(Common.intGapDx, Common.intDY, false);
            }
            catch (Exception sc)
            {
                strLogMsg = "NivigatorDisp()메서드 Exception Message[" + sc.Message.ToString() + "] ";
                log.LogErrorWrite(TASK, strLogMsg);
            }
        }

		//통운전시 통권상 높이계산
		private int TongHeight()
		{
			// Interpolates the tong stop height linearly from the first material width, between
			// the values for maximum and minimum width. For example, with intMaxTong 100,
			// intMinTong 300, intMaxwidth 2000, intMinwidth 1000 and width 1500: 200 × (−500) /
			// (−1000) + 100 gives 200.
			int iTempTong = 0;
            //	통권상시 로프측정기 정지높이값 최노폭과 최소폭 사이 값 계산
			try
			{
				// The expression is evaluated in double. Equal min and max widths give infinity or
				// NaN, Convert.ToInt32 then throws OverflowException, and the catch makes the
				// method return 0.
				iTempTong = Convert.ToInt32( ( intMinTong-intMaxTong) * 
                            ( jisi.dblMAT_WTH[0] - intMaxwidth)  /
                            ( intMinwidth - intMaxwidth ) + intMaxTong );
			}
			catch(Exception lc)
			{
				strLogMsg = "TongHeight()메서드 Exception Message[" + lc.Message.ToString() + "] ";
				log.LogErrorWrite(TASK, strLogMsg);
			}

			return iTempTong;
		}

		//작업알람
		public void WorkBeep()
		{
			// The counter is reset to 0 once it exceeds 4 while auto mode, tong key "0", an active
			// job and a load-cell reading above 5000 that lies outside the job weight tolerance
			// all hold together.
			intLoadErrorCnt++;
			if(intLoadErrorCnt > 4 && Common.dblLoadCell > 5000.0 && Common.bLoadCellUsed &&
				Common.strTongMode.Equals("A") && Common.strTongKey.Equals("0") &&
				(Common.strJobState == "up" || Common.strJobState == "down") &&
				((Common.dblLoadCell < jisi.intCR_INDI_T_WGT-Common.dblLoadTolMinus) ||
				(Common.dblLoadCell > jisi.intCR_INDI_T_WGT+Common.dblLoadTolPlus)))
			{
				intLoadErrorCnt = 0;
			}			
			if(Common.strJobState == "up")
			{
				// An all-zero load location means there is no target, so the wait display is
				// shown. This return also skips the strPreTongKey update at the end of the method.
				if(jisi.strUP_LOAD_LOC.Equals("0000000000"))
				{
					targetCr.WaitDisp();
					return ;
				}
				// Auto hoisting and blinking only apply while DX and DY are both inside the pick
				// tolerance window; outside it the pick marker is drawn steadily.
				if(Common.intDX <= intPickTolDxPlus && Common.intDX >= intPickTolDxMinus &&
					Common.intDY <= intPickTolDyPlus && 
					Common.intDY >= intPickTolDyMinus)
				{
					if( Common.bDzOnOff && Common.bDzStat &&
						Common.strTongMode.Equals("A") && !Common.bPickPutUsed)
					{
						//자동권상 - Load로드셀 오차 너무 큰 경우 자동권상 처리 안함.
						if(Common.bLoadCellUsed && Common.intDZ-intTongOnOffDz > intTongPickDz &&
							((Common.dblLoadCell < jisi.intCR_INDI_T_WGT-Common.dblLoadTolMinus) ||
							(Common.dblLoadCell > jisi.intCR_INDI_T_WGT+Common.dblLoadTolPlus)))
						{
							intTongOnOffDz = 99999;
						}
						else
						{
							// Auto hoisting sends key "0" once the tong has risen more than
							// intTongPickDz above the recorded on/off height, provided the key is
							// still "0" and the sentinel is not set.
							if(Common.strTongKey.Equals("0") && intTongOnOffDz != 99999 &&
								Common.intDZ-intTongOnOffDz > intTongPickDz)
							{
								strLogMsg = "자동권상 처리 높이[" + Common.intDZ + "]";
								log.LogWrite(TASK, strLogMsg);
								KeyEdit("0", true);
							}
						}
					}

					// The marker is redrawn with the opposite flag on each call, which makes it
					// blink at the caller's timer rate.
					if(!this.bPickBlink)
					{
						targetCr.PickDisp(jisi.intUP_CVRING_ALW, jisi.intUP_CSW_ALW, true, jisi.intCR_INDI_T_SHT);
						this.bPickBlink = true;
					}
					else
					{
						targetCr.PickDisp(jisi.intUP_CVRING_ALW, jisi.intUP_CSW_ALW, false, jisi.intCR_INDI_T_SHT);
						this.bPickBlink = false;
					}
				}
				else 
				{
					targetCr.PickDisp(jisi.intUP_CVRING_ALW, jisi.intUP_CSW_ALW, true, jisi.intCR_INDI_T_SHT);
				}
			}
			else if(Common.strJobState == "down")
			{
				if(jisi.strDOWN_LOAD_LOC.Equals("0000000000"))
				{
					targetCr.WaitDisp();
					return ;
				}
				if(Common.intDX <= intPutTolDxPlus && Common.intDX >= intPutTolDxMinus &&
					Common.intDY <= intPutTolDyPlus && 
					Common.intDY >= intPutTolDyMinus)
				{
					if( Common.bDzOnOff && Common.bDzStat &&
						Common.strTongMode.Equals("A") && !Common.bPickPutUsed)
					{
						// A change of the tong key from "0" on the previous call to "1" now
						// records the current height as the reference for auto lowering.
						// NivigatorDisp runs first so the screen shows this moment. Recording a
						// real height also clears the 99999 sentinel.
						if(strPreTongKey.Equals("0") && Common.strTongKey.Equals("1"))
						{
							NivigatorDisp();
							intTongOnOffDz = Common.intDZ;
							strLogMsg = "자동권하 통OFF->ON 높이[" + intTongOnOffDz + "]";
							log.LogWrite(TASK, strLogMsg);
						}
						// Auto lowering sends key "1" once the tong has risen more than
						// intTongPutDz above the recorded height.
						if(Common.strTongKey.Equals("1") && intTongOnOffDz != 99999 &&
							Common.intDZ-intTongOnOffDz > intTongPutDz)
						{
							strLogMsg = "자동권하 처리 높이[" + Common.intDZ + "]";
							log.LogWrite(TASK, strLogMsg);
							KeyEdit("1", true);
						}
					}
					if(!bPutBlink)
					{
						targetCr.PutDisp(jisi.intDOWN_CVRING_ALW, jisi.intDOWN_CSW_ALW, true);
						this.bPutBlink = true;
					}
					else
					{
						targetCr.PutDisp(jisi.intDOWN_CVRING_ALW, jisi.intDOWN_CSW_ALW, false);
						this.bPutBlink = false;
					}
				}
				else 
				{
					targetCr.PutDisp(jisi.intDOWN_CVRING_ALW, jisi.intDOWN_CSW_ALW, true);
				}
			}
			else if(Common.strJobState == "R?")
			{
				targetCr.ReadyDisp(jisi.intUP_CVRING_ALW, jisi.intUP_CSW_ALW, true);
			}
			else
			{
				targetCr.WaitDisp();
			}
			// Saving the key here is what lets the next call detect the "0" to "1" change; the
			// early returns above skip it.
			strPreTongKey = Common.strTongKey;
		}		//작업 알람
        #endregion
    }
}
