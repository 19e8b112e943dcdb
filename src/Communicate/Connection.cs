/*
 * Shared static settings any code may change: DeviceID starts at 1, the five strings empty.
 */
namespace Communicate
{
    public static class Connection
    {
        public static int DeviceID = 1;
        public static string Pname = "";
        public static string Brate = "";
        public static string Dbit = "";
        public static string Pbit = "";
        public static string Sbit = "";
    }
}
