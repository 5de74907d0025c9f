namespace Calranex.Aci {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Text.RegularExpressions;


    /// <summary>
    /// The Class L3extRsEctx
    /// </summary>
    public class L3extRsEctx : ManagedObject {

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
        /// The t context dn
        /// </summary>
        private string tContextDn;

        /// <summary>
        /// The t dn
        /// </summary>
        private string tDn;

        /// <summary>
        /// The t rn
        /// </summary>
        private string tRn;

        /// <summary>
        /// The t type
        /// </summary>
        private string tType;

        /// <summary>
        /// The tn fv context name
        /// </summary>
        private string tnFvCtxName;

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
            "TCl", "tCl", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fvCtx", "unspecified"}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The t context dn meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta TContextDnMeta = new Calranex.Aci.AciPropertyMeta(
            "TContextDn", "tContextDn", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The t dn meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta TDnMeta = new Calranex.Aci.AciPropertyMeta(
            "TDn", "tDn", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The t rn meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta TRnMeta = new Calranex.Aci.AciPropertyMeta(
            "TRn", "tRn", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The t type meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta TTypeMeta = new Calranex.Aci.AciPropertyMeta(
            "TType", "tType", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The tn fv context name meta
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta TnFvCtxNameMeta = new Calranex.Aci.AciPropertyMeta(
            "TnFvCtxName", "tnFvCtxName", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\._a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"}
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
        /// Gets t context dn.
        /// </summary>
        /// <value>The t context dn.</value>
        public String TContextDn {
            get {
                return this.tContextDn;
            }
        }

        /// <summary>
        /// Gets t dn.
        /// </summary>
        /// <value>The t dn.</value>
        public String TDn {
            get {
                return this.tDn;
            }
        }

        /// <summary>
        /// Gets t rn.
        /// </summary>
        /// <value>The t rn.</value>
        public String TRn {
            get {
                return this.tRn;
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
        /// Gets or sets tn fv context name.
        /// </summary>
        /// <value>The tn fv context name.</value>
        [RegularExpression(@"^[\-\._a-zA-Z0-9]{0,64}$")]
        public String TnFvCtxName {
            set {
                  // The value is checked against the RegularExpression attribute above before
                  // anything changes, so a name that fails validation throws and leaves both the
                  // field and the dirty mask untouched. The pattern allows only letters, digits,
                  // hyphen, dot and underscore, up to 64 characters, and also accepts an empty
                  // string.
                  Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnFvCtxName" });
                        
                  // Setting bit 0x10 is what makes a Dirty-mode write emit tnFvCtxName; assigning
                  // the field directly, as LoadFromXml does, leaves the attribute out of a Dirty
                  // write.
                  dirtyMask0 |= FLD_MASK0_TNFVCTXNAME;
                  this.tnFvCtxName = value;
            }
            get {
                return this.tnFvCtxName;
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
           WriteXml(w, "l3extRsEctx", option);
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

            // Attributes guarded only by option == All are read-only values that came from the
            // controller; they appear in a full dump and never in a Dirty or other partial write.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);

            // Bits 1, 2, 4 and 8 of dirtyMask0 gate dn, rn, status and the extra properties
            // respectively; any option other than Dirty writes them unconditionally.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", this.dn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);

            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);

            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);

            // When rn is null or empty but dn is set, the last path segment of dn is written in
            // its place, so a dn ending in "/rsectx" gives an rn of "rsectx". If both are empty,
            // the stored rn value is written as it is.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);

            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", this.status);

            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);

            if (option == WriteXmlOption.All) w.WriteAttributeString("tContextDn", this.tContextDn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("tRn", this.tRn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNFVCTXNAME) != 0) w.WriteAttributeString("tnFvCtxName", this.tnFvCtxName);

            // XmlConvert renders the UInt16 in invariant culture, so the output matches what
            // LoadFromXml parses back.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));

            // Names stored with the first character upper-cased on load are lower-cased again
            // here, so an unknown attribute keeps its original spelling when it round-trips.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
             foreach (string s in this.xtraProperty.Keys) {
              w.WriteAttributeString(Utils.FirstCharLower(s), this.xtraProperty[s]);
             }

             // Children are written inside this element and before the end tag, so this call must
             // stay between WriteStartElement and WriteEndElement.
             this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Loads from XML.
        /// </summary>
        /// <param name="r">The r.</param>
        /// <param name="Acihandle">The acihandle.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // This must be captured before moving through the attributes, because after
            // MoveToNextAttribute the reader sits on an attribute node and IsEmptyElement no
            // longer describes the element.
            bool hasChildren = !r.IsEmptyElement;

            SetHandle(Acihandle);
            
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "rn":
                        // The rn fallback depends on dn having been read first; if the rn
                        // attribute comes before dn, an empty rn stays empty.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        // A uid outside 0 to 65535 or not numeric throws here; the catch below
                        // then keeps the raw text as an extra property and uid keeps its previous
                        // value.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;
                    case "tRn":
                        this.tRn = r.Value;
                        break;
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    case "tCl":
                        this.tCl = r.Value;
                        break;
                    case "tContextDn":
                        this.tContextDn = r.Value;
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
                    case "tnFvCtxName":
                        this.tnFvCtxName = r.Value;
                        break;
                    default:
                        // Attributes not known to this class are kept under an upper-cased first
                        // letter so WriteXml can emit them again.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
               } catch {
                   // Any exception from a known attribute, such as a bad uid, ends up here, and
                   // the raw value is stored as an extra property instead of failing the load.
                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
         };
            // A self-closing element has no content to read, so returning here keeps the reader
            // from consuming sibling nodes.
            if (!hasChildren) return;

            while(r.Read()) {
                // The first EndElement reached is this element's own closing tag, because each
                // child's LoadFromXml consumes through its own end tag before control comes back
                // here.
                if (r.NodeType == XmlNodeType.EndElement) return;

                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name picks the concrete class, and the child is added before it
                // loads, so it stays in the list even if its load throws partway through.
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
        /// The FLD MAS k0_ TNFV CTX NAME
        /// </summary>
        const uint FLD_MASK0_TNFVCTXNAME = 0x10;

        /// <summary>
        /// The FLD MASK0
        /// </summary>
        const uint FLD_MASK0 = (uint)0x0000001f;

        /// <summary>
        /// Marks the dirty.
        /// </summary>
        public override void MarkDirty() {
            // This sets all five bits (0x1f = 1|2|4|8|0x10), so a Dirty-mode write then emits dn,
            // rn, status, the extra properties and tnFvCtxName.
            dirtyMask0 = (uint)0x0000001f;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="L3extRsEctx"/> class.
        /// </summary>
        public L3extRsEctx() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="L3extRsEctx"/> class.
        /// </summary>
        /// <param name="pMo">The p mo.</param>
        public L3extRsEctx(ManagedObject pMo) {
            // The parent link is set before registration, so the parent receives an object that
            // already knows its parent. pMo must not be null.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The meta
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta(
            "L3extRsEctx", "l3extRsEctx", "rsectx", Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "tenant-ext-connectivity-l3"}, new Calranex.Aci.AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnFvCtxNameMeta, UidMeta}
        );
    }
}
