using System;

namespace Liberty.ltyDebug
{
    /// <summary>
    /// Debug-build trace output (ltyRadio prints to it under #if DEBUG): a formatted line on the console.
    /// </summary>
    public static class ltyDebugConsole
    {
        public static void PrintLine(string format, params object[] args)
        {
            Console.WriteLine(format, args);
        }
    }
}
