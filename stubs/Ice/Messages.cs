// Stand-in for the host client framework (Ice): messages, strings, the session and the business
// object error. A message is written to standard error and kept as the last one shown; a box
// opens only while a message loop runs, so nothing blocks a caller without one.
namespace Ice.Core
{
    /// <summary>The signed-in session; this stand-in signs nobody in.</summary>
    public class Session { }
}

namespace Ice.Common
{
    using System;

    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Ice.Lib.Framework
{
    /// <summary>The client's string table is not rebuilt: a key stands for its own text.</summary>
    public static class EpiString
    {
        public static string GetString(string key)
        {
            return key;
        }
    }
}

namespace Ice.Lib
{
    using System;
    using System.Windows.Forms;

    public static class ExceptionBox
    {
        public static Exception LastShown { get; private set; }

        public static void Show(Exception ex)
        {
            LastShown = ex;
            EpiMessageBox.Tell(ex.Message, "Error");
        }
    }

    public static class EpiMessageBox
    {
        public static string LastShown { get; private set; }

        public static void Show(string message)
        {
            LastShown = message;
            Tell(message, "Message");
        }

        internal static void Tell(string message, string caption)
        {
            Console.Error.WriteLine(caption + ": " + message);
            if (Application.MessageLoop) MessageBox.Show(message, caption);
        }
    }
}
