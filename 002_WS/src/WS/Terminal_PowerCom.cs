/*
 * Declares the native battery-status call. A caller creates a SYSTEM_POWER_STATUS_EX, passes it to
 * GetSystemPowerStatusEx in coredll.dll, and reads the fields it fills.
 */
using System.Runtime.InteropServices;

namespace WS.power
{
    /// <summary>
    /// Cihazın pil durumu (coredll.dll GetSystemPowerStatusEx).
    /// </summary>
    public class Terminal_PowerCom
    {
        [StructLayout(LayoutKind.Sequential)]
        public class SYSTEM_POWER_STATUS_EX
        {
            public byte ACLineStatus;
            public byte BatteryFlag;
            public byte BatteryLifePercent;
            public byte Reserved1;
            public uint BatteryLifeTime;
            public uint BatteryFullLifeTime;
            public byte Reserved2;
            public byte BackupBatteryFlag;
            public byte BackupBatteryLifePercent;
            public byte Reserved3;
            public uint BackupBatteryLifeTime;
            public uint BackupBatteryFullLifeTime;
        }

        /// <summary>
        /// [In, Out] matters because the class is marshaled by reference. Without Out, the values
        /// the call fills in would not be copied back to the managed object.
        /// </summary>
        [DllImport("coredll.dll")]
        public static extern int GetSystemPowerStatusEx([In, Out] SYSTEM_POWER_STATUS_EX pstatus, bool fUpdate);
    }
}
