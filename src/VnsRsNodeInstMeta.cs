/*
 * Reads an XML element's attributes into string fields and writes them back, loading nested
 * elements as child objects created by ClassFactory. Unknown attributes go into the inherited
 * extra-property map on load, but WriteXml never writes that map back out. No property has a
 * setter, and every attribute write requires the All option. A Dirty write that passes the IsDirty
 * check therefore produces an element with no attributes, followed by its children. Meta marks the
 * type OutputOnly.
 */
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class VnsRsNodeInstMeta : ManagedObject  {

        /// <summary>
        /// All fields are strings copied straight from XML, so no attribute in this class can fail
        /// a conversion.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Sets bits 1, 2, 4 and 8, which makes 15. WriteXml here tests no individual bit, so under
        /// Dirty only the IsDirty check depends on the mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public VnsRsNodeInstMeta() {
        }

        /// <summary>
        /// Records pMo as the parent and then registers this object with pMo through
        /// AddManagedObject, so the link exists in both directions.
        /// </summary>
        public VnsRsNodeInstMeta(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the mask with 15. Unlike a mask with a tDn bit, nothing in this class sets a
        /// single bit, because TDn has no setter.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string ForceResolve {
            get {
                return this.forceResolve;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string RType {
            get {
                return this.rType;
            }
        }

        public string State {
            get {
                return this.state;
            }
        }

        public string StateQual {
            get {
                return this.stateQual;
            }
        }

        public string TCl {
            get {
                return this.tCl;
            }
        }

        /// <summary>
        /// tDn changes only through LoadFromXml in this class.
        /// </summary>
        public string TDn {
            get {
                return this.tDn;
            }

        }

        public string TType {
            get {
                return this.tType;
            }
        }


        /// <summary>
        /// Adds the object to the child list but does not record this object as its parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name that Meta lists as this class's XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsRsNodeInstMeta", option);
        }

        /// <summary>
        /// Under All, every attribute from childAction to tType is written in alphabetical order.
        /// Under any other option, no attribute is written, not even dn or rn, and only the element
        /// and its children are written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object returns before its start tag, so its children are left
            // out as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("rType", this.rType);
            }
            if ((WriteXmlOption.All == option)) {
                // Writes the stored rn or, when it is empty and dn is not, derives it from dn by
                // dropping everything through the last slash outside square brackets. For example,
                // "a/b/rsNodeInstMeta" gives "rsNodeInstMeta", "a/n-[x/y]" gives "n-[x/y]", and a
                // dn without a slash is used unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("state", this.state);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("tType", this.tType);
            }
            // Children receive the same option, so under Dirty each child applies its own dirty
            // rules.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Starts on this element. It returns on the element's end tag, or on the element or its
        /// last attribute when the element is empty, so the caller's next Read moves past it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Must be read before moving to attributes, because IsEmptyElement is false on
            // attribute nodes. Without it, an empty element would make the loop below read past
            // its siblings.
            bool b = r.IsEmptyElement;
            SetHandle(Acihandle);
            while ((r.MoveToNextAttribute() == true)) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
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

                        case "rType":
                            this.rType = r.Value;
                            break;

                        case "rn":
                            // Empty rn is derived from this.dn as already read, which covers the
                            // element's dn only when dn precedes rn. Otherwise the empty value is
                            // kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : r.Value;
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

                        // If the key is already in the map, Add throws and the catch below stores
                        // the value instead.
                        default:
                            // An attribute with no matching field is kept under an upper-cased
                            // first letter.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The indexer overwrites an existing key, so when an attribute maps to a key
                    // that is already stored, the last value read replaces the earlier one.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if ((b == true)) {
                return;
            }
            // Text and whitespace nodes are skipped. Each nested element's LoadFromXml consumes
            // through its own end tag, so the first end tag seen here closes this element.
            while ((r.Read() == true)) {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                    // The element name selects the child type. The child is added before it loads
                    // and receives the same handle.
                    AciBase ch = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ch);
                    ch.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// No placeholders, so this always returns "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Matches the three privileges in Meta but is a separate array, so changing it leaves Meta
        /// unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "nw-svc-device",
                "nw-svc-policy"};

        /// <summary>
        /// Arguments: names, type, version, access, two uint-or-null slots, pattern, named values
        /// and the full uint range string.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                "Dn",
                "dn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                ((uint)(0u)),
                ((uint)(256u)),
                null,
                new string[] {
                    }
                , new string[] {
                        "0-4294967295"}
                )
            ;

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
                "ForceResolve",
                "forceResolve",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        "defaultValue",
                        "false",
                        "no",
                        "true",
                        "yes"}
                , new string[] {
                        "0-4294967295"}
                )
            ;

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                "LcOwn",
                "lcOwn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        "defaultValue",
                        "implicit",
                        "local",
                        "policy",
                        "replica",
                        "resolveOnBehalf"}
                , new string[] {
                        "0-4294967295"}
                )
            ;

        /// <summary>
        /// Timestamp pattern with an optional three-digit fraction and an optional offset that
        /// begins with "+". It is not anchored, and "never" is listed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                "ModTs",
                "modTs",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {
                        "defaultValue",
                        "never"}
                , new string[] {
                        "0-4294967295"}
                )
            ;

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
                "RType",
                "rType",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        "defaultValue",
                        "local",
                        "mo",
                        "service"}
                , new string[] {
                        "0-4294967295"}
                )
            ;

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                "Rn",
                "rn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                ((uint)(0u)),
                ((uint)(256u)),
                null,
                new string[] {
                    }
                , new string[] {
                        "0-4294967295"}
                )
            ;

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
                "State",
                "state",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        "defaultValue",
                        "formed",
                        "invalid-target",
                        "missing-target",
                        "unformed"}
                , new string[] {
                        "0-4294967295"}
                )
            ;

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
                "StateQual",
                "stateQual",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        "default-target",
                        "defaultValue",
                        "mismatch-target",
                        "none"}
                , new string[] {
                        "0-4294967295"}
                )
            ;

        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, and also
        /// the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                "Status",
                "status",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {
                    }
                , new string[] {
                        "0-4294967295"}
                )
            ;

        /// <summary>
        /// The named values are listed only here; the tCl field stores any text read from XML.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
                "TCl",
                "tCl",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        "defaultValue",
                        "unspecified",
                        "vnsAbsNode"}
                , new string[] {
                        "0-4294967295"}
                )
            ;

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
                "TDn",
                "tDn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                ((uint)(0u)),
                ((uint)(256u)),
                null,
                new string[] {
                    }
                , new string[] {
                        "0-4294967295"}
                )
            ;

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
                "TType",
                "tType",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        "all",
                        "defaultValue",
                        "mo",
                        "name"}
                , new string[] {
                        "0-4294967295"}
                )
            ;

        /// <summary>
        /// Lists OutputOnly access, an empty list of further class names, three privileges and
        /// twelve property metas. There is no entry for ChildAction, and none for MonPolDn or Uid,
        /// since this class has no such fields.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                "VnsRsNodeInstMeta",
                "vnsRsNodeInstMeta",
                "rsNodeInstMeta",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[] {
                    }
                , new string[] {
                        "admin",
                        "nw-svc-device",
                        "nw-svc-policy"}
                , new AciPropertyMeta[] {
                        DnMeta,
                        ForceResolveMeta,
                        LcOwnMeta,
                        ModTsMeta,
                        RTypeMeta,
                        RnMeta,
                        StateMeta,
                        StateQualMeta,
                        StatusMeta,
                        TClMeta,
                        TDnMeta,
                        TTypeMeta}
                );
    }
}
