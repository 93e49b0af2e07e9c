using System;
using System.Runtime.InteropServices; //DLL Import
using System.Windows.Forms; //Message Box

 namespace CLTS
 {
    /// <summary>
    /// Plays the fixed set of spoken alerts through the Win32 PlaySound call, one WAV file per
    /// alert code.
    /// </summary>
    public class VoiceSound
    {
        //음성파일 재생 프로그램.
        [DllImport("winmm.dll", EntryPoint = "PlaySound", CharSet = CharSet.Auto)]
        private static extern int PlaySound(string pszSound, int hmod, int falgs);

        //음성 파일명
        private string strNewJob = Application.StartupPath + "\\snd\\NEWJOB.wav";// 새로운 명령.
        /// <summary>
        /// Every path is built from Application.StartupPath, so the snd folder must sit beside the
        /// executable; a missing file fails silently with no exception.
        /// </summary>
        private string strUpOk = Application.StartupPath + "\\snd\\UPOK.wav";// 로더 장비 OK
        private string strDownOk = Application.StartupPath + "\\snd\\DOWNOK.wav";// 언로더 장비Ok
        private string strCancle = Application.StartupPath + "\\snd\\CLEAR_JOB.wav";// 명령 취소
        private string strChange = Application.StartupPath + "\\snd\\CHANGE_JOB.wav";// 명령 변경
        private string strNotjob = Application.StartupPath + "\\snd\\NOTJOB.wav";//명령 불가
        private string strImpact = Application.StartupPath + "\\snd\\EQP_IMPACT.wav";//장비 충돌 위험
        private string strPicLoc = Application.StartupPath + "\\snd\\PICKUP_LOCKOK.wav";//핀업 고정.
        private string strPicUnL = Application.StartupPath + "\\snd\\PICKUP_UNLOCKOK.wav";//핀업 고정 해제
        private string strCarLoc = Application.StartupPath + "\\snd\\BUGGY_LOCKOK.wav";//버기 고정
        private string strCarUnL = Application.StartupPath + "\\snd\\BUGGY_UNLOCKOK.wav";//버기 고정 해제
        private string strAlram = Application.StartupPath + "\\snd\\IMPACT.wav";//경고음.
        private string sample2 = Application.StartupPath + "\\snd\\sample2.wav";
        private string sample3 = Application.StartupPath + "\\snd\\sample3.wav";
        //SND_SYNC 재생 완료 시까지 함수가 기다린다(소리가 재생되는 동안 대기한다)
        //SND_ASYNC 재생이 아직 완료되지 않았어도 함수가 바로 반환된다
        //SND_NODEFAULT 파일을 찾지 못했을 때 오류 신호가 나가지 않는다
        //SND_MEMORY 메모리 파일의 첫 번째 인수를 가리킨다
        //SND_LOOP 재생을 반복한다 (SND_ASYH 일 때만 사용된다)
        //SND_NOSTOP PlaySound 함수에 전달된 소리가 이미 재생 중이면 아예 기다리거나 재생을 수행하지 않고 FALSE 를 반환한다
        //SND_ALIAS 매계 변수로 지정된 것이 등록된 소리 연합 이름임을 의미한다
        //SND_ALIAS_ID  매계 변수로 지정된 것이 미리 정의된 소리 이벤트 ID 임을 의미한다
        //SND_FILENAME  매계 변수로 지정된 것이 파일명임을 의미한다. PlaySound 는 이 값의 존재 유무로 매개 변수의 문자열이 연합 이름인지 파일명인지를 판단한다
        //SND_RESOURCE  매계 변수로 지정된 것이 리소스 핸들일 때 사용하며 hMod 매개 변수에 리소스가 들어 있는 모듈의 핸들을 지정해야 한다
        //SND_PURGE 사운드를 중지한다. (pszSound 값은 null이어야 한다.)
        //SND_APPLICATION 응용 프로그램 스케줄러로 실행한다
        /// <summary>
        /// wav 파일을 재생하는 플래그 열거형
        /// </summary>
            public enum SND
            {
                /// <summary>
                /// SND_SYNC is zero, so it cannot be tested with a bitwise AND; leaving out
                /// SND_ASYNC is what makes a call synchronous.
                /// </summary>
                SND_SYNC = 0x0000,
                SND_ASYNC = 0x0001,
                SND_NODEFAULT = 0x0002,
                SND_MEMORY = 0x0004,
                SND_LOOP = 0x0008,
                SND_NOSTOP = 0x0010,
                SND_NOWAIT = 0x00002000,
                SND_ALIAS = 0x00010000,
                /// <summary>
                /// SND_ALIAS_ID already contains the SND_ALIAS bit (0x00110000 includes
                /// 0x00010000), so a mask test against SND_ALIAS also matches it.
                /// </summary>
                SND_ALIAS_ID = 0x00110000,
                SND_FILENAME = 0x00020000,
                /// <summary>
                /// 262148 is 0x00040004, which carries the SND_MEMORY bit as well as 0x00040000.
                /// </summary>
                SND_RESOURCE = 262148,
                SND_PURGE = 0x40,
                SND_APPLICATION = 0x80
            }
            /// <summary>
            //  파일명은 반드시 .wav 또는 .mid 또는 .rmi 로 끝나야 한다
            // Consts--- Flags for controlling Playback--- Flags.For. Play Sound
            /// </summary>
            public VoiceSound()
            {
                 
            }        
            /// <summary>
            /// Maps alert codes 1 to 14 to files; any other code falls through the switch and plays
            /// nothing.
            /// </summary>
            public void VoiceOutPut(int intWork)
            {
                //프로그램 실행하는 디렉토리에, 내 사운드 리소스들이 snd 폴더에 있는 상황.
                switch (intWork)
                {
                    // Every case passes the same flags: the string is a file name, the call
                    // returns at once, and it gives up instead of waiting if the sound driver is
                    // busy. A new alert replaces one still playing, so alerts do not queue.
                    case 1 :
                        // The int return of PlaySound is ignored, so a failed playback is never
                        // reported to the caller.
                        PlaySound(strNewJob, 0, (int)SND.SND_FILENAME | (int)SND.SND_NOWAIT | (int)SND.SND_ASYNC);
                        break;
                    case 2 :
                        PlaySound(strUpOk, 0, (int)SND.SND_FILENAME | (int)SND.SND_NOWAIT | (int)SND.SND_ASYNC);
                        break;
                    case 3:
                        PlaySound(strDownOk, 0, (int)SND.SND_FILENAME | (int)SND.SND_NOWAIT | (int)SND.SND_ASYNC);
                        break;
                    case 4:
                        PlaySound(strCancle, 0, (int)SND.SND_FILENAME | (int)SND.SND_NOWAIT | (int)SND.SND_ASYNC);
                        break;
                    case 5:
                        PlaySound(strChange, 0, (int)SND.SND_FILENAME | (int)SND.SND_NOWAIT | (int)SND.SND_ASYNC);
                        break;
                    case 6 :
                        PlaySound(strNotjob, 0, (int)SND.SND_FILENAME | (int)SND.SND_NOWAIT | (int)SND.SND_ASYNC);
                        break;
                    case 7 :
                        PlaySound(strImpact, 0, (int)SND.SND_FILENAME | (int)SND.SND_NOWAIT | (int)SND.SND_ASYNC);
                        break;
                    case 8 :
                        PlaySound(strPicLoc, 0, (int)SND.SND_FILENAME | (int)SND.SND_NOWAIT | (int)SND.SND_ASYNC);
                        break;
                    case 9:
                        PlaySound(strPicUnL, 0, (int)SND.SND_FILENAME | (int)SND.SND_NOWAIT | (int)SND.SND_ASYNC);
                        break;
                    case 10:
                        PlaySound(strCarLoc, 0, (int)SND.SND_FILENAME | (int)SND.SND_NOWAIT | (int)SND.SND_ASYNC);
                        break;
                    case 11:
                        PlaySound(strCarUnL, 0, (int)SND.SND_FILENAME | (int)SND.SND_NOWAIT | (int)SND.SND_ASYNC);
                        break;
                    case 12:
                        PlaySound(strAlram, 0, (int)SND.SND_FILENAME | (int)SND.SND_NOWAIT | (int)SND.SND_ASYNC);
                        break;
                    case 13:
                        // Codes 13 and 14 play the sample files rather than a named alert.
                        PlaySound(sample2, 0, (int)SND.SND_FILENAME | (int)SND.SND_NOWAIT | (int)SND.SND_ASYNC);
                        break;
                    case 14:
                        PlaySound(sample3, 0, (int)SND.SND_FILENAME | (int)SND.SND_NOWAIT | (int)SND.SND_ASYNC);
                        break;
                }
            }
      }
  
}
