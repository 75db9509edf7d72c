/*
 * Holds the facts about a single file: name, full path, size in bytes, last-modified and creation
 * times, and extension. Setting extension also fills extensionFree, a lowercased form without the
 * leading dot.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using _explorer.Tree;

namespace DuplicateFileRemover {
    /// <summary>
    /// структура файла
    /// </summary>
    public class FileElement
    {
        private string _name;
        private string _fullpath;
        private long _size;
        private DateTime _lastmodified;
        private DateTime _created;
        private string ext = "";
        private string _extensionFree;

        /// <summary>
        /// The constructor doesn't set extension, so extensionFree stays null until the extension
        /// property is assigned.
        /// </summary>
        public FileElement(string Name, string FullPath, long Size, DateTime LastModified, DateTime Created)
        {
            lastmodified = LastModified;
            created = Created;
            size = Size;
            fullpath = FullPath;
            name = Name;
        }

        public FileElement()
        {

        }


        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string fullpath
        {
            get { return _fullpath; }
            set { _fullpath = value; }
        }

        public long size
        {
            get { return _size; }
            set { _size = value; }
        }

        public DateTime lastmodified
        {
            get { return _lastmodified; }
            set { _lastmodified = value; }
        }

        public DateTime created
        {
            get { return _created; }
            set { _created = value; }
        }


        /// <summary>
        /// ".TXT" gives extensionFree "txt", and "Txt" also gives "txt". An empty value leaves the
        /// old extensionFree as it was, and null throws on Length.
        /// </summary>
        public string extension
        {
            get { return ext; }
            set
            {
                ext = value;
                if (ext.Length > 0)
                    if (ext[0] == '.')
                        this.extensionFree = ext.Remove(0, 1).ToLower();
                    else
                        this.extensionFree = ext.ToLower();
            }
        }


        public string extensionFree
        {
            get { return _extensionFree; }
            set { _extensionFree = value; }
        }
    }
}
