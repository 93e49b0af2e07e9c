using System;
using System.Data;
using System.Text;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace CLTS {

    /// <summary>
    /// Client link to the collision-detection controller; replies are framed by the five-character
    /// headers below and are a fixed 24 bytes long.
    /// </summary>
    public class PlcCollisionDetection : IChatPeer
    {
        #region Private member variable...
        private const string TASK = "PLC CD";
        /// <summary>
        /// Used only as the pause in milliseconds before reconnecting after a failure, not as a
        /// receive size.
        /// </summary>
        private const int CONSTRCVSIZE = 100;

        private const string HEADER1 = "YHRCD";    //데이타 수신 메시지
        private const string HEADER2 = "YHSCD";    //데이타 송신 메시지

        private TcpClient m_Tcpc;
        private IPEndPoint iep;
        private string strLogMsg = "";
        private LogManage log = new LogManage();
        private Thread m_Th = null;                         // 통신 Thread
        private bool m_isRunning = false;                   // 통신 여부
        private bool m_Connecting = false;                  // Connecting중 여부
        private bool m_isStopped = false;                   // Stop 호출 여부
        private NetworkStream m_Stream = null;              // Socket Stream
        private string m_ServerIP = null;                   // 서버 IP Address
        private int m_ServerPort = 0;						// 서버 Port Number
        private string strRcvBuf = null;
        /// <summary>
        /// Size of the next socket read; reset to 24 once a frame is handed on or the buffer is
        /// dropped.
        /// </summary>
        private int intRcvSize = 24;
	    #endregion Private member variable...

	    #region constructor and destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PlcCollisionDetection()
        {
            // Operator commands raised on this event are written straight to the socket on the
            // raising thread.
            EventTrans.transHmiPlcCD += new TransEventHandler(HmiRecv);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~PlcCollisionDetection()
        {
            Stop();
        }
	    #endregion constructor and destructor

        #region Method...
        /// <summary>
        /// 통신 시작
        /// </summary>
        /// <param name="IPAddr">서버 IP address</param>
        /// <param name="PortNo">서버 Port Number</param>
        /// <returns>bool("True" or "False")</returns>
        public bool Start(string IPAddr, int PortNo)
        {
            try
            {
                // A second call while running does nothing and returns false, so a new address
                // needs Stop first.
                if (m_isRunning) return false;

                // 포트 정보를 저장
                m_ServerIP = IPAddr;
                m_ServerPort = PortNo;
                m_isStopped = false;

                // 통신을 위한 Thread 생성
                m_Th = new Thread(new ThreadStart(SocketConn));
                m_Th.IsBackground = true;
                m_Th.Start();
                // Set only after the thread starts, so a failed thread start leaves the object
                // able to try again.
                m_isRunning = true;

                return true;
            }
            catch (Exception e)
            {
                strLogMsg = "PLC CD 통신 스레드 시작 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
                return false;
            }
        }

        /// <summary>
        /// Socket을 닫고, 스레드를 종료한다.
        /// </summary>
        /// <returns>bool("True" or "False")</returns>
        public bool Stop()
        {
            // The stream is closed before the client, then the connect thread is aborted; a
            // receive thread started by SocketConn is not tracked here and ends when its read
            // fails, without closing or reconnecting since its stream is gone, so the status is
            // cleared here.
            m_isStopped = true;
            Common.bCDPlcStat = false;
            if (m_Stream != null)
            {
                m_Stream.Close();
                m_Stream = null;
            }

            if (m_Tcpc != null)
            {
                m_Tcpc.Close();
                m_Tcpc = null;
            }

            if (m_Th != null)
            {
                m_Th.Abort();
                m_Th = null;
            }

            // Returns whether Start had succeeded, and clears m_isRunning so a later Start runs.
            if (!m_isRunning) return false;
            m_isRunning = false;
            return true;
        }

        /// <summary>
        /// 통신 Socket Close
        /// </summary>
        /// <returns>bool("True" or "False")</returns>
        public bool SocketClose()
        {
            try
            {
                if (m_Tcpc != null)
                {
                    m_Tcpc.Close();
                    m_Tcpc = null;
                }
                if (m_Stream != null)
                {
                    m_Stream.Close();
                    m_Stream = null;
                }

                strLogMsg = "PLC CD 소켓 종료!!";
                log.LogWrite(TASK, strLogMsg);

                // Clearing the status flag makes SocketSend refuse to write until a reconnect sets
                // it again.
                Common.bCDPlcStat = false;
                // Cleared so that the SocketConn call that follows a close is not turned away by
                // the guard.
                m_Connecting = false;

                log.AlarmMsg("2005");
            }
            catch (Exception e)
            {
                strLogMsg = "PLC CD 통신 Socket 종료 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }

            return true;
        }

        /// <summary>
        /// stream이 아직 현재 연결일 때만 Socket Close: 먼저 끊김을 본 Thread 하나만 닫고 재접속한다.
        /// </summary>
        private bool SocketClose(NetworkStream stream)
        {
            lock (this)
            {
                if (stream != m_Stream) return false;
                SocketClose();
                return true;
            }
        }

        /// <summary>
        /// 지정된 IP Address, Port Number에 대해 접속 처리
        /// </summary>
        /// <returns></returns>
        public void SocketConn()
        {
            // Guards against overlapping reconnects from the send and receive paths; the check
            // and set are one step under the lock.
            lock (this)
            {
                if (m_Connecting) return;
                m_Connecting = true;
            }

            // Retries once a second until a connection succeeds or Stop is called, blocking its
            // caller.
            while (!m_isStopped)
            {
                try
                {
                    // 서버 접속
                    m_Tcpc = new TcpClient();
                    iep = new IPEndPoint(IPAddress.Parse(m_ServerIP), m_ServerPort);
                    m_Tcpc.Connect(iep);
                    // Writes that stall for five seconds throw, and SocketSend then closes and
                    // reconnects.
                    m_Tcpc.SendTimeout = 5000;
                    m_Stream = m_Tcpc.GetStream();

                    strLogMsg = "IP[" + m_ServerIP + "] PORT[" + m_ServerPort + "] 서버 접속 성공";
                    log.LogWrite(TASK, strLogMsg);

                    log.AlarmMsg("2016");
                    Common.bCDPlcStat = true;

                    // Each successful connect starts a fresh receive loop; the old loop has
                    // already returned through its error or close path.
                    new Thread(new ThreadStart(SocketRecv)) { IsBackground = true }.Start();
                    break;
                }
                catch (Exception e)
                {
                    strLogMsg = "IP[" + m_ServerIP + "] PORT[" + m_ServerPort + "] 서버 접속 실패 Message[" + e.Message + "]";
                    log.LogErrorWrite(TASK, strLogMsg);
                    Common.bCDPlcStat = false;
                    if (m_Tcpc != null) m_Tcpc.Close();
                    Thread.Sleep(1000);
                    continue;
                }
            }

            m_Connecting = false;
        }//SocketConn Method...

        /// <summary>
        /// 지정된 IP Address, Port Number에 대해 강제 접속 처리
        /// </summary>
        /// <returns></returns>
        public bool SocketConn(int intFlag)
        {
            return false;
        }

        
        /// <summary>
        /// Socket을 통해서 String Type 메시지를 송신한다.
        /// </summary>
        /// <param name="sndMsg">String Message</param>
        /// <returns>bool("True" or "False")</returns>
        public bool SocketSend(string sndMsg)
        {
            int mSndMsgLen = sndMsg.Length;
            byte[] mSndBuff = new byte[mSndMsgLen];
            string strPre;

            // Messages sent while disconnected are dropped, not queued, and the caller gets false.
            if (!Common.bCDPlcStat)
                return false;

            mSndBuff.Initialize();

            NetworkStream stream = m_Stream;
            if (stream != null)
            {
                // Encoding.Default is the system ANSI code page, so the byte count can differ from
                // the string length for non-ASCII text.
                mSndBuff = Encoding.Default.GetBytes(sndMsg);

                try
                {
                    stream.Write(mSndBuff, 0, mSndBuff.Length);
                    
                    // Logging happens only after the write succeeded, so a failed send leaves no
                    // send entry, just the error.
                    strPre = PlcSendLog(mSndBuff.Length, sndMsg);

                    strLogMsg = strPre + " SIZE[" + mSndBuff.Length.ToString().PadLeft(2) + "] [" + sndMsg + "]";
                    log.LogPlcCDStatWrite(TASK, strLogMsg + log.PlcCDMsgCode(sndMsg));

                    LogSend(strLogMsg);
                }
                catch (Exception e)
                {
                    strLogMsg = "PLC CD 송신 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                    log.LogErrorWrite(TASK, strLogMsg);

                    // Only the first thread to see this link fail tears it down; the reconnect
                    // runs on its own thread, so a command sender does not wait for the controller.
                    if (!SocketClose(stream)) return false;
                    Thread.Sleep(CONSTRCVSIZE);
                    new Thread(new ThreadStart(SocketConn)) { IsBackground = true }.Start();
                    return false;
                }

                return true;
            }

            return false;
        }


        /// <summary>
        /// Socket을 통해서 수신된 Complete Message에 대해서 처리
        /// </summary>
        public void SocketRecv()
        {
            Byte[] mRcvBuff;
            Int32 ipRcvMsgLen = 0;

            string strRcvMsg;
            string strPre;
            // The link this loop reads; once another thread closes or replaces it, the loop ends.
            NetworkStream stream = m_Stream;

            try
            {
                while (stream != null && stream == m_Stream)
                {
                    mRcvBuff = new byte[intRcvSize];
                    // Read returns whatever has arrived, up to intRcvSize bytes, so a frame can
                    // arrive split over several reads.
                    ipRcvMsgLen = stream.Read(mRcvBuff, 0, mRcvBuff.Length);

                    // A zero-byte read means the peer closed the connection.
                    if (!(ipRcvMsgLen > 0))
                    {   // Close되었을 경우.

                        strLogMsg = "BYTE[" + ipRcvMsgLen + "]";
                        log.LogPlcCDStatWrite(TASK, strLogMsg);

                        TcpRecvLog(ipRcvMsgLen, "".PadRight(7));

                        if (!SocketClose(stream)) return;
                        Thread.Sleep(CONSTRCVSIZE);
                        SocketConn();
                        // Returns so this loop ends; the reconnect starts a new receive thread.
                        return;
                    }
                    else
                    {
                        //0은 공백('20h')으로 전환
                        Int32 Pc = 0;
                        // Zero bytes become spaces so that the Replace below removes them together
                        // with real spaces.
                        while (Pc < mRcvBuff.Length)
                        {
                            if (mRcvBuff[Pc] == 0x00)
                                mRcvBuff[Pc] = 0x20;

                            Pc++;
                        }

                        // All spaces are stripped, so the text passed on can be shorter than the
                        // bytes read and never holds a space.
                        strRcvMsg = Encoding.Default.GetString(mRcvBuff, 0, ipRcvMsgLen).Replace(" ", "");

                        strPre = TcpRecvLog(ipRcvMsgLen, strRcvMsg);

                        strLogMsg = strPre + " SIZE[" + ipRcvMsgLen.ToString().PadLeft(3) + "] [" + strRcvMsg + "]";
                                            
                        LogSend(strLogMsg);

                        RcvMsgEdit(ipRcvMsgLen, strRcvMsg);
                    }
                }//while (m_Stream != null)...
            }
            catch (SocketException e)
            {
                strLogMsg = "PLC CD 수신 SocketException Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
                
                if (!SocketClose(stream)) return;
                Thread.Sleep(CONSTRCVSIZE);
                SocketConn();

            }
            catch (System.IO.IOException e)
            {
                strLogMsg = "PLC CD 수신 IOException Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
                
                if (!SocketClose(stream)) return;
                Thread.Sleep(CONSTRCVSIZE);
                SocketConn();
            }
            catch (Exception e)
            {
                strLogMsg = "PLC CD수신 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }
            
        }

        public void SndMsg_Edit(string sndMsg)
        {
        }

        /// <summary>
        /// Socket을 통해서 수신된 Complete Message에 대해서 처리
        /// </summary>
        /// <param name="strRcvMsg">수신된 Complete Message</param>
        public void RcvMsgEdit(int intReadSize, string strRcvMsg)
        {
            Int32 iFrom1 = 0;
            Int32 iFrom2 = 0;
            Int32 ipPosStart = 0;

            try
            {
                // Appends to any partial frame left by earlier reads.
                strRcvBuf = strRcvBuf + strRcvMsg;

                Byte[] mRcvBuff;
                mRcvBuff = new byte[intReadSize];
                mRcvBuff = Encoding.Default.GetBytes(strRcvBuf);

                int iHead1 = strRcvBuf.IndexOf(HEADER1, 0);
                int iHead2 = strRcvBuf.IndexOf(HEADER2, 0);

                // Takes the earliest of the two headers; text before it is skipped when the frame
                // is cut out.
                if (iHead1 >= 0 && iHead2 >= 0)
                {
                    if (iHead1 < iHead2) ipPosStart = iHead1;
                    else ipPosStart = iHead2;
                }
                else if (iHead1 >= 0 && iHead2 < 0) ipPosStart = iHead1;
                else if (iHead1 < 0 && iHead2 >= 0) ipPosStart = iHead2;
                else
                {
                    // Data with neither header is dropped entirely.
                    strRcvBuf = "";
                    intRcvSize = 24;
                    return;
                }

                // Bytes from the header to the end; fewer than 24 keeps the buffer and waits for
                // more.
                iFrom1 = (mRcvBuff.Length - ipPosStart);
                if (iFrom1 < 24)
                {
                    return;
                }
                
                iFrom2 = 24;

                if (mRcvBuff.Length >= iFrom2)
                {
                    string strRcvStr = "";
                    Byte[] bytData = new byte[iFrom2];
                    // Takes exactly 24 characters from the header; anything after them is kept
                    // below as the start of the next frame.
                    strRcvStr = Encoding.Default.GetString(mRcvBuff, ipPosStart, iFrom2);

                    // The 12 characters from HEADER1 are kept; a frame holding only HEADER2 makes
                    // IndexOf return -1, Substring throw, and the catch drop the buffer.
                    strRcvStr = strRcvStr.Substring(strRcvStr.IndexOf(HEADER1), 12);

                    bytData = Encoding.Default.GetBytes(strRcvStr);

                    string strPre = TcpRecvLog(bytData.Length, strRcvStr);

                    strLogMsg = strPre + " SIZE[" + bytData.Length.ToString().PadLeft(2) + "] [" + strRcvStr + "]";
                    // Characters 5 to 11, the seven after the header, select the code text added
                    // to the status log.
                    log.LogPlcCDStatWrite(TASK, strLogMsg + log.PlcCDMsgCode(strRcvStr.Substring(5,7)));

                    HmiSend(strRcvStr, bytData);

                    strRcvBuf = Encoding.Default.GetString(mRcvBuff, ipPosStart + iFrom2, mRcvBuff.Length - ipPosStart - iFrom2);
                    intRcvSize = 24;
                }
                else
                {
                    intRcvSize = iFrom2 - mRcvBuff.Length;
                }
            }
            catch (Exception e)
            {
                strRcvBuf = "";
                strLogMsg = "PLC CD 수신편집 Exception Message[" + intReadSize + strRcvMsg + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }

        }

        #endregion Methods...

        #region Event
        /// <summary>
        /// Forwards operator text unchanged; it is not checked for a header or length before
        /// sending.
        /// </summary>
        public void HmiRecv(TransEventArgs args)
        {
            
            string sndMsg = args.TransMsg;

            SocketSend(sndMsg);
        }

        public void HmiSend(string strMsg, byte[] bytMsg)
        {
            EventTrans.OnTransPlcCDHmi(new TransEventArgs() { TransMsg = strMsg, TransByte = bytMsg });
        }

        public void HmiSend(string strMsg)
        {
            EventTrans.OnTransPlcCDHmi(new TransEventArgs() { TransMsg = strMsg });
        }

        public void LogSend(string strMsg)
        {
            EventTrans.OnTransPlcCDLog(new TransEventArgs() { TransMsg = strMsg });
        }
        #endregion

        #region 전문 Event
        public string PlcSendLog(int intSize, string strMsg)
        {
            string strPre = "송신 ";
            string strHeader = "";

            try
            {
                // The first five characters are taken as the header; shorter text is used whole.
                if (intSize >= 5)
                    strHeader = strMsg.Substring(0, 5);
                else
                    strHeader = strMsg;

                switch (strHeader)
                { 
                    case HEADER2:
                        strPre += "충돌방지";
                        // Sending a HEADER2 message turns the shared system flag on; both branches
                        // give the same log label.
                        Common.bSystemOnOff = true;
                        break;
                   
                    default:
                        strPre += "충돌방지";
                        break;
                }

            
            }
            catch (Exception e)
            {
                strLogMsg = "송신 로그 기록 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }

            // Padded to 10 characters so the log columns line up.
            return strPre.PadRight(10);
        }



        public string TcpRecvLog(int intSize, string strMsg)
        {
            string strPre = "수신 ";
            string strHeader = "";

            try
            {
                if (intSize >= 5)
                    strHeader = strMsg.Substring(0, 5);
                else
                    strHeader = strMsg;

                switch (strHeader)
                {
                    case HEADER1:
                        strPre += "충돌방지";

                        break;
                 
                    default:
                        strPre += "기타로그";
                        break;
                }
            }
            catch (Exception e)
            {
                strLogMsg = "충돌방지 수신 로그 기록 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }

            return strPre.PadRight(10);
        }

        #endregion
    }
}
