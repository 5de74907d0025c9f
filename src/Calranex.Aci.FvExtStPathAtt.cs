using System.Xml;

using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// <p>A class that represents the attributes of an external static path.</p>
    /// </summary>
    public class FvExtStPathAtt : ManagedObject
    {
        /// <summary>
        /// Privileges required to access this class
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// <p>The description of the object.</p>
        /// </summary>
        /// <value>
        /// A string parameter
        ///
        /// <br />
        /// 
        /// Allowed Size: 
        /// <br /> 
        /// 0-4294967295 
        /// <br />
        /// 
        /// Regex: 
        /// <br /> 
        /// [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128} 
        /// <br />
        /// 
        /// </value>
        public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr", // Name
            "descr",  // NameAlias in xml
            typeof(string), // Type of property
            _VersionMeta.Version102j, // Model version number
            AciPropertyMeta.AccessType.ReadWrite, // Access type. 
            null, // Minimum Value Size
            null, // Maximum value size
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", // Regular expression
            new string[] {}, // Enum values
            new string[]{"0-4294967295"}
        );


        /// <summary>
        /// <p>The distinguished name of the object. The fully qualified
        /// DN (RN + ancestor RNs) from the root of the information model for the managed object (MO).</p>
        /// </summary>
        /// <value>
        /// A string parameter
        ///
        /// <br />
        /// 
        /// Allowed Size: 
        /// <br /> 
        /// 0-256 
        /// <br />
        /// 
        /// Allowed Size: 
        /// <br /> 
        /// 0-4294967295 
        /// <br />
        /// 
        /// </value>
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", // Name
            "dn",  // NameAlias in xml
            typeof(string), // Type of property
            _VersionMeta.Version102j, // Model version number
            AciPropertyMeta.AccessType.ReadOnly, // Access type. 
            0, // Minimum Value Size
            256, // Maximum value size
            null, // Regular expression
            new string[] {}, // Enum values
            new string[]{"0-4294967295"}
        );


        /// <summary>
        /// <p>External path endpoint ID, part of naming.</p>
        /// </summary>
        /// <value>
        /// A uint parameter
        ///
        /// <br />
        /// 
        /// Allowed Size: 
        /// <br /> 
        /// 0-4294967295 
        /// <br />
        /// 
        /// </value>
        public readonly static AciPropertyMeta ExtChIdMeta = new AciPropertyMeta(
            "ExtChId", // Name
            "extChId",  // NameAlias in xml
            typeof(uint), // Type of property
            _VersionMeta.Version102j, // Model version number
            AciPropertyMeta.AccessType.Naming, // Access type. 
            null, // Minimum Value Size
            null, // Maximum value size
            null, // Regular expression
            new string[] {}, // Enum values
            new string[]{"0-4294967295"}
        );


        /// <summary>
        /// <p>(Read Only) Indicates where the object originated.</p>
        /// </summary>
        /// <value>
        /// A string parameter
        ///
        /// <br />
        /// Constants that can be applied to this property are:
        /// 
        /// <br /> 
        /// 0: defaultValue. 
        /// <br />
        /// 
        /// <br /> 
        /// 1: implicit 
        /// <br />
        /// 
        /// <br /> 
        /// 2: local 
        /// <br />
        /// 
        /// <br /> 
        /// 3: policy 
        /// <br />
        /// 
        /// <br /> 
        /// 4: replica 
        /// <br />
        /// 
        /// <br /> 
        /// 5: resolveOnBehalf 
        /// <br />
        /// 
        /// <br />
        /// Allowed Size: 
        /// <br /> 
        /// 0-4294967295 
        /// <br />
        /// 
        /// </value>
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", // Name
            "lcOwn",  // NameAlias in xml
            typeof(string), // Type of property
            _VersionMeta.Version102j, // Model version number
            AciPropertyMeta.AccessType.ReadOnly, // Access type. 
            null, // Minimum Value Size
            null, // Maximum value size
            null, // Regular expression
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, // Enum values
            new string[]{"0-4294967295"}
        );


        /// <summary>
        /// <p>The time when this object was last modified.</p>
        /// </summary>
        /// <value>
        /// A string parameter
        ///
        /// <br />
        /// Constants that can be applied to this property are:
        /// 
        /// <br /> 
        /// 0: defaultValue. 
        /// <br />
        /// 
        /// <br /> 
        /// 1: never 
        /// <br />
        /// 
        /// <br />
        /// Allowed Size: 
        /// <br /> 
        /// 0-4294967295 
        /// <br />
        /// 
        /// Regex: 
        /// <br /> 
        /// ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        /// <br />
        /// 
        /// </value>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", // Name
            "modTs",  // NameAlias in xml
            typeof(string), // Type of property
            _VersionMeta.Version102j, // Model version number
            AciPropertyMeta.AccessType.ReadOnly, // Access type. 
            null, // Minimum Value Size
            null, // Maximum value size
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", // Regular expression
            new string[] {"defaultValue", "never"}, // Enum values
            new string[]{"0-4294967295"}
        );


        /// <summary>
        /// <p>The distinguished name of the monitoring policy applied to this object.</p>
        /// </summary>
        /// <value>
        /// A string parameter
        ///
        /// <br />
        /// 
        /// Allowed Size: 
        /// <br /> 
        /// 0-256 
        /// <br />
        /// 
        /// Allowed Size: 
        /// <br /> 
        /// 0-4294967295 
        /// <br />
        /// 
        /// </value>
        public readonly static AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            "MonPolDn", // Name
            "monPolDn",  // NameAlias in xml
            typeof(string), // Type of property
            _VersionMeta.Version102j, // Model version number
            AciPropertyMeta.AccessType.ReadOnly, // Access type. 
            0, // Minimum Value Size
            256, // Maximum value size
            null, // Regular expression
            new string[] {}, // Enum values
            new string[]{"0-4294967295"}
        );


        /// <summary>
        /// <p>The name of the object.</p>
        /// </summary>
        /// <value>
        /// A string parameter
        ///
        /// <br />
        /// 
        /// Allowed Size: 
        /// <br /> 
        /// 0-4294967295 
        /// <br />
        /// 
        /// Regex: 
        /// <br /> 
        /// [\-\.:_a-zA-Z0-9]{0,64} 
        /// <br />
        /// 
        /// </value>
        public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name", // Name
            "name",  // NameAlias in xml
            typeof(string), // Type of property
            _VersionMeta.Version102j, // Model version number
            AciPropertyMeta.AccessType.ReadWrite, // Access type. 
            null, // Minimum Value Size
            null, // Maximum value size
            "[\\-\\.:_a-zA-Z0-9]{0,64}", // Regular expression
            new string[] {}, // Enum values
            new string[]{"0-4294967295"}
        );


        /// <summary>
        /// <p>The key of the owner of this object.</p>
        /// </summary>
        /// <value>
        /// A string parameter
        ///
        /// <br />
        /// 
        /// Allowed Size: 
        /// <br /> 
        /// 0-4294967295 
        /// <br />
        /// 
        /// Regex: 
        /// <br /> 
        /// [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128} 
        /// <br />
        /// 
        /// </value>
        public readonly static AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
            "OwnerKey", // Name
            "ownerKey",  // NameAlias in xml
            typeof(string), // Type of property
            _VersionMeta.Version102j, // Model version number
            AciPropertyMeta.AccessType.ReadWrite, // Access type. 
            null, // Minimum Value Size
            null, // Maximum value size
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", // Regular expression
            new string[] {}, // Enum values
            new string[]{"0-4294967295"}
        );


        /// <summary>
        /// <p>The tag of the owner of this object.</p>
        /// </summary>
        /// <value>
        /// A string parameter
        ///
        /// <br />
        /// 
        /// Allowed Size: 
        /// <br /> 
        /// 0-4294967295 
        /// <br />
        /// 
        /// Regex: 
        /// <br /> 
        /// [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64} 
        /// <br />
        /// 
        /// </value>
        public readonly static AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
            "OwnerTag", // Name
            "ownerTag",  // NameAlias in xml
            typeof(string), // Type of property
            _VersionMeta.Version102j, // Model version number
            AciPropertyMeta.AccessType.ReadWrite, // Access type. 
            null, // Minimum Value Size
            null, // Maximum value size
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", // Regular expression
            new string[] {}, // Enum values
            new string[]{"0-4294967295"}
        );


        /// <summary>
        /// <p>The name of the path, part of the naming.</p>
        /// </summary>
        /// <value>
        /// A string parameter
        ///
        /// <br />
        /// 
        /// Allowed Size: 
        /// <br /> 
        /// 1-512 
        /// <br />
        /// 
        /// Allowed Size: 
        /// <br /> 
        /// 0-4294967295 
        /// <br />
        /// 
        /// </value>
        public readonly static AciPropertyMeta PathNameMeta = new AciPropertyMeta(
            "PathName", // Name
            "pathName",  // NameAlias in xml
            typeof(string), // Type of property
            _VersionMeta.Version102j, // Model version number
            AciPropertyMeta.AccessType.Naming, // Access type. 
            1, // Minimum Value Size
            512, // Maximum value size
            null, // Regular expression
            new string[] {}, // Enum values
            new string[]{"0-4294967295"}
        );


        /// <summary>
        /// <p>The relative name of the MO. It is used to uniquely identify a child from its parent.</p>
        /// </summary>
        /// <value>
        /// A string parameter
        ///
        /// <br />
        /// 
        /// Allowed Size: 
        /// <br /> 
        /// 0-256 
        /// <br />
        /// 
        /// Allowed Size: 
        /// <br /> 
        /// 0-4294967295 
        /// <br />
        /// 
        /// </value>
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", // Name
            "rn",  // NameAlias in xml
            typeof(string), // Type of property
            _VersionMeta.Version102j, // Model version number
            AciPropertyMeta.AccessType.ReadOnly, // Access type. 
            0, // Minimum Value Size
            256, // Maximum value size
            null, // Regular expression
            new string[] {}, // Enum values
            new string[]{"0-4294967295"}
        );


        /// <summary>
        /// <p>The change status of the managed object. The status can be one of the following:</p><p>
        /// created - Indicates that the managed object was created. </p><p>deleted - Indicates that the managed object
        /// was deleted. </p><p>modified - Indicates that the properties of the managed object were changed.</p>
        /// </summary>
        /// <value>
        /// A string parameter
        ///
        /// <br />
        /// 
        /// Allowed Size: 
        /// <br /> 
        /// 0-4294967295 
        /// <br />
        /// 
        /// Regex: 
        /// <br /> 
        /// ((created|modified|deleted),){0,2}(created|modified|deleted){0,1} 
        /// <br />
        /// 
        /// </value>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", // Name
            "status",  // NameAlias in xml
            typeof(string), // Type of property
            _VersionMeta.Version102j, // Model version number
            AciPropertyMeta.AccessType.ReadWrite, // Access type. 
            null, // Minimum Value Size
            null, // Maximum value size
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", // Regular expression
            new string[] {}, // Enum values
            new string[]{"0-4294967295"}
        );

        
        /// <summary>
        /// Class-level metadata for this managed object. This relative-name template puts the
        /// bracketed PathName first and extChId last, the reverse of FvExtPathEpDef; MakeRn has to
        /// build the same order.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta(
            "FvExtStPathAtt", // Class Name
            "fvExtStPathAtt", // Class Name in xml
            "extstpathatt-{[PathName]}-extchid-{extChId}", // Relative Name
            _VersionMeta.Version102j, // Version
            AciMoMeta.AccessType.OutputOnly, // Access type
            new string[]{"FaultCounts", "FaultDelegate", "FvCompIssues", "FvConnDef", "FvNwIssues", "FvRsStGrpAtt", "FvRsStPathAtt", "FvStorageIssues", "HealthInst", }, // RnCollisionsPossible
            new string[]{"admin", }, // AccessPrivileges

            new AciPropertyMeta[] { // Properties
                DescrMeta,
                DnMeta,
                ExtChIdMeta,
                LcOwnMeta,
                ModTsMeta,
                MonPolDnMeta,
                NameMeta,
                OwnerKeyMeta,
                OwnerTagMeta,
                PathNameMeta,
                RnMeta,
                StatusMeta,
            }
        );

        /// <summary>
        /// Backing fields for the read-only accessors. Only the constructors and LoadFromXml assign
        /// them.
        /// </summary>
        private string childAction, descr, lcOwn, modTs, monPolDn, name, ownerKey, ownerTag, pathName;
        /// <summary>
        /// extChId is a uint with no nullable form, so an attribute missing from the XML reads as
        /// 0.
        /// </summary>
        private uint extChId;

        /// <summary>
        /// Bit mask copied into dirtyMask0 by MarkDirty; its value of 15 sets the four lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u; // fields that belong to current MO


        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Creates an object with no parent and default fields; this is the path the class factory
        /// uses before LoadFromXml.
        /// </summary>
        public FvExtStPathAtt(): base() 
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions. A null pMo throws once the parent
        /// reference is already set.
        /// </summary>
        public FvExtStPathAtt(ManagedObject pMo): base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); // Auto adding to parents
        }
            

        /// <summary>
        /// Only pathName is taken; extChId stays 0, so MakeRn gives "extstpathatt-[...]-extchid-0"
        /// until XML is loaded.
        /// </summary>
        public FvExtStPathAtt(ManagedObject pMo, string  pathName):base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); // Auto adding to parents

            // Setting naming values with normal form
            this.pathName = pathName;
        }

        /// <see cref="Calranex.Aci.ManagedObject.MarkDirty" />
        public override void MarkDirty()
        {
            // Assigns rather than ORs the mask, so any bits outside the mask are cleared.
            dirtyMask0 = FLD_MASK0;
        }
            
        /// <summary>
        /// childAction - Internal
        /// </summary>
        protected internal string ChildAction {  
            get {
                return childAction;
            }
        }

        public string Descr {
            get {
                return descr;
            }
        }

        public uint ExtChId {
            get {
                return extChId;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        public string Name {
            get {
                return name;
            }
        }

        public string OwnerKey {
            get {
                return ownerKey;
            }
        }

        public string OwnerTag {
            get {
                return ownerTag;
            }
        }

        public string PathName {
            get {
                return pathName;
            }
        }

        /// <summary>
        /// Appends without setting the child's parent. The cast throws if mo does not derive from
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <see cref="Calranex.Aci.AciBase.WriteXml" />
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All ) 
        {
            this.WriteXml(w, "fvExtStPathAtt", option);
        }

        /// <see cref="Calranex.Aci.AciBase.WriteXml" />
        public override  void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All ) 
        {
            // In Dirty mode an unchanged object writes no element, so none of its children are
            // written either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Attributes below are written only in All mode. In Dirty mode the element carries
            // only its children.
            w.WriteStartElement(localName);

            // Properties are written as attributes.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("extChId", System.Xml.XmlConvert.ToString(extChId));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("ownerKey", ownerKey);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("ownerTag", ownerTag);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("pathName", pathName);
            // An empty rn falls back to the last dn segment. Example: dn
            // "a/extstpathatt-[p]-extchid-3" gives rn "extstpathatt-[p]-extchid-3".
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("status", status);


            // Children
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        

        /// <see cref="Calranex.Aci.AciBase.LoadFromXml" />
        public override  void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before the attribute loop moves the reader onto attributes.
            bool isEmptyElm = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Loads values from attributes first.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "extChId":
                            // A value that does not parse as a uint throws. The catch keeps the
                            // raw text in xtraProperty, and extChId keeps its earlier value.
                            extChId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "pathName":
                            pathName = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only if dn was read first; attribute order
                            // decides whether this fallback can take effect.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure in the switch stores the attribute here.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no end tag, so the child loop must not run.
            if (isEmptyElm)
            {
                return;
            }

            // Loads values from children
            while (r.Read())
            {
                // Ends the loop when finishes loading element
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // An end tag reached at this level belongs to this element, since each child's
                    // load reads up to its own end tag.
                    return;
                }

                // Ignores all non element   
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                
                // Creates object by the element name, adds to the child list
                AciBase childObject = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so a failed load still leaves it in the
                // list.
                child.Add(childObject);
                // Loads child from the XmlReader
                childObject.LoadFromXml(r, Acihandle);
            }
        }

        /* (non-API documentation)
        * Returns rn string of the current mo
        */
        public override string MakeRn()
        {
            // Example: pathName "p" and extChId 7 give "extstpathatt-[p]-extchid-7".
            return string.Format(
                "extstpathatt-[{0}]-extchid-{1}",
                pathName,
                extChId.ToString());
        }

        /* (non-API documentation)
        * Returns parent dn string of the current mo
        */
        public  string MakePDn()
        {
            // Always returns the literal "None".
            return string.Format("None");
        }
    }
}
