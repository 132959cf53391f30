/*
 * Polls a set of files or folders for changes in size or last-write time, and raises
 * _evFileChanged when it finds one. Callers register entries with _ItemAdd or _ItemAddFolder and
 * then call _Exec_Timer again and again. The first call after an add records a baseline without
 * notifying. Later calls check a bounded number of due entries in round-robin order. Every access
 * to filesToCheck goes through locSyncLock under one key, but the file-system reads run outside
 * the lock on a copied entry, and their results are compared and written back under the lock
 * afterwards.
 */
using System;
using System.Runtime.CompilerServices;
using WelsaLio;
using WelsaLio._Date;
using WelsaLio._Sync;
using WelsaLio.FileSystem;
using Microsoft.VisualBasic.CompilerServices;
using static WelsaLio._Date.modDate;

namespace DeviceManager;

/// <summary>
/// Entries are kept in an array of structs, so every update indexes filesToCheck directly instead
/// of changing a local copy.
/// </summary>
public class BFileWatcher : IDisposable
{

    // to detect redundant calls

    #region  Dispose & destructor 
    private bool disposed = false;

    // Implement IDisposable.
    // Do not make this method virtual.
    // A derived class should not be able to override this method.

    public void Dispose()
    {
        Dispose(true);
        // This object will be cleaned up by the Dispose method.
        // Therefore, you should call GC.SupressFinalize to
        // take this object off the finalization queue 
        // and prevent finalization code for this object
        // from executing a second time.
        GC.SuppressFinalize(this);
    }

    // Dispose(bool disposing) executes in two distinct scenarios.
    // If disposing equals true, the method has been called directly
    // or indirectly by a user's code. Managed and unmanaged resources
    // can be disposed.
    // If disposing equals false, the method has been called by the
    // runtime from inside the finalizer and you should not reference
    // other objects. Only unmanaged resources can be disposed.
    private void Dispose(bool disposing)
    {
        // Check to see if Dispose has already been called.
        if (!this.disposed)
        {
            // Call the appropriate methods to clean up unmanaged resources here.
            // If disposing is false, only the following code is executed.

            Local_Finalize();
            // Setting the flag after Local_Finalize turns later Dispose calls into no-ops. The
            // finalizer does not check the flag, but GC.SuppressFinalize in Dispose stops it
            // running after an explicit Dispose.
            this.disposed = true;

        }
    }

    // Use C# destructor syntax for finalization code.
    // This destructor will run only if the Dispose method does not get called.
    // It gives your base class the opportunity to finalize.
    // Do not provide destructors in types derived from this class.
    ~BFileWatcher() 
    {
        Local_Finalize();
    }

    #endregion
    /// <summary>
    /// One watched path pair with its polling settings and the last size and time recorded for it.
    /// </summary>
    private struct WatchedItem
    {
        /// <summary>
        /// Lookup key for _ItemIndex, compared case-sensitively. It is set to File when the caller
        /// passes an empty key.
        /// </summary>
        public string Key;
        public string File;
        /// <summary>
        /// Secondary path, read only when reading File fails. An empty value means there is none.
        /// </summary>
        public string File2;
        /// <summary>
        /// Normal polling period in milliseconds, measured from dLastCheck.
        /// </summary>
        public long TimerCheck;
        /// <summary>
        /// Quiet period in milliseconds, used instead of TimerCheck while bChanged is set. Zero or
        /// less makes a change notify at once.
        /// </summary>
        public long TimerChangeInterval;
        /// <summary>
        /// Last recorded size of File. It stays 0 for folders, because only the file read returns a
        /// size.
        /// </summary>
        public long Size;
        /// <summary>
        /// Last write time as text from ToYMDHMS, compared as a string. It is empty when File could
        /// not be read.
        /// </summary>
        public string DateTime;
        public long Size2;
        public string DateTime2;
        /// <summary>
        /// Set when a change was seen and a quiet period is pending. The notification goes out on
        /// the first later check that finds no further change.
        /// </summary>
        public bool bChanged;
        /// <summary>
        /// UTC time of the last check, the base for the due-time test.
        /// </summary>
        public DateTime dLastCheck;
        /// <summary>
        /// Marks an entry whose baseline still has to be taken by the first phase of _Exec_Timer.
        /// </summary>
        public bool isFirstTime;
        public bool IsFolder;
        /// <summary>
        /// Whether the last change came from File rather than File2. This decides which size and
        /// time the event reports.
        /// </summary>
        public bool bPrimaryFileChanged;
    }
    
    /// <summary>
    /// Scheduling state shared between calls of _Exec_Timer.
    /// </summary>
    private struct S_Private
    {
        /// <summary>
        /// Round-robin cursor: the index of the entry checked last. It is -1 before any check, so
        /// the next search starts at iIndex + 1.
        /// </summary>
        public int iIndex;
        /// <summary>
        /// Raised by every add, so that the next _Exec_Timer call runs its baseline pass.
        /// </summary>
        public bool bFirstTimeExist;
    }

    /// <summary>
    /// Size and sDateTime belong to File when bPrimaryFileChanged is true, and to File2 otherwise.
    /// </summary>
    public delegate void _evFileChangedEventHandler(string Key, long Size, string sDateTime, bool bPrimaryFileChanged);
    /// <summary>
    /// Timeout in milliseconds passed to each file or folder read.
    /// </summary>
    private const int FileTimeout = 2000;
    public event _evFileChangedEventHandler _evFileChanged;

    /// <summary>
    /// The single lock key shared by every critical section in this class.
    /// </summary>
    private const string CheckFileLockKey = "CHECK_FILE_CHANGED";

    private WatchedItem[] filesToCheck = new WatchedItem[0];
    private S_Private stPrivate;
    private CLock locSyncLock = new CLock();

    public BFileWatcher()
    {
        // No entry has been checked yet, so the first search starts at index 0.
        stPrivate.iIndex = -1;
        locSyncLock.TimeOutMS = 1000L;
    }

    /// <summary>
    /// Registers a file entry. TimerCheck defaults to 2000 ms, and a TimerChangeInterval of 0
    /// notifies at once.
    /// </summary>
    public void _ItemAdd(string Key, string File, string File2, long TimerCheck = 2000L, long TimerChangeInterval = 0L)
    {
        _Execute_ItemAdd(Key, File, File2, Conversions.ToString(false), TimerCheck, TimerChangeInterval);
    }

    public void _ItemAddFolder(string Key, string Folder, string Folder2, long TimerCheck = 2000L, long TimerChangeInterval = 0L)
    {
        _Execute_ItemAdd(Key, Folder, Folder2, Conversions.ToString(true), TimerCheck, TimerChangeInterval);
    }

    /// <summary>
    /// Builds the entry outside the lock and takes the lock only to grow the array. isFirstTime and
    /// bFirstTimeExist make the next _Exec_Timer call record a baseline instead of reporting a
    /// change. Duplicate keys are not rejected, and _ItemIndex finds only the first of them.
    /// </summary>
    public void _Execute_ItemAdd(string Key, string FileOrFolder, string FileOrFolder2, string IsFolder, long TimerCheck, long TimerChangeInterval)
    {
        var oData = default(WatchedItem);
        oData.DateTime = "";
        // IsFolder arrives as the string form of a Boolean and is converted back here.
        oData.IsFolder = Conversions.ToBoolean(IsFolder);
        oData.Key = Key;
        // The paths keep their case: on a case-sensitive file system an upper-cased path is another file.
        oData.File = FileOrFolder;
        oData.File2 = FileOrFolder2;
        oData.TimerCheck = TimerCheck;
        oData.TimerChangeInterval = TimerChangeInterval;
        oData.dLastCheck = DateTime.UtcNow;
        oData.isFirstTime = true;
        if (string.IsNullOrEmpty(oData.Key))
        {
            oData.Key = oData.File;
        }

        locSyncLock._Lock(CheckFileLockKey, "Add");
        try
        {
            var buff = filesToCheck;
            // Grows the array by one: with 3 entries the new array has 4, the 3 old ones are
            // copied and the new entry goes to index 3.
            filesToCheck = new WatchedItem[filesToCheck.Length + 1];
            if (buff != null)
                Array.Copy(buff, filesToCheck, Math.Min(filesToCheck.Length + 1, buff.Length));
            filesToCheck[filesToCheck.Length - 1] = oData;
            stPrivate.bFirstTimeExist = true;
        }
        catch (Exception ex)
        {
        }
        locSyncLock._Unlock(CheckFileLockKey);
    }

    /// <summary>
    /// Replaces the paths of the entry found by Key, or by the new primary path when Key is empty.
    /// Only a real change of either path resets isFirstTime. Size, time and bChanged keep their old
    /// values.
    /// </summary>
    public void _ItemModify(string Key, string FileOrFolder, string FileOrFolder2)
    {
        var myFile = FileOrFolder;
        var myFile2 = FileOrFolder2;
        locSyncLock._Lock(CheckFileLockKey, "Modify");
        var i = _ItemIndex(string.IsNullOrEmpty(Key) ? myFile : Key);
        try
        {
            if (i >= 0)
            {
                if (string.Compare(filesToCheck[i].File, myFile) != 0 || string.Compare(filesToCheck[i].File2, myFile2) != 0)
                {
                    filesToCheck[i].isFirstTime = true;
                    filesToCheck[i].File = myFile;
                    filesToCheck[i].File2 = myFile2;
                }
            }
        }
        catch (Exception ex)
        {
        }
        locSyncLock._Unlock(CheckFileLockKey);
    }

    /// <summary>
    /// Shifts later entries one place left, then shrinks the array by one, which drops the
    /// duplicated last slot.
    /// </summary>
    public void _ItemRemove(string Key)
    {
        locSyncLock._Lock(CheckFileLockKey, "Remove");
        try
        {
            var i = _ItemIndex(Key);
            if (i >= 0)
            {
                for (int j = i + 1, loopTo = filesToCheck.Length - 1; j <= loopTo; j++)
                    filesToCheck[j - 1] = filesToCheck[j];
                var tmp = filesToCheck;
                filesToCheck = new WatchedItem[filesToCheck.Length - 2 + 1];
                if (tmp is not null)
                    Array.Copy(tmp, filesToCheck, Math.Min(filesToCheck.Length - 2 + 1, tmp.Length));
                // Keeps the cursor on the same next entry. With iIndex 3, removing entry 1 moves
                // it to 2, so the search still resumes at what was entry 4.
                if (i <= stPrivate.iIndex)
                {
                    stPrivate.iIndex = (int)Math.Round(stPrivate.iIndex - 1.0);
                }
            }
        }
        catch (Exception ex)
        {
        }
        locSyncLock._Unlock(CheckFileLockKey);
    }

    /// <summary>
    /// Linear search that returns the first entry whose Key matches under a case-sensitive,
    /// culture-aware comparison, or -1. It takes no lock itself; the shown callers hold
    /// locSyncLock.
    /// </summary>
    public int _ItemIndex(string Key)
    {
        var ret = 0;
        ret = -1;
        try
        {
            {
                var with1 = filesToCheck;
                int loopTo = with1.Length - 1;
                for (int i = 0; i <= loopTo; i++)
                {
                    if (string.Compare(with1[i].Key, Key) == 0)
                    {
                        ret = i;
                        break;
                    }
                }
            }
        }
        catch (Exception ex)
        {
        }

        return ret;
    }

    /// <summary>
    /// Removes every entry by replacing the array with an empty one.
    /// </summary>
    public void _Clear()
    {
        try
        {
            filesToCheck = null;
            filesToCheck = new WatchedItem[0];
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Meant to be called periodically. Phase one runs only after an add and takes baselines. Phase
    /// two checks up to nMaxElementToCheckEachTime due entries and stops early once 200 ms have
    /// passed since dNow.
    /// </summary>
    public void _Exec_Timer(int nMaxElementToCheckEachTime = 10)
    {
        var iFrom = 0;
        var iTo = 0;
        var bBreak = false;
        // Baseline pass: each entry with isFirstTime is copied under the lock, read without it,
        // and written back under the lock with dLastCheck reset. No event fires for the state
        // found at registration.
        if (stPrivate.bFirstTimeExist)
        {
            iFrom = 0;
            iTo = filesToCheck.Length - 1;
            stPrivate.bFirstTimeExist = false;
            long cc = iTo;
            for (long i = iFrom; i <= cc; i++)
            {
                var oData = default(WatchedItem);
                bBreak = false;
                locSyncLock._Lock(CheckFileLockKey, "Execute 1");
                try
                {
                    if (filesToCheck[i].isFirstTime)
                    {
                        oData = filesToCheck[i];
                        bBreak = true;
                    }
                }
                catch (Exception ex)
                {
                }
                locSyncLock._Unlock(CheckFileLockKey);
                if (bBreak)
                {
                    long iFileSize1 = 0L, iFileSize2 = 0L;
                    var sFileDateTime1 = "";
                    var sFileDateTime2 = "";
                    _DateTime_Size(oData, out iFileSize1, out sFileDateTime1, out iFileSize2, out sFileDateTime2);
                    oData.Size = iFileSize1;
                    oData.DateTime = sFileDateTime1;
                    oData.Size2 = iFileSize2;
                    oData.DateTime2 = sFileDateTime2;
                    locSyncLock._Lock(CheckFileLockKey, "Execute 2");
                    try
                    {
                        filesToCheck[i].isFirstTime = false;
                        filesToCheck[i].Size = oData.Size;
                        filesToCheck[i].DateTime = oData.DateTime;
                        filesToCheck[i].Size2 = oData.Size2;
                        filesToCheck[i].DateTime2 = oData.DateTime2;
                        filesToCheck[i].dLastCheck = DateTime.UtcNow;
                    }
                    catch (Exception ex)
                    {
                    }

                    locSyncLock._Unlock(CheckFileLockKey);
                }

                oData = default;
            }
        }

        var dNow = DateTime.UtcNow;
        // Caps the number of checks at the entry count. With 4 entries and the default of 10, at
        // most 4 entries are examined.
        if (filesToCheck.Length < nMaxElementToCheckEachTime)
        {
            nMaxElementToCheckEachTime = filesToCheck.Length;
        }

        {
            var withBlock = this;
            long loopTo1 = nMaxElementToCheckEachTime;
            // Each iteration searches for one due entry and checks it.
            for (int iLoop = 1; iLoop <= loopTo1; iLoop++)
            {
                int i1;
                // Two passes make the search wrap around. With 5 entries and iIndex 2, pass 1
                // scans 3 and 4 and pass 2 scans 0 to 2. With iIndex -1, pass 2 is empty.
                for (i1 = 1; i1 <= 2; i1++)
                {
                    try
                    {
                        switch (i1)
                        {
                            case 1:
                                {
                                    iFrom = withBlock.stPrivate.iIndex + 1;
                                    iTo = filesToCheck.Length - 1;
                                    break;
                                }

                            case 2:
                                {
                                    iFrom = 0;
                                    iTo = withBlock.stPrivate.iIndex;
                                    break;
                                }
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    bBreak = false;
                    locSyncLock._Lock(CheckFileLockKey, "Execute 3");
                    try
                    {
                        long timerCheck;
                        long cd = iTo;
                        for (long i = iFrom; i <= cd; i++)
                        {
                            // An entry is due when the time since dLastCheck reaches TimerCheck,
                            // or TimerChangeInterval while a change is pending.
                            timerCheck = filesToCheck[i].TimerCheck;
                            if (filesToCheck[i].bChanged)
                            {
                                timerCheck = filesToCheck[i].TimerChangeInterval;
                            }

                            if (modDate._ElapsedMilliseconds(filesToCheck[i].dLastCheck) >= timerCheck)
                            {
                                // Moving the cursor here makes the next search start after this
                                // entry.
                                withBlock.stPrivate.iIndex = (int)i;
                                bBreak = true;
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    locSyncLock._Unlock(CheckFileLockKey);
                    if (bBreak)
                    {
                        break;
                    }
                }

                if (bBreak)
                {
                    bool bWasModified;
                    bool bNotify = false;
                    if (filesToCheck is not null)
                    {
                        // The entry is copied under the lock and read from disk outside it, so
                        // slow reads do not hold up adds and removes.
                        var oData = default(WatchedItem);
                        locSyncLock._Lock(CheckFileLockKey, "Execute 4");
                        try
                        {
                            oData = filesToCheck[withBlock.stPrivate.iIndex];
                        }
                        catch (Exception ex)
                        {
                        }
                        locSyncLock._Unlock(CheckFileLockKey);
                        long iFileSize1 = 0L, iFileSize2 = 0L;
                        var sFileDateTime = "";
                        var sFileDateTime2 = "";
                        _DateTime_Size(oData, out iFileSize1, out sFileDateTime, out iFileSize2, out sFileDateTime2);
                        locSyncLock._Lock(CheckFileLockKey, "Execute 5");
                        try
                        {
                            bWasModified = false;
                            // File2's size and time are compared only when File's values are
                            // unchanged and File2 is set.
                            if (filesToCheck[withBlock.stPrivate.iIndex].Size != iFileSize1 || string.Compare(filesToCheck[withBlock.stPrivate.iIndex].DateTime, sFileDateTime) != 0)
                            {
                                bWasModified = true;
                            }
                            else if (!string.IsNullOrEmpty(filesToCheck[withBlock.stPrivate.iIndex].File2))
                            {
                                if (filesToCheck[withBlock.stPrivate.iIndex].Size2 != iFileSize2 || string.Compare(filesToCheck[withBlock.stPrivate.iIndex].DateTime2, sFileDateTime2) != 0)
                                {
                                    bWasModified = true;
                                }
                            }

                            // Example with TimerChangeInterval 500: a change stores the new values
                            // and sets bChanged, and 500 ms later the entry is checked again. If
                            // it changed again, the values are updated and the wait repeats. Once
                            // a check finds no change, the event fires once with the stored
                            // values.
                            if (bWasModified)
                            {
                                oData.Size = iFileSize1;
                                oData.DateTime = sFileDateTime;
                                oData.Size2 = iFileSize2;
                                oData.DateTime2 = sFileDateTime2;
                                // This must be worked out before the next lines overwrite the
                                // stored values, or it would always be false.
                                oData.bPrimaryFileChanged = filesToCheck[withBlock.stPrivate.iIndex].Size != iFileSize1 || string.Compare(filesToCheck[withBlock.stPrivate.iIndex].DateTime, sFileDateTime) != 0;
                                filesToCheck[withBlock.stPrivate.iIndex].Size = iFileSize1;
                                filesToCheck[withBlock.stPrivate.iIndex].DateTime = sFileDateTime;
                                filesToCheck[withBlock.stPrivate.iIndex].Size2 = iFileSize2;
                                filesToCheck[withBlock.stPrivate.iIndex].DateTime2 = sFileDateTime2;
                                filesToCheck[withBlock.stPrivate.iIndex].bPrimaryFileChanged = oData.bPrimaryFileChanged;
                                if (filesToCheck[withBlock.stPrivate.iIndex].TimerChangeInterval <= 0L)
                                {
                                    filesToCheck[withBlock.stPrivate.iIndex].bChanged = false;
                                    bNotify = true;
                                }
                                else
                                {
                                    filesToCheck[withBlock.stPrivate.iIndex].bChanged = true;
                                }
                            }
                            else if (filesToCheck[withBlock.stPrivate.iIndex].bChanged)
                            {
                                // The quiet period passed with no new change. oData was copied
                                // before this check, so it holds the values and
                                // bPrimaryFileChanged stored at the last change.
                                bNotify = true;
                                filesToCheck[withBlock.stPrivate.iIndex].bChanged = false;
                            }

                            // Restarts the timer whether or not anything changed.
                            filesToCheck[withBlock.stPrivate.iIndex].dLastCheck = DateTime.UtcNow;
                        }
                        catch (Exception ex)
                        {
                        }

                        locSyncLock._Unlock(CheckFileLockKey);
                        if (bNotify)
                        {
                            // The event reports File's values when the primary path changed, and
                            // File2's otherwise.
                            if (oData.bPrimaryFileChanged)
                            {
                                iFileSize1 = oData.Size;
                                sFileDateTime = oData.DateTime;
                            }
                            else
                            {
                                iFileSize1 = oData.Size2;
                                sFileDateTime = oData.DateTime2;
                            }

                            // Raised outside the lock, so a handler may call back into this class.
                            _evFileChanged?.Invoke(oData.Key, iFileSize1, sFileDateTime, oData.bPrimaryFileChanged);
                        }
                    }
                }

                // Time budget: stops after 200 ms even if fewer than nMaxElementToCheckEachTime
                // entries were checked.
                if (modDate._ElapsedMilliseconds(dNow) >= 200L)
                {
                    break;
                }
            }
        }
    }


    /// <summary>
    /// Overload that discards the File2 results.
    /// </summary>
    private void _DateTime_Size(WatchedItem oData, out long iSize, out string sDateTime)
    {
        long size2;
        string dateTime2;
        _DateTime_Size(oData, out iSize, out sDateTime, out size2, out dateTime2);
    }

    /// <summary>
    /// Reads the last write time into the outputs, plus the size for files; all outputs start as 0
    /// and empty. File2 is tried only when reading File fails. If that succeeds, the loop runs once
    /// more with sPathToUse now set to File2, and cs reaching 2 ends it after that second attempt.
    /// </summary>
    private void _DateTime_Size(WatchedItem oData, out long size1, out string sDateTime, out long size2, out string sDateTime2)
    {
        size1 = 0L;
        sDateTime = "";
        size2 = 0L;
        sDateTime2 = "";
        DateTime Info1 = default, Info2 = default;

        string sPathToUse = "";
        bool bErrorExit = false;

        // When the path check fails, all outputs keep their defaults. A check then treats that as
        // a change if values had been recorded before.
        if (PreliminaryPathCheck(oData.File))
        {
            {
                var withBlock = oData;
                sPathToUse = withBlock.File;
                if (withBlock.IsFolder)
                {
                    long cs = 1L;
                    while (true)
                    {
                        if (Folders.TryGetLastWriteUTC(sPathToUse, FileTimeout, ref Info1))
                        {
                            sDateTime = Info1.ToYMDHMS();
                            break;
                        }

                        if (bErrorExit && cs == 2L)
                        {
                            break;
                        }

                        if (!string.IsNullOrEmpty(withBlock.File2))
                        {
                            sPathToUse = withBlock.File2;
                            if (Folders.TryGetLastWriteUTC(sPathToUse, FileTimeout, ref Info2))
                            {
                                sDateTime2 = Info2.ToYMDHMS();
                                bErrorExit = true;
                                cs++;
                                continue;
                            }
                        }

                        break;
                    }
                }
                else
                {
                    long cs = 1L;
                    while (true)
                    {
                        if (Files.TryGetLastWriteUTCSize(sPathToUse, FileTimeout, ref Info1, ref size1))
                        {
                            sDateTime = Info1.ToYMDHMS();
                            break;
                        }

                        if (bErrorExit && cs == 2L)
                        {
                            break;
                        }

                        if (!string.IsNullOrEmpty(withBlock.File2))
                        {
                            sPathToUse = withBlock.File2;
                            if (Files.TryGetLastWriteUTCSize(withBlock.File2, FileTimeout, ref Info2, ref size2))
                            {
                                sDateTime2 = Info2.ToYMDHMS();
                                bErrorExit = true;
                                cs++;
                                continue;
                            }
                        }

                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Releases the references to the entry array and the lock object.
    /// </summary>
    private void Local_Finalize()
    {
        try
        {
            filesToCheck = null;
        }
        catch (Exception ex)
        {
        }

        locSyncLock = null;
    }

    /// <summary>
    /// Returns true for any path outside SharedFolderVerifier.SharedFolder. For a path that starts
    /// with that folder, compared ignoring case, it returns SharedFolderVerifier.LastExists
    /// instead, so reads under that folder are skipped while it reports false. Any exception leaves
    /// the result true.
    /// </summary>
    private bool PreliminaryPathCheck(string path)
    {
        bool ret = false;

        bool prelRet = true;



        try
        {
            int folderLen = SharedFolderVerifier.SharedFolder.Length;

            if (path.Length >= folderLen)
            {
                string pathStart = path.Substring(0, folderLen);

                if (string.Compare(pathStart, SharedFolderVerifier.SharedFolder, ignoreCase: true) == 0)
                {
                    // It turns out that the shared folder is being used, we check if the last folder exists.
                    prelRet = SharedFolderVerifier.LastExists;
                }
            }

        }
        catch { }

        ret = prelRet;

        return ret;

    }

}
