/*
 * Finds or unpacks a native library that matches the process bitness and loads it with
 * QlmLicense.LoadLibrary. Each constructor call stores four option flags in static fields and
 * calls QlmLicense.InitializeStringResolver. It then runs a folder search and keeps the search's
 * text as ErrorMessage. The search takes a base folder from the registry or from the assembly
 * location, and falls back to the assembly CodeBase folder. In each folder it uses an image that
 * is already present, or else writes the embedded resource for this bitness to disk and loads it,
 * or else uses an image beside the base folder. All state is static, so every instance shares and
 * overwrites the same flags and message.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;

using DorveTo;

namespace DorveTo
{
    internal class QlmDynamicLoader
    {
        private const string ClassName = "QlmDynamicLoader";
        private static string extractedDllPath;
        /// <summary>
        /// Set by TryWriteImageToMemory and TryLoadDllFromMemory when an image is written or found,
        /// and checked by the finalizer before it deletes anything. The locals of the same name in
        /// the CreateTemporaryFolder overloads do not touch this field.
        /// </summary>
        private static bool isTemporaryDirectory;
        /// <summary>
        /// Holds the text from the constructor's folder search, and stays empty when no step
        /// reported a problem.
        /// </summary>
        private static string errorMessage;
        /// <summary>
        /// These flags are static and each constructor call overwrites them, so the latest
        /// instance's values apply to every later search.
        /// </summary>
        private static bool loadDllFromMemory;
        private static bool registrationFreeAssembly;
        private static bool favorLoadDllFromMemory;
        /// <summary>
        /// When true, TryLoadDllFromMemory returns false before touching the disk, which leaves
        /// only an existing image or one beside the base folder.
        /// </summary>
        private static bool disableExtractDllToDisk;

        /// <summary>
        /// Maps numeric keys to the file names, registry keys, resource names and log texts used
        /// below. It must be assigned before any method here calls Invoke.
        /// </summary>
        [NonSerialized]
        internal static j.DynamicStringResolver stringResolver;

        /// <summary>
        /// Sets the defaults: loadDllFromMemory true, the other flags false, and the path and
        /// message empty. The instance constructor then replaces the flags.
        /// </summary>
        static QlmDynamicLoader()
        {
            RuntimeHelpers.RunClassConstructor(typeof(QlmDynamicLoader).TypeHandle);
            extractedDllPath = string.Empty;
            isTemporaryDirectory = false;
            errorMessage = string.Empty;
            loadDllFromMemory = true;
            registrationFreeAssembly = false;
            favorLoadDllFromMemory = false;
            disableExtractDllToDisk = false;
        }

        public QlmDynamicLoader(bool _loadDllFromMemory, bool _registrationFreeAssembly, bool _favorLoadDllFromMemory, bool _disableExtractDllToDisk)
        {
            loadDllFromMemory = _loadDllFromMemory;
            registrationFreeAssembly = _registrationFreeAssembly;
            favorLoadDllFromMemory = _favorLoadDllFromMemory;
            disableExtractDllToDisk = _disableExtractDllToDisk;

            // Must run before the folder search, because every path and message in that search
            // comes from stringResolver.
            QlmLicense.InitializeStringResolver();

            // The bool result is not kept, so callers see only ErrorMessage. That message can hold
            // text from a failed first folder even when the fallback folder succeeded.
            CreateTemporaryFolder(out errorMessage);
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
        }

        /// <summary>
        /// Runs when any instance is collected. If isTemporaryDirectory is set and a file exists at
        /// extractedDllPath, it deletes that file and ignores any exception.
        /// </summary>
        ~QlmDynamicLoader()
        {
            if (isTemporaryDirectory)
            {
                try
                {
                    string d = extractedDllPath;
                    if (File.Exists(d))
                    {
                        File.Delete(d);
                        return;
                    }
                }
                catch
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Joins the folder with one of two resolved file names chosen by pointer size: 8 bytes
        /// gives 64 and the first name, 4 bytes gives 32 and the second. A null or empty folder
        /// yields an empty string.
        /// </summary>
        private static string GetDllFileName(string absoluteInstallFolder)
        {
            int bitness = IntPtr.Size * 8;
            if (string.IsNullOrEmpty(absoluteInstallFolder))
                return string.Empty;
            if (64 == bitness)
                return Path.Combine(absoluteInstallFolder, stringResolver.Invoke(107400934));
            else
                return Path.Combine(absoluteInstallFolder, stringResolver.Invoke(107400937));
        }

        /// <summary>
        /// Reads the same value name under three HKEY_LOCAL_MACHINE keys in turn and returns the
        /// first non-empty result. The keys are a base key plus the process name, then the base key
        /// plus text formatted from this assembly's Major and Minor version, then a fixed key. If
        /// all three are empty, it returns whatever the last lookup gave.
        /// </summary>
        private static string ReadConfigFilePath()
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            string v1 = String.Format(stringResolver.Invoke(107387168), v.Major, v.Minor);
            string processName = Process.GetCurrentProcess().ProcessName;
            string valueUnderSubKeyOrLoadLibraryFromGac;
            valueUnderSubKeyOrLoadLibraryFromGac = QlmRegistry.GetValue(Microsoft.Win32.Registry.LocalMachine, stringResolver.Invoke(107400396) + processName, stringResolver.Invoke(107400343));
            if (string.IsNullOrEmpty(valueUnderSubKeyOrLoadLibraryFromGac))
            {
                valueUnderSubKeyOrLoadLibraryFromGac = QlmRegistry.GetValue(Microsoft.Win32.Registry.LocalMachine, stringResolver.Invoke(107400396) + v1, stringResolver.Invoke(107400343));
                if (string.IsNullOrEmpty(valueUnderSubKeyOrLoadLibraryFromGac))
                {
                    valueUnderSubKeyOrLoadLibraryFromGac = QlmRegistry.GetValue(Microsoft.Win32.Registry.LocalMachine, stringResolver.Invoke(107395889), stringResolver.Invoke(107400343));
                }
            }

            return valueUnderSubKeyOrLoadLibraryFromGac;
        }

        /// <summary>
        /// Tries the registry folder, or the directory of Assembly.Location when the registry gives
        /// nothing, and on failure tries the CodeBase directory. Text from the first attempt stays
        /// in _errorMessage while the second runs, but an exception in the fallback replaces it.
        /// </summary>
        private static bool CreateTemporaryFolder(out string _errorMessage)
        {
            bool isTemporaryDirectory = false;
            _errorMessage = string.Empty;
            String folderPathExe;
            folderPathExe = ReadConfigFilePath();
            if (string.IsNullOrEmpty(folderPathExe))
            {
                folderPathExe = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            }

            isTemporaryDirectory = CreateTemporaryFolder(folderPathExe, ref _errorMessage);
            if (false == isTemporaryDirectory)
            {
                try
                {
                    string folderPathDll;
                    // CodeBase is a file URI: UriBuilder.Path extracts its path part, and
                    // UnescapeDataString turns escapes such as %20 back into spaces.
                    folderPathDll = Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase);
                    folderPathDll = new UriBuilder(folderPathDll).Path;
                    folderPathDll = Uri.UnescapeDataString(folderPathDll);
                    isTemporaryDirectory = CreateTemporaryFolder(folderPathDll, ref _errorMessage);
                }
                catch (Exception exc)
                {
                    _errorMessage = String.Format(stringResolver.Invoke(107400330), exc.Message);
                }
            }

            return isTemporaryDirectory;
        }

        /// <summary>
        /// Appends a resolved separator and folderPathDll to the environment variable named by the
        /// resolver, for this process only, and logs the new value. An unset variable reads as null
        /// and concatenates as empty, so the result is just the separator followed by the folder.
        /// </summary>
        private static void SetEnvoronmentPath(string folderPathDll)
        {
            string envPath = Environment.GetEnvironmentVariable(stringResolver.Invoke(107400249));
            envPath += stringResolver.Invoke(107394522) + folderPathDll;
            Environment.SetEnvironmentVariable(stringResolver.Invoke(107400249), envPath);
            QlmLicense.LogEvent(4, 25, stringResolver.Invoke(107400272), String.Format(stringResolver.Invoke(107400247), envPath));
        }

        /// <summary>
        /// Takes the first step that applies: an image already in the bitness subfolder, then the
        /// embedded resource written and loaded, then an image directly in folderPathExe. The first
        /// step only logs and extends the environment variable when LoadLibrary returns zero, and
        /// the third never calls LoadLibrary, yet both return true.
        /// </summary>
        private static bool CreateTemporaryFolder(string folderPathExe, ref string _errorMessage)
        {
            string dllEmbeddedResourceName;
            string folderPathDll;

            bool isTemporaryDirectory = false;
            try
            {
                // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one, so bitness is 64 or
                // 32.
                int bitness = IntPtr.Size * 8;
                if (64 == bitness)
                {
                    dllEmbeddedResourceName = stringResolver.Invoke(107400206);
                    folderPathDll = Path.Combine(folderPathExe, stringResolver.Invoke(107401496));
                    QlmLicense.LogEvent(4, 5, stringResolver.Invoke(107400272), stringResolver.Invoke(107400641)
                        );
                }
                else
                {
                    dllEmbeddedResourceName = stringResolver.Invoke(107400608);
                    folderPathDll = Path.Combine(folderPathExe, stringResolver.Invoke(107401523));
                    QlmLicense.LogEvent(4, 10, stringResolver.Invoke(107400272), stringResolver.Invoke(107400595));
                }

                string imagePath = Path.Combine(folderPathDll, stringResolver.Invoke(107401549));
                if (File.Exists(imagePath))
                {
                    // On a zero handle the failure is logged and the folder is added to the
                    // environment variable, but the method still returns true below.
                    if (IntPtr.Zero == QlmLicense.LoadLibrary(imagePath))
                    {
                        QlmLicense.LogEvent(1, 65, stringResolver.Invoke(107400272), String.Format(stringResolver.Invoke(107400562), imagePath));
                        SetEnvoronmentPath(folderPathDll);
                    }

                    QlmLicense.LogEvent(4, 20, stringResolver.Invoke(107400272), String.Format(stringResolver.Invoke(107400477), imagePath));
                    return true;
                }

                Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
                System.IO.Stream stream = null;
                if (thisExe != null)
                {
                    stream = thisExe.GetManifestResourceStream(dllEmbeddedResourceName);
                }
                else
                {
                    _errorMessage = _errorMessage + stringResolver.Invoke(107400492);
                }

                if (stream != null)
                {
                    string errorMessage1 = string.Empty;
                    string errorMessage2 = string.Empty;
                    // With either setting the local flag is still false at this point, so the
                    // resource stream always reaches TryLoadDllFromMemory.
                    if (favorLoadDllFromMemory)
                    {
                        if (isTemporaryDirectory == false)
                            isTemporaryDirectory = TryLoadDllFromMemory(folderPathExe, folderPathDll, stream, ref errorMessage1);

                    }
                    else
                    {
                        isTemporaryDirectory = TryLoadDllFromMemory(folderPathExe, folderPathDll, stream, ref errorMessage1);
                    }

                    if (!isTemporaryDirectory)
                    {
                        // Only errorMessage1 receives text, and it is appended to the caller's
                        // message.
                        _errorMessage = _errorMessage + errorMessage1 + errorMessage2;
                    }

                    stream.Close();
                }
                else
                {
                    // With no embedded resource, this falls back to an image placed directly in
                    // the base folder, which is added to the environment variable rather than
                    // loaded.
                    imagePath = Path.Combine(folderPathExe, stringResolver.Invoke(107401549));
                    if (File.Exists(imagePath))
                    {
                        SetEnvoronmentPath(folderPathExe);
                        QlmLicense.LogEvent(4, 20, stringResolver.Invoke(107400272), String.Format(stringResolver.Invoke(107400477), imagePath));
                        return true;
                    }
                    _errorMessage = _errorMessage + stringResolver.Invoke(107400467);
                }
            }
            catch (System.Exception exc)
            {
                _errorMessage = _errorMessage + exc.Message;
            }

            return isTemporaryDirectory;
        }

        /// <summary>
        /// Deletes the file at the given path if it exists. Any exception, for instance from a file
        /// in use, is swallowed so extraction can continue.
        /// </summary>
        private static void TryDeleteDllImage(string folderPathDll)
        {
            string dllImagePath;
            if (File.Exists(folderPathDll))
            {
                try
                {
                    dllImagePath = folderPathDll;
                    File.Delete(dllImagePath);
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns false at once when disableExtractDllToDisk is set. Otherwise it writes the
        /// resource to disk through TryWriteImageToMemory and loads the written file, returning
        /// true only when LoadLibrary gives a nonzero handle.
        /// </summary>
        private static bool TryLoadDllFromMemory(string folderPathExe, string folderPathDll, Stream stream, ref string _errorMessage)
        {
            bool success = false;

            if (disableExtractDllToDisk)
                return false;

            string dllImagePathExe;
            dllImagePathExe = Path.Combine(folderPathExe, stringResolver.Invoke(107401549));
            // Removes an image left beside the base folder before the copy is written into
            // folderPathDll.
            TryDeleteDllImage(dllImagePathExe);

            try
            {
                string imagePath;
                // Stores the write result in the static flag that the finalizer checks.
                isTemporaryDirectory = TryWriteImageToMemory(folderPathDll, folderPathExe, stream, out imagePath, ref _errorMessage);
                if (isTemporaryDirectory)
                {
                    IntPtr hmodule = QlmLicense.LoadLibrary(imagePath);
                    if (IntPtr.Zero == hmodule)
                    {
                        // Replaces the message rather than appending to it, and formats it with
                        // the folder, not the file path.
                        _errorMessage = String.Format(stringResolver.Invoke(107400562), folderPathDll);
                    }
                    else
                    {
                        success = true;
                    }
                }
            }
            catch (System.Exception exc)
            {
                _errorMessage = _errorMessage + exc.Message;
            }

            return success;
        }

        /// <summary>
        /// Copies resourceDllImage to a resolved file name in folderPathDll, or in folderPathExe
        /// when the subfolder cannot be created, and sets imagePath to the chosen file. A file that
        /// already exists is reused without rewriting, and the method returns true for it.
        /// </summary>
        private static bool TryWriteImageToMemory(string folderPathDll, string folderPathExe, Stream resourceDllImage, out string imagePath, ref string _errorMessage)
        {
            Stream dllImage;

            bool success = false;
            imagePath = string.Empty;
            try
            {
                imagePath = Path.Combine(folderPathDll, stringResolver.Invoke(107401549));
                if (File.Exists(imagePath))
                {
                    QlmLicense.LogEvent(4, 20, stringResolver.Invoke(107400272), String.Format(stringResolver.Invoke(107400477), imagePath));
                    return true;
                }

                if (!Directory.Exists(folderPathDll))
                {
                    try
                    {
                        Directory.CreateDirectory(folderPathDll);
                    }
                    catch
                    {
                        // Creating the directory failed, so the image is written to the base
                        // folder instead.
                        folderPathDll = folderPathExe;
                        imagePath = Path.Combine(folderPathDll, stringResolver.Invoke(107401549));
                    }
                }

                QlmLicense.LogEvent(4, 30, stringResolver.Invoke(107400272), String.Format(stringResolver.Invoke(107399806), imagePath));

                {
                    // File.Create overwrites any file at the path. An exception here reaches the
                    // outer catch, and the method then returns false.
                    FileStream fstream = System.IO.File.Create(imagePath);
                    dllImage = fstream;
                }
                try
                {
                    Byte[] buffer = new Byte[4096];

                    // Read returns 0 at end of stream. A 10000-byte resource, for example, is
                    // copied as 4096, 4096 and 1808 bytes.
                    int n = resourceDllImage.Read(buffer, 0, 4096);
                    while (n >= 1)
                    {
                        dllImage.Write(buffer, 0, n);
                        n = resourceDllImage.Read(buffer, 0, 4096);
                    }
                }
                finally
                {
                    // Disposing flushes and closes the file even if a read or write throws, so
                    // LoadLibrary later opens a closed, complete file.
                    if (dllImage != null) ((IDisposable)dllImage).Dispose();
                }

                // Sets the static flag the finalizer checks; the early return for an existing file
                // skips this.
                isTemporaryDirectory = true;
                success = true;
            }
            catch (System.Exception exc)
            {
                _errorMessage = _errorMessage + exc.Message;
            }

            return success;
        }
    }
}
