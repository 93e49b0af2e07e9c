/*
 * Sounds the Windows system beeper through kernel32's Beep, holding a default pair of 3000 and
 * 1000 that the second constructor or the two properties can replace. The parameterless BeepStart
 * plays the stored pair, while the overload plays its arguments and leaves the stored values
 * unchanged.
 */
using System.Runtime.InteropServices;         // DLLImport

namespace CLTS
{
    public class BeepSound
    {
        /// <summary>
        /// Win32 Beep takes a frequency in hertz and a duration in milliseconds and returns only
        /// when the tone ends; both BeepStart overloads discard its bool result.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool Beep(int n, int m);

        int intFrequency = 3000;
        int intSec = 1000;

        public BeepSound()
        {
        }

        public BeepSound(int intFrequency, int intSec)
        {
            this.intFrequency = intFrequency;
            this.intSec = intSec;
        }

        public void BeepStart()
        {
            Beep(intFrequency, intSec);
        }

        public void BeepStart(int intFrequency, int intSec)
        {
            Beep(intFrequency, intSec);
        }

        public int Frequency
        {
            get
            {
                return intFrequency;
            }
            set
            {
                intFrequency = value;
            }
        }

        public int Sec
        {
            get
            {
                return intSec;
            }
            set
            {
                intSec = value;
            }
        }
    }
}
