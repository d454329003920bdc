/*
 * Maps a message key to text: the InnerHandelNull key gets a fixed English message, and any other
 * key is returned unchanged.
 */
namespace ZalveTia.Data
{
    internal static class InternationalResources
    {
        internal const string InnerHandelNull = "InnerHandelNull";

        internal static string GetString(string key)
        {
            if (key == InnerHandelNull)
            {
                return "The inner handle is null: the object has been disposed.";
            }
            return key;
        }
    }
}
