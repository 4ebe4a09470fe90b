/*
 * Each class describes one Coverage Tools geoprocessing tool as a set of arguments behind the
 * IGPProcess interface. Its arguments live in a fixed-size object array, and typed properties each
 * read and write one slot of it. The toolbox file name, tool name and alias are returned as
 * constants. Every constructor allocates the array first, then resolves a toolbox directory, then
 * fills the slots it takes as arguments through the properties, leaving the rest null until a
 * caller sets them. ParameterInfo returns that same array, so properties and array always show the
 * same values, and every class carries an identical ResolveDirectory that reads a configuration
 * file beside the executing assembly or falls back to a placeholder.
 */
namespace ESRI.ArcGIS.CoverageTools
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Reflection;
    using System.IO;

    /// <summary>
    /// Add one or more info table items.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("E2C65223-AB8D-44FC-A35B-008762806796")]
    public class AddItem : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Backing store for every argument. Each property below owns one fixed index, so the
        /// index, not the property name, decides where a value sits in ParameterInfo. It stays null
        /// until a constructor replaces it.
        /// </summary>
        private object[] m_gpParameters = null;

        /// <summary>
        /// Set once from ResolveDirectory during construction; callers may overwrite it afterwards
        /// through ToolboxDirectory.
        /// </summary>
        private string m_ToolboxDirectory;

        /// <summary>
        /// Leaves all eight slots null, so each argument must be assigned through its property
        /// before the parameters are read.
        /// </summary>
        public AddItem()
        {
            // Eight slots, indices 0 to 7, one per argument property. Adding an argument means
            // growing this size in both constructors and giving the new property the next free
            // index.
            this.m_gpParameters = new object[8];
            this.m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// AddItem
        /// </summary>
        /// <param name="in_info_table">in_info_table</param>
        /// <param name="out_info_table">out_info_table</param>
        /// <param name="item_name">item_name</param>
        /// <param name="item_width">item_width</param>
        /// <param name="output_width">output_width</param>
        /// <param name="item_type">item_type</param>
        public AddItem(object in_info_table, object out_info_table, string item_name, int item_width, int output_width, string item_type)
        {
            // The array has to exist before the property setters below run, because each setter
            // writes straight into it. Placing these two lines after the setters would throw
            // NullReferenceException.
            this.m_gpParameters = new object[8];
            this.m_ToolboxDirectory = ResolveDirectory();
            this.in_info_table = in_info_table;
            this.out_info_table = out_info_table;
            this.item_name = item_name;
            // The int arguments are boxed into the int? slots here. For example, item_width 8 is
            // stored in slot 3 and read back as 8.
            this.item_width = item_width;
            this.output_width = output_width;
            // decimal_places (slot 6) and start_item (slot 7) are not constructor arguments, so
            // they stay null until assigned.
            this.item_type = item_type;
        }

        /// <summary>
        /// in_info_table
        /// </summary>
        public object in_info_table
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// out_info_table
        /// </summary>
        public object out_info_table
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// item_name
        /// </summary>
        public string item_name
        {
            get
            {
                // Uses "as", so a slot holding anything other than a string reads back as null
                // instead of throwing.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// item_width
        /// </summary>
        public int? item_width
        {
            get
            {
                // This is an unboxing cast. A null slot gives null and a boxed int gives its
                // value. A slot holding any other boxed type throws InvalidCastException, for
                // example a long 8 written directly into ParameterInfo[3].
                return (int?)m_gpParameters[3];
            }
            set
            {
                // Assigning null clears the slot, and the getter then returns null.
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// output_width
        /// </summary>
        public int? output_width
        {
            get
            {
                return (int?)m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// item_type
        /// </summary>
        public string item_type
        {
            get
            {
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        /// <summary>
        /// decimal_places
        /// </summary>
        public int? decimal_places
        {
            get
            {
                // The unboxing rule described for item_width applies here to slot 6.
                return (int?)m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        /// <summary>
        /// start_item
        /// </summary>
        public object start_item
        {
            get
            {
                // Untyped slot: whatever object is stored is handed back unchanged.
                return m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        /// <summary>
        /// ToolboxDirectory
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                // Returns the value chosen at construction unless a caller has since replaced it.
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// ToolboxName
        /// </summary>
        public string ToolboxName
        {
            get
            {
                // Every class in this namespace returns this same toolbox file name. Only ToolName
                // tells the tools apart.
                return "Coverage Tools.tbx";
            }
        }

        /// <summary>
        /// ToolName
        /// </summary>
        public string ToolName
        {
            get
            {
                // Matches the class name. Changing it makes these parameters name a different
                // tool.
                return "AddItem";
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        public string Alias
        {
            get
            {
                // All fifteen classes here return this same alias.
                return "arc";
            }
        }

        /// <summary>
        /// Parameter Info
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Returns the live backing array, not a copy. Writes into the returned array
                // change what the properties read, and property writes show up in the array.
                return this.m_gpParameters;
            }
        }

        /// <summary>
        /// Builds the config path by appending ".config" to the assembly's full path, so
        /// "Tools.dll" becomes "Tools.dll.config" in the same folder. Returns the directory
        /// attribute found there, or the placeholder.
        /// </summary>
        private string ResolveDirectory()
        {
            // Placeholder returned when the config file is absent or has no toolbox node.
            string directoryName = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configName = assembly.Location + ".config";
            FileInfo fileInfo = new System.IO.FileInfo(configName);
            if (fileInfo.Exists)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver set, external documents or DTDs referenced inside the config
                // file are not fetched during Load.
                xmlDoc.XmlResolver = null;
                // Malformed XML makes Load throw. Because this runs inside the constructors, the
                // exception escapes from object creation.
                xmlDoc.Load(configName);
                // The path is relative to the document, so the toolbox element must sit directly
                // under a root element named configuration. Only the first match is used.
                XmlNode toolboxInfo = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxInfo != null)
                {
                    // A toolbox node without a directory attribute makes this line throw
                    // NullReferenceException, because the attribute indexer returns null for a
                    // missing name.
                    directoryName = toolboxInfo.Attributes["directory"].Value;
                }
            }

            return directoryName;
        }
    }

    /// <summary>
    /// Generate an index file on an info table item.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("EEA4992F-B8F9-4F76-920E-4DE8F404016A")]
    public class IndexItem : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Three slots: in_info_table at 0, index_item at 1, out_info_table at 2.
        /// </summary>
        private object[] m_gpParameters = null;

        /// <summary>
        /// Filled from ResolveDirectory by both constructors, like the other classes' directory
        /// fields.
        /// </summary>
        private string m_ToolboxDirectory;

        /// <summary>
        /// All three slots start null.
        /// </summary>
        public IndexItem()
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// IndexItem
        /// </summary>
        /// <param name="in_info_table">in_info_table</param>
        /// <param name="index_item">index_item</param>
        public IndexItem(object in_info_table, object index_item)
        {
            // Allocated before the setters below, which index into it.
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = ResolveDirectory();
            this.in_info_table = in_info_table;
            // out_info_table is not a constructor argument, so slot 2 stays null unless assigned
            // later.
            this.index_item = index_item;
        }

        /// <summary>
        /// in_info_table
        /// </summary>
        public object in_info_table
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// index_item
        /// </summary>
        public object index_item
        {
            get
            {
                // Untyped, so any object placed in slot 1 is returned as is.
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// out_info_table
        /// </summary>
        public object out_info_table
        {
            get
            {
                // Slot 2 is the last slot, so this value is the final entry of ParameterInfo.
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// ToolboxDirectory
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// ToolboxName
        /// </summary>
        public string ToolboxName
        {
            get
            {
                // Same toolbox file as every other class here.
                return "Coverage Tools.tbx";
            }
        }

        /// <summary>
        /// ToolName
        /// </summary>
        public string ToolName
        {
            get
            {
                // Names the tool whose arguments this array holds.
                return "IndexItem";
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        public string Alias
        {
            get
            {
                return "arc";
            }
        }

        /// <summary>
        /// Parameter Info
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Same live array the properties use. Resizing is not possible through it, only
                // replacing slot contents.
                return this.m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Kept when no config file or no toolbox node is found.
            string directoryName = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The config file sits beside the assembly, named by appending ".config" to its
            // location.
            string configName = assembly.Location + ".config";
            FileInfo fileInfo = new System.IO.FileInfo(configName);
            // Existence is checked only once, during construction. A config file added later has
            // no effect on instances that already exist.
            if (fileInfo.Exists)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Stops Load from following external references in the config file.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configName);
                // Returns null when there is no toolbox element directly under a configuration
                // root, and the placeholder then stands.
                XmlNode toolboxInfo = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxInfo != null)
                {
                    // Requires a directory attribute on the node; without one, reading Value
                    // throws.
                    directoryName = toolboxInfo.Attributes["directory"].Value;
                }
            }

            return directoryName;
        }
    }

    /// <summary>
    /// Drop the index file on an info table item.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("2FDDB3A2-C34C-42C4-8D6C-EE08EEDD69BE")]
    public class DropIndex : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Three slots, although the argument constructor fills only the first.
        /// </summary>
        private object[] m_gpParameters = null;

        private string m_ToolboxDirectory;

        /// <summary>
        /// Starts with in_info_table, index_item and out_info_table all null.
        /// </summary>
        public DropIndex()
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// DropIndex
        /// </summary>
        /// <param name="in_info_table">in_info_table</param>
        public DropIndex(object in_info_table)
        {
            // Must come before the in_info_table assignment, which writes slot 0.
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = ResolveDirectory();
            // index_item (slot 1) and out_info_table (slot 2) are left null here and must be
            // assigned separately when needed.
            this.in_info_table = in_info_table;
        }

        /// <summary>
        /// in_info_table
        /// </summary>
        public object in_info_table
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// index_item
        /// </summary>
        public object index_item
        {
            get
            {
                // Untyped slot 1; the value passes through without conversion.
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// out_info_table
        /// </summary>
        public object out_info_table
        {
            get
            {
                // Slot 2, the last entry of the array.
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// ToolboxDirectory
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// ToolboxName
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Coverage Tools.tbx";
            }
        }

        /// <summary>
        /// ToolName
        /// </summary>
        public string ToolName
        {
            get
            {
                // Distinguishes this parameter set from IndexItem, which has the same three slots
                // in the same order.
                return "DropIndex";
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        public string Alias
        {
            get
            {
                return "arc";
            }
        }

        /// <summary>
        /// Parameter Info
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Returns the array itself, so the caller sees later property changes.
                return this.m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Default directory text when nothing overrides it.
            string directoryName = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Derived from the executing assembly's location, not the current working directory.
            string configName = assembly.Location + ".config";
            FileInfo fileInfo = new System.IO.FileInfo(configName);
            if (fileInfo.Exists)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // No resolver, so the load reads only the local config file.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configName);
                // Takes the first toolbox element under configuration and ignores any further
                // ones.
                XmlNode toolboxInfo = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxInfo != null)
                {
                    // Overwrites the placeholder only when the node was found; a missing directory
                    // attribute throws here.
                    directoryName = toolboxInfo.Attributes["directory"].Value;
                }
            }

            return directoryName;
        }
    }

    /// <summary>
    /// Drop one or more items from an info table.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("B21740D4-730A-4F66-93CF-28238C826018")]
    public class DropItem : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Three slots: in_info_table at 0, out_info_table at 1, drop_item at 2.
        /// </summary>
        private object[] m_gpParameters = null;

        private string m_ToolboxDirectory;

        /// <summary>
        /// All slots null until assigned.
        /// </summary>
        public DropItem()
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// DropItem
        /// </summary>
        /// <param name="in_info_table">in_info_table</param>
        /// <param name="out_info_table">out_info_table</param>
        /// <param name="drop_item">drop_item</param>
        public DropItem(object in_info_table, object out_info_table, object drop_item)
        {
            // The array is created before the three setters that fill it.
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = ResolveDirectory();
            this.in_info_table = in_info_table;
            this.out_info_table = out_info_table;
            // All three slots are set, so the argument constructor leaves nothing null unless a
            // null was passed in.
            this.drop_item = drop_item;
        }

        /// <summary>
        /// in_info_table
        /// </summary>
        public object in_info_table
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// out_info_table
        /// </summary>
        public object out_info_table
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// drop_item
        /// </summary>
        public object drop_item
        {
            get
            {
                // drop_item is untyped, so a single name or any other object is stored unchanged.
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// ToolboxDirectory
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// ToolboxName
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Coverage Tools.tbx";
            }
        }

        /// <summary>
        /// ToolName
        /// </summary>
        public string ToolName
        {
            get
            {
                // Identifies the tool that these three slots are meant for.
                return "DropItem";
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        public string Alias
        {
            get
            {
                return "arc";
            }
        }

        /// <summary>
        /// Parameter Info
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Exposes the backing array directly; its order is in_info_table, out_info_table,
                // drop_item.
                return this.m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Fallback directory text.
            string directoryName = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configName = assembly.Location + ".config";
            // FileInfo only describes the path; nothing is opened unless Exists is true.
            FileInfo fileInfo = new System.IO.FileInfo(configName);
            if (fileInfo.Exists)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Blocks fetching of external references during the load that follows.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configName);
                // A document whose root is not named configuration yields null here, so the
                // placeholder is returned.
                XmlNode toolboxInfo = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxInfo != null)
                {
                    // Throws if the toolbox node has no directory attribute.
                    directoryName = toolboxInfo.Attributes["directory"].Value;
                }
            }

            return directoryName;
        }
    }

    /// <summary>
    /// Modify the tolerance of an existing coverage.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("DA58E446-E84D-4EF7-A897-B4210ABE051A")]
    public class Tolerance : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Four slots: in_cover, tolerance_type, tolerance_value, out_cover, in that order.
        /// </summary>
        private object[] m_gpParameters = null;

        private string m_ToolboxDirectory;

        /// <summary>
        /// Leaves all four slots null.
        /// </summary>
        public Tolerance()
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Tolerance
        /// </summary>
        /// <param name="in_cover">in_cover</param>
        public Tolerance(object in_cover)
        {
            // Allocation first, since the in_cover setter writes slot 0.
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = ResolveDirectory();
            // Only in_cover is set. tolerance_type, tolerance_value and out_cover stay null until
            // assigned.
            this.in_cover = in_cover;
        }

        /// <summary>
        /// in_cover
        /// </summary>
        public object in_cover
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// tolerance_type
        /// </summary>
        public string tolerance_type
        {
            get
            {
                // A non-string in slot 1 reads back as null because of "as".
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// tolerance_value
        /// </summary>
        public double? tolerance_value
        {
            get
            {
                // Unboxing to double? works only for a boxed double or null. A boxed int such as 5
                // placed directly into ParameterInfo[2] throws InvalidCastException, while
                // assigning 5 through this property stores 5.0.
                return (double?)m_gpParameters[2];
            }
            set
            {
                // The setter boxes the double, so values written here always read back through the
                // getter.
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// out_cover
        /// </summary>
        public object out_cover
        {
            get
            {
                // Slot 3 is the last slot.
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// ToolboxDirectory
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// ToolboxName
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Coverage Tools.tbx";
            }
        }

        /// <summary>
        /// ToolName
        /// </summary>
        public string ToolName
        {
            get
            {
                // Names the tool for this four-slot layout.
                return "Tolerance";
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        public string Alias
        {
            get
            {
                return "arc";
            }
        }

        /// <summary>
        /// Parameter Info
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Returns the same array the properties write into.
                return this.m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Returned unchanged when the config file or its toolbox node is missing.
            string directoryName = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configName = assembly.Location + ".config";
            FileInfo fileInfo = new System.IO.FileInfo(configName);
            // Without the config file the XML steps are skipped entirely and the placeholder is
            // used.
            if (fileInfo.Exists)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Load will not fetch external DTDs or entities referenced by the file.
                xmlDoc.XmlResolver = null;
                // Throws on malformed XML, which aborts the constructor that called this method.
                xmlDoc.Load(configName);
                XmlNode toolboxInfo = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxInfo != null)
                {
                    // Requires the directory attribute, or throws NullReferenceException.
                    directoryName = toolboxInfo.Attributes["directory"].Value;
                }
            }

            return directoryName;
        }
    }

    /// <summary>
    /// Create an empty coverage.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("100F7331-6C17-48A3-A802-BC02B147D0A0")]
    public class Create : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Two slots: out_cover at 0, template_cover at 1.
        /// </summary>
        private object[] m_gpParameters = null;

        private string m_ToolboxDirectory;

        /// <summary>
        /// Both slots start null.
        /// </summary>
        public Create()
        {
            this.m_gpParameters = new object[2];
            this.m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Create
        /// </summary>
        /// <param name="out_cover">out_cover</param>
        public Create(object out_cover)
        {
            // Created before the out_cover setter writes slot 0.
            this.m_gpParameters = new object[2];
            this.m_ToolboxDirectory = ResolveDirectory();
            // template_cover is optional here and stays null unless assigned.
            this.out_cover = out_cover;
        }

        /// <summary>
        /// out_cover
        /// </summary>
        public object out_cover
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// template_cover
        /// </summary>
        public object template_cover
        {
            get
            {
                // Untyped slot 1, returned exactly as stored.
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// ToolboxDirectory
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// ToolboxName
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Coverage Tools.tbx";
            }
        }

        /// <summary>
        /// ToolName
        /// </summary>
        public string ToolName
        {
            get
            {
                // Tool name paired with the two-slot layout above.
                return "Create";
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        public string Alias
        {
            get
            {
                return "arc";
            }
        }

        /// <summary>
        /// Parameter Info
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Live two-element array; writing ParameterInfo[1] is equivalent to setting
                // template_cover.
                return this.m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Placeholder directory.
            string directoryName = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configName = assembly.Location + ".config";
            // Path is the assembly location with ".config" appended.
            FileInfo fileInfo = new System.IO.FileInfo(configName);
            if (fileInfo.Exists)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Prevents Load from reaching out to referenced external resources.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configName);
                // Null unless the root is configuration with a toolbox child.
                XmlNode toolboxInfo = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxInfo != null)
                {
                    // A toolbox node lacking the directory attribute makes this throw.
                    directoryName = toolboxInfo.Attributes["directory"].Value;
                }
            }

            return directoryName;
        }
    }

    /// <summary>
    /// Apply a map projection transformation to a coverage.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("6A0499CF-A9EE-4ED6-BDBD-45AD430B1D5D")]
    public class Transform : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Four slots: in_cover, out_cover, transform_type, out_coverage.
        /// </summary>
        private object[] m_gpParameters = null;

        private string m_ToolboxDirectory;

        /// <summary>
        /// All four slots start null.
        /// </summary>
        public Transform()
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Transform
        /// </summary>
        /// <param name="in_cover">in_cover</param>
        /// <param name="out_cover">out_cover</param>
        public Transform(object in_cover, object out_cover)
        {
            // Allocation precedes the two setters.
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = ResolveDirectory();
            this.in_cover = in_cover;
            // transform_type (slot 2) and out_coverage (slot 3) are not set here.
            this.out_cover = out_cover;
        }

        /// <summary>
        /// in_cover
        /// </summary>
        public object in_cover
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// out_cover
        /// </summary>
        public object out_cover
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// transform_type
        /// </summary>
        public string transform_type
        {
            get
            {
                // Returns null both when unset and when slot 2 holds a non-string.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// out_coverage
        /// </summary>
        public object out_coverage
        {
            get
            {
                // out_coverage is a separate slot from out_cover at index 1; setting one does not
                // affect the other.
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// ToolboxDirectory
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// ToolboxName
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Coverage Tools.tbx";
            }
        }

        /// <summary>
        /// ToolName
        /// </summary>
        public string ToolName
        {
            get
            {
                // Tool name paired with this four-slot layout.
                return "Transform";
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        public string Alias
        {
            get
            {
                return "arc";
            }
        }

        /// <summary>
        /// Parameter Info
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Returns the backing array; its length is fixed at four by the constructors.
                return this.m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Default value when no override is configured.
            string directoryName = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configName = assembly.Location + ".config";
            // Checks beside the assembly file, wherever it was loaded from.
            FileInfo fileInfo = new System.IO.FileInfo(configName);
            if (fileInfo.Exists)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // External references in the config file are not followed.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configName);
                // Looks only for configuration/toolbox and takes the first match.
                XmlNode toolboxInfo = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxInfo != null)
                {
                    // Replaces the placeholder; throws if the directory attribute is absent.
                    directoryName = toolboxInfo.Attributes["directory"].Value;
                }
            }

            return directoryName;
        }
    }

    /// <summary>
    /// Build coverage topology from a set of coordinate strings.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("B6E88E01-3C10-4ED9-91C9-2C80C0F50B00")]
    public class Generate : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Three slots: in_file, out_cover, feature_type.
        /// </summary>
        private object[] m_gpParameters = null;

        private string m_ToolboxDirectory;

        /// <summary>
        /// All three slots start null.
        /// </summary>
        public Generate()
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Generate
        /// </summary>
        /// <param name="in_file">in_file</param>
        /// <param name="out_cover">out_cover</param>
        /// <param name="feature_type">feature_type</param>
        public Generate(object in_file, object out_cover, string feature_type)
        {
            // Allocated before the setters, which write indices 0 to 2.
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = ResolveDirectory();
            this.in_file = in_file;
            this.out_cover = out_cover;
            // Every slot is filled, so no argument is left unset by this constructor.
            this.feature_type = feature_type;
        }

        /// <summary>
        /// in_file
        /// </summary>
        public object in_file
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// out_cover
        /// </summary>
        public object out_cover
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// feature_type
        /// </summary>
        public string feature_type
        {
            get
            {
                // Reads null when slot 2 holds anything other than a string.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// ToolboxDirectory
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// ToolboxName
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Coverage Tools.tbx";
            }
        }

        /// <summary>
        /// ToolName
        /// </summary>
        public string ToolName
        {
            get
            {
                // Tool name paired with this three-slot layout.
                return "Generate";
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        public string Alias
        {
            get
            {
                return "arc";
            }
        }

        /// <summary>
        /// Parameter Info
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Same array the properties write to, in_file first.
                return this.m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Placeholder returned when no toolbox node is found.
            string directoryName = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configName = assembly.Location + ".config";
            // Only describes the path; existence is tested on the next line.
            FileInfo fileInfo = new System.IO.FileInfo(configName);
            if (fileInfo.Exists)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Load does not resolve external references.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configName);
                // Returns null when the expected element is missing, leaving the placeholder.
                XmlNode toolboxInfo = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxInfo != null)
                {
                    // Throws if the node lacks the directory attribute.
                    directoryName = toolboxInfo.Attributes["directory"].Value;
                }
            }

            return directoryName;
        }
    }

    /// <summary>
    /// Build coverage topology from an Interchange file.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("8F9DA997-E81C-4449-AE64-1F3D8F22FEE5")]
    public class Import : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Three slots: feature_type first at 0, then interchange_file, then out_dataset.
        /// </summary>
        private object[] m_gpParameters = null;

        private string m_ToolboxDirectory;

        /// <summary>
        /// All three slots start null.
        /// </summary>
        public Import()
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Import
        /// </summary>
        /// <param name="feature_type">feature_type</param>
        /// <param name="interchange_file">interchange_file</param>
        /// <param name="out_dataset">out_dataset</param>
        public Import(string feature_type, object interchange_file, object out_dataset)
        {
            // The array exists before the setters store the three arguments.
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = ResolveDirectory();
            // Unlike most classes here, the string argument is in slot 0, matching the
            // constructor's parameter order.
            this.feature_type = feature_type;
            this.interchange_file = interchange_file;
            // All three slots are filled by this constructor.
            this.out_dataset = out_dataset;
        }

        /// <summary>
        /// feature_type
        /// </summary>
        public string feature_type
        {
            get
            {
                // A non-string in slot 0 reads back as null.
                return m_gpParameters[0] as string;
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// interchange_file
        /// </summary>
        public object interchange_file
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// out_dataset
        /// </summary>
        public object out_dataset
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// ToolboxDirectory
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// ToolboxName
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Coverage Tools.tbx";
            }
        }

        /// <summary>
        /// ToolName
        /// </summary>
        public string ToolName
        {
            get
            {
                // Tool name paired with this three-slot layout.
                return "Import";
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        public string Alias
        {
            get
            {
                return "arc";
            }
        }

        /// <summary>
        /// Parameter Info
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Returns the backing array, feature_type at index 0.
                return this.m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Fallback directory text.
            string directoryName = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configName = assembly.Location + ".config";
            // The config file name is the full assembly path plus ".config".
            FileInfo fileInfo = new System.IO.FileInfo(configName);
            if (fileInfo.Exists)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Nothing referenced from inside the file is downloaded or opened.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configName);
                // A root with a different name, or a toolbox element nested deeper, is not found.
                XmlNode toolboxInfo = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxInfo != null)
                {
                    // Throws when the directory attribute is missing.
                    directoryName = toolboxInfo.Attributes["directory"].Value;
                }
            }

            return directoryName;
        }
    }

    /// <summary>
    /// Convert a coverage into an exchange interchange file type.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("9E8F1622-5977-4D69-8A55-4510C269F618")]
    public class Export : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Five slots: feature_type, in_dataset, interchange_file, compression_type, max_lines.
        /// </summary>
        private object[] m_gpParameters = null;

        private string m_ToolboxDirectory;

        /// <summary>
        /// All five slots start null.
        /// </summary>
        public Export()
        {
            this.m_gpParameters = new object[5];
            this.m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Export
        /// </summary>
        /// <param name="feature_type">feature_type</param>
        /// <param name="in_dataset">in_dataset</param>
        /// <param name="interchange_file">interchange_file</param>
        public Export(string feature_type, object in_dataset, object interchange_file)
        {
            // Sized to five even though only three arguments are taken.
            this.m_gpParameters = new object[5];
            this.m_ToolboxDirectory = ResolveDirectory();
            this.feature_type = feature_type;
            this.in_dataset = in_dataset;
            // compression_type (slot 3) and max_lines (slot 4) stay null until assigned.
            this.interchange_file = interchange_file;
        }

        /// <summary>
        /// feature_type
        /// </summary>
        public string feature_type
        {
            get
            {
                return m_gpParameters[0] as string;
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// in_dataset
        /// </summary>
        public object in_dataset
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// interchange_file
        /// </summary>
        public object interchange_file
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// compression_type
        /// </summary>
        public string compression_type
        {
            get
            {
                // Returns null when unset or when slot 3 holds a non-string.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// max_lines
        /// </summary>
        public int? max_lines
        {
            get
            {
                // Unboxing cast: null stays null and a boxed int such as 1000 reads as 1000. A
                // boxed long or double in slot 4 throws InvalidCastException.
                return (int?)m_gpParameters[4];
            }
            set
            {
                // Assigning null clears max_lines.
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// ToolboxDirectory
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// ToolboxName
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Coverage Tools.tbx";
            }
        }

        /// <summary>
        /// ToolName
        /// </summary>
        public string ToolName
        {
            get
            {
                // Tool name paired with this five-slot layout.
                return "Export";
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        public string Alias
        {
            get
            {
                return "arc";
            }
        }

        /// <summary>
        /// Parameter Info
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Returns the live five-element array.
                return this.m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Used when nothing overrides the directory.
            string directoryName = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configName = assembly.Location + ".config";
            FileInfo fileInfo = new System.IO.FileInfo(configName);
            // The XML is read only when the config file exists.
            if (fileInfo.Exists)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // External references in the config are left unresolved.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configName);
                // First configuration/toolbox element, if any.
                XmlNode toolboxInfo = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxInfo != null)
                {
                    // Reads the attribute directly; a missing attribute throws.
                    directoryName = toolboxInfo.Attributes["directory"].Value;
                }
            }

            return directoryName;
        }
    }

    /// <summary>
    /// Import S-57 ENC files (converted to AML) to an ArcInfo library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("B5B6008D-5ED8-4F48-9C07-353A1E043C5B")]
    public class S57Arc : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Three slots: in_s57_file, out_workspace, clean.
        /// </summary>
        private object[] m_gpParameters = null;

        private string m_ToolboxDirectory;

        /// <summary>
        /// All slots start null.
        /// </summary>
        public S57Arc()
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// S57Arc
        /// </summary>
        /// <param name="in_s57_file">in_s57_file</param>
        /// <param name="out_workspace">out_workspace</param>
        public S57Arc(object in_s57_file, object out_workspace)
        {
            // Allocated before the two setters.
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = ResolveDirectory();
            this.in_s57_file = in_s57_file;
            // clean (slot 2) is optional and stays null unless assigned.
            this.out_workspace = out_workspace;
        }

        /// <summary>
        /// in_s57_file
        /// </summary>
        public object in_s57_file
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// out_workspace
        /// </summary>
        public object out_workspace
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// clean
        /// </summary>
        public string clean
        {
            get
            {
                // A string slot read with "as", so anything else reads back as null.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// ToolboxDirectory
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// ToolboxName
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Coverage Tools.tbx";
            }
        }

        /// <summary>
        /// ToolName
        /// </summary>
        public string ToolName
        {
            get
            {
                // Tool name paired with this three-slot layout.
                return "S57Arc";
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        public string Alias
        {
            get
            {
                return "arc";
            }
        }

        /// <summary>
        /// Parameter Info
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Live array whose last entry is clean.
                return this.m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Placeholder directory.
            string directoryName = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configName = assembly.Location + ".config";
            // Derived from the executing assembly's file location.
            FileInfo fileInfo = new System.IO.FileInfo(configName);
            if (fileInfo.Exists)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Load will not fetch anything the file references.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configName);
                // Null when the element is missing, leaving the placeholder.
                XmlNode toolboxInfo = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxInfo != null)
                {
                    // Requires the directory attribute, or this line throws.
                    directoryName = toolboxInfo.Attributes["directory"].Value;
                }
            }

            return directoryName;
        }
    }

    /// <summary>
    /// Load S-57 vector chart data (AML or E00) into an ArcInfo coverage.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("58CFDBF2-1828-4158-97CB-85A6A175B860")]
    public class ArcS57 : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Three slots: in_workspace, log_file, out_workspace.
        /// </summary>
        private object[] m_gpParameters = null;

        private string m_ToolboxDirectory;

        /// <summary>
        /// All three slots start null.
        /// </summary>
        public ArcS57()
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// ArcS57
        /// </summary>
        /// <param name="in_workspace">in_workspace</param>
        /// <param name="log_file">log_file</param>
        public ArcS57(object in_workspace, object log_file)
        {
            // Created before the setters write slots 0 and 1.
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = ResolveDirectory();
            this.in_workspace = in_workspace;
            // out_workspace (slot 2) stays null unless assigned.
            this.log_file = log_file;
        }

        /// <summary>
        /// in_workspace
        /// </summary>
        public object in_workspace
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// log_file
        /// </summary>
        public object log_file
        {
            get
            {
                // log_file is untyped and stored as given.
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// out_workspace
        /// </summary>
        public object out_workspace
        {
            get
            {
                // Unlike S57Arc, where out_workspace is slot 1, here it is slot 2.
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// ToolboxDirectory
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// ToolboxName
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Coverage Tools.tbx";
            }
        }

        /// <summary>
        /// ToolName
        /// </summary>
        public string ToolName
        {
            get
            {
                // Tool name paired with this three-slot layout.
                return "ArcS57";
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        public string Alias
        {
            get
            {
                return "arc";
            }
        }

        /// <summary>
        /// Parameter Info
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // The backing array itself, not a copy.
                return this.m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Default value when no override applies.
            string directoryName = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configName = assembly.Location + ".config";
            // The config path is built next to the assembly.
            FileInfo fileInfo = new System.IO.FileInfo(configName);
            if (fileInfo.Exists)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // No external resolution during Load.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configName);
                // First configuration/toolbox node, or null.
                XmlNode toolboxInfo = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxInfo != null)
                {
                    // Throws if the directory attribute is missing.
                    directoryName = toolboxInfo.Attributes["directory"].Value;
                }
            }

            return directoryName;
        }
    }

    /// <summary>
    /// Import a VPF library to a VPF coverage.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("15B83DF8-3CC2-4B43-95AF-9BE3CFCFC7DC")]
    public class VPFImport : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Five slots: input_vpf, output, tile_name, control_file, standard_vpf.
        /// </summary>
        private object[] m_gpParameters = null;

        private string m_ToolboxDirectory;

        /// <summary>
        /// All five slots start null.
        /// </summary>
        public VPFImport()
        {
            this.m_gpParameters = new object[5];
            this.m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// VPFImport
        /// </summary>
        /// <param name="input_vpf">input_vpf</param>
        /// <param name="output">output</param>
        public VPFImport(object input_vpf, object output)
        {
            // Allocation first, since the setters index into the array.
            this.m_gpParameters = new object[5];
            this.m_ToolboxDirectory = ResolveDirectory();
            this.input_vpf = input_vpf;
            // tile_name, control_file and standard_vpf (slots 2 to 4) stay null until assigned.
            this.output = output;
        }

        /// <summary>
        /// input_vpf
        /// </summary>
        public object input_vpf
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// output
        /// </summary>
        public object output
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// tile_name
        /// </summary>
        public string tile_name
        {
            get
            {
                // A non-string in slot 2 reads back as null.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// control_file
        /// </summary>
        public object control_file
        {
            get
            {
                // Untyped slot 3, stored as given.
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// standard_vpf
        /// </summary>
        public string standard_vpf
        {
            get
            {
                // Same "as string" read for slot 4.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// ToolboxDirectory
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// ToolboxName
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Coverage Tools.tbx";
            }
        }

        /// <summary>
        /// ToolName
        /// </summary>
        public string ToolName
        {
            get
            {
                // Tool name paired with this five-slot layout.
                return "VPFImport";
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        public string Alias
        {
            get
            {
                return "arc";
            }
        }

        /// <summary>
        /// Parameter Info
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Returns the live array; index 4 is standard_vpf.
                return this.m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Placeholder directory.
            string directoryName = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configName = assembly.Location + ".config";
            // Points at the assembly path with ".config" appended.
            FileInfo fileInfo = new System.IO.FileInfo(configName);
            if (fileInfo.Exists)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Load skips external references.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configName);
                // Looks only directly under the configuration root.
                XmlNode toolboxInfo = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxInfo != null)
                {
                    // Throws on a toolbox node without the directory attribute.
                    directoryName = toolboxInfo.Attributes["directory"].Value;
                }
            }

            return directoryName;
        }
    }

    /// <summary>
    /// Export a VPF coverage to a standard VPF library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("B164117C-AE74-43A5-9B1B-4AF9E16B0CFE")]
    public class VPFExport : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Six slots, the largest layout after AddItem: in_cover, out_file, tile_name,
        /// control_file, standard_table, index_table.
        /// </summary>
        private object[] m_gpParameters = null;

        private string m_ToolboxDirectory;

        /// <summary>
        /// All six slots start null.
        /// </summary>
        public VPFExport()
        {
            this.m_gpParameters = new object[6];
            this.m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// VPFExport
        /// </summary>
        /// <param name="in_cover">in_cover</param>
        /// <param name="out_file">out_file</param>
        public VPFExport(object in_cover, object out_file)
        {
            // Sized to six although only two arguments are taken.
            this.m_gpParameters = new object[6];
            this.m_ToolboxDirectory = ResolveDirectory();
            this.in_cover = in_cover;
            // Slots 2 to 5 stay null until assigned through their properties.
            this.out_file = out_file;
        }

        /// <summary>
        /// in_cover
        /// </summary>
        public object in_cover
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// out_file
        /// </summary>
        public object out_file
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// tile_name
        /// </summary>
        public string tile_name
        {
            get
            {
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// control_file
        /// </summary>
        public object control_file
        {
            get
            {
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// standard_table
        /// </summary>
        public string standard_table
        {
            get
            {
                // Reads null when slot 4 holds a non-string.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// index_table
        /// </summary>
        public string index_table
        {
            get
            {
                // Same rule for slot 5, the last slot.
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        /// <summary>
        /// ToolboxDirectory
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// ToolboxName
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Coverage Tools.tbx";
            }
        }

        /// <summary>
        /// ToolName
        /// </summary>
        public string ToolName
        {
            get
            {
                // Tool name paired with this six-slot layout.
                return "VPFExport";
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        public string Alias
        {
            get
            {
                return "arc";
            }
        }

        /// <summary>
        /// Parameter Info
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Live six-element array.
                return this.m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Fallback directory text.
            string directoryName = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configName = assembly.Location + ".config";
            FileInfo fileInfo = new System.IO.FileInfo(configName);
            // No config file means the placeholder is returned unchanged.
            if (fileInfo.Exists)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // External references are not fetched while loading.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configName);
                // First matching toolbox element only.
                XmlNode toolboxInfo = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxInfo != null)
                {
                    // Throws if the directory attribute is absent.
                    directoryName = toolboxInfo.Attributes["directory"].Value;
                }
            }

            return directoryName;
        }
    }

    /// <summary>
    /// Analyze a VPF library for merging, splitting and updating.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("84062EA1-E82D-4C6F-B1D2-8A06AABDF317")]
    public class VPFTile : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Five slots: VPF_library, sig_digits, VPF_standard, spec_cover, Out_VPF_library.
        /// </summary>
        private object[] m_gpParameters = null;

        private string m_ToolboxDirectory;

        /// <summary>
        /// All five slots start null.
        /// </summary>
        public VPFTile()
        {
            this.m_gpParameters = new object[5];
            this.m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// VPFTile
        /// </summary>
        /// <param name="VPF_library">VPF_library</param>
        public VPFTile(object VPF_library)
        {
            // The array must exist before VPF_library is written to slot 0.
            this.m_gpParameters = new object[5];
            this.m_ToolboxDirectory = ResolveDirectory();
            // The other four slots stay null until assigned.
            this.VPF_library = VPF_library;
        }

        /// <summary>
        /// VPF_library
        /// </summary>
        public object VPF_library
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// sig_digits
        /// </summary>
        public int? sig_digits
        {
            get
            {
                // Unboxing cast: a null slot gives null, and a boxed int such as 6 gives 6. Any
                // other boxed type in slot 1 throws InvalidCastException.
                return (int?)m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// VPF_standard
        /// </summary>
        public int? VPF_standard
        {
            get
            {
                // Same unboxing rule for slot 2.
                return (int?)m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// spec_cover
        /// </summary>
        public string spec_cover
        {
            get
            {
                // A non-string in slot 3 reads as null.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// Out_VPF_library
        /// </summary>
        public object Out_VPF_library
        {
            get
            {
                // Slot 4, the final entry.
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// ToolboxDirectory
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// ToolboxName
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Coverage Tools.tbx";
            }
        }

        /// <summary>
        /// ToolName
        /// </summary>
        public string ToolName
        {
            get
            {
                // Tool name paired with this five-slot layout.
                return "VPFTile";
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        public string Alias
        {
            get
            {
                return "arc";
            }
        }

        /// <summary>
        /// Parameter Info
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Returns the array the properties share.
                return this.m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Placeholder returned when no override exists.
            string directoryName = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configName = assembly.Location + ".config";
            FileInfo fileInfo = new System.IO.FileInfo(configName);
            // Config file is checked once per instance, during construction.
            if (fileInfo.Exists)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                // Load does not follow external references.
                xmlDoc.Load(configName);
                XmlNode toolboxInfo = xmlDoc.SelectSingleNode("configuration/toolbox");
                // Null unless configuration/toolbox exists.
                if (toolboxInfo != null)
                {
                    // Requires the directory attribute, or throws NullReferenceException.
                    directoryName = toolboxInfo.Attributes["directory"].Value;
                }
            }

            return directoryName;
        }
    }
}
