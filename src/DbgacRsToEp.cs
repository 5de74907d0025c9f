namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    
    /// <summary>
    ///DbgacRsToEp class
    ///Reference to an endpoint.
    /// </summary>
    public class DbgacRsToEp : ManagedObject
    {
        
        // Scalar Members
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private ushort uid;
        private const uint FLD_MASK0_TDN = 16u;
        private const uint FLD_MASK0 = 31u;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Parameterless constructor for an object not yet attached to a parent; used when building
        /// the object from XML.
        /// </summary>
        public DbgacRsToEp() : 
                base()
        {
        }
        
        /// <summary>
        /// Links both ways: the parent is recorded here, and this object is added to the parent's
        /// children.
        /// </summary>
        public DbgacRsToEp(ManagedObject pMo) : 
                base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public DbgacRsToEp(ManagedObject pMo, string tDn) : 
                base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// Mark all properties dirty
        /// </summary>
        /// <remarks>
        /// Useful for marking dirty and saving configuration to device.
        ///  <example>
        /// DbgacRsToEp mo = new DbgacRsToEp();
        /// mo.MarkDirty(); 
        /// session.Commit();
        /// </example>
        /// </remarks>
        public override void MarkDirty()
        {
            // 31u sets bits 0 to 4: dn 0x1, rn 0x2, status 0x4, extra properties 0x8 and tDn 0x10.
            // After this call, a Dirty write sends all five.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Child Action
        /// </summary>
        /// <remarks>
        /// Child Managed Objects use this attribute typically to denote deletion of self.
        /// </remarks>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Force Resolve
        /// </summary>
        /// <remarks>
        /// This is \
        ///                         a multi-value name property. A multi value property can contain multiple values separated \
        ///                         by commas. For example,\
        /// Name property format is \"[A-Za-z0-9_.-]+( *[A-Za-z0-9_.-]+)*\".\
        /// Valid Values \
        ///   * true,yes: enabled,\
        ///   * false,no: disabled,\
        ///   * default: Value is specified in the parent object. If the parent object's property is also set to "default", the value is resolved from further up in the server.\
        /// The value may be specified using the following aliases \
        ///   * enabled: true, yes\
        ///   * disabled: false, no
        /// </remarks>
        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
            }
        }

        /// <summary>
        /// Local Owned
        /// </summary>
        /// <remarks>
        /// A tag that represents whether any part of the MO configuration is owned locally.\
        /// This may be resolveOnBehalf (configured by a user), implicit (automatically created by the system), or defaultValue (all configuration is pushed down as policy).
        /// </remarks>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Modified Timestamp
        /// </summary>
        /// <remarks>
        /// The timestamp of the last Modification for the Managed Object (or any of its children).
        /// </remarks>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Monitor Policy Attachment
        /// </summary>
        /// <remarks>
        /// \
        ///   A reference to the monitoring policy that this Managed Object is operating under. Only the monitoring policy itself is shared amongst Managed Objects which do not belong in the same heirarchy, the state associated with the monitoring policy is not shared and is unique to the Managed Object.
        /// </remarks>
        public string MonPolDn
        {
            get
            {
               return this.monPolDn;
            }
        }

        /// <summary>
        /// Relation Type
        /// </summary>
        /// <remarks>
        /// A tag that represents if the Managed Object is a local only to the MIT, is a normal target which has a specific Managed Object shared amongst other Managed Object referring to the same target, or refers to a service.
        /// </remarks>
        public string RType
        {
            get
            {
                return this.rType;
            }
        }

        /// <summary>
        /// Formation State
        /// </summary>
        /// <remarks>
        /// Formation State. This shows the formation state of the relation. If the relation is formed.
        /// </remarks>
        public string State
        {
            get
            {
                return this.state;
            }
        }

        /// <summary>
        /// StateQualifier
        /// </summary>
        /// <remarks>
        /// It is a qualifier of Formation State.
        /// </remarks>
        public string StateQual
        {
            get
            {
                return this.stateQual;
            }
        }

        /// <summary>
        /// Target-type
        /// </summary>
        /// <remarks>
        /// This specifies the managed object type of the target.
        /// </remarks>
        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        /// <summary>
        /// Target-dn
        /// </summary>
        /// <remarks>
        /// The target domain name of the managed object.
        /// </remarks>
        public string TDn
        {
            get
            {
                return this.tDn;
            }
            // Only tDn has a setter, because it is the naming property and the only one a caller
            // configures here.
            set
            { 
                // Sets bit 0x10 before the value, so a Dirty write will include tDn. The bit is
                // set even if the value does not change.
                dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }
        }
        /// <summary>
        /// Target Resolution Mechanism
        /// </summary>
        /// <remarks>
        /// This specifies the mechanism to resolve the distinguished name of the named target for a relation.
        /// </remarks>
        public string TType
        {
            get
            {
                return this.tType;
            }
        }

        /// <summary>
        /// Unique ID
        /// </summary>
        /// <remarks>
        /// A globally unique identifier as seen by the protocol enforcement subsystem.
        /// </remarks>
        public ushort Uid
        {
            // Held as ushort, so only values 0 to 65535 load; see the uid case in LoadFromXml.
            get
            {
                return this.uid;
            }
        }

        /// <summary>
        /// Adds managed object to the parent. To learn how to add children 
        /// to a managed object, refer to .Add() docs for ManagedObject.
        /// </summary>
        /// <param name="mo">child managed object</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast needs the child to derive from AciBase, or an InvalidCastException is
            // thrown.
            this.child.Add(((AciBase)(mo)));
        }

        /// <summary>
        /// Writes attributes and children of the DbgacRsToEp object
        /// </summary>
        /// <returns>XML containing all attributes and children of the DbgacRsToEp object</returns>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Every object of this class is written under the element name dbgacRsToEp.
            WriteXml(w, "dbgacRsToEp", option);
        }

        /// <summary>
        /// Writes attributes and children of the DbgacRsToEp object. Although this method takes a parameter for XML tag name, the custom 
        /// classes will ignore this parameter due to need for preserving the class name.
        /// </summary>
        /// <param name="localname">XML tag</param>
        /// <returns>XML containing all attributes and children of the DbgacRsToEp object</returns>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object with no dirty bits writes nothing, not even an empty
            // element, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Must be the first call: the attributes below attach to this element until
            // WriteEndElement closes it.
            w.WriteStartElement(localName); // create the element
    // Writing		Normal		Properties
            // write only if ChildAction is not default or dirty
            if (option == WriteXmlOption.All) {
                // Read-only attributes are written only in All mode. Dirty mode sends only the
                // masked fields: dn, rn, status, tDn and extra properties.
                w.WriteAttributeString("childAction", this.childAction);
            }

            // write only if Dn is not default or dirty
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0001) != 0) {
                w.WriteAttributeString("dn", dn);
            }

            // write only if forceResolve is not default or dirty
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }

            // write only if lcOwn is not default or dirty
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            // write only if modTs is not default or dirty
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            // write only if monPolDn is not default or dirty
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }

            // write only if rType is not default or dirty
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }

            // write only if Rn is not default or dirty
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0002) != 0) {               
                // If rn is unset, it is derived from dn by dropping everything up to and including
                // the last slash outside brackets. For example, dn "a/b/rstoEp-[t]" gives "rstoEp-[t]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?
                                        Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            // write only if state is not default or dirty
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }

            // write only if stateQual is not default or dirty
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }

            // write only if Status is not default or dirty
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0004) != 0) {
                w.WriteAttributeString("status", status);
            }

            // write only if tCl is not default or dirty
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }

            // write only if tDn is not default or dirty
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) {
                w.WriteAttributeString("tDn", this.tDn);
            }

            // write only if tType is not default or dirty
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }

            // write only if uid is not default or dirty
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {                
                // XmlConvert writes the number in culture-invariant form, so it reads back with
                // XmlConvert.ToUInt16.
                w.WriteAttributeString("uid", 
                                        XmlConvert.ToString(this.uid));                
            }
    // Writing		Reference		Properties
    // Writing		Back-Reference		Properties
    // Writing		NamedContained		Properties
    // Writing		RITreeNode		Properties
    // Writing		Operational		Properties
            // write extra properties only if not default or dirty
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0008) != 0) {
                foreach(string s in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                }
            }
    // Writing		Config		Properties
    // Writing		Health		Properties
    // Writing		Fault		Properties
    // Writing		Stats		Properties
            childWriteXml(w, option);
            // Closes the element only after childWriteXml, so the children nest inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads field values from XML node.
        /// </summary>
        /// <param name="r"></param>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader off the
            // element node. True means a self-closing element, which has no children to read.
            bool hasChild = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are read in document order. Fields are assigned directly, so loading sets
            // no dirty bits.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                        this.childAction = r.Value;
                        break;
                        case "dn":
                        dn = r.Value;
                        break;
                        case "forceResolve":
                        this.forceResolve = r.Value;
                        break;
                        case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                        case "modTs":
                        this.modTs = r.Value;
                        break;
                        case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                        case "rType":
                        this.rType = r.Value;
                        break;
                        case "rn":
                        // An empty rn is rebuilt from dn only if dn came earlier in the attribute
                        // list. Otherwise the empty value is kept.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?
                                                    Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "state":
                        this.state = r.Value;
                        break;
                        case "stateQual":
                        this.stateQual = r.Value;
                        break;
                        case "status":
                        this.status = r.Value;
                        break;
                        case "tCl":
                        this.tCl = r.Value;
                        break;
                        case "tDn":
                        this.tDn = r.Value;
                        break;
                        case "tType":
                        this.tType = r.Value;
                        break;
                        case "uid":
                        // A value outside 0 to 65535, or one that is not a number, throws here.
                        // The catch below then stores it as extra property "Uid", and uid stays 0.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                        default:
                        // Unknown attributes are kept under their name with the first letter in
                        // upper case, and WriteXml sends them back.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // A failure while parsing or storing a known attribute falls back to keeping
                    // the raw value in xtraProperty.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so the child loop must not run. Running it
            // would read past this element.
            if (hasChild) {
                return;
            }
            // Reads forward until this element's end tag. Text and other non-element nodes are
            // skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
    // Loading	Normal	and	NamedContained		Containment		Elements
                AciBase mo = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The relative name puts tDn inside brackets. For example, tDn "x" gives "rstoEp-[x]". A
        /// null tDn gives "rstoEp-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rstoEp-[{0}]",this.tDn);
        }
        
        /// <summary>
        /// Always returns the literal text "None"; there is no parent DN pattern for this class.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        public static string[] AccessPrivilege = {"admin","tenant-connectivity-mgmt","tenant-connectivity-util"};
        
        // Property declarations
        // Properties Declared		as		Named
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

        // Properties Declared		as		Normal
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes"  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service"  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed"  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none"  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// Status is the only read-write property. Its pattern allows up to three comma-separated
        /// values from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// Here the target class is limited to fvCEp or unspecified, unlike the logical-device
        /// relation.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvCEp", "unspecified"  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// tDn is the naming property. The 0 and 256 are its length bounds, and it is the only
        /// property here with a setter.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name"  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// Declared as ushort to match the field, unlike the string-typed properties.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// InputOutput, unlike the OutputOnly relation class, matching the tDn setter and the dirty
        /// mask. The property list must stay in step with the fields the XML methods handle.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgacRsToEp", "dbgacRsToEp", "rstoEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst"  }, new string[] {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"
        }, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
    }
}
