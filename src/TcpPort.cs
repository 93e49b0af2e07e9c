/*
 * A client for the yard server that sends each message wrapped in STX and ETX and turns the
 * incoming byte stream back into whole messages. Start runs SocketConn on a background thread.
 * SocketConn retries the connection once a second until it succeeds or Stop is called, then starts
 * a SocketRecv thread. SocketRecv decodes each read and hands the text to RcvMsgEdit, which keeps
 * a buffer and raises each complete message body through EventTrans. Messages the screen raises on
 * EventTrans.transHmiTcp reach SocketSend through HmiRecv. When a read or a send fails,
 * SocketClose(stream) lets only the thread still holding the current m_Stream close it and
 * reconnect.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace CLTS {

    /// <summary>
    /// 야드 서버(L2) Client. 전문은 STX + 본문 + ETX 로 주고 받는다.
    /// </summary>
    public class TcpPort : IChatPeer
    {
        #region Private member variable...
        /// <summary>
        /// Category tag passed to every log call in this class.
        /// </summary>
        private const string TASK = "TCP";
        /// <summary>
        /// 재접속 전 대기시간(ms)
        /// </summary>
        private const int CONSTRCVSIZE = 100;

        /// <summary>
        /// SocketSend wraps each message in these two characters and RcvMsgEdit cuts received text
        /// at them, so a body containing either one would be split.
        /// </summary>
        private const char STX = '\u0002';
        private const char ETX = '\u0003';

        /// <summary>
        /// Replaced on every connect attempt; Stop and SocketClose set it to null.
        /// </summary>
        private TcpClient m_Tcpc;
        private IPEndPoint iep;
        private string strLogMsg = "";
        private LogManage log = new LogManage();
        /// <summary>
        /// Holds only the connect thread made by Start; the receive threads and reconnect threads
        /// are started without keeping a reference here.
        /// </summary>
        private Thread m_Th = null;                         // 통신 Thread
        private bool m_isRunning = false;                   // 통신 여부
        /// <summary>
        /// Guards SocketConn under lock(this) so that one connect loop runs at a time; cleared when
        /// the loop ends and by SocketClose.
        /// </summary>
        private bool m_Connecting = false;                  // Connecting중 여부
        /// <summary>
        /// Ends the retry loop in SocketConn; Stop sets it and Start clears it.
        /// </summary>
        private bool m_isStopped = false;                   // Stop 호출 여부
        /// <summary>
        /// The current connection's stream; the send and receive code each take a local copy and
        /// compare it with this field to tell whether their connection is still the current one.
        /// </summary>
        private NetworkStream m_Stream = null;              // Socket Stream
        private string m_ServerIP = null;                   // 서버 IP Address
        private int m_ServerPort = 0;						// 서버 Port Number
        /// <summary>
        /// Received text that does not yet make a complete STX…ETX frame; it is emptied when the
        /// socket closes.
        /// </summary>
        private string strRcvBuf = "";
        private int intRcvSize = 1024;
        #endregion Private member variable...

        #region constructor and destructor
        public TcpPort()
        {
            // EventTrans is static, so from here on the event keeps a reference to this instance
            // and passes each message raised on it to HmiRecv.
            EventTrans.transHmiTcp += new TransEventHandler(HmiRecv);
        }

        ~TcpPort()
        {
            Stop();
        }
        #endregion constructor and destructor

        #region Method...
        /// <summary>
        /// 통신 시작
        /// </summary>
        public bool Start(string IPAddr, int PortNo)
        {
            try
            {
                // A second Start while the port is running returns false and keeps the earlier
                // address and port.
                if (m_isRunning) return false;

                m_ServerIP = IPAddr;
                m_ServerPort = PortNo;
                m_isStopped = false;

                // Connecting happens on this thread, so Start returns at once; true means only
                // that the thread started, and Common.bTcpStat shows whether the server was
                // reached.
                m_Th = new Thread(new ThreadStart(SocketConn));
                m_Th.IsBackground = true;
                m_Th.Start();
                m_isRunning = true;

                return true;
            }
            catch (Exception e)
            {
                strLogMsg = "TCP 통신 스레드 시작 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
                return false;
            }
        }

        /// <summary>
        /// Socket을 닫고, 스레드를 종료한다.
        /// </summary>
        public bool Stop()
        {
            // Set first so that a connect loop still retrying leaves at its next check.
            m_isStopped = true;
            // SocketSend checks this flag before anything else, so sends are refused from here on.
            Common.bTcpStat = false;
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

            // The stream, socket and thread are released either way; the return value only tells
            // whether the port was running.
            if (!m_isRunning) return false;
            m_isRunning = false;
            return true;
        }

        /// <summary>
        /// 통신 Socket Close
        /// </summary>
        public bool SocketClose()
        {
            // Closes whatever connection is current without checking who asked. It clears
            // m_Connecting so that the following SocketConn call gets past its guard, and it drops
            // any partial frame so the next connection starts from an empty buffer. Alarm code
            // 2005 is raised.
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

                strLogMsg = "TCP 소켓 종료!!";
                log.LogWrite(TASK, strLogMsg);

                Common.bTcpStat = false;
                m_Connecting = false;
                strRcvBuf = "";

                log.AlarmMsg("2005");
            }
            catch (Exception e)
            {
                strLogMsg = "TCP 통신 Socket 종료 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }

            return true;
        }

        /// <summary>
        /// stream이 아직 현재 연결일 때만 Socket Close: 먼저 끊김을 본 Thread 하나만 닫고 재접속한다.
        /// </summary>
        private bool SocketClose(NetworkStream stream)
        {
            // If the send thread and the receive thread both see the same connection fail, the
            // first one to get the lock closes it and gets true. The second then finds m_Stream
            // null or already replaced and gets false, so only one reconnect starts.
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
        public void SocketConn()
        {
            // The check and the set happen under one lock, so two threads calling at once cannot
            // both start a loop.
            lock (this)
            {
                if (m_Connecting) return;
                m_Connecting = true;
            }

            // Each failed attempt closes its client, waits 1000 ms and tries again, until Stop
            // sets m_isStopped.
            while (!m_isStopped)
            {
                try
                {
                    m_Tcpc = new TcpClient();
                    // IPAddress.Parse accepts only a literal address; a host name throws
                    // FormatException, which is caught like any other failed attempt.
                    iep = new IPEndPoint(IPAddress.Parse(m_ServerIP), m_ServerPort);
                    m_Tcpc.Connect(iep);
                    // A Write blocked for more than 5 s throws, and SocketSend treats that as a
                    // lost connection.
                    m_Tcpc.SendTimeout = 5000;
                    // m_Stream is set before the receive thread starts, so that thread's local
                    // copy is this connection's stream.
                    m_Stream = m_Tcpc.GetStream();

                    strLogMsg = "IP[" + m_ServerIP + "] PORT[" + m_ServerPort + "] 서버 접속 성공";
                    log.LogWrite(TASK, strLogMsg);
                    log.LogTcpIFWrite(TASK, strLogMsg);

                    log.AlarmMsg("2016");
                    Common.bTcpStat = true;

                    new Thread(new ThreadStart(SocketRecv)) { IsBackground = true }.Start();
                    break;
                }
                catch (Exception e)
                {
                    strLogMsg = "IP[" + m_ServerIP + "] PORT[" + m_ServerPort + "] 서버 접속 실패 Message[" + e.Message + "]";
                    log.LogErrorWrite(TASK, strLogMsg);
                    Common.bTcpStat = false;
                    if (m_Tcpc != null) m_Tcpc.Close();
                    Thread.Sleep(1000);
                    continue;
                }
            }

            // Cleared once the loop ends, whether it connected or was stopped.
            m_Connecting = false;
        }//SocketConn Method...

        public bool SocketConn(int intFlag)
        {
            return false;
        }

        /// <summary>
        /// STX + 전문 + ETX 송신
        /// </summary>
        public bool SocketSend(string sndMsg)
        {
            byte[] mSndBuff;

            // Nothing is queued: a message offered while disconnected is dropped and the call
            // returns false.
            if (!Common.bTcpStat)
                return false;

            // With a local copy, a close on another thread that sets m_Stream to null cannot break
            // this write, and SocketClose(stream) can tell whether this stream is still the
            // current one.
            NetworkStream stream = m_Stream;
            if (stream != null)
            {
                // Encoding.Default depends on the system code page, and the receiver decodes with
                // the same encoding. With an ASCII-compatible code page, "ABC" becomes the 5 bytes
                // 02 41 42 43 03, and the log shows SIZE[  5], counting STX and ETX.
                mSndBuff = Encoding.Default.GetBytes(STX + sndMsg + ETX);

                try
                {
                    stream.Write(mSndBuff, 0, mSndBuff.Length);

                    strLogMsg = "송신 SIZE[" + mSndBuff.Length.ToString().PadLeft(3) + "] [" + sndMsg + "]";
                    log.LogTcpIFWrite(TASK, strLogMsg);

                    LogSend(strLogMsg);
                }
                catch (Exception e)
                {
                    strLogMsg = "TCP송신 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                    log.LogErrorWrite(TASK, strLogMsg);

                    // Only the first thread to report this connection closes it. After 100 ms it
                    // reconnects on a new thread, so the caller is not held up by the retries, and
                    // the call still returns false.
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
        /// 수신 Loop : 읽은 내용을 버퍼에 붙여 STX ~ ETX 단위로 처리
        /// </summary>
        public void SocketRecv()
        {
            Byte[] mRcvBuff = new byte[intRcvSize];
            char[] chrRcv = new char[intRcvSize];
            // The decoder keeps a multibyte character that is split across two reads and finishes
            // it on the next read.
            Decoder decoder = Encoding.Default.GetDecoder();
            Int32 ipRcvMsgLen = 0;
            NetworkStream stream = m_Stream;

            try
            {
                // Once another thread has closed or replaced the connection, this loop ends, but
                // only after a Read returns.
                while (stream != null && stream == m_Stream)
                {
                    // Blocks until data arrives; it returns 0 when the server closes the
                    // connection.
                    ipRcvMsgLen = stream.Read(mRcvBuff, 0, mRcvBuff.Length);

                    if (!(ipRcvMsgLen > 0))
                    {   // Close되었을 경우.
                        strLogMsg = "BYTE[" + ipRcvMsgLen + "]";
                        log.LogTcpIFWrite(TASK, strLogMsg);

                        // Unlike the send path, the reconnect runs on this same thread. SocketConn
                        // starts a new receive thread and this one returns.
                        if (!SocketClose(stream)) return;
                        Thread.Sleep(CONSTRCVSIZE);
                        SocketConn();
                        return;
                    }

                    int intChars = decoder.GetChars(mRcvBuff, 0, ipRcvMsgLen, chrRcv, 0);
                    RcvMsgEdit(new string(chrRcv, 0, intChars));
                }
            }
            catch (SocketException e)
            {
                strLogMsg = "TCP수신 SocketException Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);

                if (!SocketClose(stream)) return;
                Thread.Sleep(CONSTRCVSIZE);
                SocketConn();
            }
            catch (System.IO.IOException e)
            {
                strLogMsg = "TCP수신 IOException Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);

                if (!SocketClose(stream)) return;
                Thread.Sleep(CONSTRCVSIZE);
                SocketConn();
            }
            catch (Exception e)
            {
                strLogMsg = "TCP수신 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }
        }//SocketRecv Method...

        /// <summary>
        /// 수신 버퍼에서 완성된 전문(STX ~ ETX)을 꺼내 화면으로 보낸다. 남은 부분은 다음 수신에 붙인다.
        /// </summary>
        public void RcvMsgEdit(string strRcvMsg)
        {
            // Example: the buffer is empty and "x<02>AB<03><02>C" arrives. "AB" is raised, "x" is
            // dropped and "<02>C" is kept. When "D<03>" arrives next, "CD" is raised and the
            // buffer ends empty.
            strRcvBuf = strRcvBuf + strRcvMsg;

            while (true)
            {
                int iStx = strRcvBuf.IndexOf(STX);
                if (iStx < 0)
                {
                    // Text with no STX can never start a frame, so it is thrown away.
                    strRcvBuf = "";
                    return;
                }
                // The search for ETX starts at the STX. A second STX before the ETX stays inside
                // the body: "<02>A<02>B<03>" gives "A<02>B".
                int iEtx = strRcvBuf.IndexOf(ETX, iStx);
                if (iEtx < 0)
                {
                    strRcvBuf = strRcvBuf.Substring(iStx);
                    return;
                }

                string strMsg = strRcvBuf.Substring(iStx + 1, iEtx - iStx - 1);
                strRcvBuf = strRcvBuf.Substring(iEtx + 1);

                strLogMsg = "수신 SIZE[" + strMsg.Length.ToString().PadLeft(3) + "] [" + strMsg + "]";
                log.LogTcpIFWrite(TASK, strLogMsg);
                LogSend(strLogMsg);

                // Raises only the body, without STX and ETX, on EventTrans for the screen.
                HmiSend(strMsg);
            }
        }
        #endregion Methods...

        #region Event
        public void HmiRecv(TransEventArgs args)
        {
            // The result of SocketSend is ignored, so a message from the screen while disconnected
            // is lost without notice.
            SocketSend(args.TransMsg);
        }

        public void HmiSend(string strMsg)
        {
            EventTrans.OnTransTcpHmi(new TransEventArgs() { TransMsg = strMsg });
        }

        public void LogSend(string strMsg)
        {
            EventTrans.OnTransTcpLog(new TransEventArgs() { TransMsg = strMsg });
        }
        #endregion
    }
}
