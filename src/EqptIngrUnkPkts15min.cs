/*
 * Holds one snapshot of statistics read from XML. The snapshot has a count, a collection offset,
 * three date-time strings, and two parallel families of values, unclassified and unicast. Each
 * family has the same twelve members: avg, base, cum, last, max, min, per, rate, spct, thr, tr and
 * trBase. LoadFromXml is the only code here that assigns these fields: it converts each known
 * attribute with XmlConvert, diverts unknown or unparsable attributes into xtraProperty, then
 * builds nested objects through ClassFactory. WriteXml does the reverse, writing every field as an
 * attribute when the option is All and then handing nested objects to childWriteXml, while the
 * static meta region describes each property's XML name, type, access and pattern.
 */
using System;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Every value is exposed through a get-only property, so callers can read it but can change it
    /// only by loading XML again; Meta below marks the whole object OutputOnly.
    /// </summary>
    public class EqptIngrUnkPkts15min : ManagedObject {
        /// <summary>
        /// Leaves the object without a parent; numeric fields stay 0 and string fields stay null
        /// until LoadFromXml runs.
        /// </summary>
        public EqptIngrUnkPkts15min() {
        }

        /// <summary>
        /// Links the new object to its parent in both directions: it records pMo as the parent,
        /// then registers itself with pMo. A null pMo cannot work here, since AddManagedObject is
        /// called on it.
        /// </summary>
        public EqptIngrUnkPkts15min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            // Registration comes after the parent is recorded, so the parent link is already set
            // when pMo receives this object.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0, which is 15 (binary 1111). This sets the low four
        /// bits and clears any other bits the mask held before, rather than OR-ing them in.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Protected internal, unlike the other getters, so only derived types and this assembly
        /// can read it; WriteXml still writes it out as the childAction attribute under the All
        /// option.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Held as a 16-bit unsigned value, so an attribute such as "70000" fails
        /// XmlConvert.ToUInt16. The raw text then goes to xtraProperty and this property keeps its
        /// earlier value.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        /// <summary>
        /// Thirty-two-bit unsigned; like every numeric property here it reads 0 until LoadFromXml
        /// meets the matching attribute.
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Kept as the raw attribute string. ModTsMeta carries a date-time pattern for it, but
        /// nothing in this class parses or checks the value.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

        /// <summary>
        /// Stored exactly as received, like RepIntvEnd, so comparing or ordering the two means
        /// parsing both first.
        /// </summary>
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// First member of the unclassified family. Its ulong members are parsed with
        /// XmlConvert.ToUInt64, so negative or fractional text such as "-1" or "2.5" fails and
        /// lands in xtraProperty instead.
        /// </summary>
        public ulong UnclassifiedAvg {
            get {
                return this.unclassifiedAvg;
            }
        }

        public ulong UnclassifiedBase {
            get {
                return this.unclassifiedBase;
            }
        }

        public ulong UnclassifiedCum {
            get {
                return this.unclassifiedCum;
            }
        }

        public ulong UnclassifiedLast {
            get {
                return this.unclassifiedLast;
            }
        }

        public ulong UnclassifiedMax {
            get {
                return this.unclassifiedMax;
            }
        }

        public ulong UnclassifiedMin {
            get {
                return this.unclassifiedMin;
            }
        }

        public ulong UnclassifiedPer {
            get {
                return this.unclassifiedPer;
            }
        }

        public double UnclassifiedRate {
            get {
                return this.unclassifiedRate;
            }
        }

        /// <summary>
        /// A ushort like Cnt, so a value above 65535 is diverted to xtraProperty rather than
        /// loaded.
        /// </summary>
        public ushort UnclassifiedSpct {
            get {
                return this.unclassifiedSpct;
            }
        }

        /// <summary>
        /// Kept as a string. UnclassifiedThrMeta allows a comma-separated list of flag names such
        /// as "avgCrit,maxWarn", but this class never checks the value against that list.
        /// </summary>
        public string UnclassifiedThr {
            get {
                return this.unclassifiedThr;
            }
        }

        /// <summary>
        /// Signed 64-bit, unlike its ulong neighbours, so "-3" loads here but would fail for
        /// UnclassifiedTrBase.
        /// </summary>
        public long UnclassifiedTr {
            get {
                return this.unclassifiedTr;
            }
        }

        public ulong UnclassifiedTrBase {
            get {
                return this.unclassifiedTrBase;
            }
        }

        /// <summary>
        /// Starts the unicast family, which mirrors the unclassified one member for member in type,
        /// parsing and XML order.
        /// </summary>
        public ulong UnicastAvg {
            get {
                return this.unicastAvg;
            }
        }

        public ulong UnicastBase {
            get {
                return this.unicastBase;
            }
        }

        public ulong UnicastCum {
            get {
                return this.unicastCum;
            }
        }

        public ulong UnicastLast {
            get {
                return this.unicastLast;
            }
        }

        public ulong UnicastMax {
            get {
                return this.unicastMax;
            }
        }

        public ulong UnicastMin {
            get {
                return this.unicastMin;
            }
        }

        public ulong UnicastPer {
            get {
                return this.unicastPer;
            }
        }

        public double UnicastRate {
            get {
                return this.unicastRate;
            }
        }

        public ushort UnicastSpct {
            get {
                return this.unicastSpct;
            }
        }

        public string UnicastThr {
            get {
                return this.unicastThr;
            }
        }

        /// <summary>
        /// Signed like UnclassifiedTr, so negative values round-trip through LoadFromXml and
        /// WriteXml.
        /// </summary>
        public long UnicastTr {
            get {
                return this.unicastTr;
            }
        }

        public ulong UnicastTrBase {
            get {
                return this.unicastTrBase;
            }
        }

        /// <summary>
        /// Appends mo straight to the child collection. Unlike the parent-taking constructor, it
        /// calls neither SetParentManagedObject nor AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes under the fixed element name eqptIngrUnkPkts15min, the same XML name given in
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "eqptIngrUnkPkts15min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all. It returns before
            // childWriteXml, so none of its nested objects are written either, whatever their own
            // state.
            if ((option == WriteXmlOption.Dirty) && !(this.IsDirty())) {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute below is guarded by the same All test, so any other option writes a
            // start tag with no attributes and only the nested objects inside. Under All, the
            // attributes come out in a fixed order with dn ahead of rn.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) {
                // XmlConvert writes culture-invariant text, the same form LoadFromXml reads back
                // with XmlConvert.ToUInt16, so a write followed by a load keeps the value.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            if (option == WriteXmlOption.All) {
                // Falls back to a value derived from dn when rn is empty. The pattern uses
                // balancing groups: d goes up at each '[' and down at each ']', and (?(d)(?!))
                // rejects a slash while d is nonzero, so only a slash outside brackets can end the
                // match. Matching is greedy and stops at the last such slash, so "a/b[x/y]" gives
                // "b[x/y]" and "a/b[x/y]/c" gives "c". A dn with no slash outside brackets does
                // not match and comes back unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }

            if (option == WriteXmlOption.All) {
                // status is not declared in this class and is written as stored, without checking
                // it against StatusMeta's pattern.
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(this.unclassifiedAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedBase", XmlConvert.ToString(this.unclassifiedBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(this.unclassifiedCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedLast", XmlConvert.ToString(this.unclassifiedLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(this.unclassifiedMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(this.unclassifiedMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(this.unclassifiedPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(this.unclassifiedRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(this.unclassifiedSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedThr", this.unclassifiedThr);
            }

            if (option == WriteXmlOption.All) {
                // Written as a signed value, so a negative number survives the round trip.
                w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(this.unclassifiedTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedTrBase", XmlConvert.ToString(this.unclassifiedTrBase));
            }

            if (option == WriteXmlOption.All) {
                // The unicast attributes follow the unclassified ones in the same member order,
                // which is also the order of the property list in Meta.
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }

            if (option == WriteXmlOption.All) {
                // Last attribute; any attribute added later must still be written before
                // childWriteXml, because XmlWriter accepts no attributes once content has started.
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
            }

            // Nested objects go inside this element after all attributes, and the same option is
            // passed down to them.
            this.childWriteXml(w, option);
            // Closes the element opened above; when there are no nested objects, XmlWriter may
            // write it as a self-closing tag.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement reports false. Checking later would treat a self-closing element as
            // if it had content.
            var c = r.IsEmptyElement;
            // The handle is stored before parsing, and the same handle is passed to every nested
            // object below, even when it is null.
            this.SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so one bad value does not stop the
            // remaining attributes from loading.
            while (r.MoveToNextAttribute()) {
                try {
                    // The match is on the exact, case-sensitive attribute name, so "Cnt" instead
                    // of "cnt" falls to the default branch.
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lastCollOffset":
                        // XmlConvert.ToUInt32 rejects negative text and values above 4294967295;
                        // such values end up in xtraProperty.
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
                        // When rn is empty but dn is already known, rn is taken as the last
                        // segment of dn. The pattern removes everything up to the final slash, so
                        // "a/b/c" gives "c". This only works if the dn attribute arrives before
                        // rn; WriteXml emits dn first, so its own output satisfies that.
                        this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "status":
                        // Stored as received; StatusMeta's pattern of comma-separated created,
                        // modified and deleted is not applied here.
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
                        // Invariant-culture parse that also accepts the XML forms "INF", "-INF"
                        // and "NaN".
                        this.unclassifiedRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unclassifiedSpct":
                        this.unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unclassifiedThr":
                        this.unclassifiedThr = r.Value;
                        break;
                    case "unclassifiedTr":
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
                        // Same invariant double parse as unclassifiedRate.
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
                        // Unrecognised attributes are kept rather than dropped, keyed by
                        // Utils.FirstCharUpper of the attribute name.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception) {
                    // Any exception from a conversion or from the Add above lands here. The raw
                    // text is stored under the same key by assignment, which replaces any earlier
                    // entry, and the typed field keeps whatever value it had before, since a
                    // failed conversion never reaches the assignment.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content and no end tag, so reading on would consume the
            // following sibling's nodes as if they were children. In this case the reader is left
            // on the last attribute.
            if (c) {
                return;
            }

            // Relies on each nested object's LoadFromXml consuming through its own end tag, as
            // this method does for non-empty elements. That way, the first EndElement seen at this
            // level is this element's own closing tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name alone picks the concrete type, and the cast assumes the factory
                // returns an AciBase.
                var o = ((AciBase) (ClassFactory.CreateObject(r.Name)));
                // The child is added before it loads, so it stays in the collection even if its
                // own loading throws.
                this.child.Add(o);
                // The reader is handed over positioned on the child's start tag, and the loop
                // carries on from wherever the child leaves it.
                o.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal "None" whatever the object's state, because String.Format leaves a
        /// format string without placeholders unchanged.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

        #region Meta Information

        /// <exclude/> Access privileges for this <see cref="EqptIngrUnkPkts15min"/> 
        /// object.
        public static string[] AccessPrivilege = {"admin"};

        /// <exclude/> Meta-information for the <see cref="Cnt"/> property.
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="Dn"/> property.
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="LastCollOffset"/> property.
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="ModTs"/> property.
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, 
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="RepIntvEnd"/> property.
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, 
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="RepIntvStart"/> property.
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, 
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="Rn"/> property.
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="Status"/> property.
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite, null, null, 
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnclassifiedAvg"/> property.
        public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta(
            "UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnclassifiedBase"/> property.
        public static readonly AciPropertyMeta UnclassifiedBaseMeta = new AciPropertyMeta(
            "UnclassifiedBase", "unclassifiedBase", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnclassifiedCum"/> property.
        public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta(
            "UnclassifiedCum", "unclassifiedCum", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnclassifiedLast"/> property.
        public static readonly AciPropertyMeta UnclassifiedLastMeta = new AciPropertyMeta(
            "UnclassifiedLast", "unclassifiedLast", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnclassifiedMax"/> property.
        public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta(
            "UnclassifiedMax", "unclassifiedMax", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnclassifiedMin"/> property.
        public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta(
            "UnclassifiedMin", "unclassifiedMin", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnclassifiedPer"/> property.
        public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta(
            "UnclassifiedPer", "unclassifiedPer", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnclassifiedRate"/> property.
        public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta(
            "UnclassifiedRate", "unclassifiedRate", typeof(double), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnclassifiedSpct"/> property.
        public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta(
            "UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnclassifiedThr"/> property.
        public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta(
            "UnclassifiedThr", "unclassifiedThr", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, 
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnclassifiedTr"/> property.
        public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta(
            "UnclassifiedTr", "unclassifiedTr", typeof(long), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnclassifiedTrBase"/> property.
        public static readonly AciPropertyMeta UnclassifiedTrBaseMeta = new AciPropertyMeta(
            "UnclassifiedTrBase", "unclassifiedTrBase", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnicastAvg"/> property.
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta(
            "UnicastAvg", "unicastAvg", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnicastBase"/> property.
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta(
            "UnicastBase", "unicastBase", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnicastCum"/> property.
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta(
            "UnicastCum", "unicastCum", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnicastLast"/> property.
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta(
            "UnicastLast", "unicastLast", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnicastMax"/> property.
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta(
            "UnicastMax", "unicastMax", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnicastMin"/> property.
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta(
            "UnicastMin", "unicastMin", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnicastPer"/> property.
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta(
            "UnicastPer", "unicastPer", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnicastRate"/> property.
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta(
            "UnicastRate", "unicastRate", typeof(double), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnicastSpct"/> property.
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta(
            "UnicastSpct", "unicastSpct", typeof(ushort), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnicastThr"/> property.
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta(
            "UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, 
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnicastTr"/> property.
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta(
            "UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="UnicastTrBase"/> property.
        public static readonly AciPropertyMeta UnicastTrBaseMeta = 
            new AciPropertyMeta(
            "UnicastTrBase", "unicastTrBase", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[]{}, new string[]{"0-4294967295"}
        );

        /// <exclude/> Meta-information for the <see cref="EqptIngrUnkPkts15min"/> 
        /// managed object.
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "EqptIngrUnkPkts15min", "eqptIngrUnkPkts15min", "CDeqptIngrUnkPkts15min", 
            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
            new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{
                    EqptIngrUnkPkts15min.CntMeta,
                    EqptIngrUnkPkts15min.DnMeta,
                    EqptIngrUnkPkts15min.LastCollOffsetMeta,
                    EqptIngrUnkPkts15min.ModTsMeta,
                    EqptIngrUnkPkts15min.RepIntvEndMeta,
                    EqptIngrUnkPkts15min.RepIntvStartMeta,
                    EqptIngrUnkPkts15min.RnMeta,
                    EqptIngrUnkPkts15min.StatusMeta,
                    EqptIngrUnkPkts15min.UnclassifiedAvgMeta,
                    EqptIngrUnkPkts15min.UnclassifiedBaseMeta,
                    EqptIngrUnkPkts15min.UnclassifiedCumMeta,
                    EqptIngrUnkPkts15min.UnclassifiedLastMeta,
                    EqptIngrUnkPkts15min.UnclassifiedMaxMeta,
                    EqptIngrUnkPkts15min.UnclassifiedMinMeta,
                    EqptIngrUnkPkts15min.UnclassifiedPerMeta,
                    EqptIngrUnkPkts15min.UnclassifiedRateMeta,
                    EqptIngrUnkPkts15min.UnclassifiedSpctMeta,
                    EqptIngrUnkPkts15min.UnclassifiedThrMeta,
                    EqptIngrUnkPkts15min.UnclassifiedTrMeta,
                    EqptIngrUnkPkts15min.UnclassifiedTrBaseMeta,
                    EqptIngrUnkPkts15min.UnicastAvgMeta,
                    EqptIngrUnkPkts15min.UnicastBaseMeta,
                    EqptIngrUnkPkts15min.UnicastCumMeta,
                    EqptIngrUnkPkts15min.UnicastLastMeta,
                    EqptIngrUnkPkts15min.UnicastMaxMeta,
                    EqptIngrUnkPkts15min.UnicastMinMeta,
                    EqptIngrUnkPkts15min.UnicastPerMeta,
                    EqptIngrUnkPkts15min.UnicastRateMeta,
                    EqptIngrUnkPkts15min.UnicastSpctMeta,
                    EqptIngrUnkPkts15min.UnicastThrMeta,
                    EqptIngrUnkPkts15min.UnicastTrMeta,
                    EqptIngrUnkPkts15min.UnicastTrBaseMeta
            });

        #endregion

        #region Property Implementation
        /// <summary>
        /// Backing fields for the get-only properties. Only LoadFromXml assigns them, so until it
        /// runs numbers are 0 and strings are null.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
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
        /// Binary 1111; MarkDirty copies it into dirtyMask0, and nothing else in this class reads
        /// it.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        #endregion
    }
}
