/*
 * Models one XML element named eqptIngrPktsHist15min as a managed object that holds three parallel
 * groups of counters (flood, multicast and unicast), each with the same nine numeric and string
 * fields, plus a few shared fields. LoadFromXml fills those fields from the element's attributes
 * and then builds child objects from nested elements through ClassFactory. WriteXml emits the same
 * attributes and then hands off to the children, so loading and writing round-trip one subtree.
 * The fields are private and set only inside LoadFromXml, so an instance holds type defaults until
 * it is loaded. Static AciPropertyMeta and AciMoMeta objects describe each property's XML name,
 * CLR type, access kind and, for some strings, an allowed pattern.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Members such as dn, rn, status, child, xtraProperty and dirtyMask0 are not declared in this
    /// class and come from the ManagedObject chain; the XML methods read and write them alongside
    /// the fields below.
    /// </summary>
    public class EqptIngrPktsHist15min : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) and attaches no parent,
        /// so the object stays detached until a caller adds it somewhere or LoadFromXml fills it.
        /// </summary>
        public EqptIngrPktsHist15min() { }

        /// <summary>
        /// Attaches the new object under pMo in two steps: first the object records its parent,
        /// then the parent registers the object as a child.
        /// </summary>
        public EqptIngrPktsHist15min(ManagedObject pMo)
        {
            // The parent link is set before the parent registers this object, so any work
            // AddManagedObject does with the child already sees its parent set.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region Fields
        /// <summary>
        /// Read and written only as a raw XML attribute, and exposed through a protected internal
        /// property rather than a public one.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value above 65535, such as "70000", throws inside
        /// LoadFromXml; cnt then keeps its old value and the raw text goes to xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The five ulong flood fields are parsed with ToUInt64 and written back with
        /// XmlConvert.ToString, so negative or non-integer text is rejected on load rather than
        /// stored.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// Kept as raw text; nothing here checks it against the pattern held in FloodThrMeta.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// The one signed field in each group (long), so unlike the ulong counters it accepts
        /// negative values on load.
        /// </summary>
        private long floodTr;
        /// <summary>
        /// The naming value of the object: MakeRn builds the relative name from it, and IndexMeta
        /// marks it with AccessType.Naming.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// Like repIntvEnd and repIntvStart, stored as the text received, not parsed into a date
        /// type; the timestamp patterns exist only in the meta objects.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The multicast group has the same nine field types as the flood group, in the same order,
        /// and is parsed and written the same way.
        /// </summary>
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unicast group has the same nine field types again, so a change to how one group is
        /// parsed or written usually has to be repeated for all three.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// The mask MarkDirty assigns to dirtyMask0; 15 sets the four lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion

        #region Write methods
        /// <summary>
        /// Assigns the mask outright rather than OR-ing it in, so whatever dirtyMask0 held before
        /// is replaced with exactly these bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = EqptIngrPktsHist15min.FLD_MASK0;
        }
        #endregion

        #region Read-only Properties
        /// <summary>
        /// All properties in this region only return the backing field and have no setters, so from
        /// outside the object its values change only through LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ulong FloodAvg { get { return floodAvg; } }
        public ulong FloodCum { get { return floodCum; } }
        public ulong FloodMax { get { return floodMax; } }
        public ulong FloodMin { get { return floodMin; } }
        public ulong FloodPer { get { return floodPer; } }
        public double FloodRate { get { return floodRate; } }
        public ushort FloodSpct { get { return floodSpct; } }
        public string FloodThr { get { return floodThr; } }
        public long FloodTr { get { return floodTr; } }
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public ulong MulticastAvg { get { return multicastAvg; } }
        public ulong MulticastCum { get { return multicastCum; } }
        public ulong MulticastMax { get { return multicastMax; } }
        public ulong MulticastMin { get { return multicastMin; } }
        public ulong MulticastPer { get { return multicastPer; } }
        public double MulticastRate { get { return multicastRate; } }
        public ushort MulticastSpct { get { return multicastSpct; } }
        public string MulticastThr { get { return multicastThr; } }
        public long MulticastTr { get { return multicastTr; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong UnicastAvg { get { return unicastAvg; } }
        public ulong UnicastCum { get { return unicastCum; } }
        public ulong UnicastMax { get { return unicastMax; } }
        public ulong UnicastMin { get { return unicastMin; } }
        public ulong UnicastPer { get { return unicastPer; } }
        public double UnicastRate { get { return unicastRate; } }
        public ushort UnicastSpct { get { return unicastSpct; } }
        public string UnicastThr { get { return unicastThr; } }
        public long UnicastTr { get { return unicastTr; } }
        #endregion

        #region Child Management Methods and Properties
        /// <summary>
        /// Casts to AciBase before adding, so passing a ManagedObject that does not derive from
        /// AciBase throws InvalidCastException instead of adding it.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
        #endregion

        #region Write XML
        /// <summary>
        /// Supplies the element name eqptIngrPktsHist15min and defers to the overload below; other
        /// overloads can pass a different local name for the same content.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptIngrPktsHist15min", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty, a clean object writes nothing and a dirty one writes an
        /// element with no attributes but with its children. Only WriteXmlOption.All writes the
        /// attributes, so any other option value also yields an element with no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning here skips the whole subtree, so children of a clean object are not
            // written even if they are dirty themselves.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);

            // The attributes go out in alphabetical order by XML name, with the members dn, rn and
            // status merged into that order.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct)); }
            // string.Format with a null argument gives an empty string, so a field that was never
            // loaded is written as an empty attribute value.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("floodThr", string.Format("{0}",this.floodThr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("index", XmlConvert.ToString(this.index)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", string.Format("{0}",this.modTs)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastThr", string.Format("{0}",this.multicastThr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", string.Format("{0}",this.repIntvEnd)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", string.Format("{0}",this.repIntvStart)); }
            // If rn is empty but dn is set, the regex strips from dn everything up to and
            // including the last '/' that lies outside square brackets. The balancing group d
            // counts open brackets, and the (?(d)(?!)) test forbids a '/' that is still inside
            // one. For "top/pod-1/HDeqptIngrPkts15min-3" this gives "HDeqptIngrPkts15min-3"; for
            // "a/ap-[x/y]" it gives "ap-[x/y]", because the inner '/' is at depth 1.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            // Written as-is; the access kind in StatusMeta is ReadWrite, unlike the other property
            // metas here, which are ReadOnly or Naming.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastThr", string.Format("{0}",this.unicastThr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr)); }

            // The children are written only after every attribute, because an XmlWriter rejects
            // attributes once element content has started. The option passes on unchanged, so a
            // Dirty write filters each child the same way.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        #endregion

        #region Read XML

        /// <summary>
        /// Walks the attributes of the current element, then reads its nested elements as children.
        /// Each unknown attribute, and each known one whose value fails to parse, lands in
        /// xtraProperty, so one bad value does not stop the load.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute node IsEmptyElement reports false, and an empty element would then be read
            // past its end.
            bool wasEmpty = r.IsEmptyElement;
            // The handle is set on this object and also passed to each child's LoadFromXml below,
            // so the whole loaded subtree shares it.
            SetHandle(Acihandle);
            // Attributes are visited in document order; this matters for rn, which depends on dn
            // having been read already.
            while (r.MoveToNextAttribute())
            {
                // The try wraps one attribute at a time, so an exception from a single XmlConvert
                // call affects only that attribute's field.
                try
                {
                    switch (r.Name)
                    {
                    case "childAction":
                        {
                            childAction = r.Value;
                            break;
                        }
                    case "cnt":
                        {
                            // A failed parse leaves the field with its previous value, since the
                            // assignment never runs; the catch below records the raw text.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                    case "dn":
                        {
                            // Stored before rn only when the dn attribute comes earlier in the
                            // element; the rn case below reads this field.
                            dn = r.Value;
                            break;
                        }
                    case "floodAvg":
                        {
                            floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                    case "floodCum":
                        {
                            floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                    case "floodMax":
                        {
                            floodMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                    case "floodMin":
                        {
                            floodMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                    case "floodPer":
                        {
                            floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                    case "floodRate":
                        {
                            floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                    case "floodSpct":
                        {
                            floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                    case "floodThr":
                        {
                            // Any text is accepted here, including values that FloodThrMeta's
                            // pattern would not match.
                            floodThr = r.Value;
                            break;
                        }
                    case "floodTr":
                        {
                            // Parsed as a signed 64-bit value, so "-5" loads here, where the same
                            // text in a ulong field would throw.
                            floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                    case "index":
                        {
                            // For example, index="3" loads as 3, and MakeRn then returns
                            // "HDeqptIngrPkts15min-3".
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                    case "lastCollOffset":
                        {
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                    case "modTs":
                        {
                            modTs = r.Value;
                            break;
                        }
                    case "multicastAvg":
                        {
                            multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                    case "multicastCum":
                        {
                            multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                    case "multicastMax":
                        {
                            multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                    case "multicastMin":
                        {
                            multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                    case "multicastPer":
                        {
                            multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                    case "multicastRate":
                        {
                            multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                    case "multicastSpct":
                        {
                            multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                    case "multicastThr":
                        {
                            multicastThr = r.Value;
                            break;
                        }
                    case "multicastTr":
                        {
                            multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                    case "repIntvEnd":
                        {
                            repIntvEnd = r.Value;
                            break;
                        }
                    case "repIntvStart":
                        {
                            repIntvStart = r.Value;
                            break;
                        }
                    case "rn":
                        {
                            // An empty rn attribute is replaced by the last top-level segment of
                            // dn, as in WriteXml, but only if dn was already set. If rn comes
                            // before dn in the element, dn may still be unset and rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                    case "status":
                        {
                            status = r.Value;
                            break;
                        }
                    case "unicastAvg":
                        {
                            unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                    case "unicastCum":
                        {
                            unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                    case "unicastMax":
                        {
                            unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                    case "unicastMin":
                        {
                            unicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                    case "unicastPer":
                        {
                            unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                    case "unicastRate":
                        {
                            unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                    case "unicastSpct":
                        {
                            unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                    case "unicastThr":
                        {
                            unicastThr = r.Value;
                            break;
                        }
                    case "unicastTr":
                        {
                            unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        default:
                        {
                            // Attributes not modeled by a field are kept under the key that
                            // Utils.FirstCharUpper produces from the attribute name, with the raw
                            // value, so WriteXml does not emit them through the field list above.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch
                {
                    // Uses the indexer rather than Add, so the raw value is stored even if the
                    // same key is already present.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An element written as a self-closing tag has no children and no end tag to wait for,
            // so reading more here would consume the parent's following nodes.
            if (wasEmpty) { return; }
            // Each child's LoadFromXml consumes its own subtree up to its end tag, so the first
            // EndElement seen at this level is this element's own.
            while (r.Read())
            {
                // Returns with the reader on this element's end tag, which lets the caller's next
                // Read move past it.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                // Text, whitespace, comments and similar nodes between children are skipped; only
                // elements become children.
                if (r.NodeType != XmlNodeType.Element) { continue; }

                // The element name selects the class through ClassFactory, and the result is cast
                // to AciBase, so a name that maps to something else throws here and, with no
                // catch, stops the load.
                AciBase cChild = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it is already in the collection even
                // if its own load then throws.
                child.Add(cChild);
                cChild.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region Rn generation methods
        /// <summary>
        /// Builds the relative name from index alone, matching the "HDeqptIngrPkts15min-{index}"
        /// pattern in Meta; index 0 gives "HDeqptIngrPkts15min-0".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptIngrPkts15min-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the literal text "None", whatever the object's fields hold.
        /// </summary>
        public string MakePDn() { return string.Format("None"); }
        #endregion
        /// <summary>
        /// A public, mutable static array with the same single entry as the privilege list passed
        /// to Meta below; changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        #region META
        /// <summary>
        /// Each meta records the property name, the XML attribute name, the CLR type,
        /// _VersionMeta.Version102j and an access kind, followed by optional values, a pattern for
        /// some strings, a list of extra values and a range list, which is "0-4294967295"
        /// throughout.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// The pattern allows a comma-separated list of the listed threshold names: up to 57 names
        /// each followed by a comma, then an optional last name, so at most 58 entries.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// The only property meta with AccessType.Naming, matching index being the value MakeRn
        /// builds the relative name from.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// The pattern describes a timestamp of the form yyyy-MM-ddTHH:mm:ss with optional
        /// three-digit milliseconds and an optional +hh:mm offset. This meta alone also lists
        /// "defaultValue" and "never" in its extra-values array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// It uses the same timestamp pattern as ModTsMeta but with an empty extra-values array;
        /// RepIntvStartMeta below is identical apart from its names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// It is described with the same 0 and 256 uint arguments as DnMeta; at runtime rn may come
        /// from the attribute or be derived from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// The pattern allows up to three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// It ties the class name, the XML element name and the relative-name pattern to the
        /// version, OutputOnly access, the admin privilege and every property meta above, listed in
        /// alphabetical order like the attributes in WriteXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrPktsHist15min", "eqptIngrPktsHist15min", "HDeqptIngrPkts15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });
        #endregion
    }
}
