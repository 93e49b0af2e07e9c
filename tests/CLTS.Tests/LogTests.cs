/*
 * Checks LogManage's two-line event and alarm displays held in Common, and its daily log files.
 * Each new message pushes the previous one's text down to the second line. LogWrite's first
 * argument picks the file: 1 writes the event file and 0 writes the alarm file, both named with
 * today's date under the Log folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CLTS.Tests
{
    // Event/alarm lines for the screen and the daily log files.
    public class LogTests
    {
        [Fact]
        public void EventAndAlarmMessages_ShiftLinesAndWriteDailyFiles()
        {
            var log = new LogManage();
            log.EventMsg("1005");
            log.EventMsg("9999");
            Assert.Equal("9999", Common.EventMsg1);
            Assert.Equal("권상실적을 요청 하였습니다.", Common.EventMsg2);

            log.AlarmMsg("2016");
            log.AlarmMsg("0000");
            Assert.Equal("", Common.AlarmMsg1);
            Assert.Equal("TCP 통신이 정상 입니다.", Common.AlarmMsg2);

            string stamp = DateTime.Now.ToString("yyyyMMdd");
            string dir = Path.Combine(Application.StartupPath, "Log");
            // A fresh Guid makes the line unique, so Contains can only match what this run wrote,
            // not earlier entries in the same day's file.
            string line = "line " + Guid.NewGuid();
            log.LogWrite(1, "TST", line);
            log.LogWrite(0, "TST", line);
            Assert.Contains("-TST- " + line, File.ReadAllText(Path.Combine(dir, "EVENT[" + stamp + "].log")));
            Assert.Contains("-TST- " + line, File.ReadAllText(Path.Combine(dir, "ALARM[" + stamp + "].log")));
        }

        [Fact]
        public void PlcCDMsgCode_ReportsTheFirstSetControlFlag()
        {
            var log = new LogManage();
            Common.strPlcCDPlace = "정상구간";
            // The first character picks On or Off. Among the next six characters, the first '1'
            // picks the text, so in 0001100 the fourth character wins over the fifth. With none
            // set, the release text is shown.
            Assert.Equal("충돌방지On 정상구간 제어없음", log.PlcCDMsgCode("1100000"));
            Assert.Equal("충돌방지Off 정상구간 L감속설정", log.PlcCDMsgCode("0001100"));
            Assert.Equal("충돌방지On 정상구간 제어해제", log.PlcCDMsgCode("1000000"));
        }
    }
}
