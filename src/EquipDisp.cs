/*
 * Scales a position in machine units to a pixel offset inside a fixed margin, flipping the axis by
 * a direction flag read from Common; any failure is logged and a default offset is returned
 * instead of throwing.
 */
using System;

namespace CLTS
{
    public class EquipDisp
    {

        private const string TASK = "EQP";
        /// <summary>
        /// Pixel margins; each method subtracts twice its margin from the screen size before
        /// scaling.
        /// </summary>
        private int intXStartPoint = 20;
        private int intYStartPoint = 15;
        private LogManage log = new LogManage();

        public EquipDisp()
        {
            
        }


        /// <summary>
        /// Example: screen 820 leaves 780; intCurX 2500 of intXMax 10000 gives 195, returned as 215
        /// when Common.strCraneDir is "+", else 780 - (195 - 20) = 605. If intXMax is 0, the error
        /// is logged and the margin, 20, is returned.
        /// </summary>
        protected int GetXLocation(string strCabinDir, int intScreenXMax, int intCurX, int intXMax)
        {
            int intXPoint = intXStartPoint;
            intScreenXMax -= (intXStartPoint * 2);
            try
            {
                intXPoint = (intScreenXMax * intCurX / intXMax);

                if (Common.strCraneDir.Equals("+"))
                {
                    intXPoint = intXPoint + intXStartPoint;
                }
                else
                {
                    intXPoint = intXPoint - intXStartPoint;
                    intXPoint = intScreenXMax - intXPoint;
                }

            }
            catch (Exception e)
            {
                string strLogMsg = "GetXLocation()메서드 Exception Message[" + e.Message.ToString() + "] " ;
                log.LogErrorWrite(TASK, strLogMsg);
            }

            return intXPoint;
        }
        /// <summary>
        /// Reads Common.strCabinDir. Example: screen 600 leaves 570; intCurY 1500 of 6000 gives
        /// 142, returned as 570 - (142 - 15) = 443 for "+", else 15 + 142 = 157.
        /// </summary>
        protected int GetYLocation(string strCabinDir, int intScreenYMax, int intCurY, int intYMax)
        {
            int intYPoint = intYStartPoint;
            intScreenYMax -= (intYStartPoint * 2);
            try
            {   
                intYPoint = (intScreenYMax * intCurY / intYMax);
                if (Common.strCabinDir.Equals("+"))
                {
                    intYPoint = intYPoint - intYStartPoint;
                    intYPoint = intScreenYMax - intYPoint;
                }
                else
                {
                    intYPoint = intYStartPoint + intYPoint;
                }
            }
            catch (Exception e)
            {
                string strLogMsg = "GetYLocation()메서드 Exception Message[" + e.Message.ToString() + "] " ;
                log.LogErrorWrite(TASK, strLogMsg);
            }

            return intYPoint;
        }

    }
}
