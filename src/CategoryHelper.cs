/*
 * Builds the tree of file-type categories and provides the helpers around it. Init reads
 * Data/extensions.xml beside the executable, or the embedded default resource when that file is
 * absent, fails to load or defaults are requested. parseXml and parseRecurseXml turn the XML into
 * a private tree of _Group and _Extension items keyed by name. GetExtensions copies that tree into
 * the public list-based Group and Extension classes and caches the copy until a reinit is
 * requested. The other methods map placeholder names such as #music# to localized text, pick icon
 * bitmaps from a resource manager, and replace characters that would break XML attributes or file
 * names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using Settings = DuplicateFileRemover.Settings;
using Constants = DuplicateFileRemover.Constants;
using LogEvent = DuplicateFileRemover.LogEvent;
using DuplicateFileRemover.Properties;

public class CategoryHelper
{
    /// <summary>
    /// Xml invalid characters
    /// </summary>
    private static char[] InvalidXmlChar = new char[] { '"', '<', '>', '=', '\'', '&' };

    /// <summary>
    /// Holds the tree parsed by the last Init. Each Init replaces it with a new empty _Group before
    /// parsing, so nothing carries over between loads.
    /// </summary>
    private _Group _root;

    private _Group Root
    {
        get { return _root; }
        set { _root = value; }
    }

    /// <summary>
    /// Get translate of name from NLS
    /// </summary>
    /// <param name="name">Source string</param>
    /// <returns>Translated String</returns>
    public string GetNameTranslate( string name)
    {
        string result = name;
        switch (name)
        {
            case "#all#":
                result = Constants.constants.StepSelectModecommandLinkAllA;
                break;
            case "#documents#":
                result = Constants.constants.StepSelectModecommandLinkDocumentsA;
                break;
            case "#images#":
                result = Constants.constants.StepSelectModecommandLinkImagesA;
                break;
            case "#music#":
                result = Constants.constants.StepSelectModecommandLinkMusicA;
                break;
            case "#video#":
                result = Constants.constants.StepSelectModecommandLinkVideoA;
                break;
            case "#executable#":
                result = Constants.constants.StepSelectModecommandLinkExecutableA;
                break;
            case "#phone#":
                result = Constants.constants.StepSelectModecommandLinkPhoneA;
                break;
            case "#console#":
                result = Constants.constants.StepSelectModecommandLinkConsoleA;
                break;
            case "#archive#":
                result = Constants.constants.StepSelectModecommandLinkArchiveA;
                break;
        }
        return result;
    }

    /// <summary>
    /// Returns translated description
    /// </summary>
    /// <param name="name">Source string</param>
    /// <returns>Translated string</returns>
    public string GetDescriptionTranslate( string name)
    {
        string result = name;
        switch (name)
        {
            case "#all#":
                result = Constants.constants.StepSelectModecommandLinkAllE;
                break;
            case "#documents#":
                result = Constants.constants.StepSelectModecommandLinkDocumentsE;
                break;
            case "#images#":
                result = Constants.constants.StepSelectModecommandLinkImagesE;
                break;
            case "#music#":
                result = Constants.constants.StepSelectModecommandLinkMusicE;
                break;
            case "#video#":
                result = Constants.constants.StepSelectModecommandLinkVideoE;
                break;
            case "#executable#":
                result = Constants.constants.StepSelectModecommandLinkExecutableE;
                break;
            case "#phone#":
                result = Constants.constants.StepSelectModecommandLinkPhoneE;
                break;
            case "#console#":
                result = Constants.constants.StepSelectModecommandLinkConsoleE;
                break;
            case "#archive#":
                result = Constants.constants.StepSelectModecommandLinkArchiveE;
                break;
        }
        return result;
    }

    /// <summary>
    /// Returns Icon from group
    /// </summary>
    /// <param name="group">Current Group</param>
    /// <returns>Icon Image</returns>
    public System.Drawing.Bitmap GetPic(Group group)
    {
        System.Drawing.Bitmap Result = Settings.settings.folderIco;
        ResourceManager RM = DuplicateFileRemover.Controls.Steps.Extension.ResourceManager;
        // Joining name and description lets either one select the icon. For example, name "Office"
        // with description "Microsoft Word files" becomes "office;microsoft word files", which
        // matches the "microsoft word" test and returns the doc image. A description that mentions
        // phone wins over a #music# name because the substring tests run first.
        string name = (group.name + ";" + group.description).ToLower();
        if (name.Contains("executable"))
        {
            object obj = RM.GetObject("com");
            if (obj != null)
                Result = obj as Bitmap;
            return Result;
        }
        else
            if (name.Contains("phone"))
            {
                object obj = RM.GetObject("phone");
                if (obj != null)
                    Result = obj as Bitmap;
                return Result;
            }
            else
                if (name.Contains("archive"))
                {
                    object obj = RM.GetObject("arc16");
                    if (obj != null)
                        Result = obj as Bitmap;
                    return Result;
                }
                else
                    if (name.Contains("djvu"))
                    {
                        object obj = RM.GetObject("djv");
                        if (obj != null)
                            Result = obj as Bitmap;
                        return Result;
                    }
                    else
                        if (name.Contains("microsoft word"))
                        {
                            object obj = RM.GetObject("doc");
                            if (obj != null)
                                Result = obj as Bitmap;
                            return Result;
                        }
                        else
                            if (name.Contains("microsoft excel"))
                            {
                                object obj = RM.GetObject("xls");
                                if (obj != null)
                                    Result = obj as Bitmap;
                                return Result;
                            }
                            else
                                if (group.name.ToLower() == "#all#")
                                {
                                    object obj = RM.GetObject("all16");
                                    if (obj != null)
                                        Result = obj as Bitmap;
                                    return Result;
                                }
                                else
                                    if (group.name.ToLower() == "#documents#")
                                    {
                                        object obj = RM.GetObject("doc16");
                                        if (obj != null)
                                            Result = obj as Bitmap;
                                        return Result;
                                    }
                                    else
                                        if (group.name.ToLower() == "#images#")
                                        {
                                            object obj = RM.GetObject("foto16");
                                            if (obj != null)
                                                Result = obj as Bitmap;
                                            return Result;
                                        }
                                        else
                                            if (group.name.ToLower() == "#music#")
                                            {
                                                object obj = RM.GetObject("music16");
                                                if (obj != null)
                                                    Result = obj as Bitmap;
                                                return Result;
                                            }
                                            else
                                                if (group.name.ToLower() == "#video#")
                                                {
                                                    object obj = RM.GetObject("video16");
                                                    if (obj != null)
                                                        Result = obj as Bitmap;
                                                    return Result;
                                                }
                                                else
                                                    return Result;

    }

    /// <summary>
    /// Returns icon from extension.
    /// </summary>
    /// <param name="ext">Extension</param>
    /// <returns>Icon Image</returns>
    public System.Drawing.Bitmap GetPic(Extension ext)
    {
        System.Drawing.Bitmap Result = Settings.settings.defFile;
        ResourceManager RM = DuplicateFileRemover.Controls.Steps.Extension.ResourceManager;
        object obj = RM.GetObject(ext.name);
        if (obj != null)
            Result = obj as Bitmap;
        return Result;
    }

    public System.Drawing.Bitmap GetPic(string ext)
    {
        // Drops one leading dot so that ".mp3" and "mp3" look up the same resource key; an empty
        // string skips this check and is looked up as is.
        if (ext.Length > 0)
            if (ext[0] == '.')
                ext = ext.Remove(0, 1);

        Bitmap Result = Settings.settings.defFile;
        System.Resources.ResourceManager RM = DuplicateFileRemover.Controls.Steps.Extension.ResourceManager;
        object obj = RM.GetObject(ext);
        if (obj != null)
            Result = obj as Bitmap;
        else
            Result = Settings.settings.defFile;
        
        return Result;
    }

    /// <summary>
    /// Somehow initializes object
    /// </summary>
    public CategoryHelper()
    {
        Root = new _Group();
        Init(false);
    }

    /// <summary>
    /// Recursive process and assigns xml-tree to inner group tree
    /// </summary>
    /// <param name="root">root group</param>
    /// <param name="group">source data</param>
    private void RecurseConverter(Group root, _Group group)
    {
        root.defaultcheck = group.defaultcheck;
        root.description = group.description;
        root.name = group.name;
        foreach (_Group item in group.Groups.Values)
        {
            Group newgroup = new Group();
            root.Groups.Add(newgroup);
            RecurseConverter(newgroup, item);
        }
        foreach (_Extension item in group.Extensions.Values)
        {
            Extension newext = new Extension();
            newext.defaultcheck = item.defaultcheck;
            newext.description = item.description;
            newext.name = item.name;
            root.Extensions.Add(newext);
        }       
    }

    /// <summary>
    /// Holds the result of the last conversion. GetExtensions returns this same instance, so
    /// callers share it, and none of them see a newer load until a rebuild replaces it.
    /// </summary>
    private Group grouRoot=null;
    /// <summary>
    /// Sets inner data to such data structure to make Categories component happy
    /// </summary>
    /// <param name="IsDefault">force init of defaults</param>
    /// <returns>Initialized Group structure</returns>
    public Group GetExtensions( bool IsDefault, bool reinit)
    {
        if (reinit || Root == null || grouRoot == null)
        {
            Init(IsDefault);
            grouRoot = new Group();
            RecurseConverter(grouRoot, Root);
        }
        return grouRoot;
    }

    /// <summary>
    /// Initializes default extensions/load exetnsiosn from xml_settings
    /// </summary>
    public void Init(bool isdefault)
    {
        Root = new _Group();
        string xmlpath = String.Format("{0}{1}{2}{1}{3}", Application.StartupPath, Path.DirectorySeparatorChar, "Data", "extensions.xml");
        XmlDocument xml = new XmlDocument();
        // With no resolver, the document does not fetch external DTDs or entities while it loads.
        xml.XmlResolver = null;
        if (File.Exists(xmlpath) && !isdefault)
        {
            try
            {
                xml.Load(xmlpath);
            }
            catch (Exception ex)
            {
                LogEvent.Log.Add(ex.Message, LogEvent.MessageType.Error, "CategoryHelper --> xml.Load(xmlpath);");
                // A saved file that fails to load is replaced by the embedded default, so a
                // damaged file still gives a usable tree; the fallback is logged.
                xml = new XmlDocument();
                xml.LoadXml(Resources.extensions);
                LogEvent.Log.Add("extensions.xml loaded from res", LogEvent.MessageType.Error, "CategoryHelper --> xml.LoadXml();");
            }
        }
        else
        {
            xml.LoadXml(Resources.extensions);
        }
        // Parsing runs only when the document ended up with content; otherwise Root stays empty
        // and the failure is logged.
        if (xml.InnerXml != String.Empty)
        {
            parseXml(xml);
        }
        else
        {
            LogEvent.Log.Add("extensions.xml not loaded", LogEvent.MessageType.Error, "CategoryHelper --> Initialize");
        }
    }

    /// <summary>
    /// Internal structures initialization
    /// </summary>
    private void parseXml(XmlDocument xml)
    {
        foreach (XmlNode node in xml.DocumentElement.ChildNodes)
        {
            if (node.Name == "Group")
            {
                _Group group = new _Group();
                // Only the name, description and ischecked attributes are read; any other
                // attribute is ignored. ischecked counts as set only for the exact value "true",
                // so "True" or "1" are read as false.
                foreach (XmlAttribute attr in node.Attributes)
                {
                    switch (attr.Name)
                    {
                        case "name":
                            group.name = attr.Value;
                            break;
                        case "description":
                            group.description = attr.Value;
                            break;
                        case "ischecked":
                            group.defaultcheck = attr.Value == "true";
                            break;

                    }
                }
                // A missing name attribute leaves the empty default from _BaseItem, which becomes
                // "Unknown" so the group still has a dictionary key.
                if (group.name==String.Empty)
                    group.name = "Unknown";
                // When a name repeats at this level, the first group is kept and the later one is
                // not added to Root.
                if (!Root.Groups.ContainsKey(group.name))
                {
                    if (Root.defaultcheck)
                        group.defaultcheck = true;
                    Root.Groups[group.name] = group;
                }
                parseRecurseXml(node, group);
            }
        }
    }

    /// <summary>
    /// Same as above but for inner collections
    /// There is no tricks here, only recurse
    /// </summary>
    /// <param name="xml">original data</param>
    /// <param name="root">destination</param>
    private void parseRecurseXml(XmlNode xml, _Group root)
    {
        foreach (XmlNode node in xml.ChildNodes)
        {
            if (node.Name == "Group")
            {
                _Group group = new _Group();
                foreach (XmlAttribute attr in node.Attributes)
                {
                    switch (attr.Name)
                    {
                        case "name":
                            group.name = attr.Value;
                            break;
                        case "description":
                            group.description = attr.Value;
                            break;
                        case "ischecked":
                            group.defaultcheck = attr.Value == "true";
                            break;

                    }
                }
                if (group.name == String.Empty)
                    group.name = "Unknown";
                if (!root.Groups.ContainsKey(group.name))
                {
                    // A checked parent forces every group and extension added under it to be
                    // checked, whatever its own attribute says. The forced flag is then used for
                    // the next level, so one ischecked="true" group checks its whole subtree. For
                    // example, a checked #images# group makes a child extension marked
                    // ischecked="false" come out checked.
                    if (root.defaultcheck)
                        group.defaultcheck = true;
                    root.Groups[group.name] = group;
                }
                parseRecurseXml(node, group);
            }

            if (node.Name == "Extension")
            {
                _Extension ext = new _Extension();
                foreach (XmlAttribute attr in node.Attributes)
                {
                    switch (attr.Name)
                    {
                        case "name":
                            // Characters that are invalid in file names are replaced with
                            // underscores in extension names, so "a/b" becomes "a_b"; descriptions
                            // are kept as read.
                            ext.name = CheckExtensionNames(attr.Value);
                            break;
                        case "description":
                            ext.description = attr.Value;
                            break;
                        case "ischecked":
                            ext.defaultcheck = attr.Value == "true";
                            break;

                    }
                }
                if (ext.name == String.Empty)
                    ext.name = "Unknown";
                // Keys are compared with the default dictionary comparer, which is case-sensitive,
                // so "mp3" and "MP3" are both kept. An exact repeat is dropped, and the first one
                // wins.
                if (!root.Extensions.ContainsKey(ext.name))
                {
                    if (root.defaultcheck)
                        ext.defaultcheck = true;
                    root.Extensions[ext.name] = ext;
                }
            }
        }
    }

    /// <summary>
    /// Some invalid chars removed from strings
    /// </summary>
    /// <param name="text">Original text</param>
    /// <returns>Precessed text</returns>
    public static String CheckNames(String text)
    {
        string result = text;
        foreach(char el in InvalidXmlChar)
        {
            if (text.Contains(el.ToString()))
            {
                result=result.Replace(el,'_');
            }
        }
        return result;
    }

    /// <summary>
    /// Some invalid chars removed from strings
    /// </summary>
    /// <param name="text">Original text</param>
    /// <returns>Precessed text</returns>
    public static String CheckExtensionNames(String text)
    {
        string result = text;
        foreach (char el in Path.GetInvalidFileNameChars())
        {
            if (text.Contains(el.ToString()))
            {
                result = result.Replace(el, '_');
            }
        }
        return result;
    }

    #region internal classes
    /// <summary>
    /// Item used during parsing. Name and description default to empty strings so that a missing
    /// attribute can be detected and replaced by "Unknown".
    /// </summary>
    private class _BaseItem
    {
        public _BaseItem()
        {
            name = string.Empty;
            description = string.Empty;
            defaultcheck = false;
        }
        private string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _description;

        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        private bool _defaultcheck;

        public bool defaultcheck
        {
            get { return _defaultcheck; }
            set { _defaultcheck = value; }
        }
    }

    private class _Extension : _BaseItem
    {
        public _Extension()
        {
        }
    }

    /// <summary>
    /// Child groups and extensions are held in dictionaries keyed by name, which keeps names unique
    /// within one group.
    /// </summary>
    private class _Group : _BaseItem
    {
        public _Group()
        {
            Groups = new Dictionary<string, _Group>();
            Extensions = new Dictionary<string, _Extension>();
        }

        private IDictionary<string, _Group> _groups;
        public IDictionary<string, _Group> Groups
        {
            get { return _groups; }
            set { _groups = value; }
        }

        private IDictionary<string, _Extension> _extensions;
        public IDictionary<string, _Extension> Extensions
        {
            get { return _extensions; }
            set { _extensions = value; }
        }
    }

    /// <summary>
    /// Public item handed to the Categories component. ToString returns the name so that list and
    /// tree controls show it. RecurseConverter overwrites the "name" and "description" defaults for
    /// every item it creates.
    /// </summary>
    public class BaseItem
    {
        public BaseItem()
        {
            name = "name";
            description = "description";
            defaultcheck=false;
        }
        private string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _description;

        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        private bool _defaultcheck;

        public bool defaultcheck
        {
            get { return _defaultcheck; }
            set { _defaultcheck = value; }
        }

        public override string ToString()
        {
            return name;
        }
    }

    public class Extension : BaseItem
    {
        public override string ToString()
        {
            return name;
        }
    }

    /// <summary>
    /// Children are held in lists, which keep the order in which RecurseConverter added them and,
    /// unlike _Group, do not require unique names.
    /// </summary>
    public class Group : BaseItem
    {
        public Group()
        {
            Groups = new List<Group>();
            Extensions = new List<Extension>();
        }

        private List<Group> _groups;
        public List<Group> Groups
        {
            get { return _groups; }
            set { _groups = value; }
        }

        private List<Extension> _extensions;
        public List<Extension> Extensions
        {
            get { return _extensions; }
            set { _extensions = value; }
        }

        public override string ToString()
        {
            return name;
        }
    } 
    #endregion
}
