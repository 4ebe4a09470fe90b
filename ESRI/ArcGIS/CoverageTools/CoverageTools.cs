/*
 * Wraps each coverage geoprocessing tool as a class that keeps its arguments in a fixed-length
 * object array, one slot per parameter. Typed properties read and write those slots by fixed
 * index, and ParameterInfo hands out that same array, so slot order is the argument order any
 * consumer of the interface sees. Every constructor first sizes the array and then resolves the
 * toolbox directory from a toolbox element in the config file beside the executing assembly,
 * keeping a bracketed literal when the file or element is absent. The argument-taking constructors
 * fill only the leading slots, and the remaining slots stay null until their property is set.
 */
namespace ESRI.ArcGIS.CoverageTools
{ 
    // Define a class and member for each tool in Coverage Tools 

    // Define class for Clip 
    public class Clip : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// Holds the five Clip arguments in slot order; its length fixes how many positions
        /// ParameterInfo reports, so a new property needs a larger array and an index no other
        /// property uses.
        /// </summary>
        object[] m_gpParameters;
        /// <summary>
        /// Set once per instance by the constructor through ResolveDirectory, and replaceable
        /// afterwards through ToolboxDirectory.
        /// </summary>
        string m_ToolboxDirectory;

        /// <summary>
        /// Leaves all five slots null, so every property reads back null until it is assigned.
        /// </summary>
        public Clip() 
            { 
                // The array must exist before any property setter runs, because each setter
                // indexes straight into it.
                m_gpParameters = new object[5]; 
                // Reads the config file at construction time, so each new instance re-reads it and
                // sees its current contents.
                m_ToolboxDirectory = ResolveDirectory();
            } 

        /// <summary>
        /// Fills slots 0 to 2 only; feature_type and fuzzy_tolerance in slots 3 and 4 stay null.
        /// </summary>
        public Clip (object in_cover, object clip_cover, object out_cover) 
            { 
                m_gpParameters = new object[5]; 
                m_ToolboxDirectory = ResolveDirectory();
                // Goes through the property setters so each argument lands in the slot that its
                // getter reads back.
                this.in_cover = in_cover; 
                this.clip_cover = clip_cover; 
                this.out_cover = out_cover; 
            } 

        public object in_cover 
            {     
                get {return m_gpParameters[0];} 
                set {m_gpParameters[0] = value; }
            } 
        
        public object clip_cover 
            {     
                get {return m_gpParameters[1];} 
                set {m_gpParameters[1] = value; }
            } 
        
        public object out_cover 
            {     
                get {return m_gpParameters[2];} 
                set {m_gpParameters[2] = value; }
            } 
        
        public string feature_type 
            {     
                // The as cast yields null both for an unset slot and for a slot holding something
                // other than a string.
                get {return m_gpParameters[3] as string;} 
                set {m_gpParameters[3] = value; }
            } 
        
        public double? fuzzy_tolerance 
            {     
                // The nullable cast returns null for an unset slot; a slot holding a boxed value
                // of another type, such as an int 5 written through ParameterInfo, makes this cast
                // throw InvalidCastException.
                get {return (double?) m_gpParameters[4];} 
                set {m_gpParameters[4] = value; }
            } 

        /// <summary>
        /// Replaces the directory found at construction; the setter stores any string, including
        /// null, without checking it.
        /// </summary>
        public string ToolboxDirectory
            {
                get { return m_ToolboxDirectory;}
                set { m_ToolboxDirectory = value;}
            }

        /// <summary>
        /// Every class in this namespace returns this same toolbox name and the same Alias; only
        /// ToolName differs between them.
        /// </summary>
        public string ToolboxName {get{return "Coverage Tools.tbx";}}

        public string ToolName {get{return "Clip";}}

        public string Alias {get{return "arc";}}

        /// <summary>
        /// Returns the field itself rather than a copy, so writes through the returned array show
        /// up in the properties and setter writes show up in the array.
        /// </summary>
        public object[] ParameterInfo {get{return m_gpParameters;}} 

        /// <summary>
        /// Starts from a literal and replaces it with the directory attribute of the
        /// configuration/toolbox element, but only when the assembly's config file exists and
        /// contains that element.
        /// </summary>
        private string ResolveDirectory()
        {
            // get Toolbox installation path
            string systemToolbox = "[SYSTEMTOOLBOXLOCATION]";

            // use the directory defined in the config file if available
            System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.GetExecutingAssembly();
            // For an assembly loaded from Tools.dll this yields Tools.dll.config in the same
            // folder.
            string configFileName = assemblyInfo.Location + ".config";
            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFileName);
            // Without a config file no XML is parsed and the literal is returned as it stands.
            if (configInfo.Exists)
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                // With no resolver set, Load does not fetch external resources such as a
                // referenced DTD or external entity.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(configFileName);
                // The path is relative to the document node, so it matches the toolbox child of a
                // root element named configuration; the first match wins and null means none.
                System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                    // The attribute text replaces the literal unchanged, with no trimming and no
                    // check that the folder exists.
                    systemToolbox = xmlNode.Attributes["directory"].Value;
                }
            }

            // Either the untouched literal or the config value; later assignments through
            // ToolboxDirectory do not call this again.
            return systemToolbox;
        }
    } 

    // Define class for Erase 
    public class Erase : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// Five slots for Erase, laid out like Clip except that slot 1 holds the erase coverage.
        /// </summary>
        object[] m_gpParameters;
        /// <summary>
        /// Resolved once in the constructor; the property setter below is the only later way to
        /// change it.
        /// </summary>
        string m_ToolboxDirectory;

        /// <summary>
        /// All slots start null, so feature_type and fuzzy_tolerance read back null until set.
        /// </summary>
        public Erase() 
            { 
                m_gpParameters = new object[5]; 
                // Each instance repeats the config-file read, so constructing many instances
                // repeats the file access.
                m_ToolboxDirectory = ResolveDirectory();
            } 

        /// <summary>
        /// Fills slots 0, 1 and 2 from its three arguments; slots 3 and 4 keep their null default.
        /// </summary>
        public Erase (object in_cover, object erase_cover, object out_cover) 
            { 
                m_gpParameters = new object[5]; 
                m_ToolboxDirectory = ResolveDirectory();
                this.in_cover = in_cover; 
                this.erase_cover = erase_cover; 
                this.out_cover = out_cover; 
            } 

        public object in_cover 
            {     
                get {return m_gpParameters[0];} 
                set {m_gpParameters[0] = value; }
            } 
        
        public object erase_cover 
            {     
                get {return m_gpParameters[1];} 
                set {m_gpParameters[1] = value; }
            } 
        
        public object out_cover 
            {     
                get {return m_gpParameters[2];} 
                set {m_gpParameters[2] = value; }
            } 
        
        public string feature_type 
            {     
                // Returns null whether the slot is unset or holds a value that is not a string.
                get {return m_gpParameters[3] as string;} 
                set {m_gpParameters[3] = value; }
            } 
        
        public double? fuzzy_tolerance 
            {     
                // Unboxes a stored double or yields null for an empty slot; another boxed numeric
                // type here throws.
                get {return (double?) m_gpParameters[4];} 
                set {m_gpParameters[4] = value; }
            } 

        public string ToolboxDirectory
            {
                get { return m_ToolboxDirectory;}
                // Overrides the constructor's choice for this instance only; other instances keep
                // their own resolved value.
                set { m_ToolboxDirectory = value;}
            }

        public string ToolboxName {get{return "Coverage Tools.tbx";}}

        public string ToolName {get{return "Erase";}}

        public string Alias {get{return "arc";}}

        /// <summary>
        /// The live parameter array, so its length is five and its slots follow the property
        /// indexes above.
        /// </summary>
        public object[] ParameterInfo {get{return m_gpParameters;}} 

        private string ResolveDirectory()
        {
            // get Toolbox installation path
            string systemToolbox = "[SYSTEMTOOLBOXLOCATION]";

            // use the directory defined in the config file if available
            System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.GetExecutingAssembly();
            // The config name is the assembly file path with .config appended, so it sits next to
            // the loaded assembly.
            string configFileName = assemblyInfo.Location + ".config";
            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFileName);
            // A missing file keeps the literal; a present but unreadable or malformed file makes
            // Load throw out of the constructor.
            if (configInfo.Exists)
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                // Clearing the resolver stops the loader from reaching out to external resources
                // the file refers to.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(configFileName);
                System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
                // A config without a toolbox element under configuration leaves the literal in
                // place.
                if (xmlNode != null)
                {
                    systemToolbox = xmlNode.Attributes["directory"].Value;
                }
            }

            return systemToolbox;
        }
    } 

    // Define class for Identity 
    public class Identity : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// Six slots for Identity: the five Clip-style positions plus join_attributes in slot 5.
        /// </summary>
        object[] m_gpParameters;
        string m_ToolboxDirectory;

        /// <summary>
        /// Builds the six-slot array before resolving the directory, leaving every parameter null.
        /// </summary>
        public Identity() 
            { 
                m_gpParameters = new object[6]; 
                m_ToolboxDirectory = ResolveDirectory();
            } 

        /// <summary>
        /// Sets the input, identity and output coverages in slots 0 to 2; slots 3 to 5 stay null.
        /// </summary>
        public Identity (object in_cover, object identity_cover, object out_cover) 
            { 
                m_gpParameters = new object[6]; 
                m_ToolboxDirectory = ResolveDirectory();
                this.in_cover = in_cover; 
                this.identity_cover = identity_cover; 
                this.out_cover = out_cover; 
            } 

        public object in_cover 
            {     
                get {return m_gpParameters[0];} 
                set {m_gpParameters[0] = value; }
            } 
        
        public object identity_cover 
            {     
                get {return m_gpParameters[1];} 
                set {m_gpParameters[1] = value; }
            } 
        
        public object out_cover 
            {     
                get {return m_gpParameters[2];} 
                set {m_gpParameters[2] = value; }
            } 
        
        public string feature_type 
            {     
                get {return m_gpParameters[3] as string;} 
                set {m_gpParameters[3] = value; }
            } 
        
        public double? fuzzy_tolerance 
            {     
                // Reads slot 4 as a nullable double; an unset slot gives null, a boxed non-double
                // value throws.
                get {return (double?) m_gpParameters[4];} 
                set {m_gpParameters[4] = value; }
            } 
        
        public string join_attributes 
            {     
                // Slot 5 is the last position; the as cast gives null for unset or non-string
                // contents.
                get {return m_gpParameters[5] as string;} 
                set {m_gpParameters[5] = value; }
            } 

        public string ToolboxDirectory
            {
                get { return m_ToolboxDirectory;}
                set { m_ToolboxDirectory = value;}
            }

        public string ToolboxName {get{return "Coverage Tools.tbx";}}

        public string ToolName {get{return "Identity";}}

        public string Alias {get{return "arc";}}

        /// <summary>
        /// Shares storage with the properties, so its six entries are exactly what the getters
        /// return.
        /// </summary>
        public object[] ParameterInfo {get{return m_gpParameters;}} 

        private string ResolveDirectory()
        {
            // get Toolbox installation path
            string systemToolbox = "[SYSTEMTOOLBOXLOCATION]";

            // use the directory defined in the config file if available
            System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.GetExecutingAssembly();
            // Appends .config to the full path of the running assembly to find its config file.
            string configFileName = assemblyInfo.Location + ".config";
            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFileName);
            if (configInfo.Exists)
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                // No resolver means nothing outside the file itself is loaded while parsing.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(configFileName);
                System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                    // The directory attribute's text is taken as is and replaces the fallback
                    // literal.
                    systemToolbox = xmlNode.Attributes["directory"].Value;
                }
            }

            return systemToolbox;
        }
    } 

    // Define class for Intersect 
    public class Intersect : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// Six slots for Intersect, with the same positions as Identity apart from slot 1 holding
        /// the intersect coverage.
        /// </summary>
        object[] m_gpParameters;
        string m_ToolboxDirectory;

        public Intersect() 
            { 
                // Allocates all six slots up front; property setters would otherwise index a null
                // array.
                m_gpParameters = new object[6]; 
                m_ToolboxDirectory = ResolveDirectory();
            } 

        /// <summary>
        /// Only slots 0 to 2 are filled; feature_type, fuzzy_tolerance and join_attributes remain
        /// null.
        /// </summary>
        public Intersect (object in_cover, object intersect_cover, object out_cover) 
            { 
                m_gpParameters = new object[6]; 
                m_ToolboxDirectory = ResolveDirectory();
                this.in_cover = in_cover; 
                this.intersect_cover = intersect_cover; 
                this.out_cover = out_cover; 
            } 

        public object in_cover 
            {     
                get {return m_gpParameters[0];} 
                set {m_gpParameters[0] = value; }
            } 
        
        public object intersect_cover 
            {     
                get {return m_gpParameters[1];} 
                set {m_gpParameters[1] = value; }
            } 
        
        public object out_cover 
            {     
                get {return m_gpParameters[2];} 
                set {m_gpParameters[2] = value; }
            } 
        
        public string feature_type 
            {     
                // Null comes back both when slot 3 was never set and when it holds a non-string
                // object.
                get {return m_gpParameters[3] as string;} 
                set {m_gpParameters[3] = value; }
            } 
        
        public double? fuzzy_tolerance 
            {     
                // The cast from object to double? succeeds only for null or a boxed double in slot
                // 4.
                get {return (double?) m_gpParameters[4];} 
                set {m_gpParameters[4] = value; }
            } 
        
        public string join_attributes 
            {     
                // join_attributes lives in slot 5, the final index of the six-slot array.
                get {return m_gpParameters[5] as string;} 
                set {m_gpParameters[5] = value; }
            } 

        public string ToolboxDirectory
            {
                get { return m_ToolboxDirectory;}
                set { m_ToolboxDirectory = value;}
            }

        public string ToolboxName {get{return "Coverage Tools.tbx";}}

        public string ToolName {get{return "Intersect";}}

        public string Alias {get{return "arc";}}

        /// <summary>
        /// Hands out the same array the properties use, so the caller sees exactly the six
        /// positions in index order.
        /// </summary>
        public object[] ParameterInfo {get{return m_gpParameters;}} 

        private string ResolveDirectory()
        {
            // get Toolbox installation path
            string systemToolbox = "[SYSTEMTOOLBOXLOCATION]";

            // use the directory defined in the config file if available
            System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.GetExecutingAssembly();
            string configFileName = assemblyInfo.Location + ".config";
            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFileName);
            // The config file is optional; without it the literal below the XML branch is
            // returned.
            if (configInfo.Exists)
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(configFileName);
                // Yields the first toolbox element under the root configuration element, or null
                // when there is none.
                System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                    systemToolbox = xmlNode.Attributes["directory"].Value;
                }
            }

            return systemToolbox;
        }
    } 

    // Define class for Union 
    public class Union : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// Five slots for Union, which has no feature_type, so fuzzy_tolerance and join_attributes
        /// sit one index lower than in Identity.
        /// </summary>
        object[] m_gpParameters;
        string m_ToolboxDirectory;

        public Union() 
            { 
                // Five slots rather than six because feature_type is absent from this tool.
                m_gpParameters = new object[5]; 
                m_ToolboxDirectory = ResolveDirectory();
            } 

        /// <summary>
        /// Fills the three coverage slots 0 to 2; the tolerance and join settings stay null.
        /// </summary>
        public Union (object in_cover, object union_cover, object out_cover) 
            { 
                m_gpParameters = new object[5]; 
                m_ToolboxDirectory = ResolveDirectory();
                this.in_cover = in_cover; 
                this.union_cover = union_cover; 
                this.out_cover = out_cover; 
            } 

        public object in_cover 
            {     
                get {return m_gpParameters[0];} 
                set {m_gpParameters[0] = value; }
            } 
        
        public object union_cover 
            {     
                get {return m_gpParameters[1];} 
                set {m_gpParameters[1] = value; }
            } 
        
        public object out_cover 
            {     
                get {return m_gpParameters[2];} 
                set {m_gpParameters[2] = value; }
            } 
        
        public double? fuzzy_tolerance 
            {     
                // Slot 3 here, not 4 as in Clip, because this class has no feature_type slot.
                get {return (double?) m_gpParameters[3];} 
                set {m_gpParameters[3] = value; }
            } 
        
        public string join_attributes 
            {     
                // Slot 4 is the last index of this five-slot array; unset or non-string contents
                // read back null.
                get {return m_gpParameters[4] as string;} 
                set {m_gpParameters[4] = value; }
            } 

        public string ToolboxDirectory
            {
                get { return m_ToolboxDirectory;}
                set { m_ToolboxDirectory = value;}
            }

        public string ToolboxName {get{return "Coverage Tools.tbx";}}

        public string ToolName {get{return "Union";}}

        public string Alias {get{return "arc";}}

        /// <summary>
        /// The live five-entry array, in the index order the properties above define.
        /// </summary>
        public object[] ParameterInfo {get{return m_gpParameters;}} 

        private string ResolveDirectory()
        {
            // get Toolbox installation path
            string systemToolbox = "[SYSTEMTOOLBOXLOCATION]";

            // use the directory defined in the config file if available
            System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.GetExecutingAssembly();
            // The config file name is the executing assembly's file path plus .config.
            string configFileName = assemblyInfo.Location + ".config";
            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFileName);
            if (configInfo.Exists)
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                // The document is parsed with no resolver, so external references in the file are
                // not followed.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(configFileName);
                System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                    // The attribute text replaces the literal verbatim when the toolbox element
                    // exists.
                    systemToolbox = xmlNode.Attributes["directory"].Value;
                }
            }

            return systemToolbox;
        }
    } 

    // Define class for Update 
    public class Update : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// Six slots for Update, with keep_border taking slot 5 where Identity has join_attributes.
        /// </summary>
        object[] m_gpParameters;
        string m_ToolboxDirectory;

        public Update() 
            { 
                // Every slot starts null, including keep_border, until its property is assigned.
                m_gpParameters = new object[6]; 
                m_ToolboxDirectory = ResolveDirectory();
            } 

        /// <summary>
        /// Sets input, update and output coverages in slots 0 to 2; slots 3 to 5 stay null.
        /// </summary>
        public Update (object in_cover, object update_cover, object out_cover) 
            { 
                m_gpParameters = new object[6]; 
                m_ToolboxDirectory = ResolveDirectory();
                this.in_cover = in_cover; 
                this.update_cover = update_cover; 
                this.out_cover = out_cover; 
            } 

        public object in_cover 
            {     
                get {return m_gpParameters[0];} 
                set {m_gpParameters[0] = value; }
            } 
        
        public object update_cover 
            {     
                get {return m_gpParameters[1];} 
                set {m_gpParameters[1] = value; }
            } 
        
        public object out_cover 
            {     
                get {return m_gpParameters[2];} 
                set {m_gpParameters[2] = value; }
            } 
        
        public string feature_type 
            {     
                get {return m_gpParameters[3] as string;} 
                set {m_gpParameters[3] = value; }
            } 
        
        public double? fuzzy_tolerance 
            {     
                // Returns null for an unset slot 4 and throws for a boxed value that is not a
                // double.
                get {return (double?) m_gpParameters[4];} 
                set {m_gpParameters[4] = value; }
            } 
        
        public string keep_border 
            {     
                // keep_border is stored as a string and read back through as, so a non-string
                // gives null.
                get {return m_gpParameters[5] as string;} 
                set {m_gpParameters[5] = value; }
            } 

        public string ToolboxDirectory
            {
                get { return m_ToolboxDirectory;}
                set { m_ToolboxDirectory = value;}
            }

        public string ToolboxName {get{return "Coverage Tools.tbx";}}

        public string ToolName {get{return "Update";}}

        public string Alias {get{return "arc";}}

        /// <summary>
        /// Exposes the six-slot array itself, so writes through it change what the properties
        /// return.
        /// </summary>
        public object[] ParameterInfo {get{return m_gpParameters;}} 

        private string ResolveDirectory()
        {
            // get Toolbox installation path
            string systemToolbox = "[SYSTEMTOOLBOXLOCATION]";

            // use the directory defined in the config file if available
            System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.GetExecutingAssembly();
            string configFileName = assemblyInfo.Location + ".config";
            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFileName);
            // Falls back to the literal whenever the config file is missing.
            if (configInfo.Exists)
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(configFileName);
                // Null here means the config has no configuration/toolbox element and the literal
                // is kept.
                System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                    systemToolbox = xmlNode.Attributes["directory"].Value;
                }
            }

            return systemToolbox;
        }
    } 

    // Define class for Thiessen 
    public class Thiessen : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// Three slots for Thiessen: input coverage, output coverage and proximal_tolerance.
        /// </summary>
        object[] m_gpParameters;
        string m_ToolboxDirectory;

        public Thiessen() 
            { 
                // Three slots only; the output coverage is slot 1 here, not slot 2 as in the
                // two-input tools.
                m_gpParameters = new object[3]; 
                m_ToolboxDirectory = ResolveDirectory();
            } 

        /// <summary>
        /// Takes one input and one output coverage, filling slots 0 and 1; proximal_tolerance stays
        /// null.
        /// </summary>
        public Thiessen (object in_cover, object out_cover) 
            { 
                m_gpParameters = new object[3]; 
                m_ToolboxDirectory = ResolveDirectory();
                this.in_cover = in_cover; 
                this.out_cover = out_cover; 
            } 

        public object in_cover 
            {     
                get {return m_gpParameters[0];} 
                set {m_gpParameters[0] = value; }
            } 
        
        public object out_cover 
            {     
                get {return m_gpParameters[1];} 
                set {m_gpParameters[1] = value; }
            } 
        
        public double? proximal_tolerance 
            {     
                // Unboxes slot 2 as a nullable double; null when unset, an exception for a boxed
                // int or other type.
                get {return (double?) m_gpParameters[2];} 
                set {m_gpParameters[2] = value; }
            } 

        public string ToolboxDirectory
            {
                get { return m_ToolboxDirectory;}
                set { m_ToolboxDirectory = value;}
            }

        public string ToolboxName {get{return "Coverage Tools.tbx";}}

        public string ToolName {get{return "Thiessen";}}

        public string Alias {get{return "arc";}}

        /// <summary>
        /// The three-entry array shared with the properties, in input, output, tolerance order.
        /// </summary>
        public object[] ParameterInfo {get{return m_gpParameters;}} 

        private string ResolveDirectory()
        {
            // get Toolbox installation path
            string systemToolbox = "[SYSTEMTOOLBOXLOCATION]";

            // use the directory defined in the config file if available
            System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.GetExecutingAssembly();
            string configFileName = assemblyInfo.Location + ".config";
            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFileName);
            // Without a config file next to the assembly the literal is returned unchanged.
            if (configInfo.Exists)
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                // No resolver is attached, so loading reads only the config file itself.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(configFileName);
                System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                    systemToolbox = xmlNode.Attributes["directory"].Value;
                }
            }

            return systemToolbox;
        }
    } 

    // Define class for Near 
    public class Near : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// Six slots for Near: input, near and output coverages, then feature_type, search_radius
        /// and location.
        /// </summary>
        object[] m_gpParameters;
        string m_ToolboxDirectory;

        public Near() 
            { 
                // The six slots start null, so search_radius and location read back null until
                // set.
                m_gpParameters = new object[6]; 
                m_ToolboxDirectory = ResolveDirectory();
            } 

        /// <summary>
        /// Fills the three coverage slots; feature_type, search_radius and location keep their null
        /// default.
        /// </summary>
        public Near (object in_cover, object near_cover, object out_cover) 
            { 
                m_gpParameters = new object[6]; 
                m_ToolboxDirectory = ResolveDirectory();
                this.in_cover = in_cover; 
                this.near_cover = near_cover; 
                this.out_cover = out_cover; 
            } 

        public object in_cover 
            {     
                get {return m_gpParameters[0];} 
                set {m_gpParameters[0] = value; }
            } 
        
        public object near_cover 
            {     
                get {return m_gpParameters[1];} 
                set {m_gpParameters[1] = value; }
            } 
        
        public object out_cover 
            {     
                get {return m_gpParameters[2];} 
                set {m_gpParameters[2] = value; }
            } 
        
        public string feature_type 
            {     
                get {return m_gpParameters[3] as string;} 
                set {m_gpParameters[3] = value; }
            } 
        
        public double? search_radius 
            {     
                // search_radius takes slot 4, where the overlay tools keep fuzzy_tolerance; null
                // when unset.
                get {return (double?) m_gpParameters[4];} 
                set {m_gpParameters[4] = value; }
            } 
        
        public string location 
            {     
                // location is held as a string in slot 5 and read back with as, giving null for
                // non-strings.
                get {return m_gpParameters[5] as string;} 
                set {m_gpParameters[5] = value; }
            } 

        public string ToolboxDirectory
            {
                get { return m_ToolboxDirectory;}
                set { m_ToolboxDirectory = value;}
            }

        public string ToolboxName {get{return "Coverage Tools.tbx";}}

        public string ToolName {get{return "Near";}}

        public string Alias {get{return "arc";}}

        /// <summary>
        /// Returns the six-slot array itself rather than a copy.
        /// </summary>
        public object[] ParameterInfo {get{return m_gpParameters;}} 

        private string ResolveDirectory()
        {
            // get Toolbox installation path
            string systemToolbox = "[SYSTEMTOOLBOXLOCATION]";

            // use the directory defined in the config file if available
            System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.GetExecutingAssembly();
            string configFileName = assemblyInfo.Location + ".config";
            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFileName);
            // The toolbox element is looked for only when the config file exists.
            if (configInfo.Exists)
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(configFileName);
                System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                    // Takes the directory attribute text unchanged in place of the literal.
                    systemToolbox = xmlNode.Attributes["directory"].Value;
                }
            }

            return systemToolbox;
        }
    } 

    // Define class for PointDistance 
    public class PointDistance : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// Four slots for PointDistance: two input coverages, the output table and search_radius.
        /// </summary>
        object[] m_gpParameters;
        string m_ToolboxDirectory;

        public PointDistance() 
            { 
                // Four slots; the output here is an info table in slot 2 rather than a coverage.
                m_gpParameters = new object[4]; 
                m_ToolboxDirectory = ResolveDirectory();
            } 

        /// <summary>
        /// Fills from_cover, to_cover and out_info_table in slots 0 to 2; search_radius stays null.
        /// </summary>
        public PointDistance (object from_cover, object to_cover, object out_info_table) 
            { 
                m_gpParameters = new object[4]; 
                m_ToolboxDirectory = ResolveDirectory();
                this.from_cover = from_cover; 
                this.to_cover = to_cover; 
                this.out_info_table = out_info_table; 
            } 

        public object from_cover 
            {     
                get {return m_gpParameters[0];} 
                set {m_gpParameters[0] = value; }
            } 
        
        public object to_cover 
            {     
                get {return m_gpParameters[1];} 
                set {m_gpParameters[1] = value; }
            } 
        
        public object out_info_table 
            {     
                get {return m_gpParameters[2];} 
                set {m_gpParameters[2] = value; }
            } 
        
        public double? search_radius 
            {     
                // Slot 3 is the last index; a boxed double or null reads back, anything else
                // throws on the cast.
                get {return (double?) m_gpParameters[3];} 
                set {m_gpParameters[3] = value; }
            } 

        public string ToolboxDirectory
            {
                get { return m_ToolboxDirectory;}
                set { m_ToolboxDirectory = value;}
            }

        public string ToolboxName {get{return "Coverage Tools.tbx";}}

        public string ToolName {get{return "PointDistance";}}

        public string Alias {get{return "arc";}}

        /// <summary>
        /// The live four-entry array in from, to, table, radius order.
        /// </summary>
        public object[] ParameterInfo {get{return m_gpParameters;}} 

        private string ResolveDirectory()
        {
            // get Toolbox installation path
            string systemToolbox = "[SYSTEMTOOLBOXLOCATION]";

            // use the directory defined in the config file if available
            System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.GetExecutingAssembly();
            string configFileName = assemblyInfo.Location + ".config";
            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFileName);
            // A missing config file leaves the literal as the result.
            if (configInfo.Exists)
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(configFileName);
                // Matches only a toolbox element that is a direct child of the root configuration
                // element.
                System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                    systemToolbox = xmlNode.Attributes["directory"].Value;
                }
            }

            return systemToolbox;
        }
    } 

    // Define class for Build 
    public class Build : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// Four slots for Build: input coverage, feature_type, anno_subclass, then out_cover last.
        /// </summary>
        object[] m_gpParameters;
        string m_ToolboxDirectory;

        public Build() 
            { 
                // Four null slots; out_cover comes last here, after the two string options.
                m_gpParameters = new object[4]; 
                m_ToolboxDirectory = ResolveDirectory();
            } 

        /// <summary>
        /// Takes the feature type as a typed string and fills slots 0 and 1; anno_subclass and
        /// out_cover stay null.
        /// </summary>
        public Build (object in_cover, string feature_type) 
            { 
                m_gpParameters = new object[4]; 
                m_ToolboxDirectory = ResolveDirectory();
                this.in_cover = in_cover; 
                // Routed through the string-typed setter, so slot 1 holds either a string or null.
                this.feature_type = feature_type; 
            } 

        public object in_cover 
            {     
                get {return m_gpParameters[0];} 
                set {m_gpParameters[0] = value; }
            } 
        
        public string feature_type 
            {     
                get {return m_gpParameters[1] as string;} 
                set {m_gpParameters[1] = value; }
            } 
        
        public string anno_subclass 
            {     
                // Slot 2 read with as, so it is null when unset or when something other than a
                // string was stored.
                get {return m_gpParameters[2] as string;} 
                set {m_gpParameters[2] = value; }
            } 
        
        public object out_cover 
            {     
                // Unlike most tools in this file, the output coverage is the final slot, index 3.
                get {return m_gpParameters[3];} 
                set {m_gpParameters[3] = value; }
            } 

        public string ToolboxDirectory
            {
                get { return m_ToolboxDirectory;}
                set { m_ToolboxDirectory = value;}
            }

        public string ToolboxName {get{return "Coverage Tools.tbx";}}

        public string ToolName {get{return "Build";}}

        public string Alias {get{return "arc";}}

        /// <summary>
        /// Shares the four-slot array, so out_cover appears as the fourth entry.
        /// </summary>
        public object[] ParameterInfo {get{return m_gpParameters;}} 

        private string ResolveDirectory()
        {
            // get Toolbox installation path
            string systemToolbox = "[SYSTEMTOOLBOXLOCATION]";

            // use the directory defined in the config file if available
            System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.GetExecutingAssembly();
            string configFileName = assemblyInfo.Location + ".config";
            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFileName);
            // The XML branch runs only when the .config file sits beside the assembly.
            if (configInfo.Exists)
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(configFileName);
                System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                    // The attribute value becomes the directory for this instance exactly as
                    // written.
                    systemToolbox = xmlNode.Attributes["directory"].Value;
                }
            }

            return systemToolbox;
        }
    } 

    // Define class for Clean 
    public class Clean : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// Five slots for Clean: input coverage, output coverage, dangle_length, fuzzy_tolerance
        /// and feature_type.
        /// </summary>
        object[] m_gpParameters;
        string m_ToolboxDirectory;

        public Clean() 
            { 
                // Five null slots; the two tolerance slots read back null until assigned.
                m_gpParameters = new object[5]; 
                m_ToolboxDirectory = ResolveDirectory();
            } 

        /// <summary>
        /// Sets only in_cover in slot 0; out_cover in slot 1 and the later options stay null.
        /// </summary>
        public Clean (object in_cover) 
            { 
                m_gpParameters = new object[5]; 
                m_ToolboxDirectory = ResolveDirectory();
                this.in_cover = in_cover; 
            } 

        public object in_cover 
            {     
                get {return m_gpParameters[0];} 
                set {m_gpParameters[0] = value; }
            } 
        
        public object out_cover 
            {     
                get {return m_gpParameters[1];} 
                set {m_gpParameters[1] = value; }
            } 
        
        public double? dangle_length 
            {     
                // dangle_length sits in slot 2, unboxed as a nullable double, with null for an
                // unset slot.
                get {return (double?) m_gpParameters[2];} 
                set {m_gpParameters[2] = value; }
            } 
        
        public double? fuzzy_tolerance 
            {     
                // fuzzy_tolerance is slot 3 here, one earlier than in Clip, because out_cover
                // comes second.
                get {return (double?) m_gpParameters[3];} 
                set {m_gpParameters[3] = value; }
            } 
        
        public string feature_type 
            {     
                // feature_type is the last slot, index 4, unlike the overlay tools where it is
                // index 3.
                get {return m_gpParameters[4] as string;} 
                set {m_gpParameters[4] = value; }
            } 

        public string ToolboxDirectory
            {
                get { return m_ToolboxDirectory;}
                set { m_ToolboxDirectory = value;}
            }

        public string ToolboxName {get{return "Coverage Tools.tbx";}}

        public string ToolName {get{return "Clean";}}

        public string Alias {get{return "arc";}}

        /// <summary>
        /// The five-entry array itself, in the order the properties above index it.
        /// </summary>
        public object[] ParameterInfo {get{return m_gpParameters;}} 

        private string ResolveDirectory()
        {
            // get Toolbox installation path
            string systemToolbox = "[SYSTEMTOOLBOXLOCATION]";

            // use the directory defined in the config file if available
            System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.GetExecutingAssembly();
            string configFileName = assemblyInfo.Location + ".config";
            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFileName);
            // Skips the XML read entirely when no config file exists.
            if (configInfo.Exists)
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(configFileName);
                System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                    // The directory attribute text is used unchanged in place of the literal.
                    systemToolbox = xmlNode.Attributes["directory"].Value;
                }
            }

            return systemToolbox;
        }
    } 

    // Define class for CreateLabels 
    public class CreateLabels : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// Three slots for CreateLabels: input coverage, id_base and output coverage.
        /// </summary>
        object[] m_gpParameters;
        string m_ToolboxDirectory;

        public CreateLabels() 
            { 
                // Allocates three null slots; id_base reads back null until assigned.
                m_gpParameters = new object[3]; 
                m_ToolboxDirectory = ResolveDirectory();
            } 

        /// <summary>
        /// Fills only slot 0; id_base and out_cover keep their null default.
        /// </summary>
        public CreateLabels (object in_cover) 
            { 
                m_gpParameters = new object[3]; 
                m_ToolboxDirectory = ResolveDirectory();
                this.in_cover = in_cover; 
            } 

        public object in_cover 
            {     
                get {return m_gpParameters[0];} 
                set {m_gpParameters[0] = value; }
            } 
        
        public int? id_base 
            {     
                // The only integer parameter in this file; the slot must hold null or a boxed int,
                // and a boxed double such as 1.0 makes the cast throw.
                get {return (int?)m_gpParameters[1];} 
                set {m_gpParameters[1] = value; }
            } 
        
        public object out_cover 
            {     
                // Output coverage in the final slot, index 2.
                get {return m_gpParameters[2];} 
                set {m_gpParameters[2] = value; }
            } 

        public string ToolboxDirectory
            {
                get { return m_ToolboxDirectory;}
                set { m_ToolboxDirectory = value;}
            }

        public string ToolboxName {get{return "Coverage Tools.tbx";}}

        public string ToolName {get{return "CreateLabels";}}

        public string Alias {get{return "arc";}}

        /// <summary>
        /// The live three-slot array shared with the properties.
        /// </summary>
        public object[] ParameterInfo {get{return m_gpParameters;}} 

        private string ResolveDirectory()
        {
            // get Toolbox installation path
            string systemToolbox = "[SYSTEMTOOLBOXLOCATION]";

            // use the directory defined in the config file if available
            System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.GetExecutingAssembly();
            string configFileName = assemblyInfo.Location + ".config";
            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFileName);
            // No config file means the literal is returned.
            if (configInfo.Exists)
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(configFileName);
                // Returns the first toolbox element under configuration, or null when the config
                // has none.
                System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                    systemToolbox = xmlNode.Attributes["directory"].Value;
                }
            }

            return systemToolbox;
        }
    } 

    // Define class for IDEdit 
    public class IDEdit : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// Three slots for IDEdit: input coverage, feature_type and output coverage.
        /// </summary>
        object[] m_gpParameters;
        string m_ToolboxDirectory;

        public IDEdit() 
            { 
                // Every slot starts null, so out_cover reads back null until set.
                m_gpParameters = new object[3]; 
                m_ToolboxDirectory = ResolveDirectory();
            } 

        /// <summary>
        /// Fills slot 0 with the coverage and slot 1 with the feature type string; slot 2 stays
        /// null.
        /// </summary>
        public IDEdit (object in_cover, string feature_type) 
            { 
                m_gpParameters = new object[3]; 
                m_ToolboxDirectory = ResolveDirectory();
                this.in_cover = in_cover; 
                this.feature_type = feature_type; 
            } 

        public object in_cover 
            {     
                get {return m_gpParameters[0];} 
                set {m_gpParameters[0] = value; }
            } 
        
        public string feature_type 
            {     
                // Null for an unset slot or for a non-string value placed in slot 1 through
                // ParameterInfo.
                get {return m_gpParameters[1] as string;} 
                set {m_gpParameters[1] = value; }
            } 
        
        public object out_cover 
            {     
                get {return m_gpParameters[2];} 
                set {m_gpParameters[2] = value; }
            } 

        public string ToolboxDirectory
            {
                get { return m_ToolboxDirectory;}
                set { m_ToolboxDirectory = value;}
            }

        public string ToolboxName {get{return "Coverage Tools.tbx";}}

        public string ToolName {get{return "IDEdit";}}

        public string Alias {get{return "arc";}}

        /// <summary>
        /// Returns the three-slot array itself, so changes through it affect the properties.
        /// </summary>
        public object[] ParameterInfo {get{return m_gpParameters;}} 

        private string ResolveDirectory()
        {
            // get Toolbox installation path
            string systemToolbox = "[SYSTEMTOOLBOXLOCATION]";

            // use the directory defined in the config file if available
            System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.GetExecutingAssembly();
            string configFileName = assemblyInfo.Location + ".config";
            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFileName);
            // The toolbox element is looked up only when the config file is present.
            if (configInfo.Exists)
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(configFileName);
                System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                    // The attribute's text replaces the literal unchanged.
                    systemToolbox = xmlNode.Attributes["directory"].Value;
                }
            }

            return systemToolbox;
        }
    } 

    // Define class for AddXY 
    public class AddXY : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// Three slots for AddXY: input coverage, feature_type and output coverage, the same layout
        /// as IDEdit.
        /// </summary>
        object[] m_gpParameters;
        string m_ToolboxDirectory;

        public AddXY() 
            { 
                // Three null slots, so feature_type and out_cover read back null until assigned.
                m_gpParameters = new object[3]; 
                m_ToolboxDirectory = ResolveDirectory();
            } 

        /// <summary>
        /// Unlike IDEdit, only the coverage is taken here; feature_type in slot 1 stays null.
        /// </summary>
        public AddXY (object in_cover) 
            { 
                m_gpParameters = new object[3]; 
                m_ToolboxDirectory = ResolveDirectory();
                this.in_cover = in_cover; 
            } 

        public object in_cover 
            {     
                get {return m_gpParameters[0];} 
                set {m_gpParameters[0] = value; }
            } 
        
        public string feature_type 
            {     
                // The as cast gives null for an unset slot or a non-string value.
                get {return m_gpParameters[1] as string;} 
                set {m_gpParameters[1] = value; }
            } 
        
        public object out_cover 
            {     
                get {return m_gpParameters[2];} 
                set {m_gpParameters[2] = value; }
            } 

        public string ToolboxDirectory
            {
                get { return m_ToolboxDirectory;}
                set { m_ToolboxDirectory = value;}
            }

        public string ToolboxName {get{return "Coverage Tools.tbx";}}

        public string ToolName {get{return "AddXY";}}

        public string Alias {get{return "arc";}}

        /// <summary>
        /// The live array, so its three entries are exactly what the properties read.
        /// </summary>
        public object[] ParameterInfo {get{return m_gpParameters;}} 

        private string ResolveDirectory()
        {
            // get Toolbox installation path
            string systemToolbox = "[SYSTEMTOOLBOXLOCATION]";

            // use the directory defined in the config file if available
            System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.GetExecutingAssembly();
            string configFileName = assemblyInfo.Location + ".config";
            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFileName);
            // A missing config file leaves the literal as the result.
            if (configInfo.Exists)
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(configFileName);
                // Null when the config lacks configuration/toolbox, in which case the literal is
                // kept.
                System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                    systemToolbox = xmlNode.Attributes["directory"].Value;
                }
            }

            // Either the literal or the configured directory, stored by the constructor into
            // m_ToolboxDirectory.
            return systemToolbox;
        }
    } 

}
