/*
 * A tree node for the folder explorer, adding a lookup key, a size text and a file flag to the
 * base Node. Its Text setter rejects empty labels.
 */
using System;
using _explorer.Tree;

namespace DuplicateFileRemover
{
    public class MyNode : Node
    {
        /// <summary>
        /// _isfile is stored as given. The explorer model creates every folder and drive node with
        /// false.
        /// </summary>
        public MyNode(string text, bool _isfile): base(text)
        {
            isfile = _isfile;
        }

        #region Unused property
        private bool isfile = false;
        public bool isFile
        {
            get { return isfile; }
            set { isfile = value; }
        }
        #endregion

        #region UsedProperty

        private string key = "";
        public string Key
        {
            get { return key; }
            set { key = value; }
        }


        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // A null or empty label throws ArgumentNullException right away, so no node can
                // show a blank caption.
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException();

                base.Text = value;
            }
        }

        /// <summary>
        /// Kept as display text rather than a number, starting as an empty string.
        /// </summary>
        private string _size = "";
        public string Size
        {
            get { return _size; }
            set { _size = value; }
        }


        #region Unused Property
        private bool _checked = false;
        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; }
        }

        #endregion
        #endregion
    }
}
