/*
 * Describes a network share by server, share name, local path, type flags and remark, and decides
 * from those flags whether it holds files. IsFileSystem gates Root and MatchesPath. Root gives a
 * DirectoryInfo for the local path or for the UNC name built by ToString, and MatchesPath compares
 * a path with the share's local path.
 */
using System;
using System.IO;

namespace DorveTo
{
    public class Share
    {
        private string server;
        private string netName;
        private string path;
        private ShareType shareType;
        private string remark;

        public Share(string server, string netName, string path, ShareType shareType, string remark)
        {
            // A share whose type is exactly Special and whose name is "IPC" (case-sensitive
            // compare) also gets the IPC flag, which later makes IsFileSystem return false.
            if (DorveTo.ShareType.Special == shareType)
            {
                if (string.Compare("IPC", netName) == 0)
                    shareType = shareType | DorveTo.ShareType.IPC;
            }

            this.server = server;
            this.netName = netName;
            this.path = path;
            this.shareType = shareType;
            this.remark = remark;
        }

        public string Server
        {
            get { return server; }
        }

        public string NetName
        {
            get { return netName; }
        }

        public string Path
        {
            get { return path; }
        }

        public ShareType ShareType
        {
            get { return shareType; }
        }

        public string Remark
        {
            get { return remark; }
        }

        public bool IsFileSystem
        {
            get
            {
                if ((this.shareType & DorveTo.ShareType.Device) != 0)
                    return false;

                if ((this.shareType & DorveTo.ShareType.IPC) != 0)
                    return false;

                if ((this.shareType & DorveTo.ShareType.Printer) != 0)
                    return false;

                // This point is reached only when Device, IPC and Printer are all clear; with no
                // Special bit either, the share is a plain file share.
                if ((this.shareType & DorveTo.ShareType.Special) == 0)
                    return true;

                // Only the bare Special type with a non-empty name counts as a file system.
                // Special combined with any other remaining flag falls through to false.
                if (DorveTo.ShareType.Special == this.shareType)
                {
                    if (null != this.netName && 0 != this.netName.Length)
                        return true;
                }

                return false;
            }
        }

        public DirectoryInfo Root
        {
            get
            {
                if (IsFileSystem)
                {
                    // An empty server means a local share, so the local path is preferred, and the
                    // UNC name is used only when there is no path.
                    if (this.server == null || this.server.Length == 0)
                    {
                        // If we have a path, that is our root
                        if (this.path != null && this.path.Length != 0)
                            return (new DirectoryInfo(this.path));
                        else
                            return (new DirectoryInfo(this.ToString()));
                    }
                    else
                    {
                        return (new DirectoryInfo(this.ToString()));
                    }
                }
                return null;
            }
        }

        public override string ToString()
        {
            // With no server the local machine name is used, so netName "data" gives \\HOST\data,
            // where HOST is Environment.MachineName.
            if (this.server == null || this.server.Length == 0)
                return String.Format(@"\\{0}\{1}", Environment.MachineName, this.netName);
            else
                return String.Format(@"\\{0}\{1}", this.server, this.netName);
        }

        public bool MatchesPath(string path)
        {
            if (!this.IsFileSystem)
                return false;

            // A null or empty path matches any file-system share. Otherwise the compare ignores
            // case, and a share whose own path is null never matches.
            if (null == path || path.Length == 0)
                return true;
            else
                return string.Equals(path.ToLower(), this.path?.ToLower());
        }
    }
}
