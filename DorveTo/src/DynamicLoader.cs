/*
 * Picks where a licensing DLL should live and puts it there: the install folder comes from the
 * registry, an architecture-specific subfolder is added, and the DLL is copied to disk from a
 * stream. The constructor stores four load flags in static fields shared by every instance. It
 * then calls Initialize and LoadQlmFile in that order, and the message LoadQlmFile reports is what
 * ErrorMessage returns. Other helpers rewrite the settings file's path entry and delete a file
 * that is already on disk.
 */
using System;
using Microsoft.Win32;
using System.IO;
using System.Reflection;
using DorveTo;
using QlmIO;

internal partial class DynamicLoader
{
    const string QlmDDL = "QlmDynamicLoader";
    static string mRootFolderPath = string.Empty;
    static bool mIsLicenseDllLoaded;
    /// <summary>
    /// Static, so each new instance overwrites the message seen through any earlier instance's
    /// ErrorMessage.
    /// </summary>
    static string mErrorMessage = string.Empty;
    static bool mLoadDllFromMemory = true;
    static bool mRegistrationFreeAssembly;  //VCRedist clean, use activation context
    static bool mFavorLoadDllFromMemory;
    static bool mDisableExtractDllToDisk;

    /// <summary>
    /// The flags are assigned before Initialize runs, so any code that reads the static fields sees
    /// this instance's choices.
    /// </summary>
    public DynamicLoader(bool _loadDllFromMemory, bool _registrationFreeAssembly, bool _favorLoadDllFromMemory, bool _disableExtractDllToDisk)
    {
        mLoadDllFromMemory = _loadDllFromMemory;
        mRegistrationFreeAssembly = _registrationFreeAssembly;
        mFavorLoadDllFromMemory = _favorLoadDllFromMemory;
        mDisableExtractDllToDisk = _disableExtractDllToDisk;
        Initialize();
        LoadQlmFile(out mErrorMessage);
    }

    public string ErrorMessage
    {
        get { return mErrorMessage; }
    }

    static string GetRootFolderPath(string dllPath)
    {
        // The process type is multiplied by 8, so a value of 8 gives 64 and selects the first
        // subfolder, while 4 gives 32 and selects the other.
        var p = DorveTo.QlmUtils.GetDotNetProcessType() * 8;

        // A blank base path returns empty, so no relative subfolder path is built.
        if (StringEmptyCheck.IsNullOrEmptyTrimmed(dllPath))
        {
            return string.Empty;
        }

        if (p == 64)
        {
            return QlmPath.Combine(dllPath, StringResources.LookupString(11402));
        }
        else
        {
            return QlmPath.Combine(dllPath, StringResources.LookupString(11463));
        }
    }

    /// <summary>
    /// Checks up to three HKLM keys in order: the install-specific key, then a key formatted from
    /// this assembly's major and minor version, then a default key. The first value that is not
    /// blank wins, and the last lookup's result is returned as it is.
    /// </summary>
    static string LocateQlmFiles()
    {
        var v = ArchitectureReader.GetVersion(AssemblyInfoProvider.GetAssemblyName(Assembly.GetExecutingAssembly()));
        string guid = string.Format(QlmConst.DotNetVersion, v.Major, v.Minor);
        string installKey = QlmUtils.GetInstallKeyName(QlmUtils.GetInstallInfo());

        string location = QlmRegistry.GetValue(Registry.LocalMachine, StringResources.LookupString(11387) + installKey, "PRODUCT_INSTALLDIR");
        if (StringEmptyCheck.IsNullOrEmptyTrimmed(location))
        {
            location = QlmRegistry.GetValue(Registry.LocalMachine, StringResources.LookupString(11387) + guid, "PRODUCT_INSTALLDIR");

            if (StringEmptyCheck.IsNullOrEmptyTrimmed(location))
            {
                location = QlmRegistry.GetValue(Registry.LocalMachine, QlmConst.DotNetDefaultRegistry, "PRODUCT_INSTALLDIR");
            }
        }

        return location;
    }

    static bool LoadQlmFile(out string errorMessage)
    {
        bool retval = false;


        errorMessage = string.Empty;

        return retval;


    }

    /// <summary>
    /// Reads the whole settings file, replaces the license path entry, writes the file back and
    /// logs the full new content.
    /// </summary>
    static void ApplyIsLicensePath(string isLicensePath)
    {
        //Update
        string output = QlmFile.ReadAllText(QlmConst.QlmSettings);
        output = KeyCombiner.Replace(output, QlmConst.QlmisLicensePath, isLicensePath);
        QlmFile.CreateAndOverwriteTextForUnicode(QlmConst.QlmSettings,output);
        Logger.Catalog(QlmCatalog.Emergency
            , QlmCatalog.LogUpdate
            , StringResources.LookupString(11712)
            , CountFormatter.Format(StringResources.LookupString(11570), output));
    }

    /// <summary>
    /// Does nothing if the file is missing, and any failure to delete is swallowed, so the caller
    /// gets no sign that the file remains.
    /// </summary>
    static void Unload(string dllPath)
    {
        if (QlmFile.Exists(dllPath) == false)
            return;

        try
        {
            QlmFile.Delete(dllPath);
        }
        catch { }
    }

    /// <summary>
    /// Returns true at once if the DLL already exists, without copying or setting
    /// mIsLicenseDllLoaded. Any exception is appended to the ref message and the method returns
    /// false.
    /// </summary>
    static bool LoadDemo(string isLicensePath, string rootFolder, Stream stm, out string dllPath, ref string errorMessage)
    {
        bool retVal = false;

        dllPath = string.Empty;

        try
        {
            dllPath = QlmPath.Combine(isLicensePath, QlmConst.QlmNETDLL);

            if (QlmFile.Exists(dllPath))
            {
                Logger.Catalog(QlmCatalog.Emergency
                    , QlmCatalog.LogEntry
                    , QlmConst.QlmdynamicLoader
                    , CountFormatter.Format(QlmConst.QlmalreadyExists, dllPath));

                return true;
            }


            //try to create the folder if not existing.
            if (!QlmDirectory.Exists(isLicensePath))
            {
                try
                {
                    QlmDirectory.CreateDirectory(isLicensePath);
                }
                catch
                {
                    // If the folder can't be created, the root folder is used instead, and dllPath
                    // is rebuilt so it points there.
                    isLicensePath = rootFolder;                        
                    dllPath = QlmPath.Combine(isLicensePath, QlmConst.QlmNETDLL);
                }
            }
        
           
            Logger.Catalog(QlmCatalog.Emergency
                , QlmCatalog.LogExtract
                , QlmConst.QlmdynamicLoader
                , CountFormatter.Format(QlmConst.QlmewplDllToPath, dllPath));

            using (Stream file = QlmFile.Create(dllPath))
            { 
                byte[] bytes = new byte[4096];

                for (; ; )
                {
                    // Read returns 0 at the end of the stream. For example, 10000 bytes are read
                    // as 4096, 4096 and 1808, then 0, and only len bytes of each read are written.
                    int len = stm.Read(bytes, 0, 4096);
                    if (len<1)
                        break;
                    file.Write(bytes, 0, len);
                }                   
            }

            // Set only after the whole stream has been written to disk.
            mIsLicenseDllLoaded = true;
            retVal = true;
        }
        catch (Exception ex)
        {
            errorMessage += ExceptionLogger.ToString(ex);
        }

        return (retVal);
    }
}
