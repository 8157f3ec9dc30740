using System;
using System.Runtime.InteropServices;

namespace OutFit
{
    /// <summary>
    /// Перезагрузка и выключение компьютера
    /// </summary>
    public class cReboot
    {
        private const uint EWX_SHUTDOWN = 1;
        private const uint EWX_REBOOT = 2;
        private const uint EWX_FORCE = 4;

        [DllImport("user32.dll")]
        private static extern bool ExitWindowsEx(uint uFlags, uint dwReason);

        /// <summary>
        /// Завершить работу Windows
        /// </summary>
        /// <param name="reboot">перезагрузить, иначе выключить</param>
        /// <param name="force">не ждать закрытия программ</param>
        public bool halt(bool reboot, bool force)
        {
            uint flags = reboot ? EWX_REBOOT : EWX_SHUTDOWN;
            if (force)
                flags |= EWX_FORCE;
            return ExitWindowsEx(flags, 0);
        }
    }
}
