// Stand-in for an Exchange Web Services server (not the real product): the mailbox of the stand-in,
// kept as files. The folder given to the stand-in is the inbox; each .eml file in it is one message.
// Its sub-folders are the other mail folders ("Deleted Items" is made when a message is deleted
// into it). A message is read when a marker file "<name>.eml.read" stands beside it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ExchangeStandIn
{
    /// <summary>
    /// The messages and folders of the stand-in's mailbox, addressed by ids made from their paths
    /// relative to the root folder ("" is the inbox).
    /// </summary>
    public sealed class MailFolderStore
    {
        public const string DeletedItemsFolder = "Deleted Items";
        private const string ReadMarker = ".read";

        private readonly string root;

        public MailFolderStore(string root)
        {
            this.root = Path.GetFullPath(root);
            Directory.CreateDirectory(this.root);
        }

        public string Root
        {
            get { return root; }
        }

        #region Ids
        public static string ItemId(string relativePath)
        {
            return Encode("item:" + relativePath);
        }

        public static string FolderId(string relativeFolder)
        {
            return Encode("folder:" + relativeFolder);
        }

        public static string AttachmentId(string relativePath, int index)
        {
            return Encode("attachment:" + index + ":" + relativePath);
        }

        /// <summary>The relative path of an existing message, or null.</summary>
        public string ResolveItem(string id)
        {
            string path = Decode(id, "item:");
            return path != null && IsInside(path) && File.Exists(FullPath(path)) ? path : null;
        }

        /// <summary>The relative path of an existing folder, or null.</summary>
        public string ResolveFolder(string id)
        {
            string path = Decode(id, "folder:");
            return path != null && IsInside(path) && Directory.Exists(FullPath(path)) ? path : null;
        }

        /// <summary>The message and the index of one of its attachments, or null.</summary>
        public string ResolveAttachment(string id, out int index)
        {
            index = -1;
            string value = Decode(id, "attachment:");
            if (value == null)
                return null;
            int colon = value.IndexOf(':');
            if (colon < 0 || !int.TryParse(value.Substring(0, colon), out index))
                return null;
            string path = value.Substring(colon + 1);
            return IsInside(path) && File.Exists(FullPath(path)) ? path : null;
        }

        private static string Encode(string value)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }

        private static string Decode(string id, string prefix)
        {
            if (string.IsNullOrEmpty(id))
                return null;
            try
            {
                string value = Encoding.UTF8.GetString(Convert.FromBase64String(id));
                return value.StartsWith(prefix, StringComparison.Ordinal) ? value.Substring(prefix.Length) : null;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        private bool IsInside(string relativePath)
        {
            string full = FullPath(relativePath);
            return full == root || full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.Ordinal);
        }
        #endregion

        #region Folders
        public string FullPath(string relativePath)
        {
            return Path.GetFullPath(relativePath.Length == 0 ? root : Path.Combine(root, relativePath));
        }

        /// <summary>The sub-folders of a folder (all levels when deep), as relative paths.</summary>
        public List<string> GetFolders(string relativeFolder, bool deep)
        {
            string full = FullPath(relativeFolder);
            return Directory.GetDirectories(full, "*", deep ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly)
                .Select(d => d.Substring(root.Length).TrimStart(Path.DirectorySeparatorChar))
                .OrderBy(d => d, StringComparer.Ordinal)
                .ToList();
        }

        public static string DisplayName(string relativeFolder)
        {
            return relativeFolder.Length == 0 ? "Inbox" : Path.GetFileName(relativeFolder);
        }
        #endregion

        #region Messages
        /// <summary>The messages of a folder in the order of their file names.</summary>
        public List<string> GetMessages(string relativeFolder)
        {
            string full = FullPath(relativeFolder);
            return Directory.GetFiles(full, "*.eml")
                .Select(f => Combine(relativeFolder, Path.GetFileName(f)))
                .OrderBy(f => f, StringComparer.Ordinal)
                .ToList();
        }

        public bool IsRead(string relativePath)
        {
            return File.Exists(FullPath(relativePath) + ReadMarker);
        }

        public void SetRead(string relativePath, bool isRead)
        {
            string marker = FullPath(relativePath) + ReadMarker;
            if (isRead)
                File.WriteAllText(marker, string.Empty);
            else if (File.Exists(marker))
                File.Delete(marker);
        }

        /// <summary>Moves a message (and its read marker) into a folder; gives its new path.</summary>
        public string Move(string relativePath, string relativeFolder)
        {
            Directory.CreateDirectory(FullPath(relativeFolder));
            string name = Path.GetFileNameWithoutExtension(relativePath);
            string target = Combine(relativeFolder, name + ".eml");
            for (int i = 1; File.Exists(FullPath(target)); i++)
                target = Combine(relativeFolder, name + "-" + i + ".eml");

            bool isRead = IsRead(relativePath);
            File.Move(FullPath(relativePath), FullPath(target));
            SetRead(relativePath, false);
            if (isRead)
                SetRead(target, true);
            return target;
        }

        public void Delete(string relativePath)
        {
            SetRead(relativePath, false);
            File.Delete(FullPath(relativePath));
        }

        private static string Combine(string relativeFolder, string name)
        {
            return relativeFolder.Length == 0 ? name : Path.Combine(relativeFolder, name);
        }
        #endregion
    }
}
