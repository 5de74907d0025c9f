/*
 * Models one read-only record of admit and drop counters, keyed by a rule name, a type, a local
 * node id and a filter entry, which moves between XML and typed fields. LoadFromXml copies each
 * attribute into its private field and recursively builds child objects from nested elements.
 * WriteXml emits those fields as attributes (only under WriteXmlOption.All) and then writes the
 * children. MakeRn rebuilds the relative name from the four naming fields, following the same
 * template that Meta declares. The static AciPropertyMeta and AciMoMeta fields describe each
 * attribute's type, access kind, pattern and allowed values, but nothing in this class checks
 * values against them.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;

    public class DbgExpert : ManagedObject {
        /// <summary>
        /// Counter fields are ulong and are set only by LoadFromXml through XmlConvert.ToUInt64, so
        /// they stay 0 until an attribute with that name is parsed.
        /// </summary>
        private ulong admitRxB;
        private ulong admitRxP;
        private ulong admitTotRxB;
        private ulong admitTotRxP;
        private ulong admitTotTxB;
        private ulong admitTotTxP;
        private ulong admitTxB;
        private ulong admitTxP;
        /// <summary>
        /// String fields keep the attribute text as received, with no pattern or enum check, and
        /// stay null when their attribute is absent.
        /// </summary>
        private string childAction;
        private string createTs;
        private ulong dropRxB;
        private ulong dropRxP;
        private ulong dropTotRxB;
        private ulong dropTotRxP;
        private ulong dropTotTxB;
        private ulong dropTotTxP;
        private ulong dropTxB;
        private ulong dropTxP;
        private string filtEnt;
        private string firstCollTs;
        private string lastCollTs;
        private string lcOwn;
        private string localNodeId;
        private string modTs;
        /// <summary>
        /// ruleId is numeric and parsed, while ruleId2 is a separate string kept verbatim, so the
        /// two can differ and are stored independently.
        /// </summary>
        private ulong ruleId;
        private string ruleId2;
        private string ruleName;
        private string seqNo;
        private string tenantName;
        private string type;

        /// <summary>
        /// Holds the same three privilege names that are passed to Meta below, so a change to one
        /// list should be made to the other as well.
        /// </summary>
        public static String[] AccessPrivilege = { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" };

        #region Dirty bitmask

        /// <summary>
        /// 0x0f sets the low four bits of the first dirty mask word.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;
        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so any other bits already in dirtyMask0 are
        /// cleared. WriteXml's Dirty option depends on IsDirty, which is declared in the base
        /// class.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every counter at 0 and every string at null, and no parent is attached.
        /// </summary>
        public DbgExpert() {
        }

        /// <summary>
        /// Links both ways: it records pMo as the parent and registers this object in pMo's
        /// collection. A null pMo fails, at the latest, on the AddManagedObject call.
        /// </summary>
        public DbgExpert(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #region Properties

        /// <summary>
        /// The properties below have getters only, so callers cannot change the values. Values
        /// arrive only through LoadFromXml.
        /// </summary>
        public ulong AdmitRxB {
            get {
                return admitRxB;
            }
        }

        public ulong AdmitRxP {
            get {
                return admitRxP;
            }
        }

        public ulong AdmitTotRxB {
            get {
                return admitTotRxB;
            }
        }

        public ulong AdmitTotRxP {
            get {
                return admitTotRxP;
            }
        }

        public ulong AdmitTotTxB {
            get {
                return admitTotTxB;
            }
        }

        public ulong AdmitTotTxP {
            get {
                return admitTotTxP;
            }
        }

        public ulong AdmitTxB {
            get {
                return admitTxB;
            }
        }

        public ulong AdmitTxP {
            get {
                return admitTxP;
            }
        }

        /// <summary>
        /// Unlike the public properties, this one is protected internal, although WriteXml still
        /// emits childAction as a normal attribute.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string CreateTs {
            get {
                return createTs;
            }
        }

        public ulong DropRxB {
            get {
                return dropRxB;
            }
        }

        public ulong DropRxP {
            get {
                return dropRxP;
            }
        }

        public ulong DropTotRxB {
            get {
                return dropTotRxB;
            }
        }

        public ulong DropTotRxP {
            get {
                return dropTotRxP;
            }
        }

        public ulong DropTotTxB {
            get {
                return dropTotTxB;
            }
        }

        public ulong DropTotTxP {
            get {
                return dropTotTxP;
            }
        }

        public ulong DropTxB {
            get {
                return dropTxB;
            }
        }

        public ulong DropTxP {
            get {
                return dropTxP;
            }
        }

        public string FiltEnt {
            get {
                return filtEnt;
            }
        }

        public string FirstCollTs {
            get {
                return firstCollTs;
            }
        }

        public string LastCollTs {
            get {
                return lastCollTs;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string LocalNodeId {
            get {
                return localNodeId;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// RuleId returns the parsed number. RuleId2 below returns the separate string field
        /// unchanged.
        /// </summary>
        public ulong RuleId {
            get {
                return ruleId;
            }
        }

        public string RuleId2 {
            get {
                return ruleId2;
            }
        }

        public string RuleName {
            get {
                return ruleName;
            }
        }

        public string SeqNo {
            get {
                return seqNo;
            }
        }

        public string TenantName {
            get {
                return tenantName;
            }
        }

        public string Type {
            get {
                return type;
            }
        }

        #endregion

        /// <summary>
        /// Appends straight to the child list without setting a parent link, unlike the constructor
        /// that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {child.Add(mo);}
        /// <summary>
        /// Uses "dbgExpert" as the element name, the same XML name that Meta declares for this
        /// class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dbgExpert", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing, not even its children. A dirty object writes
        /// an element with no attributes, because every attribute below is written only under All,
        /// and it still writes its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // Attributes are written in alphabetical order, with the dn, rn and status fields from
            // the base class placed among this class's own fields.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitRxB", XmlConvert.ToString(admitRxB));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitRxP", XmlConvert.ToString(admitRxP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitTotRxB", XmlConvert.ToString(admitTotRxB));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitTotRxP", XmlConvert.ToString(admitTotRxP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitTotTxB", XmlConvert.ToString(admitTotTxB));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitTotTxP", XmlConvert.ToString(admitTotTxP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitTxB", XmlConvert.ToString(admitTxB));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitTxP", XmlConvert.ToString(admitTxP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("createTs", createTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropRxB", XmlConvert.ToString(dropRxB));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropRxP", XmlConvert.ToString(dropRxP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTotRxB", XmlConvert.ToString(dropTotRxB));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTotRxP", XmlConvert.ToString(dropTotRxP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTotTxB", XmlConvert.ToString(dropTotTxB));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTotTxP", XmlConvert.ToString(dropTotTxP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTxB", XmlConvert.ToString(dropTxB));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTxP", XmlConvert.ToString(dropTxP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("filtEnt", filtEnt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("firstCollTs", firstCollTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollTs", lastCollTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("localNodeId", localNodeId);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // When rn is empty but dn is set, the regex removes the longest prefix of dn that ends
            // in a '/' outside square brackets. The balancing group d counts '[' against ']', so a
            // slash inside brackets is never a cut point. For dn "a/b/expert-r-[x/y]" the result
            // is "expert-r-[x/y]". If no such slash exists the regex does not match and dn is
            // written whole. The derived value is only written, not stored back into rn.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", ((rn == null || rn.Equals("")) && dn != null && !dn.Equals("")) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ruleId", XmlConvert.ToString(ruleId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ruleId2", ruleId2);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ruleName", ruleName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("seqNo", seqNo);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tenantName", tenantName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", type);
            // Children come after all attributes, because an XmlWriter must receive an element's
            // attributes before any child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader is moved onto an
            // attribute IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set first so it is in place before any child is created and given the
            // same handle below.
            SetHandle(Acihandle);
            // Walks the attributes in document order. Each known name overwrites its field, and a
            // later duplicate would win.
            while (r.MoveToNextAttribute()) {
                // XmlConvert.ToUInt64 throws for text such as "-1", "abc" or a value above the
                // ulong maximum. The catch then stores the raw text as an extra property, and the
                // typed field keeps its earlier value. The metadata range of 0-4294967295 is not
                // enforced here, so any value up to the ulong maximum is accepted.
                try {
                    switch (r.Name) {
                    case "admitRxB":
                        admitRxB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitRxP":
                        admitRxP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitTotRxB":
                        admitTotRxB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitTotRxP":
                        admitTotRxP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitTotTxB":
                        admitTotTxB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitTotTxP":
                        admitTotTxP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitTxB":
                        admitTxB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitTxP":
                        admitTxP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "createTs":
                        createTs = r.Value;
                        break;
                    // dn must come before rn in the attribute order for the rn fallback below to
                    // see it. If rn comes first, the fallback uses whatever dn held before this
                    // call.
                    case "dn":
                        dn = r.Value;
                        break;
                    case "dropRxB":
                        dropRxB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropRxP":
                        dropRxP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropTotRxB":
                        dropTotRxB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropTotRxP":
                        dropTotRxP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropTotTxB":
                        dropTotTxB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropTotTxP":
                        dropTotTxP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropTxB":
                        dropTxB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropTxP":
                        dropTxP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "filtEnt":
                        filtEnt = r.Value;
                        break;
                    case "firstCollTs":
                        firstCollTs = r.Value;
                        break;
                    case "lastCollTs":
                        lastCollTs = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "localNodeId":
                        localNodeId = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "rn":
                        // Applies the same bracket-aware prefix removal as WriteXml. An empty rn
                        // attribute becomes the last top-level segment of dn, while a non-empty rn
                        // is kept as given.
                        rn = ((r.Value == null || r.Value.Equals("")) && dn != null && !dn.Equals("")) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "ruleId":
                        ruleId = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "ruleId2":
                        ruleId2 = r.Value;
                        break;
                    case "ruleName":
                        ruleName = r.Value;
                        break;
                    case "seqNo":
                        seqNo = r.Value;
                        break;
                    // status is a base-class field and is stored as raw text, with no check
                    // against StatusMeta's pattern.
                    case "status":
                        status = r.Value;
                        break;
                    case "tenantName":
                        tenantName = r.Value;
                        break;
                    case "type":
                        type = r.Value;
                        break;
                    default:
                        // An unrecognised attribute is kept in xtraProperty under its name passed
                        // through Utils.FirstCharUpper, added with Add. The catch below writes
                        // through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading further would consume
            // nodes that belong to the parent's siblings.
            if (isEmpty) return;
            // Reads this element's content until the first EndElement, which is taken to be this
            // element's own end tag. That depends on each child's LoadFromXml consuming up to and
            // including its own end tag; otherwise this loop would stop early. Text, whitespace
            // and other non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the class to create. The child is added to the list
                // before it is loaded, so it stays in the list even if its load throws part way.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fills the template "expert-r-{ruleName}-{type}-l-{localNodeId}-e-{filtEnt}" from Meta,
        /// in that order. For example, ruleName "r1", type "epToEp", localNodeId "101" and filtEnt
        /// "f1" give "expert-r-r1-epToEp-l-101-e-f1". string.Format turns a null argument into an
        /// empty string, so an unloaded object yields "expert-r---l--e-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("expert-r-{0}-{1}-l-{2}-e-{3}", ruleName, type, localNodeId, filtEnt);
        }

        /// <summary>
        /// Returns the literal "None" whatever the state of the object. With no arguments and no
        /// braces, string.Format gives back the text unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        #region Meta information

        /// <summary>
        /// Each entry gives the property name, the XML attribute name, the CLR type, a version
        /// marker, an access kind, two positional arguments, an optional regex, a list of named
        /// values and a list of ranges. The counter entries all declare the range 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta AdmitRxBMeta = new AciPropertyMeta("AdmitRxB", "admitRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta AdmitRxPMeta = new AciPropertyMeta("AdmitRxP", "admitRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta AdmitTotRxBMeta = new AciPropertyMeta("AdmitTotRxB", "admitTotRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta AdmitTotRxPMeta = new AciPropertyMeta("AdmitTotRxP", "admitTotRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta AdmitTotTxBMeta = new AciPropertyMeta("AdmitTotTxB", "admitTotTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta AdmitTotTxPMeta = new AciPropertyMeta("AdmitTotTxP", "admitTotTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta AdmitTxBMeta = new AciPropertyMeta("AdmitTxB", "admitTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta AdmitTxPMeta = new AciPropertyMeta("AdmitTxP", "admitTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        /// <summary>
        /// The pattern describes a four-digit year, month 01-12, day 00-31, 'T', hour 00-23,
        /// minutes and seconds, optional three-digit fraction and an optional offset written with
        /// '+' only. The same pattern is repeated for FirstCollTs, LastCollTs and ModTs.
        /// </summary>
        public static readonly AciPropertyMeta CreateTsMeta = new AciPropertyMeta("CreateTs", "createTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        /// <summary>
        /// Dn and Rn pass 0 and 256 in the two positional slots where every other entry passes
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta DropRxBMeta = new AciPropertyMeta("DropRxB", "dropRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta DropRxPMeta = new AciPropertyMeta("DropRxP", "dropRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta DropTotRxBMeta = new AciPropertyMeta("DropTotRxB", "dropTotRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta DropTotRxPMeta = new AciPropertyMeta("DropTotRxP", "dropTotRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta DropTotTxBMeta = new AciPropertyMeta("DropTotTxB", "dropTotTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta DropTotTxPMeta = new AciPropertyMeta("DropTotTxP", "dropTotTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta DropTxBMeta = new AciPropertyMeta("DropTxB", "dropTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta DropTxPMeta = new AciPropertyMeta("DropTxP", "dropTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        /// <summary>
        /// FiltEnt, LocalNodeId, RuleName and Type are the four entries marked Naming, and they are
        /// exactly the four values MakeRn puts into the relative name. FiltEnt and RuleName allow 1
        /// to 16 characters of letters, digits, '-', '.', ':' and '_'.
        /// </summary>
        public static readonly AciPropertyMeta FiltEntMeta = new AciPropertyMeta("FiltEnt", "filtEnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        /// <summary>
        /// LcOwn lists six named values, and LoadFromXml accepts any text for this field without
        /// checking it against them.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[] {
                "0-4294967295"
            }
        );
        /// <summary>
        /// LocalNodeId declares the range 1-16000 instead of the 0-4294967295 used elsewhere, even
        /// though the field is a string.
        /// </summary>
        public static readonly AciPropertyMeta LocalNodeIdMeta = new AciPropertyMeta("LocalNodeId", "localNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue"},
            new string[] {
                "1-16000"
            }
        );
        /// <summary>
        /// ModTs adds the named values "defaultValue" and "never" on top of the timestamp pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never"},
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta RuleIdMeta = new AciPropertyMeta("RuleId", "ruleId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta RuleId2Meta = new AciPropertyMeta("RuleId2", "ruleId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue"},
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta RuleNameMeta = new AciPropertyMeta("RuleName", "ruleName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue"},
            new string[] {
                "0-4294967295"
            }
        );
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, and it also allows the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        /// <summary>
        /// TenantName allows 0 to 16 characters, so an empty name fits, unlike the 1 to 16
        /// characters required for RuleName and FiltEnt.
        /// </summary>
        public static readonly AciPropertyMeta TenantNameMeta = new AciPropertyMeta("TenantName", "tenantName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  },
            new string[] {
                "0-4294967295"
            }
        );
        /// <summary>
        /// Type lists eighteen named values, and as a naming property it becomes the second
        /// variable segment of MakeRn's output.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "anyToEp", "apDdEpgToEpg", "apEpgToEpg", "defaultValue", "epToAny", "epToEp", "epToEpg", "epToIp", "epgToEp", "epgToEpg", "epgToEpgDdEpToEp", "epgToIp", "expert", "fiveTuple", "ipToEp", "ipToEpg", "tnDdEpgToEpg", "unknown"},
            new string[] {
                "0-4294967295"
            }
        );

        /// <summary>
        /// Gives the XML name, the relative-name template that MakeRn follows, the OutputOnly
        /// access kind, the same privileges as AccessPrivilege, and the 32 property entries in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgExpert", "dbgExpert", "expert-r-{ruleName}-{type}-l-{localNodeId}-e-{filtEnt}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  new string[] { },  new string[] { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" }, new AciPropertyMeta[] { AdmitRxBMeta, AdmitRxPMeta, AdmitTotRxBMeta, AdmitTotRxPMeta, AdmitTotTxBMeta, AdmitTotTxPMeta, AdmitTxBMeta, AdmitTxPMeta, CreateTsMeta, DnMeta, DropRxBMeta, DropRxPMeta, DropTotRxBMeta, DropTotRxPMeta, DropTotTxBMeta, DropTotTxPMeta, DropTxBMeta, DropTxPMeta, FiltEntMeta, FirstCollTsMeta, LastCollTsMeta, LcOwnMeta, LocalNodeIdMeta, ModTsMeta, RnMeta, RuleIdMeta, RuleId2Meta, RuleNameMeta, SeqNoMeta, StatusMeta, TenantNameMeta, TypeMeta }
        );

        #endregion
    }
}
