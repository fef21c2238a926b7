using System;
using System.IO;
using System.Reflection;

namespace RalviRio.CyroTor
{
    public static class Program
    {
        /// <summary>
        /// RalviRio.exe want to create a window with a whole bunch of seemingly meaningful little
        /// icons and buttons that have no meaning to the task at hand.
        ///
        /// We could modify those classes, but what a pain. So we'll write this helper app,
        /// which will call RalviRio but will never show any user interface.
        /// </summary>
        public static int Main(string[] args)
        {
            int ret;

            try
            {
                // The target is resolved from the folder of this assembly's own module, not the
                // working directory, so the helper works when launched from anywhere as long as
                // RalviRio.exe sits beside it.
                var path = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.GetModules()[0].FullyQualifiedName), "RalviRio.exe");
                var dll = Assembly.LoadFrom(path);

                var RalviRioCmdEntryPoint = dll.GetType("RalviRioCmdEntryPoint", true);
                // The second argument, true, asks EntryPoint to run silently; it must return an
                // int or the cast throws.
                ret = (int) RalviRioCmdEntryPoint.InvokeMember("EntryPoint", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static,
                    null, null, new object [] {args, true});
            }
            catch (Exception)
            {
                // Any load, lookup or invocation failure, including exceptions thrown inside
                // EntryPoint, is reported as exit code 1.
                ret = 1;
            }
            return ret;
        }
    }
}
