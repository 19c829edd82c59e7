using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share one display and one mouse, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace museIniEditor.Tests
{
    /// <summary>
    /// Runs window code on its own STA thread, as the program's Main does, and drives the mouse
    /// the way a user does, through xdotool on the test display.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Runs the action on a new STA thread and rethrows what it threw, or what a window's event
        /// handler threw on that thread. A window left open by input that went astray fails the
        /// test after half a minute instead of holding up the run.
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            ThreadExceptionEventHandler onThreadException = (s, e) => error = error ?? e.Exception;
            Thread thread = new Thread(() =>
            {
                Application.ThreadException += onThreadException;
                try { action(); }
                catch (Exception e) { error = e; }
                finally { Application.ThreadException -= onThreadException; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(30)))
                throw new TimeoutException("The window did not close.");
            if (error != null)
                throw new TargetInvocationException(error);
        }

        /// <summary>
        /// Starts xdotool with the given commands and returns at once, so the caller's message
        /// loop keeps running while the input arrives.
        /// </summary>
        public static void Xdotool(string commands)
        {
            Process.Start(new ProcessStartInfo("xdotool", commands) { UseShellExecute = false });
        }

        /// <summary>
        /// Reads a private field of a form, such as one of its controls.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Calls a private method of a form; ref arguments come back in args.
        /// </summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }
    }
}
