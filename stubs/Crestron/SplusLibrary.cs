/*
 * Stand-in for the host library's helper functions (namespace Crestron.Logos.SplusLibrary), written
 * from what the volume control module calls.
 */
namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue(int value) => value != 0;

        public static int BoolToInt(bool value) => value ? 1 : 0;

        public static string ItoA(int value) => value.ToString();
    }
}
