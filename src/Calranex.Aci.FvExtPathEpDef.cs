using System.Xml;

using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// <p>A class that represents the definition of an external path endpoint.</p>
    /// </summary>
    public class FvExtPathEpDef : ManagedObject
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
        /// <p>External path endpoint identifier, part of the naming.</p>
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
        /// <p>Provides the details about how the instrumentation immediacy was set. </p>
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
        /// 1: immediate 
        /// <br />
        /// 
        /// <br /> 
        /// 2: lazy 
        /// <br />
        /// 
        /// <br />
        /// Allowed Size: 
        /// <br /> 
        /// 0-4294967295 
        /// <br />
        /// 
        /// </value>
        public readonly static AciPropertyMeta InstrImedcyMeta = new AciPropertyMeta(
            "InstrImedcy", // Name
            "instrImedcy",  // NameAlias in xml
            typeof(string), // Type of property
            _VersionMeta.Version102j, // Model version number
            AciPropertyMeta.AccessType.ReadOnly, // Access type. 
            null, // Minimum Value Size
            null, // Maximum value size
            null, // Regular expression
            new string[] {"defaultValue", "immediate", "lazy"}, // Enum values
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
        /// <p>The type of the path endpoint.</p>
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
        /// 1: ext-pathep 
        /// <br />
        /// 
        /// <br /> 
        /// 2: pathep 
        /// <br />
        /// 
        /// <br />
        /// Allowed Size: 
        /// <br /> 
        /// 0-4294967295 
        /// <br />
        /// 
        /// </value>
        public readonly static AciPropertyMeta PathTypeMeta = new AciPropertyMeta(
            "PathType", // Name
            "pathType",  // NameAlias in xml
            typeof(string), // Type of property
            _VersionMeta.Version102j, // Model version number
            AciPropertyMeta.AccessType.ReadOnly, // Access type. 
            null, // Minimum Value Size
            null, // Maximum value size
            null, // Regular expression
            new string[] {"defaultValue", "ext-pathep", "pathep"}, // Enum values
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
        /// Class-level metadata for this managed object. The relative-name template here puts
        /// extChId first and the bracketed PathName second; MakeRn builds the same shape, so a
        /// change to one has to be made in the other. Access type OutputOnly means instances come
        /// from the server and are read, not built for posting.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta(
            "FvExtPathEpDef", // Class Name
            "fvExtPathEpDef", // Class Name in xml
            "extpath-{extChId}-{[PathName]}", // Relative Name
            _VersionMeta.Version102j, // Version
            AciMoMeta.AccessType.OutputOnly, // Access type
            new string[]{"FaultDelegate", "FvEncapDef", }, // RnCollisionsPossible
            new string[]{"admin", }, // AccessPrivileges

            new AciPropertyMeta[] { // Properties
                DescrMeta,
                DnMeta,
                ExtChIdMeta,
                InstrImedcyMeta,
                LcOwnMeta,
                ModTsMeta,
                NameMeta,
                OwnerKeyMeta,
                OwnerTagMeta,
                PathNameMeta,
                PathTypeMeta,
                RnMeta,
                StatusMeta,
            }
        );

        /// <summary>
        /// Backing fields for the read-only accessors. Only the constructors and LoadFromXml assign
        /// them, so outside a constructor a value can change only by reloading from XML.
        /// </summary>
        private string childAction, descr, instrImedcy, lcOwn, modTs, name, ownerKey, ownerTag, pathName, pathType;
        /// <summary>
        /// extChId is a uint with no nullable form, so an object whose XML lacked the attribute
        /// reads as 0 and cannot be told apart from a real identifier of 0.
        /// </summary>
        private uint extChId;

        /// <summary>
        /// Bit mask that MarkDirty copies into dirtyMask0. Its value of 15 sets the four lowest
        /// bits, one per tracked field.
        /// </summary>
        private const uint FLD_MASK0 = 15u; // fields that belong to current MO


        /// <summary>
        /// Lookup from property name to index, declared per class.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Creates an object with no parent and every field left at its default. LoadFromXml uses
        /// this path when the class factory builds the object from an element name.
        /// </summary>
        public FvExtPathEpDef(): base() 
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions. pMo must not be null: the member call on
        /// it would throw after the parent reference has already been set.
        /// </summary>
        public FvExtPathEpDef(ManagedObject pMo): base()
        {
            // The parent reference is set before the object is added to the parent's children, so
            // the parent's add step already finds it linked back.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); // Auto adding to parents
        }
            

        /// <summary>
        /// Only pathName is taken here. extChId, the other naming value, stays 0 until XML is
        /// loaded, so MakeRn on a new object gives "extpath-0-[...]".
        /// </summary>
        public FvExtPathEpDef(ManagedObject pMo, string  pathName):base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); // Auto adding to parents

            // Setting naming values with normal form
            this.pathName = pathName;
        }

        /// <see cref="Calranex.Aci.ManagedObject.MarkDirty" />
        public override void MarkDirty()
        {
            // Assigns rather than ORs the mask, so the tracked bits are set and any other bits in
            // dirtyMask0 are cleared.
            dirtyMask0 = FLD_MASK0;
        }
            
        /// <summary>
        /// childAction - Internal
        /// </summary>
        protected internal string ChildAction {  
            // Exposed only inside the assembly and to subclasses; the value comes from the
            // childAction XML attribute.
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

        public string InstrImedcy {
            get {
                return instrImedcy;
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

        public string PathType {
            get {
                return pathType;
            }
        }

        /// <summary>
        /// Appends to the child list without setting the child's parent, unlike the constructors
        /// that take a parent. The cast throws InvalidCastException if mo does not derive from
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <see cref="Calranex.Aci.AciBase.WriteXml" />
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All ) 
        {
            // Uses the fixed element name from the class metadata, so the reader's class factory
            // can map the element back to this type.
            this.WriteXml(w, "fvExtPathEpDef", option);
        }

        /// <see cref="Calranex.Aci.AciBase.WriteXml" />
        public override  void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All ) 
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its element, so
            // its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Every attribute below is written only in All mode. In Dirty mode a changed object
            // emits a bare element that holds only its children.
            w.WriteStartElement(localName);

            // Properties are written as attributes.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("childAction", childAction);
            // XmlWriter leaves out an attribute whose value is null, so properties that were never
            // loaded do not appear as empty attributes.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("dn", dn);
            // extChId is written even when it was never loaded, so a default object serializes
            // extChId="0".
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("extChId", System.Xml.XmlConvert.ToString(extChId));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("instrImedcy", instrImedcy);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("ownerKey", ownerKey);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("ownerTag", ownerTag);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("pathName", pathName);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("pathType", pathType);
            // When rn is empty but dn is set, the last dn segment is used. Example: dn
            // "a/b/extpath-5-[x]" gives rn "extpath-5-[x]".
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("status", status);


            // Children
            childWriteXml(w, option);

            // Closes the element after the children, so the children are nested inside it.
            w.WriteEndElement();
        }

        

        /// <see cref="Calranex.Aci.AciBase.LoadFromXml" />
        public override  void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This flag has to be read before the attribute loop, because moving onto an attribute
            // changes what IsEmptyElement reports.
            bool isEmptyElm = r.IsEmptyElement;
            // The handle is passed on unchanged to every child loaded below.
            SetHandle(Acihandle);

            // Loads values from attributes first.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attribute names fill fields; any other name goes to xtraProperty with
                    // its first letter upper-cased.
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
                            // A value that is not a valid uint, such as "-1" or a number past
                            // 4294967295, throws here. The catch below then keeps it in
                            // xtraProperty, and extChId keeps its earlier value.
                            extChId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "instrImedcy":
                            instrImedcy = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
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
                        case "pathType":
                            pathType = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only if dn came earlier in the attribute
                            // order. If rn comes first, an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // The exception then comes from the catch block, and nothing catches
                            // it there.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag, so reading on would run into the
            // elements that follow it.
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
                    // The first end element met at this level ends the load. Each child's
                    // LoadFromXml reads up to its own end tag, so that tag is never seen here.
                    return;
                }

                // Ignores all non element   
                if (r.NodeType != XmlNodeType.Element)
                {
                    // Skips text, whitespace and comments between child elements.
                    continue;
                }
                
                // Creates object by the element name, adds to the child list
                AciBase childObject = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it stays in the list even if
                // its load throws.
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
            // Example: extChId 7 and pathName "p" give "extpath-7-[p]". A null pathName gives
            // "extpath-7-[]".
            return string.Format(
                "extpath-{0}-[{1}]",
                extChId.ToString(),
                pathName);
        }

        /* (non-API documentation)
        * Returns parent dn string of the current mo
        */
        public  string MakePDn()
        {
            // Always returns the literal "None", whatever the object's state.
            return string.Format("None");
        }
    }
}
