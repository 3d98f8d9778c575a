/*
 * Reads a millisecond count from the command line, waits that long, then asks Windows to suspend.
 * A help flag prints usage and exits. Empty, non-numeric or negative input exits without
 * suspending.
 */
namespace delaysleep
{
    using System;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    [Microsoft.VisualBasic.CompilerServices.StandardModule]
    internal sealed class Module1
    {
        [System.Runtime.InteropServices.DllImport("Powrprof.dll", EntryPoint="SetSuspendState", SetLastError=true)]
        public static extern bool SetSuspendState(bool hibernate, bool forceCritical, bool disableWakeEvent);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoOptimization | System.Runtime.CompilerServices.MethodImplOptions.NoInlining), System.STAThread]
        public static void Main()
        {
            string[] arguments;
            string commandLine = Microsoft.VisualBasic.Interaction.Command();
            // Splitting on single spaces still yields one empty element when no argument is given,
            // so arguments[0] always exists.
            arguments = commandLine.Split(' ');
            if (Operators.CompareString(arguments[0], "/?", false) == 0 | Operators.CompareString(arguments[0], "?", false) == 0)
            {
                System.Console.WriteLine("usage:If you want to delay 20000ms after excuteing -> delaysleep 20000");
                Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
            }
            // Val returns 0 for text it cannot parse, so the empty and numeric checks below decide
            // validity. A value beyond int range throws OverflowException here.
            int milliseconds = checked((int)Math.Round(Conversion.Val(arguments[0])));
            if (Operators.CompareString(arguments[0], "", false) != 0 && Information.IsNumeric(arguments[0]) && milliseconds >= 0)
            {
                System.Console.WriteLine("Sleep after " + Conversions.ToString(milliseconds) + "ms.");
                System.Threading.Thread.Sleep(milliseconds);
                // Requests sleep rather than hibernation.
                SetSuspendState(false, false, false);
            }
            Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
        }
    }
}
