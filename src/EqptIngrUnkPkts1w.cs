/*
 * Holds one statistics record as typed fields that are filled from the attributes of an XML
 * element and can be written back out as the same element. An instance starts with default values.
 * LoadFromXml then reads each attribute into a private field, sends unknown or unparseable
 * attributes to the inherited xtraProperty collection, and builds child objects recursively
 * through ClassFactory. WriteXml reverses this: it emits the attributes and then lets the
 * inherited childWriteXml write the children. The inherited dn, rn, status, child and dirtyMask0
 * are shared with the base class, and the static metadata at the end describes each property and
 * the class as a whole.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Web;

namespace Calranex.Aci {
    /// <summary>
    /// Every field below is private and is assigned only inside LoadFromXml, so from outside an
    /// instance is a read-only snapshot of whatever XML was last loaded into it.
    /// </summary>
    public class EqptIngrUnkPkts1w : ManagedObject { 

        /// <summary>
        /// Unlike the other fields, this one is written and read as an XML attribute but has no
        /// AciPropertyMeta entry in the Meta list at the end of the class.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute value above 65535 or below 0 throws,
        /// and LoadFromXml's catch keeps the raw text in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unclassified and unicast fields form two parallel groups of twelve with matching
        /// types: ulong for most, double for Rate, ushort for Spct, string for Thr and long for Tr.
        /// LoadFromXml, WriteXml and the metadata all handle both groups in the same order.
        /// </summary>
        private ulong unclassifiedAvg;
        private ulong unclassifiedBase;
        private ulong unclassifiedCum;
        private ulong unclassifiedLast;
        private ulong unclassifiedMax;
        private ulong unclassifiedMin;
        private ulong unclassifiedPer;
        private double unclassifiedRate;
        private ushort unclassifiedSpct;
        private string unclassifiedThr;
        /// <summary>
        /// This is the only signed integer in its group, read with ToInt64, so a leading minus sign
        /// parses here while the ulong fields reject it.
        /// </summary>
        private long unclassifiedTr;
        private ulong unclassifiedTrBase;
        private ulong unicastAvg;
        private ulong unicastBase;
        private ulong unicastCum;
        private ulong unicastLast;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;
        /// <summary>
        /// The only value MarkDirty ever assigns to the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every string field null and every number zero until LoadFromXml runs, and sets no
        /// parent link.
        /// </summary>
        public EqptIngrUnkPkts1w() { }

        /// <summary>
        /// Records the parent first and then registers this object in the parent's children, so the
        /// link exists in both directions. A null pMo fails on pMo.AddManagedObject at the latest.
        /// </summary>
        public EqptIngrUnkPkts1w(ManagedObject pMo) { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Overwrites the whole mask rather than combining bits. Its visible effect here is through
        /// IsDirty in WriteXml, which with the Dirty option writes the element only when the object
        /// counts as dirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The only accessor that is not public, so code outside the assembly and class hierarchy
        /// cannot read childAction.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }
        public ushort Cnt { 
            get { return cnt; }
        }
        public uint LastCollOffset {
            get { return lastCollOffset; }
        }
        public string ModTs {
            get { return modTs; }
        }
        public string RepIntvEnd {
            get { return repIntvEnd; }
        }
        public string RepIntvStart {
            get { return repIntvStart; }
        }
        public ulong UnclassifiedAvg { 
            get { return unclassifiedAvg; }
        }
        public ulong UnclassifiedBase { 
            get { return unclassifiedBase; }
        }
        public ulong UnclassifiedCum { 
            get { return unclassifiedCum; }
        }
        public ulong UnclassifiedLast { 
            get { return unclassifiedLast; }
        }
        public ulong UnclassifiedMax { 
            get { return unclassifiedMax; }
        }
        public ulong UnclassifiedMin { 
            get { return unclassifiedMin; }
        }
        public ulong UnclassifiedPer { 
            get { return unclassifiedPer; }
        }
        public double UnclassifiedRate { 
            get { return unclassifiedRate; }
        }
        public ushort UnclassifiedSpct { 
            get { return unclassifiedSpct; }
        }
        public string UnclassifiedThr {
            get { return unclassifiedThr; }
        }
        public long UnclassifiedTr { 
            get { return unclassifiedTr; }
        }
        public ulong UnclassifiedTrBase { 
            get { return unclassifiedTrBase; }
        }
        public ulong UnicastAvg { 
            get { return unicastAvg; }
        }
        public ulong UnicastBase { 
            get { return unicastBase; }
        }
        public ulong UnicastCum { 
            get { return unicastCum; }
        }
        public ulong UnicastLast { 
            get { return unicastLast; }
        }
        public ulong UnicastMax { 
            get { return unicastMax; }
        }
        public ulong UnicastMin { 
            get { return unicastMin; }
        }
        public ulong UnicastPer { 
            get { return unicastPer; }
        }
        public double UnicastRate { 
            get { return unicastRate; }
        }
        public ushort UnicastSpct { 
            get { return unicastSpct; }
        }
        public string UnicastThr {
            get { return unicastThr; }
        }
        public long UnicastTr { 
            get { return unicastTr; }
        }
        public ulong UnicastTrBase { 
            get { return unicastTrBase; }
        }
        /// <summary>
        /// Appends straight to the inherited child list. Unlike the parent-taking constructor, it
        /// sets no parent on mo and does not check for duplicates, so adding the same object twice
        /// stores it twice.
        /// </summary>
        public void AddChild(ManagedObject mo) {
        	child.Add(mo);
        }
        /// <summary>
        /// Uses the same element name that LoadFromXml's caller and the AciMoMeta XML name use, so
        /// output from this overload can be read back into this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptIngrUnkPkts1w", option);
        }
        /// <summary>
        /// Writes the start element, then the attributes, then the children, then the end element.
        /// That order is required because XmlWriter throws if an attribute is written after child
        /// content has begun.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option and a clean object, nothing at all is written, not even an
            // empty element, and the children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on the All option. With Dirty on a dirty object, or with
            // any other option value, the output is a bare element containing only the children's
            // output. The attributes come out in alphabetical order of their XML names.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert formats with invariant culture and XML Schema forms, so the text does
                // not depend on the machine's locale, and LoadFromXml's matching XmlConvert.To*
                // calls parse it back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if ((option == WriteXmlOption.All)) {
                // dn and status come from the base class. They are written here in alphabetical
                // position among this class's own attributes.
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, rn is derived by removing dn's prefix up to its
                // last slash that lies outside square brackets. The balancing group d counts open
                // brackets, and (?(d)(?!)) rejects a match with any left open. For example, dn
                // "a/b-[x/y]/c" gives "c", and the slash inside [x/y] is not treated as a
                // separator.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(unclassifiedAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedBase", XmlConvert.ToString(unclassifiedBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(unclassifiedCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedLast", XmlConvert.ToString(unclassifiedLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(unclassifiedMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(unclassifiedMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(unclassifiedPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(unclassifiedRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(unclassifiedSpct));
            }
            if ((option == WriteXmlOption.All)) {
                // The Thr strings are written unchanged, without checking them against the pattern
                // in UnclassifiedThrMeta.
                w.WriteAttributeString("unclassifiedThr", unclassifiedThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(unclassifiedTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedTrBase", XmlConvert.ToString(unclassifiedTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
            }

            // Children receive the same option, so with Dirty each child decides for itself
            // whether to appear, even when this element wrote no attributes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects r to be positioned on this object's start element. On return after a non-empty
        /// element, r sits on that element's end tag, so the caller's loop can continue from there.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute loop. Once the reader moves onto an attribute,
            // IsEmptyElement reports false, and a self-closing element would then be read past its
            // end.
            bool empty = r.IsEmptyElement;
                       
            // The handle is stored before any children are created and is passed down to each of
            // them, so a whole loaded tree shares one handle, which may be null.
            SetHandle(Acihandle);


            // Each attribute is handled inside its own try, so one bad value does not stop the
            // remaining attributes from loading.
            while (r.MoveToNextAttribute()) {
            try {
                // The switch matches exact, case-sensitive attribute names. Any name not listed
                // falls to the default branch.
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // For example, cnt="70000" throws an OverflowException here. The catch
                        // then stores "70000" in xtraProperty and leaves cnt at its previous
                        // value.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // dn is taken as given. The rn case below relies on it having been read
                        // already.
                        this.dn = r.Value;
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // An empty rn is derived from dn only when the dn attribute came earlier
                        // in the element. If rn comes first, dn is still unset and the empty value
                        // is kept. WriteXml applies the same derivation again on output.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "unclassifiedAvg":
                        this.unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedBase":
                        this.unclassifiedBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedCum":
                        this.unclassifiedCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedLast":
                        this.unclassifiedLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedMax":
                        this.unclassifiedMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedMin":
                        this.unclassifiedMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedPer":
                        this.unclassifiedPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedRate":
                        this.unclassifiedRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unclassifiedSpct":
                        this.unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unclassifiedThr":
                        this.unclassifiedThr = r.Value;
                        break;
                    case "unclassifiedTr":
                        // Accepts negative values, unlike the unsigned conversions used for the
                        // neighbouring fields.
                        this.unclassifiedTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "unclassifiedTrBase":
                        this.unclassifiedTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastAvg":
                        this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastBase":
                        this.unicastBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum":
                        this.unicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastLast":
                        this.unicastLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMax":
                        this.unicastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMin":
                        this.unicastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastPer":
                        this.unicastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastRate":
                        this.unicastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastSpct":
                        this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastThr":
                        this.unicastThr = r.Value;
                        break;
                    case "unicastTr":
                        this.unicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "unicastTrBase":
                        this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    default:
                        // Keeps any unrecognised attribute under the key produced by
                        // Utils.FirstCharUpper. If Add throws, for instance because the key is
                        // already present, the catch below stores the value through the indexer
                        // instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }catch {
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }}
// A self-closing element has no children and no end tag, so reading further would consume the
// parent's following nodes.
if (empty) return;
            // Each Read moves past the attributes into this element's content. Text, whitespace
            // and comments are skipped, and only element nodes become children.
            while (r.Read()) {
                // The first end tag met here is this element's own, because each child's
                // LoadFromXml consumes its subtree through its end tag before control returns to
                // this loop.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child's type is chosen from the element name alone. It is added to the list
                // before it loads, so it stays in child even if its own LoadFromXml throws partway
                // through.
                AciBase acibase = ClassFactory.CreateObject(r.Name);
                child.Add(acibase);
                acibase.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the fixed text "None" whatever the object's state. String.Format with no
        /// placeholders returns the format string unchanged.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

        /// <summary>
        /// AccessPrivilege is a separate mutable array from the "admin" list passed to Meta below,
        /// so changing one does not change the other. CntMeta, like every property meta here, uses
        /// Version102j and the range "0-4294967295".
        /// </summary>
        public static string[] AccessPrivilege = { "admin" }; public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        /// <summary>
        /// DnMeta and RnMeta are the only property metas that pass 0 and 256 in the two arguments
        /// that every other meta leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        /// <summary>
        /// The pattern accepts timestamps of the form 2000-01-31T23:59:59 with optional three-digit
        /// fractional seconds and an optional offset that must start with '+'. ModTsMeta is the
        /// only meta with a non-empty value list, "defaultValue" and "never", which the pattern
        /// itself would not match.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295"  })
                {
                };
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but lists no named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        /// <summary>
        /// StatusMeta is the only property meta marked ReadWrite. Its pattern allows up to three
        /// comma-separated names from created, modified and deleted, for example
        /// "created,modified". Nothing in this class checks status against it.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnclassifiedBaseMeta = new AciPropertyMeta("UnclassifiedBase", "unclassifiedBase", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnclassifiedLastMeta = new AciPropertyMeta("UnclassifiedLast", "unclassifiedLast", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        /// <summary>
        /// The pattern allows a comma-separated list drawn from the listed names: up to 57 names
        /// with trailing commas, followed by at most one final name. The unicast meta below repeats
        /// exactly the same list.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        /// <summary>
        /// Declared as long, matching the signed ToInt64 parsing used for the Tr fields.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnclassifiedTrBaseMeta = new AciPropertyMeta("UnclassifiedTrBase", "unclassifiedTrBase", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  })
                {
                };

        /// <summary>
        /// Ties the class name, its XML element name and a third name together with the "admin"
        /// privilege and the OutputOnly access type. The property array lists the 32 metas in the
        /// same alphabetical order that WriteXml uses, and childAction is absent because it has no
        /// meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkPkts1w", "eqptIngrUnkPkts1w", "CDeqptIngrUnkPkts1w",
                            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {  "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedBaseMeta, UnclassifiedCumMeta, UnclassifiedLastMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnclassifiedTrBaseMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta })
                    {
                    }; }
}
