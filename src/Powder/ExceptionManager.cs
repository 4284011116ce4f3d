/*
 * Routes exceptions to an error message box titled with the product name. Try and Wait catch
 * whatever a delegate throws. The two static handlers, once attached with
 * AddUnhandledExceptionHandlers, do the same for exceptions no caller caught. Wait also shows the
 * wait cursor for the duration of the call and then restores the previous one.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Powder.Utilities
{
    /// <summary>Runs client code and shows any error it raises to the user in a message box.</summary>
    public static class ExceptionManager
    {
        public delegate void ClientMethod();

        public static void Try(ClientMethod method)
        {
            try
            {
                method();
            }
            catch (Exception e)
            {
                // The exception is swallowed once it has been shown, so the caller carries on as
                // if method had returned normally.
                Manage(e);
            }
        }

        /// <summary>Try under the wait cursor.</summary>
        public static void Wait(ClientMethod method)
        {
            // Saved before switching so the finally block restores whatever cursor was showing,
            // even if the call or Manage throws.
            Cursor cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Try(method);
            }
            finally
            {
                Cursor.Current = cursor;
            }
        }

        public static void Manage(Exception e)
        {
            MessageBox.Show(e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void AddUnhandledExceptionHandlers()
        {
            Application.ThreadException += threadException;
            AppDomain.CurrentDomain.UnhandledException += unhandledException;
        }

        public static void RemoveUnhandledExceptionHandlers()
        {
            // Removes the same static method references that were added; removing a handler that
            // was never added does nothing.
            Application.ThreadException -= threadException;
            AppDomain.CurrentDomain.UnhandledException -= unhandledException;
        }

        static void threadException(object sender, ThreadExceptionEventArgs e)
        {
            Manage(e.Exception);
        }

        static void unhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject can be any object, so a thrown value that is not an Exception is not
            // shown.
            if (e.ExceptionObject is Exception) Manage((Exception)e.ExceptionObject);
        }
    }
}
