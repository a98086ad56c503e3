// Stand-in for the USB dongle (加密狗) and its vendor library, which cannot be had here.
// It always reports that no dongle is plugged in.
namespace Dongle
{
    public static class UsbDongle
    {
        public static bool IsPresent()
        {
            return false;
        }
    }
}
