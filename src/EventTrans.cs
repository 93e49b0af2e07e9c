namespace CLTS
{
    /// <summary>
    /// 공통처리 Event 모음
    /// </summary>
    public class EventTrans
    {
        #region Transaction Event
        /// <summary>
        /// Static events: a handler added here stays referenced until it is removed, so a form that
        /// subscribes must unsubscribe when it closes or it is kept alive and still called.
        /// </summary>
        public static event TransEventHandler transTcpHmi;
        /// <summary>
        /// Hmi로 Event 전송
        /// </summary>
        /// <param name="args"></param>
        public static void OnTransTcpHmi(TransEventArgs args)
        {
            // The null check means raising the event with no subscribers does nothing; handlers
            // run on the caller's thread, so screen handlers called from a communication thread
            // must marshal to the UI thread themselves.
            // A handler that throws stops the rest of the invocation list and passes the
            // exception to whoever raised the event.
            transTcpHmi?.Invoke(args);
        }
        /// <summary>
        /// Each pair of events carries one direction only, here from the screen to the TCP side;
        /// the reverse direction is transTcpHmi.
        /// </summary>
        public static event TransEventHandler transHmiTcp;
        /// <summary>
        /// Tcp Event 전송
        /// </summary>
        /// <param name="args"></param>
        public static void OnTransHmiTcp(TransEventArgs args)
        {
            if (transHmiTcp != null)
            {
                transHmiTcp(args);
            }
        }

        public static event TransEventHandler transPlcHmi;
        /// <summary>
        /// Hmi로 Event 전송
        /// </summary>
        /// <param name="args"></param>
        public static void OnTransPlcHmi(TransEventArgs args)
        {
            transPlcHmi?.Invoke(args);
        }

        public static event TransEventHandler transHmiPlc;
        /// <summary>
        /// Plc로 Event 전송
        /// </summary>
        /// <param name="args"></param>
        public static void OnTransHmiPlc(TransEventArgs args)
        {
            if (transHmiPlc != null)
            {
                transHmiPlc(args);
            }
        }

        public static event TransEventHandler transPlcCDHmi;
        /// <summary>
        /// Hmi로 Event 전송
        /// </summary>
        /// <param name="args"></param>
        public static void OnTransPlcCDHmi(TransEventArgs args)
        {
            transPlcCDHmi?.Invoke(args);
        }

        public static event TransEventHandler transHmiPlcCD;
        /// <summary>
        /// PlcCD로 Event 전송
        /// </summary>
        /// <param name="args"></param>
        public static void OnTransHmiPlcCD(TransEventArgs args)
        {
            if (transHmiPlcCD != null)
            {
                transHmiPlcCD(args);
            }
        }

        public static event TransEventHandler transKeyHmi;
        /// <summary>
        /// Hmi로 Event 전송
        /// </summary>
        /// <param name="args"></param>
        public static void OnTransKeyHmi(TransEventArgs args)
        {
            if (transKeyHmi != null)
            {
                transKeyHmi(args);
            }
        }

        /// <summary>
        /// The screen reaches the Dz side only through this event; Dx and Dy only send toward the
        /// screen here.
        /// </summary>
        public static event TransEventHandler transHmiDz;
        /// <summary>
        /// Dz로 Event 전송
        /// </summary>
        /// <param name="args"></param>
        public static void OnTransHmiDz(TransEventArgs args)
        {
            if (transHmiDz != null)
            {
                transHmiDz(args);
            }
        }
        public static event TransEventHandler transDxHmi;
        /// <summary>
        /// Hmi로 Event 전송
        /// </summary>
        /// <param name="args"></param>
        public static void OnTransDxHmi(TransEventArgs args)
        {
            if (transDxHmi != null)
            {
                transDxHmi(args);
            }
        }
        public static event TransEventHandler transDyHmi;
        /// <summary>
        /// Hmi로 Event 전송
        /// </summary>
        /// <param name="args"></param>
        public static void OnTransDyHmi(TransEventArgs args)
        {
            if (transDyHmi != null)
            {
                transDyHmi(args);
            }
        }
        public static event TransEventHandler transDzHmi;
        /// <summary>
        /// Hmi로 Event 전송
        /// </summary>
        /// <param name="args"></param>
        public static void OnTransDzHmi(TransEventArgs args)
        {
            if (transDzHmi != null)
            {
                transDzHmi(args);
            }
        }
        #region Log Event
        /// <summary>
        /// The log events below let a module push its log text to whichever screen is subscribed;
        /// nothing is written to file by them.
        /// </summary>
        public static event TransEventHandler transTcpLog;
        // 서버 Log 변경
        public static void OnTransTcpLog(TransEventArgs args)
        {
            if (transTcpLog != null)
            {
                transTcpLog(args);
            }
        }
        public static event TransEventHandler transKeyLog;
        // 열쇠관리 Log 변경
        public static void OnTransKeyLog(TransEventArgs args)
        {
            if (transKeyLog != null)
            {
                transKeyLog(args);
            }
        }
        public static event TransEventHandler transDxLog;
        // 권상컨트롤러 Log 변경
        public static void OnTransDxLog(TransEventArgs args)
        {
            if (transDxLog != null)
            {
                transDxLog(args);
            }
        }
        public static event TransEventHandler transDyLog;
        // 권하컨트롤러 Log 변경
        public static void OnTransDyLog(TransEventArgs args)
        {
            if (transDyLog != null)
            {
                transDyLog(args);
            }
        }
        public static event TransEventHandler transDzLog;
        // 대차컨트롤러 Log 변경
        public static void OnTransDzLog(TransEventArgs args)
        {
            if (transDzLog != null)
            {
                transDzLog(args);
            }
        }

        public static event TransEventHandler transRfLog;
        // RFID Log 변경
        public static void OnTransRfLog(TransEventArgs args)
        {
            if (transRfLog != null)
            {
                transRfLog(args);
            }
        }

        public static event TransEventHandler transPlcLog;
        //크레인로그 
        public static void OnTransPlcLog(TransEventArgs args)
        {
            if (transPlcLog != null)
            {
                transPlcLog(args);
            }
        }
        public static event TransEventHandler transPlcCDLog;
        //크레인로그 
        public static void OnTransPlcCDLog(TransEventArgs args)
        {
            if (transPlcCDLog != null)
            {
                transPlcCDLog(args);
            }
        }
        #endregion
        #endregion

    }
}
