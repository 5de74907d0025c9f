namespace Calranex.Aci {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Text.RegularExpressions;


    /// <summary>
    /// The Class L3extRsL3DomAtt
    /// </summary>
    public class L3extRsL3DomAtt : ManagedObject {

        /// <summary>
        /// The access privilege
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "tenant-ext-connectivity-l3"};

        /// <summary>
        /// The child action
        /// </summary>
        private string childAction;

        /// <summary>
        /// The force resolve
        /// </summary>
        private string forceResolve;

        /// <summary>
        /// The lc own
        /// </summary>
        private string lcOwn;

        /// <summary>
        /// The mod ts
        /// </summary>
        private string modTs;

        /// <summary>
        /// The mon pol dn
        /// </summary>
        private string monPolDn;

        /// <summary>
        /// The r type
        /// </summary>
        private string rType;

        /// <summary>
        /// The state
        /// </summary>
        private string state;

        /// <summary>
        /// The state qual
        /// </summary>
        private string stateQual;

        /// <summary>
        /// The t cl
        /// </summary>
        private string tCl;

        /// <summary>
        /// The t dn
        /// </summary>
        private string tDn;

        /// <summary>
        /// The t type
        /// </summary>
        private string tType;

        /// <summary>
        /// The uid
        /// </summary>
        private UInt16 uid;

#region Property Metas

        /// <summary>
        /// The dn meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta(
            "Dn", "dn", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The force resolve meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta ForceResolveMeta = new Calranex.Aci.AciPropertyMeta(
            "ForceResolve", "forceResolve", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The lc own meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new Calranex.Aci.AciPropertyMeta(
            "LcOwn", "lcOwn", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The mod ts meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta(
            "ModTs", "modTs", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The mon pol dn meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta MonPolDnMeta = new Calranex.Aci.AciPropertyMeta(
            "MonPolDn", "monPolDn", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The r type meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta RTypeMeta = new Calranex.Aci.AciPropertyMeta(
            "RType", "rType", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The rn meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta(
            "Rn", "rn", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The state meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StateMeta = new Calranex.Aci.AciPropertyMeta(
            "State", "state", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The state qual meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StateQualMeta = new Calranex.Aci.AciPropertyMeta(
            "StateQual", "stateQual", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The status meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta(
            "Status", "status", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The t cl meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta TClMeta = new Calranex.Aci.AciPropertyMeta(
            "TCl", "tCl", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "extnwDomP", "l2extDomDef", "l2extDomP", "l3extDomDef", "l3extDomP", "unspecified"}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The t dn meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta TDnMeta = new Calranex.Aci.AciPropertyMeta(
            "TDn", "tDn", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The t type meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta TTypeMeta = new Calranex.Aci.AciPropertyMeta(
            "TType", "tType", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The uid meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta UidMeta = new Calranex.Aci.AciPropertyMeta(
            "Uid", "uid", typeof(UInt16), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

#endregion


        /// <summary>
        /// Gets child action.
        /// </summary>
        /// <value>The child action.</value>
        protected internal String ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Gets force resolve.
        /// </summary>
        /// <value>The force resolve.</value>
        public String ForceResolve {
            get {
                return this.forceResolve;
            }
        }

        /// <summary>
        /// Gets lc own.
        /// </summary>
        /// <value>The lc own.</value>
        public String LcOwn {
            get {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Gets mod ts.
        /// </summary>
        /// <value>The mod ts.</value>
        public String ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// Gets mon pol dn.
        /// </summary>
        /// <value>The mon pol dn.</value>
        public String MonPolDn {
            get {
                return this.monPolDn;
            }
        }

        /// <summary>
        /// Gets r type.
        /// </summary>
        /// <value>The r type.</value>
        public String RType {
            get {
                return this.rType;
            }
        }

        /// <summary>
        /// Gets state.
        /// </summary>
        /// <value>The state.</value>
        public String State {
            get {
                return this.state;
            }
        }

        /// <summary>
        /// Gets state qual.
        /// </summary>
        /// <value>The state qual.</value>
        public String StateQual {
            get {
                return this.stateQual;
            }
        }

        /// <summary>
        /// Gets t cl.
        /// </summary>
        /// <value>The t cl.</value>
        public String TCl {
            get {
                return this.tCl;
            }
        }

        /// <summary>
        /// Gets or sets t dn.
        /// </summary>
        /// <value>The t dn.</value>
        public String TDn {
            set {
                // Setting bit 0x10 makes a Dirty-mode write include tDn; a value loaded from XML
                // does not set it.
                dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }
            get {
                return this.tDn;
            }
        }

        /// <summary>
        /// Gets t type.
        /// </summary>
        /// <value>The t type.</value>
        public String TType {
            get {
                return this.tType;
            }
        }

        /// <summary>
        /// Gets uid.
        /// </summary>
        /// <value>The uid.</value>
        public UInt16 Uid {
            get {
                return this.uid;
            }
        }


        /// <summary>
        /// Adds the child.
        /// </summary>
        /// <param name="mo">The mo.</param>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }


        /// <summary>
        /// Writes the XML.
        /// </summary>
        /// <param name="w">The w.</param>
        /// <param name="option">The option.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
           WriteXml(w, "l3extRsL3DomAtt", option);
        }
        /// <summary>
        /// Writes the XML.
        /// </summary>
        /// <param name="w">The w.</param>
        /// <param name="localName">Name of the local.</param>
        /// <param name="option">The option.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode an object with no dirty bits writes nothing at all, not even an empty
            // element, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            w.WriteStartElement(localName);

            // Attributes guarded only by option == All are read-only values from the controller
            // and appear only in a full dump.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);

            // Bits 1, 2, 4 and 8 of dirtyMask0 gate dn, rn, status and the extra properties; any
            // option other than Dirty writes them unconditionally.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", this.dn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);

            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);

            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);

            // If rn is null or empty and dn is set, the segment after the last slash of dn is
            // written, so a dn ending in "/rsl3DomAtt" gives "rsl3DomAtt".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);

            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", this.status);

            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);

            // tDn is the only writable target field here, so besides the common fields it is the
            // only attribute a Dirty write can carry.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) w.WriteAttributeString("tDn", this.tDn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));

            // Extra-property names were upper-cased on load and are lower-cased here, so unknown
            // attributes round-trip with their original spelling.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
             foreach (string s in this.xtraProperty.Keys) {
              w.WriteAttributeString(Utils.FirstCharLower(s), this.xtraProperty[s]);
             }

             // Children must be written before WriteEndElement so they nest inside this element.
             this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Loads from XML.
        /// </summary>
        /// <param name="r">The r.</param>
        /// <param name="Acihandle">The acihandle.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // This is read before the attribute loop, because once the reader is on an attribute
            // node IsEmptyElement no longer refers to the element.
            bool hasChildren = !r.IsEmptyElement;

            SetHandle(Acihandle);
            
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "rn":
                        // The rn fallback works only if dn was already read; an empty rn that
                        // comes before dn stays empty.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        // A non-numeric or out-of-range uid, outside 0 to 65535, throws, and the
                        // catch below keeps the raw text as an extra property.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    case "tCl":
                        this.tCl = r.Value;
                        break;
                    case "state":
                        this.state = r.Value;
                        break;
                    case "stateQual":
                        this.stateQual = r.Value;
                        break;
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "forceResolve":
                        this.forceResolve = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
               } catch {
                   // A known attribute that fails to parse is kept as an extra property, so the
                   // load continues past it.
                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
         };
            // Returning for a self-closing element keeps the reader from consuming sibling or
            // parent nodes.
            if (!hasChildren) return;

            while(r.Read()) {
                // Each child consumes through its own end tag, so the first EndElement seen here
                // is this element's own.
                if (r.NodeType == XmlNodeType.EndElement) return;

                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name picks the concrete class, and the child is added to the list
                // before its load runs.
                AciBase container = ClassFactory.CreateObject(r.Name);
                child.Add(container);
                container.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Makes the p dn.
        /// </summary>
        /// <returns>System.String.</returns>
        public string MakePDn() {
            return @"None";
        }

        /// <summary>
        /// The FLD MAS k0_ T dn
        /// </summary>
        const uint FLD_MASK0_TDN = 0x10;

        /// <summary>
        /// The FLD MASK0
        /// </summary>
        const uint FLD_MASK0 = (uint)0x0000001f;

        /// <summary>
        /// Marks the dirty.
        /// </summary>
        public override void MarkDirty() {
            // All five bits (0x1f) are set, so a Dirty write then emits dn, rn, status, the extra
            // properties and tDn.
            dirtyMask0 = (uint)0x0000001f;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="L3extRsL3DomAtt"/> class.
        /// </summary>
        public L3extRsL3DomAtt() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="L3extRsL3DomAtt"/> class.
        /// </summary>
        /// <param name="pMo">The p mo.</param>
        public L3extRsL3DomAtt(ManagedObject pMo) {
            // The parent is set before the parent registers this object; pMo must not be null.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The meta
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta(
            "L3extRsL3DomAtt", "l3extRsL3DomAtt", "rsl3DomAtt", Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "FvNodeCont", "HealthInst"}, new string[] {"admin", "tenant-ext-connectivity-l3"}, new Calranex.Aci.AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta}
        );
    }
}
