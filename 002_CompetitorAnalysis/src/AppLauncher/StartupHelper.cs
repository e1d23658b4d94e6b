/*
 * Starts the WinForms application and admits the user only after a SOAP login service accepts the
 * credentials passed as the first two command-line arguments. The JSON reply is parsed, and only
 * when one field equals an expected value and another converts to a positive integer is Tools.VIP
 * set and MainForm run; otherwise a message is shown and the app exits. Unhandled UI-thread and
 * AppDomain exceptions are formatted with a timestamp and passed to ReportError, which sends them
 * to the same service's ErrorLog.
 */
using System;
using System.Windows.Forms;
using CompetitorAnalysis;
using System.Reflection;
using System.Threading;
using Tools = Oldcustomers.Tools;

namespace AppLauncher
{
    internal static class StartupHelper
    {
        /// <summary>
        /// 应用程序的主入口点。 
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // CatchException sends UI-thread exceptions to Application.ThreadException rather than
            // letting them end the process, and it has to be set before any window is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Bootstrapper.Initialize();
            // Both handlers are attached after Bootstrapper.Initialize, so an exception thrown
            // there is not reported through them.
            Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);

            try
            {
                CompetitorAnalysis.LoginService.LoginServiceSoapClient client = new CompetitorAnalysis.LoginService.LoginServiceSoapClient();

                // With fewer than two arguments, args[1] throws IndexOutOfRangeException, which
                // the catch below shows before exiting; the third argument appends the running
                // assembly's version to a looked-up prefix.
                string jsonMessage = client.ValidateLogin(args[0], args[1], StringResources.StringLookup.GetString(43204) + Assembly.GetExecutingAssembly().GetName().Version.ToString());

                IXLATO.Collections.HashObject result = IXLATO.Json.JsonIxlato.ToHashObject(jsonMessage);

                // Both conditions must hold, and a non-numeric value in the second field makes
                // Convert.ToInt32 throw into the catch below.
                if (result.GetStringValue(StringResources.StringLookup.GetString(43216)).Equals(StringResources.StringLookup.GetString(43224)) 
                    && Convert.ToInt32(result.GetStringValue(StringResources.StringLookup.GetString(43230))) > 0)
                {
                    Tools.VIP = Convert.ToInt32(result.GetStringValue(StringResources.StringLookup.GetString(43244)));
                    // Application.Run blocks until MainForm closes, so Main returns only then.
                    Application.Run(new MainForm());
                }
                else
                {
                    MessageBox.Show(StringResources.StringLookup.GetString(43258));
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Application.Exit();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void OnUnhandledException(object ex, UnhandledExceptionEventArgs args)
        {
            try
            {
                string errorMsg = "";
                // ExceptionObject is typed as object, so the as-cast can yield null and the
                // fallback format is used instead.
                Exception error = args.ExceptionObject as Exception;

                string Source = StringResources.StringLookup.GetString(43318) + DateTime.Now.ToString() + StringResources.StringLookup.GetString(43348);
                if (error != null)
                {
                    errorMsg = string.Format(Source + StringResources.StringLookup.GetString(43356), error.Message, error.StackTrace);
                }
                else
                {
                    errorMsg = string.Format(StringResources.StringLookup.GetString(43450), args);
                }
                // Formatting and reporting stay inside the try, so any failure here is swallowed
                // rather than raised from the handler.
                ReportError(errorMsg);
            }
            catch
            {
            }

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void OnThreadException(object sender, ThreadExceptionEventArgs args)
        {
            try
            {
                string errorMsg = "";
                string strDateInfo = StringResources.StringLookup.GetString(43514) + DateTime.Now.ToString() + StringResources.StringLookup.GetString(43544);
                Exception error = args.Exception;
                if (error != null)
                {
                    // Unlike the AppDomain handler, this format also passes the exception's type
                    // name: {0} is the type, {1} the message, {2} the stack trace.
                    errorMsg = string.Format(strDateInfo + StringResources.StringLookup.GetString(43552), error.GetType().Name, error.Message, error.StackTrace);
                }
                else
                {
                    errorMsg = string.Format(StringResources.StringLookup.GetString(43616), args);
                }
                ReportError(errorMsg);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens a new SOAP client for each report and sends the app version, message and OS
        /// version; any failure, such as an unreachable service, is ignored, and Close is skipped
        /// when ErrorLog throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ReportError(string errorMsg)
        {
            try
            {
                string osVersionInfo = StringResources.StringLookup.GetString(43644) + System.Environment.OSVersion.VersionString;
                CompetitorAnalysis.LoginService.LoginServiceSoapClient loginClient = new CompetitorAnalysis.LoginService.LoginServiceSoapClient();
                loginClient.ErrorLog(StringResources.StringLookup.GetString(43658) + Assembly.GetExecutingAssembly().GetName().Version.ToString(), errorMsg, osVersionInfo);
                loginClient.Close();
            }
            catch (Exception)
            {
            }
        }

    }
}
