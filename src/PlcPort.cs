/*
 * Keeps a TCP client link to a controller and relays messages both ways. Start runs SocketConn on
 * a background thread, which retries until connected and then starts SocketRecv on a thread of its
 * own. HMI messages reach HmiRecv and are written by SocketSend, while received bytes are framed
 * by RcvMsgEdit into 36-byte messages and raised back to the HMI. Common.bSbPlcStat mirrors the
 * link state, and the send and receive paths share m_Stream, tearing a failed link down through
 * SocketClose(stream) so that only one of them reconnects.
 */
using System;
using System.Data;
using System.Text;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using System.Windows.Forms;

namespace CLTS {

    public class PlcPort : IChatPeer
    {
        #region Private member variable...
        private const string TASK = "PLC SB";
        /// <summary>
        /// Used only as a 100 ms pause before reconnecting, not as a receive size.
        /// </summary>
        private const int CONSTRCVSIZE = 100;

        /// <summary>
        /// RcvMsgEdit starts a frame at whichever of these two headers appears first in its buffer;
        /// TcpRecvLog gives a label only to HEADER1.
        /// </summary>
        private const string HEADER1 = "YHRTC01";    //데이타 수신 메시지
        private const string HEADER2 = "YHSCS01";    //데이타 송신 메시지

        private TcpClient m_Tcpc;
        private IPEndPoint iep;
        private string strLogMsg = "";
        private LogManage log = new LogManage();
        private Thread m_Th = null;                         // 통신 Thread
        /// <summary>
        /// Set by Start and cleared by Stop; a second Start while it is set returns false.
        /// </summary>
        private bool m_isRunning = false;                   // 통신 여부
        /// <summary>
        /// True while a SocketConn loop runs, so any other caller returns at once; SocketClose also
        /// clears it.
        /// </summary>
        private bool m_Connecting = false;                  // Connecting중 여부
        /// <summary>
        /// Set by Stop to end the SocketConn retry loop; Start clears it again.
        /// </summary>
        private bool m_isStopped = false;                   // Stop 호출 여부
        /// <summary>
        /// Shared by the send and receive threads; each copies it into a local and compares that
        /// copy with this field to tell whether the link was closed or replaced.
        /// </summary>
        private NetworkStream m_Stream = null;              // Socket Stream
        private string m_ServerIP = null;                   // 서버 IP Address
        private int m_ServerPort = 0;						// 서버 Port Number
        /// <summary>
        /// Text received but not yet framed, carried between RcvMsgEdit calls; it starts null,
        /// which string concatenation treats as empty.
        /// </summary>
        private string strRcvBuf = null;
        /// <summary>
        /// Byte count requested by the next Read; RcvMsgEdit sets it to what the current frame
        /// still lacks, or back to 30.
        /// </summary>
        private int intRcvSize = 30;
	    #endregion Private member variable...

	    #region constructor and destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PlcPort()
        {
            // Each message raised on this event is forwarded to the socket through HmiRecv.
            EventTrans.transHmiPlc += new TransEventHandler(HmiRecv);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~PlcPort()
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
                if (m_isRunning) return false;

                // 포트 정보를 저장
                m_ServerIP = IPAddr;
                m_ServerPort = PortNo;
                m_isStopped = false;

                // 통신을 위한 Thread 생성
                m_Th = new Thread(new ThreadStart(SocketConn));
                // Start returns as soon as this thread is launched, before any connection exists.
                m_Th.IsBackground = true;
                m_Th.Start();
                m_isRunning = true;

                return true;
            }
            catch (Exception e)
            {
                strLogMsg = "PLC 통신 스레드 시작 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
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
            // Closes stream and client, then aborts the connect thread; the receive thread ends
            // when its read fails, and with the stream gone it neither closes nor reconnects, so
            // the status is cleared here.
            m_isStopped = true;
            // Cleared before anything is closed, so SocketSend returns false at its first check.
            Common.bSbPlcStat = false;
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
                // m_Th runs only the first SocketConn, which has already returned once it has
                // connected; threads started later for reconnects are not held here.
                m_Th.Abort();
                m_Th = null;
            }

            // Returns whether Start had succeeded, and resets m_isRunning so Start can run again.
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
            // Closes client and stream even when neither is open, still logging, clearing the
            // status and raising alarm "2005"; it always returns true, and exceptions are only
            // logged.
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

                strLogMsg = "PLC 소켓 종료!!";
                log.LogWrite(TASK, strLogMsg);

                Common.bSbPlcStat = false;
                // Cleared so the SocketConn call that follows this close is not turned away as
                // already connecting.
                m_Connecting = false;

                log.AlarmMsg("2005");
            }
            catch (Exception e)
            {
                strLogMsg = "PLC 통신 Socket 종료 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }

            return true;
        }

        /// <summary>
        /// stream이 아직 현재 연결일 때만 Socket Close: 먼저 끊김을 본 Thread 하나만 닫고 재접속한다.
        /// </summary>
        private bool SocketClose(NetworkStream stream)
        {
            // Uses the same lock as SocketConn's m_Connecting check. Example: a failed write and a
            // failed read on one stream both call this; the first matches m_Stream and nulls it,
            // so the second sees a mismatch, returns false and leaves the reconnect to the first.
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
            // Stops nested or parallel reconnects; the check and set are one step under the lock.
            lock (this)
            {
                if (m_Connecting) return;
                m_Connecting = true;
            }

            // Retries once a second until connected or stopped, blocking the caller.
            while (!m_isStopped)
            {
                try
                {
                    // 서버 접속
                    m_Tcpc = new TcpClient();
                    // An address that IPAddress.Parse rejects is caught below like a failed
                    // connect, so it is retried every second until Stop.
                    iep = new IPEndPoint(IPAddress.Parse(m_ServerIP), m_ServerPort);
                    m_Tcpc.Connect(iep);
                    // A write that cannot finish within 5000 ms throws, sending SocketSend into
                    // its close-and-reconnect path.
                    m_Tcpc.SendTimeout = 5000;
                    // m_Stream is set before the status flag and the receive thread, so both find
                    // the new link.
                    m_Stream = m_Tcpc.GetStream();

                    strLogMsg = "IP[" + m_ServerIP + "] PORT[" + m_ServerPort + "] 서버 접속 성공";
                    log.LogWrite(TASK, strLogMsg);

                    log.AlarmMsg("2016");
                    Common.bSbPlcStat = true;

                    // The new receive thread copies m_Stream on entry, so it reads this
                    // connection; this loop then exits and clears m_Connecting.
                    new Thread(new ThreadStart(SocketRecv)) { IsBackground = true }.Start();
                    break;
                }
                catch (Exception e)
                {
                    strLogMsg = "IP[" + m_ServerIP + "] PORT[" + m_ServerPort + "] 서버 접속 실패 Message[" + e.Message + "]";
                    log.LogErrorWrite(TASK, strLogMsg);
                    Common.bSbPlcStat = false;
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
            // sndMsg must not be null, since its Length is read before any check or try block.
            int mSndMsgLen = sndMsg.Length;
            byte[] mSndBuff = new byte[mSndMsgLen];
            string strPre;

            // Returns false without writing while the link is marked down.
            if (!Common.bSbPlcStat)
                return false;

            mSndBuff.Initialize();

            // Local copy, so a concurrent close that nulls m_Stream changes neither the stream
            // used for this write nor the one handed to SocketClose.
            NetworkStream stream = m_Stream;
            if (stream != null)
            {
                // Encoding.Default turns the text into bytes; the byte count, not sndMsg.Length,
                // is what gets written and logged.
                mSndBuff = Encoding.Default.GetBytes(sndMsg);

                try
                {
                    stream.Write(mSndBuff, 0, mSndBuff.Length);
                    
                    // Logging runs only after a successful write; the same line goes to the file
                    // log and to the log event.
                    strPre = PlcSendLog(mSndBuff.Length, sndMsg);

                    strLogMsg = strPre + " SIZE[" + mSndBuff.Length.ToString().PadLeft(3) + "] [" + sndMsg + "]";
                    log.LogPlcSBIFWrite(TASK, strLogMsg);

                    LogSend(strLogMsg);
                }
                catch (Exception e)
                {
                    strLogMsg = "PLC송신 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                    log.LogErrorWrite(TASK, strLogMsg);

                    // Only the first thread to see this link fail closes it; the reconnect runs on
                    // its own thread, so the sender does not wait for the controller.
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
                    // A fresh buffer on each pass, sized by intRcvSize so a read asks only for
                    // what RcvMsgEdit still needs; Read may still return fewer bytes.
                    mRcvBuff = new byte[intRcvSize];
                    ipRcvMsgLen = stream.Read(mRcvBuff, 0, mRcvBuff.Length);

                    // A zero-byte read means the peer closed the connection.
                    if (! (ipRcvMsgLen > 0))
                    {   // Close되었을 경우.

                        strLogMsg = "BYTE[" + ipRcvMsgLen + "]";
                        log.LogPlcSBIFWrite(TASK, strLogMsg);

                        TcpRecvLog(ipRcvMsgLen, "".PadRight(7));
                        
                        // False means another thread already closed or replaced this stream, so
                        // this thread just ends.
                        if (!SocketClose(stream)) return;
                        Thread.Sleep(CONSTRCVSIZE);
                        // Reconnects on this receive thread, which ends once SocketConn returns,
                        // after a new receive thread has been started on success.
                        SocketConn();
                        return;
                    } 
                    else
                    {
                        //0은 공백('20h')으로 전환
                        Int32 Pc = 0;
                        // Each zero byte becomes a space rather than being dropped, so every byte
                        // keeps its offset and a 36-byte frame keeps its length.
                        while (Pc < mRcvBuff.Length)
                        {
                            if (mRcvBuff[Pc] == 0x00)
                                mRcvBuff[Pc] = 0x20;
                            
                            Pc++;
                        }

                        strRcvMsg = Encoding.Default.GetString(mRcvBuff, 0, ipRcvMsgLen);

                        strPre = TcpRecvLog(ipRcvMsgLen, strRcvMsg);

                        strLogMsg = strPre + " SIZE[" + ipRcvMsgLen.ToString().PadLeft(3) + "] [" + strRcvMsg + "]";
                   
                        LogSend(strLogMsg);

                        RcvMsgEdit(ipRcvMsgLen, strRcvMsg);
                    }
                }//while (m_Stream != null)...
            }//try...
            catch (SocketException e)
            {
                strLogMsg = "PLC수신 SocketException Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
                
                if (!SocketClose(stream)) return;
                Thread.Sleep(CONSTRCVSIZE);
                SocketConn();

            }
            catch (System.IO.IOException e)
            {
                strLogMsg = "PLC수신 IOException Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
                
                if (!SocketClose(stream)) return;
                Thread.Sleep(CONSTRCVSIZE);
                SocketConn();
            }
            catch (Exception e)
            {
                // Any other exception is only logged; the thread then ends without closing or
                // reconnecting the link.
                strLogMsg = "PLC수신 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }
        }//SocketRecv Method...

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
                // Appends this read to whatever earlier calls left; the header search below runs
                // on the combined text.
                strRcvBuf = strRcvBuf + strRcvMsg;

                Byte[] mRcvBuff;
                mRcvBuff = new byte[intReadSize];
                // Byte offsets below come from this re-encoding of the whole buffer.
                mRcvBuff = Encoding.Default.GetBytes(strRcvBuf);

                int iHead1 = strRcvBuf.IndexOf(HEADER1, 0);
                int iHead2 = strRcvBuf.IndexOf(HEADER2, 0);

                // Picks the earlier header, e.g. HEADER2 at 3 and HEADER1 at 40 start the frame at
                // 3; text before the start is dropped once the buffer is trimmed.
                if (iHead1 >= 0 && iHead2 >= 0)
                {
                    if (iHead1 < iHead2) ipPosStart = iHead1;
                    else ipPosStart = iHead2;
                }
                else if (iHead1 >= 0 && iHead2 < 0) ipPosStart = iHead1;
                else if (iHead1 < 0 && iHead2 >= 0) ipPosStart = iHead2;
                else
                {
                    // No header anywhere: the whole buffer is discarded and the read size goes
                    // back to 30.
                    strRcvBuf = "";
                    intRcvSize = 30;
                    return;
                }

                // Fewer than 30 bytes after the header are kept from the header on, and the next
                // read asks for the rest of the 36-byte frame.
                iFrom1 = (mRcvBuff.Length - ipPosStart);
                if (iFrom1 < 30)
                {
                    strRcvBuf = strRcvBuf.Substring(ipPosStart);
                    intRcvSize = 36 - iFrom1;
                    return;
                }

                iFrom2 = 36;

                if (iFrom1 >= iFrom2)
                {
                    string strRcvStr = "";
                    Byte[] bytData = new byte[iFrom2];
                    // Example: 80 bytes buffered with the header at 4 give iFrom1 76, so bytes 4
                    // to 39 form the frame and the 40 bytes after it are kept.
                    strRcvStr = Encoding.Default.GetString(mRcvBuff, ipPosStart, iFrom2);
                    bytData = Encoding.Default.GetBytes(strRcvStr);

                    // Labels the log line by the frame's first 7 characters, the length of a
                    // header.
                    string strPre = TcpRecvLog(7, strRcvStr.Substring(0, 7));

                    strLogMsg = strPre + " SIZE[" + bytData.Length.ToString().PadLeft(3) + "] [" + strRcvStr + "]";
                    log.LogPlcSBIFWrite(TASK, strLogMsg);

                    strRcvBuf = "";

                    HmiSend(strRcvStr, bytData);

                    // Only one frame is taken per call; any remainder, even one that holds a whole
                    // frame, waits for the next read, whose size becomes the remainder's length,
                    // 40 in the example above.
                    if(mRcvBuff.Length > iFrom2)
                    {
                        strRcvBuf = Encoding.Default.GetString(mRcvBuff, ipPosStart + iFrom2, mRcvBuff.Length - ipPosStart - iFrom2);
                        intRcvSize = mRcvBuff.Length - ipPosStart - iFrom2;
                    }
                    else
                    {
                        // The buffer ended exactly at the frame's end, so the next read starts
                        // fresh at 30 bytes.
                        strRcvBuf = "";
                        intRcvSize = 30;
                    }
                }
                else
                {
                    // Reached with 30 to 35 bytes from the head; asks for exactly the missing
                    // count, e.g. 30 buffered gives 6.
                    intRcvSize = iFrom2 - iFrom1;
                }
            }
            catch (Exception e)
            {
                // On any error the buffered text is dropped, while intRcvSize keeps its last
                // value.
                strRcvBuf = "";
                strLogMsg = "PLC수신편집 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }

        }

        #endregion Methods...

        #region Event
        /// <summary>
        /// SocketSend's result is ignored, so a message that arrives while the link is down is not
        /// retried.
        /// </summary>
        public void HmiRecv(TransEventArgs args)
        {
            
            string sndMsg = args.TransMsg;
            SocketSend(sndMsg);
        }

        public void HmiSend(string strMsg, byte[] bytMsg)
        {
            EventTrans.OnTransPlcHmi(new TransEventArgs() { TransMsg = strMsg, TransByte = bytMsg });
        }

        public void HmiSend(string strMsg)
        {
            EventTrans.OnTransPlcHmi(new TransEventArgs() { TransMsg = strMsg });
        }


        public void LogSend(string strMsg)
        {
            EventTrans.OnTransPlcLog(new TransEventArgs() { TransMsg = strMsg });
        }
        #endregion

        #region 전문 Event
        /// <summary>
        /// Picks a log label from the first 7 characters, or from the whole text when it is
        /// shorter, and pads the result to 10 characters; e.g. text starting "YHSCT02" takes the
        /// second case.
        /// </summary>
        public string PlcSendLog(int intSize, string strMsg)
        {
            string strPre = "송신 ";
            string strHeader = "";

            try
            {
                if (intSize >= 7)
                    strHeader = strMsg.Substring(0, 7);
                else
                    strHeader = strMsg;

                switch (strHeader)
                { 
                    case "YHSCT01":
                        strPre += "S/B 송신";
                        break;
                    case "YHSCT02":
                        strPre += "S/B 차상국모드";
                        break;
                    case "YHSCT03":
                        strPre += "S/B AUTO 모드";
                        break;
                    default:
                        strPre += "기타로그";
                        break;
                }
            }
            catch (Exception e)
            {
                strLogMsg = "S/B 송신 로그 기록 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }

            return strPre.PadRight(10);
        }

        /// <summary>
        /// Same scheme for received text: HEADER1 gets its own label, and anything else, including
        /// the blank text logged when the socket closes, gets the default label.
        /// </summary>
        public string TcpRecvLog(int intSize, string strMsg)
        {
            string strPre = "수신 ";
            string strHeader = "";

            try
            {
                if (intSize >= 7)
                    strHeader = strMsg.Substring(0, 7);
                else
                    strHeader = strMsg;

                switch (strHeader)
                {
                    case HEADER1:
                        strPre += "S/B 정보";
                        break;
                     default:
                         strPre += "기타로그";
                        break;
                }
            }
            catch (Exception e)
            {
                strLogMsg = "S/B 수신 로그 기록 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }

            return strPre.PadRight(10);
        }

        #endregion
    }
}
