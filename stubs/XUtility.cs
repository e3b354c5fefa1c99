// Small stand-in for the maker's console runtime SGP.XUtility, which is not available here:
// it holds only the members that BaltieConsole calls.
using System;

namespace SGP.XUtility
{
    public static class XConsoleUtility
    {
        public static string ConsoleTitle
        {
            set { Console.Title = value; }
        }

        public static void Write(string text)
        {
            Console.Write(text);
        }

        /// <summary>
        /// Waits for one key press; with piped input, where no key can be read, it reads one
        /// character instead and returns at the end of input.
        /// </summary>
        public static void WaitForKey()
        {
            if (Console.IsInputRedirected)
                Console.Read();
            else
                Console.ReadKey(true);
        }
    }

    public class XThreadAbortException : Exception
    {
    }
}
