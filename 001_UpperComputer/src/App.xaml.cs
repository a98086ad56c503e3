/*
 * Checks once at startup whether the USB dongle is plugged in and keeps the answer in a static
 * flag for the rest of the program.
 */
using System.Windows;

namespace UpperComputer
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// 加密狗是否插入，启动时检测
        /// </summary>
        public static bool watch_dog;

        protected override void OnStartup(StartupEventArgs e)
        {
            // Set before base.OnStartup raises the Startup event, so handlers of that event
            // already see the flag.
            watch_dog = Dongle.UsbDongle.IsPresent();
            base.OnStartup(e);
        }
    }
}
