// Stand-in for the string decoder that these sources lack: the arguments of Strings.mz are hidden
// strings, and this class decodes nothing. It hands each argument back as it is.
namespace App.RemoteGrid
{
    public static class Strings
    {
        public static string mz(string s)
        {
            return s;
        }
    }
}
