/*
 * Declares a sealed, static-only application class whose private constructor blocks instantiation.
 * It offers visual-style and text-rendering setup, Run with or without a main Form, and Exit or
 * ExitThread, with one Exit overload taking CancelEventArgs.
 */
#nullable disable
using System.ComponentModel;

namespace System.Windows.Forms
{
    public sealed class Application
    {
        private Application() => throw null;

        public static void EnableVisualStyles() => throw null;
        public static void SetCompatibleTextRenderingDefault(bool defaultValue) => throw null;
        public static void Run() => throw null;
        public static void Run(Form mainForm) => throw null;
        public static void Exit() => throw null;
        public static void Exit(System.ComponentModel.CancelEventArgs e) => throw null;
        public static void ExitThread() => throw null;
    }
}
