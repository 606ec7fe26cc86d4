/*
 * Changes the current user's Windows short date format through the kernel32 SetLocaleInfo call,
 * and reports failure in a message box instead of throwing an exception.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WinPosApp
{
    public static class SystemDateTime
    {
        private const uint LOCALE_USER_DEFAULT = 0x0400;
        private const uint LOCALE_SSHORTDATE = 0x001F;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetLocaleInfo(uint Locale, uint LCType, string lpData);

        public static void SetSystemDate(string format)
        {
            // Every program that reads this user's short date format sees the new pattern.
            bool success = SetLocaleInfo(LOCALE_USER_DEFAULT, LOCALE_SSHORTDATE, format);
            if (!success)
            {
                MessageBox.Show("Failed to set system date format. Ensure application is run as administrator.");
            }
        }
    }
}
