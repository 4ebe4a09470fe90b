/*
 * Wraps five geoprocessing tools from one toolbox as IGPProcess objects, so each tool and its
 * arguments can be handed to the Geoprocessor as a typed object. Every class keeps its arguments
 * in one positional object array, which is exposed both through named properties and through
 * ParameterInfo, so each property's slot index fixes the argument order. Each constructor finds
 * the toolbox folder by reading an XML config file next to the executing assembly, and falls back
 * to a fixed placeholder string when no override is found. A caller may construct with the
 * required values and then set optional properties before running the tool; slots left unset stay
 * null.
 */
using ESRI.ArcGIS.Geoprocessor;

using System.Reflection;

using System.Xml;
using System.IO;

namespace ESRI.ArcGIS.ParcelFabricTools
{
    /// <summary>
    /// Describes the MakeParcelFabricLayer tool with two positional arguments; the toolbox file,
    /// tool name and alias are fixed strings, and only the directory and the argument values vary
    /// per instance.
    /// </summary>
    public class MakeParcelFabricLayer : IGPProcess
    {
        /// <summary>
        /// Backing store shared by every tool property and by ParameterInfo: index 0 holds the
        /// input fabric and index 1 the layer, and the array length sets how many arguments the
        /// tool receives.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// ResolveDirectory sets this once during construction; the public setter can replace it
        /// afterwards, which is the only way to choose another folder without a config file.
        /// </summary>
        private string m_ToolboxDirectory;

        //Class constructor
        public MakeParcelFabricLayer()
        {
            //Set the tool parameters array
            m_gpParameters = new object[2];
            // The config file is read again on every instantiation, so edits to it take effect for
            // objects created later.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Both values go in through the properties, so they land at the same indexes the getters
        /// and ParameterInfo read.
        /// </summary>
        public MakeParcelFabricLayer(object in_parcel_fabric, object parcel_fabric_layer)
        {
            //Set the tool parameters array, the values are set in the following properties
            m_gpParameters = new object[2];
            // The directory and the argument slots are separate fields, so the order of these
            // assignments does not change the result.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_parcel_fabric = in_parcel_fabric;
            this.parcel_fabric_layer = parcel_fabric_layer;
        }

        //Properties (tool parameters)

        public object in_parcel_fabric
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object parcel_fabric_layer
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        //IGPProcess implementation

        //Property ToolboxDirectory (IGPProcess)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //Property ToolboxName (IGPProcess)
        public string ToolboxName
        {
            // All five classes return this toolbox file name and the alias "fabric", so only
            // ToolName tells the tools apart.
            get { return "Parcel Fabric Tools.tbx"; }
        }

        //Property ToolName (IGPProcess)
        public string ToolName
        {
            get { return "MakeParcelFabricLayer"; }
        }

        //Property Alias (IGPProcess)
        public string Alias
        {
            get { return "fabric"; }
        }

        //Property ParameterInfo (IGPProcess)
        public object[] ParameterInfo
        {
            // Returns the live array rather than a copy: later property sets show up in it, and
            // writes into it change what the getters return.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Works out the toolbox folder, keeping a fixed placeholder when no override is
        /// configured.
        /// </summary>
        private string ResolveDirectory()
        {
            // Returned unchanged when the config file is absent or has no matching toolbox
            // element.
            string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFilename;
            // Appends ".config" to the full assembly path, so an assembly loaded as Tools.dll is
            // paired with Tools.dll.config in the same folder.
            configFilename = Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo toolConfigInfo = new System.IO.FileInfo(configFilename);
            // A missing file is not treated as an error; the default is kept.
            if (toolConfigInfo.Exists)
            {
                XmlDocument xmlConfigFile = new XmlDocument();
                // With no resolver set, Load does not fetch external resources, such as DTDs or
                // entities, that the file refers to.
                xmlConfigFile.XmlResolver = null;
                // A file that exists but is not well-formed XML makes Load throw, and that
                // exception propagates out of the constructor that called this method.
                xmlConfigFile.Load(configFilename);

                // The path is evaluated from the document node, so it matches only a toolbox
                // element directly under a root configuration element; if several exist, the first
                // one is used.
                XmlNode directoryNode = xmlConfigFile.SelectSingleNode("configuration/toolbox");
                if (!(directoryNode == null))
                {
                    // The matched element is expected to carry a directory attribute; its text is
                    // returned as the folder, exactly as written.
                    toolboxDirectory = directoryNode.Attributes["directory"].Value;

                }
            }
            return toolboxDirectory;
        }

    }

    /// <summary>
    /// Describes the MakeParcelFabricTableView tool with three positional arguments: the fabric at
    /// 0, the table name at 1 and the output view at 2.
    /// </summary>
    public class MakeParcelFabricTableView : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        //Class constructor
        public MakeParcelFabricTableView()
        {
            //Set the tool parameters array
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Unlike the other arguments here, the table is typed as string; it still sits in the
        /// shared object array at index 1, between the fabric and the output view.
        /// </summary>
        public MakeParcelFabricTableView(object in_parcel_fabric, string parcel_fabric_table, object out_view)
        {
            //Set the tool parameters array, the values are set in the following properties
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_parcel_fabric = in_parcel_fabric;
            this.parcel_fabric_table = parcel_fabric_table;
            this.out_view = out_view;
        }

        //Properties (tool parameters)

        public object in_parcel_fabric
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public string parcel_fabric_table
        {
            // The "as" conversion yields null both for an unset slot and for a slot that holds a
            // non-string object written through ParameterInfo.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }
        public object out_view
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        //IGPProcess implementation

        //Property ToolboxDirectory (IGPProcess)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //Property ToolboxName (IGPProcess)
        public string ToolboxName
        {
            get { return "Parcel Fabric Tools.tbx"; }
        }

        //Property ToolName (IGPProcess)
        public string ToolName
        {
            get { return "MakeParcelFabricTableView"; }
        }

        //Property Alias (IGPProcess)
        public string Alias
        {
            get { return "fabric"; }
        }

        //Property ParameterInfo (IGPProcess)
        public object[] ParameterInfo
        {
            // The same array the properties write to, so assigning out_view after reading this
            // still updates what the caller holds.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Performs the same config lookup as in MakeParcelFabricLayer; every class carries its own
        /// private copy, so a change to this lookup has to be made in all five.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFilename;
            configFilename = Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo toolConfigInfo = new System.IO.FileInfo(configFilename);
            if (toolConfigInfo.Exists)
            {
                XmlDocument xmlConfigFile = new XmlDocument();
                xmlConfigFile.XmlResolver = null;
                xmlConfigFile.Load(configFilename);

                XmlNode directoryNode = xmlConfigFile.SelectSingleNode("configuration/toolbox");
                if (!(directoryNode == null))
                {
                    toolboxDirectory = directoryNode.Attributes["directory"].Value;

                }
            }
            return toolboxDirectory;
        }

    }

    /// <summary>
    /// Describes the LoadTopologyToParcelFabric tool with thirteen positional arguments; four are
    /// taken by the constructor and the other nine are left for the properties.
    /// </summary>
    public class LoadTopologyToParcelFabric : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        //Class constructor
        public LoadTopologyToParcelFabric()
        {
            //Set the tool parameters array
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets slots 0, 1, 5 and 8 only; slots 2–4, 6, 7 and 9–12 stay null until their properties
        /// are assigned.
        /// </summary>
        public LoadTopologyToParcelFabric(object target_parcel_fabric, object in_topology_class, string unjoined_group, string compute_area)
        {
            //Set the tool parameters array, the values are set in the following properties
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();
            this.target_parcel_fabric = target_parcel_fabric;
            this.in_topology_class = in_topology_class;
            this.unjoined_group = unjoined_group;
            this.compute_area = compute_area;
        }

        //Properties (tool parameters)

        public object target_parcel_fabric
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object in_topology_class
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        public object in_point_class
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        public int? linestring_minimum_segments
        {
            // The cast unboxes the slot: null gives null and a boxed int gives its value, while
            // any other object placed there through ParameterInfo, such as a long or a string,
            // throws InvalidCastException.
            get { return (int?)m_gpParameters[3]; }
            // Assigning null clears the slot; an int value is boxed into it.
            set { m_gpParameters[3] = value; }
        }
        /// <summary>
        /// Typed as object so that whatever tolerance value the caller supplies is passed to the
        /// tool unchanged.
        /// </summary>
        public object control_match_tolerance
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }
        public string unjoined_group
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }
        public string direction_units
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }
        public string direction_type
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }
        public string compute_area
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }
        public string area_units
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }
        public object radial_point_tolerance
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }
        public string accuracy_units
        {
            get { return m_gpParameters[11] as string; }
            set { m_gpParameters[11] = value; }
        }
        public object output_parcel_fabric
        {
            // The last index, 12, so output_parcel_fabric is the final argument the tool receives.
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        //IGPProcess implementation

        //Property ToolboxDirectory (IGPProcess)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //Property ToolboxName (IGPProcess)
        public string ToolboxName
        {
            get { return "Parcel Fabric Tools.tbx"; }
        }

        //Property ToolName (IGPProcess)
        public string ToolName
        {
            get { return "LoadTopologyToParcelFabric"; }
        }

        //Property Alias (IGPProcess)
        public string Alias
        {
            get { return "fabric"; }
        }

        //Property ParameterInfo (IGPProcess)
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Uses the same config lookup as in MakeParcelFabricLayer and falls back to the same
        /// placeholder.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFilename;
            configFilename = Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo toolConfigInfo = new System.IO.FileInfo(configFilename);
            if (toolConfigInfo.Exists)
            {
                XmlDocument xmlConfigFile = new XmlDocument();
                xmlConfigFile.XmlResolver = null;
                xmlConfigFile.Load(configFilename);

                XmlNode directoryNode = xmlConfigFile.SelectSingleNode("configuration/toolbox");
                if (!(directoryNode == null))
                {
                    toolboxDirectory = directoryNode.Attributes["directory"].Value;

                }
            }
            return toolboxDirectory;
        }

    }

    /// <summary>
    /// Describes the AppendParcelFabric tool with thirteen positional arguments: inputs at 0–2,
    /// then three groups of schema type, field mapping and subtype for parcels (3–5), lines (6–8)
    /// and control (9–11), and the output at 12.
    /// </summary>
    public class AppendParcelFabric : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        //Class constructor
        public AppendParcelFabric()
        {
            //Set the tool parameters array
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2 only; the nine mapping slots and the output stay null unless their
        /// properties are set.
        /// </summary>
        public AppendParcelFabric(object in_parcels, object target, string unjoined_group)
        {
            //Set the tool parameters array, the values are set in the following properties
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_parcels = in_parcels;
            this.target = target;
            this.unjoined_group = unjoined_group;
        }

        //Properties (tool parameters)

        public object in_parcels
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object target
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        public string unjoined_group
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }
        public string parcels_schema_type
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }
        /// <summary>
        /// Field mappings are typed as object and stored as given, so their form is left to the
        /// tool that reads them.
        /// </summary>
        public object field_mapping_parcels
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }
        public string parcels_subtype
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }
        public string lines_schema_type
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }
        public object field_mapping_lines
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }
        public string lines_subtype
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }
        public string control_schema_type
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }
        public object field_mapping_control
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }
        public string control_subtype
        {
            get { return m_gpParameters[11] as string; }
            set { m_gpParameters[11] = value; }
        }
        /// <summary>
        /// Slot 12 is the last of the thirteen, so this is the final argument passed.
        /// </summary>
        public object output
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        //IGPProcess implementation

        //Property ToolboxDirectory (IGPProcess)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //Property ToolboxName (IGPProcess)
        public string ToolboxName
        {
            get { return "Parcel Fabric Tools.tbx"; }
        }

        //Property ToolName (IGPProcess)
        public string ToolName
        {
            get { return "AppendParcelFabric"; }
        }

        //Property Alias (IGPProcess)
        public string Alias
        {
            get { return "fabric"; }
        }

        //Property ParameterInfo (IGPProcess)
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Uses the same config lookup as in MakeParcelFabricLayer, read once per constructed
        /// object.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFilename;
            configFilename = Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo toolConfigInfo = new System.IO.FileInfo(configFilename);
            if (toolConfigInfo.Exists)
            {
                XmlDocument xmlConfigFile = new XmlDocument();
                xmlConfigFile.XmlResolver = null;
                xmlConfigFile.Load(configFilename);

                XmlNode directoryNode = xmlConfigFile.SelectSingleNode("configuration/toolbox");
                if (!(directoryNode == null))
                {
                    toolboxDirectory = directoryNode.Attributes["directory"].Value;

                }
            }
            return toolboxDirectory;
        }

    }

    /// <summary>
    /// Describes the CopyParcelFabric tool with three positional arguments: the input at 0, the
    /// output at 1 and a configuration keyword at 2.
    /// </summary>
    public class CopyParcelFabric : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        //Class constructor
        public CopyParcelFabric()
        {
            //Set the tool parameters array
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets the input and output only; config_keyword at index 2 stays null unless it is
        /// assigned afterwards.
        /// </summary>
        public CopyParcelFabric(object in_parcels, object output_parcels)
        {
            //Set the tool parameters array, the values are set in the following properties
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_parcels = in_parcels;
            this.output_parcels = output_parcels;
        }

        //Properties (tool parameters)

        public object in_parcels
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object output_parcels
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        public string config_keyword
        {
            // Returns null when the keyword is unset or when the slot holds a non-string object.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        //IGPProcess implementation

        //Property ToolboxDirectory (IGPProcess)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //Property ToolboxName (IGPProcess)
        public string ToolboxName
        {
            get { return "Parcel Fabric Tools.tbx"; }
        }

        //Property ToolName (IGPProcess)
        public string ToolName
        {
            get { return "CopyParcelFabric"; }
        }

        //Property Alias (IGPProcess)
        public string Alias
        {
            get { return "fabric"; }
        }

        //Property ParameterInfo (IGPProcess)
        public object[] ParameterInfo
        {
            // The array keeps all three slots even when index 2 is still null.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Uses the same config lookup as in MakeParcelFabricLayer; a toolbox element without a
        /// directory attribute stops construction here as well.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFilename;
            configFilename = Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo toolConfigInfo = new System.IO.FileInfo(configFilename);
            if (toolConfigInfo.Exists)
            {
                XmlDocument xmlConfigFile = new XmlDocument();
                xmlConfigFile.XmlResolver = null;
                xmlConfigFile.Load(configFilename);

                XmlNode directoryNode = xmlConfigFile.SelectSingleNode("configuration/toolbox");
                if (!(directoryNode == null))
                {
                    toolboxDirectory = directoryNode.Attributes["directory"].Value;

                }
            }
            return toolboxDirectory;
        }

    }

}
