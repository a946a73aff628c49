/*
 * Turns unhandled exceptions into a crash file. When RegisterCrashListener has been called, an
 * unhandled AppDomain exception or an unobserved task exception is made into a two-entry key/value
 * array, holding the exception text and the technology type. The array is serialized to JSON with
 * DataContractJsonSerializer and written to one fixed file. The static constructor works out the
 * directory and file paths once, before any instance is used, and StoreCrash creates the directory
 * when it is needed.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.IO;

namespace Prisatix.Xamarin.iOS
{
    using global::Prisatix.Base.Util;
    using global::System;
    using global::System.Runtime.Serialization.Json;
    using global::System.Text;
    using global::System.Threading.Tasks;
    using global::Prisatix.Xamarin.Binding.iOS;
    using global::Foundation;

    /// <summary>
    /// Creates and store a PrisatixXamarinCrash.txt in the Library/Prisatix_crashes directory.
    ///
    /// 1) If the exception handling is enabled with the property DTXCrashHandlerXamarin, when the app crash,
    /// this class registered for AppDomain.CurrentDomain.UnhandledException and TaskScheduler.UnobservedTaskException handlers
    /// and will handle exception.
    /// 2) If Xamarin exception handling is disabled with the property, no interception of the app crash will be done
    /// </summary>
    internal sealed class IosExceptionHandler
    {
        /// <summary>
        /// There is a single fixed file name, and File.WriteAllText replaces the file, so each
        /// stored crash overwrites the one before it.
        /// </summary>
        private const string FileName = "PrisatixXamarinCrash.txt";
        internal static bool isCrashHandlerEnabled = false;

        /// <summary>
        /// Both paths are set only in the static constructor and are read-only afterwards.
        /// </summary>
        private static readonly string dtxExternalCrashesDir;
        private static readonly string CrashFilePath;

        private readonly ILogger logger;
        public IosExceptionHandler(ILogger logger)
        {
            this.logger = logger;
        }

        /// <summary>
        ///store exceptions if the app crashes
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RegisterCrashListener()
        {
            // The handlers are bound to this instance. DisableCrashListener removes them only when
            // it is called on the same instance.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;
            TaskScheduler.UnobservedTaskException += TaskSchedulerUnobservedTaskException;
        }

        internal void DisableCrashListener()
        {
            // Each -= removes one matching subscription, and does nothing if none is registered.
            AppDomain.CurrentDomain.UnhandledException -= CurrentDomainUnhandledException;
            TaskScheduler.UnobservedTaskException -= TaskSchedulerUnobservedTaskException;
        }

        /// <summary>
        /// Store the stringified exception in a PrisatixXamarinCrash.txt in the Prisatix_crashes Dir
        /// </summary>
        /// <param name="content">string of a JSON representation of the exception</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void StoreCrash(string content)
        {
            try
            {
                // content.Length counts UTF-16 characters, not encoded bytes.
                logger.Debug(DateTime.Now + " Size total  content:" + content.Length);
                CreateCrashDirIfDoesNotExist();
                //Writes crash to the PrisatixXamarinCrash.txt file
                if (content.Length <= 10240)  //IOS agent can report only 10kb crash at time
                {
                    File.WriteAllText(IosExceptionHandler.CrashFilePath, content);
                }
                else
                {
                    // An oversized crash is not cut short or written at all, so an earlier crash
                    // file stays in place.
                    logger.Debug("crash exceeds 10kb report creation stopped ");
                }
            }
            catch (Exception e)
            {
                // Failures in creating the directory or writing the file are logged and swallowed,
                // so StoreCrash does not throw out of the exception event.
                logger.Error("unable to write PrisatixXamarinCrash.txt" + e.Message);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void CurrentDomainUnhandledException(Object sender, UnhandledExceptionEventArgs e)
        {
            // The serializer writes this as a JSON array of two objects, one for each key/value
            // pair, in this order.
            KeyValuePair<string, Object>[] objArray = new KeyValuePair<string, Object>[2];

            KeyValuePair<string, Object> keyValuePair = new KeyValuePair<string, Object>();
            // For an Exception, ToString gives the exception type, its message and its stack trace
            // in one string.
            keyValuePair = new KeyValuePair<string, Object>("stacktrace", e.ExceptionObject.ToString());
            objArray[0] = keyValuePair;

            keyValuePair = new KeyValuePair<string, Object>("technologyType", "Xamarin");
            objArray[1] = keyValuePair;
            string content;
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(KeyValuePair<string, Object>[])).WriteObject(stream, objArray);
                // The serializer writes UTF-8 bytes, which are decoded back into a string so that
                // StoreCrash can measure it and write it.
                content = Encoding.UTF8.GetString(stream.ToArray());
            }

            this.StoreCrash(content);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void TaskSchedulerUnobservedTaskException(Object sender, UnobservedTaskExceptionEventArgs e)
        {
            KeyValuePair<string, Object>[] objArray = new KeyValuePair<string, Object>[2];

            KeyValuePair<string, Object> keyValuePair = new KeyValuePair<string, Object>();
            // e.Exception is an AggregateException, and its ToString includes the inner exceptions
            // that caused the task to fail.
            keyValuePair = new KeyValuePair<string, Object>("stacktrace", e.Exception.ToString());
            objArray[0] = keyValuePair;

            keyValuePair = new KeyValuePair<string, Object>("technologyType", "Xamarin");
            objArray[1] = keyValuePair;
            string content;
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(KeyValuePair<string, Object>[])).WriteObject(stream, objArray);
                content = Encoding.UTF8.GetString(stream.ToArray());
            }

            this.StoreCrash(content);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateCrashDirIfDoesNotExist()
        {
            // Directory.CreateDirectory does nothing if the directory already exists. This check
            // mainly keeps the debug log line from appearing on every crash.
            if (!Directory.Exists(IosExceptionHandler.dtxExternalCrashesDir))
            {
                this.logger.Debug("Create Prisatix_crashes util");
                Directory.CreateDirectory(IosExceptionHandler.dtxExternalCrashesDir);
            }
        }

        static IosExceptionHandler()
        {
            // The crash directory is placed under the app's local application data folder.
            var libPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            dtxExternalCrashesDir = Path.Combine(libPath, "Prisatix_crashes");
            CrashFilePath = Path.Combine(IosExceptionHandler.dtxExternalCrashesDir, FileName);
        }
    }
}
