/*
 * Writes the tree model's groups and extensions as XML to extensions.xml in a Data folder beside
 * the executable, replacing any earlier file. Save creates the folder if needed, writes the
 * Extensions root element and passes the tree to Recurse. Recurse walks the tree depth-first,
 * nesting each Group element around its children and writing every other node as a self-closing
 * Extension element. Names and descriptions go through CategoryHelper.CheckNames, which replaces
 * quote, angle-bracket, equals and ampersand characters with underscores, because the text is not
 * escaped here.
 */
using System;
using System.Windows.Forms;
using LogEvent = DuplicateFileRemover.LogEvent;
using System.IO;

namespace DuplicateFileRemover.CategoryEditor
{
    /// <summary>
    /// Saver for CategoriesModel
    /// </summary>
    public class XMLSaver
    {
        /// <summary>
        /// Model to save
        /// </summary>
        private _explorer.Tree.TreeModel model { get; set; }

        /// <summary>
        /// Initialize instance
        /// </summary>
        /// <param name="_model"></param>
        public XMLSaver(_explorer.Tree.TreeModel _model)
        {
            // A null model is accepted here; Save checks for it, logs the problem and returns
            // false.
            model = _model;
        }

        /// <summary>
        /// Save model as XML
        /// </summary>
        public bool Save()
        {
            bool result = false;
            if (model != null)
            {
                // With a startup path of C:\App this yields C:\App\Data\ with a trailing
                // separator.
                string path = String.Format("{0}{1}{2}{1}",Application.StartupPath, Path.DirectorySeparatorChar, "Data");
                bool error = false;
                if (!Directory.Exists(path))
                {
                    try
                    {
                        Directory.CreateDirectory(path);
                    }
                    catch (Exception ex)
                    {
                        LogEvent.Log.Add(ex.Message, LogEvent.MessageType.Error, "XMLSaver --> CreateDirectory");
                        // Setting the flag skips the write, so Save returns false after a failed
                        // folder creation.
                        error = true;
                    }
                }
                if (!error)
                {
                    string xmlpath = String.Format("{0}{1}{2}{1}{3}", Application.StartupPath, Path.DirectorySeparatorChar, "Data", "extensions.xml");
                    // Passing false truncates and overwrites an existing file instead of appending
                    // to it.
                    using (StreamWriter file = new StreamWriter(xmlpath, false))
                    {
                        file.WriteLine("<Extensions>\n");
                        Recurse(file, model.Root);
                        file.WriteLine("</Extensions>");
                        result = true;
                    }
                }
            }
            else
            {
                LogEvent.Log.Add("TreeModel model --> null", LogEvent.MessageType.Error, "XMLSaver");
            }
            return result;
        }

        /// <summary>
        /// Recurse method to process current models checked mark extension
        /// </summary>
        /// <param name="file"></param>
        /// <param name="root"></param>
        private void Recurse(StreamWriter file, _explorer.Tree.Node root)
        {
            CategoryHelper.Group group;
            CategoryHelper.Extension extension;
            foreach (_explorer.Tree.Node child in root.Nodes)
            {
                if (child.Tag is CategoryHelper.Group)
                {
                    group = child.Tag as CategoryHelper.Group;
                    // Groups are always written with ischecked false; only extensions carry their
                    // own check state.
                    file.WriteLine(
                        String.Format("<Group name=\"{0}\" description=\"{1}\" ischecked=\"false\">\n",
                        CategoryHelper.CheckNames(group.name),CategoryHelper.CheckNames(group.description)));
                    // Recursing before the closing tag is written is what nests child groups and
                    // extensions inside this Group element.
                    Recurse(file, child);
                    file.WriteLine("</Group>\n");
                }
                else
                {
                    extension = child.Tag as CategoryHelper.Extension;
                    file.WriteLine(String.Format("<Extension name=\"{0}\" description=\"{1}\" ischecked=\"{2}\"/>\n",
                    CategoryHelper.CheckNames(extension.name),CategoryHelper.CheckNames(extension.description),
                    (extension.defaultcheck ? "true" : "false")));
                }
            }
        }
    }
}
