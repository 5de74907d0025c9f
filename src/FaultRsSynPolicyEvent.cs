/*
 * Maps one faultRsSynPolicyEvent XML element to an object of string-valued attributes and writes
 * it back out. The static AciPropertyMeta entries give each attribute's name, access type, bounds,
 * pattern and listed values, and Meta bundles them with the element name, a fixed rn and the admin
 * privilege. LoadFromXml reads attributes into private fields and the inherited dn, rn and status,
 * keeps unrecognised attributes in xtraProperty, and builds children with ClassFactory until the
 * element closes. WriteXml emits those attributes and then the children, and the get-only
 * properties return the loaded text.
 */
namespace Calranex.Aci {
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using System;
    using System.Text.RegularExpressions;
    using Microsoft.CSharp.RuntimeBinder;

    /// <summary>
    /// None of the properties has a setter, so values in this class come only from parsing XML with
    /// LoadFromXml.
    /// </summary>
    public class FaultRsSynPolicyEvent : ManagedObject {
        /// <summary>
        /// Contains the one privilege name that Meta also receives.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin", 
        };

        /// <summary>
        /// Dn is bounded to 0 to 256, like Rn and TDn, with no pattern and no listed values.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// LoadFromXml stores forceResolve without comparing it to these listed values.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The modTs pattern expects a four-digit year, month 01-12, day 00-31 and a time of
        /// hh:mm:ss with hour 00-23, plus an optional three-digit fraction and an optional +hh:mm
        /// offset. "never" is also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// State and StateQual are described only by their listed values.
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status and TDn are the two ReadWrite entries. The pattern accepts at most three of
        /// created, modified and deleted separated by commas, such as "modified,deleted", as well
        /// as the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Apart from defaultValue and unspecified, this list holds only "syntheticPolicy".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "syntheticPolicy", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// TDn is ReadWrite and length-bounded to 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn "rssynPolicyEvent" contains no naming placeholder, so each instance has this same
        /// rn beneath its parent. The property array has twelve entries, and childAction is not
        /// among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultRsSynPolicyEvent", "faultRsSynPolicyEvent", "rssynPolicyEvent", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
                                "admin", 
            }, new AciPropertyMeta[] {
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
                                        TTypeMeta
                        });
        /// <summary>
        /// The childAction attribute is read and written like the others, but is visible only
        /// through the protected internal ChildAction.
        /// </summary>
        private string childAction;

        /// <summary>
        /// These fields keep the attribute text unchanged. Each stays null when the element lacks
        /// that attribute.
        /// </summary>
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
        /// 15 is binary 1111, which sets the lowest four bits of dirtyMask0 when MarkDirty runs.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// 
        ///Default Constructor FaultRsSynPolicyEvent.
        ///
        /// </summary>
        public FaultRsSynPolicyEvent() {
        }

        /// <summary>
        /// 
        /// Make sure you provide the granparents of this object and avoid circular reference.
        /// 
        /// </summary>
        /// the parent Mo for this object.
        public FaultRsSynPolicyEvent(ManagedObject pMo) {
            // The parent is recorded on this object before the parent adds it to its own
            // collection. Passing null throws a NullReferenceException no later than
            // AddManagedObject.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Mark all properties dirty 
        /// </summary>
        public override void MarkDirty() {
            // All properties, including state properties
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// childAction of the current object
        /// access protected internal
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// ForceResolve of the current object
        /// access restricted-write
        /// </summary>
        public string ForceResolve {
            get {
                // Returns null until a forceResolve attribute has been loaded.
                return this.forceResolve;
            }
        }

        /// <summary>
        /// LcOwn of the current object
        /// access restricted-write
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// ModTs of the current object
        /// access restricted-write
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// RType of the current object
        /// access restricted-write
        /// </summary>
        public string RType {
            get {
                return this.rType;
            }
        }

        /// <summary>
        /// State of the current object
        /// access restricted-write
        /// </summary>
        public string State {
            get {
                // Returns the loaded state text, whether or not it appears in StateMeta's list.
                return this.state;
            }
        }

        /// <summary>
        /// StateQual of the current object
        /// access restricted-write
        /// </summary>
        public string StateQual {
            get {
                return this.stateQual;
            }
        }

        /// <summary>
        /// TCl of the current object
        /// access restricted-write
        /// </summary>
        public string TCl {
            get {
                return this.tCl;
            }
        }

        /// <summary>
        /// TDn of the current object
        /// access read-write
        /// </summary>
        public string TDn {
            get {
                // Within this class, tDn is assigned only by LoadFromXml.
                return this.tDn;
            }
        }

        /// <summary>
        /// TType of the current object
        /// access restricted-write
        /// </summary>
        public string TType {
            get {
                return this.tType;
            }
        }

        /// <summary>
        /// Adds a child object of MO type ManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Adds mo to the child list that LoadFromXml also fills, without giving mo a parent
            // link.
            this.child.Add(((AciBase)(mo)));
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            // Writes under the fixed tag. The overload with localName allows another one.
            this.WriteXml(w, "faultRsSynPolicyEvent", option);
        }

        /// <summary>
        /// Writes the xml for the current object.
        /// </summary>
        /// <param name='w'> w is the writer object to be used for writing to xml
        /// For Example:
        /// <code>
        /// using System.Xml; 
        /// XmlWriter sw = XmlWriter.Create(@"ABCPath\output.xml");'
        /// sw.WriteStartElement("topSystemList");
        /// topSystem.WriteXml(sw);
        /// sw.WriteEndElement();
        /// sw.Close();
        /// </code></param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // A clean object under the Dirty option produces no output at all, and its children
            // are not visited.
            if (((option == WriteXmlOption.Dirty) 
                        && !this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only when option is exactly All. Any other option,
            // including Dirty on a dirty object, gives an element with no attributes that still
            // contains its children.
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("rType", this.rType);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                // If rn is empty or null while dn is not, the regex strips everything up to the
                // last slash found at bracket depth zero. For example, "uni/a/rssynPolicyEvent"
                // gives "rssynPolicyEvent", while a slash inside "[...]" is not a cut point, so
                // "p/rt-[m/n]" gives "rt-[m/n]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("state", this.state);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                // The inherited status field is written unchanged.
                w.WriteAttributeString("status", this.status);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("tType", this.tType);
            }
            // Children follow all attributes and precede the end tag, and they receive the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null) {
            // This is captured before the attribute loop moves the reader off the element, because
            // IsEmptyElement is false on attribute nodes.
            bool c = r.IsEmptyElement;
            // Every child loaded below gets this same handle.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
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
                            // The fallback reads this.dn, so it works only when dn was already
                            // read earlier in the element. Otherwise an empty rn is stored as
                            // empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        default:
                            // An unrecognised attribute goes into xtraProperty with its name's
                            // first letter upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception) {
                    // Any exception in the switch, such as one from Add, lands here. The indexer
                    // then writes the value under the same upper-cased key, overwriting an
                    // existing entry.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // For a self-closing element there is nothing more to read. Continuing would pull in
            // the enclosing element's nodes.
            if (c) {
                return;
            }
            while (r.Read()) {
                // Each child loaded by this logic returns while positioned on its own closing tag,
                // so an EndElement reached here closes this element.
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                // Whitespace, text and other non-element nodes are passed over.
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                AciBase v;
                // The element name picks the class to create. The child joins the list before its
                // load starts, so it remains there if that load throws.
                v = ClassFactory.CreateObject(r.Name);
                this.child.Add(((AciBase)(v)));
                v.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Create the parent Dn for this managed object.
        /// </summary>
        public string MakePDn() {
            // With no arguments, string.Format returns "None" as written. The value does not
            // depend on this object's fields.
            return string.Format("None");
        }
    }
}
