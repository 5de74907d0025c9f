/*
 * Models one managed object whose attributes form three parallel groups (flood, multicast,
 * unicast) plus bookkeeping values such as cnt, index, modTs and the interval bounds, and converts
 * it to and from XML. LoadFromXml walks the element's attributes into private fields. It keeps any
 * value it cannot match or parse in xtraProperty, then builds one child object per nested element
 * through ClassFactory and loads each with the same handle. WriteXml emits the same attributes in
 * alphabetical order and then writes the children through childWriteXml. The getters only read the
 * fields, so within this class loading is the sole way values change. Static AciPropertyMeta
 * fields describe each attribute and are collected into Meta, whose relative-name template matches
 * what MakeRn builds from index.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Attributes live in private fields behind getter-only properties, while dn, rn and status are
    /// not declared here and are used as inherited members. index is the only property whose meta
    /// is AccessType.Naming, and MakeRn builds the relative name from it alone.
    /// </summary>
    public class EqptIngrPktsHist1h : ManagedObject
    {
        /// <summary>
        /// Creates a detached instance with no parent. Every field keeps its default, zero for
        /// numbers and null for strings, until LoadFromXml fills it.
        /// </summary>
        public EqptIngrPktsHist1h() :
            base()
        {
        }

        /// <summary>
        /// Links the new object both ways: it records pMo as its parent, then adds itself to pMo.
        /// pMo must not be null, because the second call dereferences it. The order means this
        /// object already knows its parent at the moment pMo receives it.
        /// </summary>
        public EqptIngrPktsHist1h(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // if any props changed, set all field _mask to dirty
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0 ; } 

        /// <summary>
        /// Unlike the other getters, this one is visible only to derived classes and the same
        /// assembly. Like them it has no setter, so its value comes from the childAction attribute
        /// read in LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get {  return this.childAction ; } }
        /// <summary>
        /// Each getter returns its backing field unchanged. Because none has a setter, a field
        /// whose attribute was absent or failed to parse keeps its earlier value, which is zero or
        /// null on a fresh object.
        /// </summary>
        public ushort Cnt { get {  return this.cnt ; } }
        /// <summary>
        /// The flood, multicast and unicast groups repeat the same nine suffixes with the same
        /// types: Avg, Cum, Max, Min and Per are ulong, Rate is double, Spct is ushort, Thr is
        /// string and Tr is long. Changing a type means changing the field, the XmlConvert parse
        /// call, the write line and the matching meta together, or loading and writing will
        /// disagree.
        /// </summary>
        public ulong FloodAvg { get {  return this.floodAvg ; } }
        public ulong FloodCum { get {  return this.floodCum ; } }
        public ulong FloodMax { get {  return this.floodMax ; } }
        public ulong FloodMin { get {  return this.floodMin ; } }
        public ulong FloodPer { get {  return this.floodPer ; } }
        public double FloodRate { get {  return this.floodRate ; } }
        public ushort FloodSpct { get {  return this.floodSpct ; } }
        public string FloodThr { get {  return this.floodThr ; } }
        public long FloodTr { get {  return this.floodTr ; } }
        /// <summary>
        /// index is the naming value: MakeRn formats it into the relative name, so index 12 gives
        /// HDeqptIngrPkts1h-12. As a ushort it holds 0 to 65535, and a larger index attribute fails
        /// to parse and goes to xtraProperty instead.
        /// </summary>
        public ushort Index { get {  return this.index ; } }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it accepts 0 to 4294967295 and rejects a minus sign.
        /// </summary>
        public uint LastCollOffset { get {  return this.lastCollOffset ; } }
        /// <summary>
        /// Kept as the raw attribute text and never parsed into a date here; the accepted shape is
        /// described only by ModTsMeta's pattern, which LoadFromXml does not apply.
        /// </summary>
        public string ModTs { get {  return this.modTs ; } }
        public ulong MulticastAvg { get {  return this.multicastAvg ; } }
        public ulong MulticastCum { get {  return this.multicastCum ; } }
        public ulong MulticastMax { get {  return this.multicastMax ; } }
        public ulong MulticastMin { get {  return this.multicastMin ; } }
        public ulong MulticastPer { get {  return this.multicastPer ; } }
        public double MulticastRate { get {  return this.multicastRate ; } }
        public ushort MulticastSpct { get {  return this.multicastSpct ; } }
        public string MulticastThr { get {  return this.multicastThr ; } }
        public long MulticastTr { get {  return this.multicastTr ; } }
        /// <summary>
        /// Both interval bounds are stored as raw strings. Nothing here checks their format or that
        /// the start comes before the end.
        /// </summary>
        public string RepIntvEnd { get {  return this.repIntvEnd ; } }
        public string RepIntvStart { get {  return this.repIntvStart ; } }
        public ulong UnicastAvg { get {  return this.unicastAvg ; } }
        public ulong UnicastCum { get {  return this.unicastCum ; } }
        public ulong UnicastMax { get {  return this.unicastMax ; } }
        public ulong UnicastMin { get {  return this.unicastMin ; } }
        public ulong UnicastPer { get {  return this.unicastPer ; } }
        public double UnicastRate { get {  return this.unicastRate ; } }
        public ushort UnicastSpct { get {  return this.unicastSpct ; } }
        public string UnicastThr { get {  return this.unicastThr ; } }
        public long UnicastTr { get {  return this.unicastTr ; } }

        /// <summary>
        /// Backing fields, one per serialized attribute except dn, rn and status, which are
        /// inherited. Numeric fields are set through XmlConvert, which parses without regard to the
        /// machine's culture, so a value like 1.5 reads the same under any locale.
        /// </summary>
        string childAction;
        ushort cnt;
        ulong floodAvg;
        ulong floodCum;
        ulong floodMax;
        ulong floodMin;
        ulong floodPer;
        double floodRate;
        ushort floodSpct;
        string floodThr;
        long floodTr;
        ushort index;
        uint lastCollOffset;
        string modTs;
        ulong multicastAvg;
        ulong multicastCum;
        ulong multicastMax;
        ulong multicastMin;
        ulong multicastPer;
        double multicastRate;
        ushort multicastSpct;
        string multicastThr;
        long multicastTr;
        string repIntvEnd;
        string repIntvStart;
        ulong unicastAvg;
        ulong unicastCum;
        ulong unicastMax;
        ulong unicastMin;
        ulong unicastPer;
        double unicastRate;
        ushort unicastSpct;
        string unicastThr;
        long unicastTr;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, setting its four low bits together in one
        /// assignment.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fu;
        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Appends mo to the inherited child list without setting mo's parent, unlike the
        /// constructor that takes pMo. The cast throws InvalidCastException when mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
        	child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under the element name eqptIngrPktsHist1h. The overload below accepts any element
        /// name and does the actual work.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrPktsHist1h", option);
        }

        /// <summary>
        /// Attributes are written in alphabetical order of name, the same order as the property
        /// list in Meta, followed by children and the end tag. A stored rn is written as is; only
        /// an empty rn falls back to a value cut from dn.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty, an object whose IsDirty() is false produces nothing at all, not even an
            // empty element. Every attribute line below tests for All, so under any option other
            // than All the element is written with no attributes and only its children appear.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // String attributes (childAction, dn, modTs, the Thr values, the interval bounds and
            // status) are written as stored. Numbers go through XmlConvert.ToString, which formats
            // independent of culture and writes doubles such as floodRate as INF, -INF or NaN for
            // those special values.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodThr", this.floodThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastThr", this.multicastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is known, the pattern removes everything up to and
            // including the last slash. For example, "a/b/HDeqptIngrPkts1h-3" gives
            // "HDeqptIngrPkts1h-3". The derived value is only written, never stored back into rn.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastThr", this.unicastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
                    
            // Children are written inside this element after all attributes and before the end
            // tag, with the same option passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It reads attributes into fields,
        /// then, unless the element is self-closing, creates and loads one child per nested
        /// element. It returns with the reader on this element's own end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before the attribute loop because MoveToNextAttribute moves the reader onto
            // attribute nodes, where IsEmptyElement reports false. Checking it afterwards would
            // send a self-closing element into the child loop and read past its end.
            bool empty = r.IsEmptyElement ;
            // The handle goes to SetHandle first, and the same handle, even when null, is passed
            // to every child loaded below, so the whole subtree receives it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // The try wraps each attribute separately, so a bad value costs only that field's
                // update and the loop moves on. XmlConvert format and overflow errors land in the
                // catch. For example, cnt="70000" exceeds ushort's 65535, ToUInt16 throws, cnt
                // keeps its prior value, and the text "70000" is stored in xtraProperty under the
                // key made from "cnt".
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction=(r.Value);
                            break;                    
                        case "cnt":
                            cnt=XmlConvert.ToUInt16(r.Value);
                            break;                    
                        case "dn":
                            // dn is taken as text. Its position among the attributes matters for
                            // the rn case further down, which reads dn as it stands at that
                            // moment.
                            dn=(r.Value);
                            break;                    
                        case "floodAvg":
                            floodAvg=XmlConvert.ToUInt64(r.Value);
                            break;                    
                        case "floodCum":
                            floodCum=XmlConvert.ToUInt64(r.Value);
                            break;                    
                        case "floodMax":
                            floodMax=XmlConvert.ToUInt64(r.Value);
                            break;                    
                        case "floodMin":
                            floodMin=XmlConvert.ToUInt64(r.Value);
                            break;                    
                        case "floodPer":
                            floodPer=XmlConvert.ToUInt64(r.Value);
                            break;                    
                        case "floodRate":
                            floodRate=XmlConvert.ToDouble(r.Value);
                            break;                    
                        case "floodSpct":
                            floodSpct=XmlConvert.ToUInt16(r.Value);
                            break;                    
                        case "floodThr":
                            floodThr=(r.Value);
                            break;                    
                        case "floodTr":
                            // The Tr values are the only signed 64-bit fields, so only they accept
                            // a leading minus. The ulong fields reject "-1", and that text is kept
                            // in xtraProperty instead.
                            floodTr=XmlConvert.ToInt64(r.Value);
                            break;                    
                        case "index":
                            index=XmlConvert.ToUInt16(r.Value);
                            break;                    
                        case "lastCollOffset":
                            lastCollOffset=XmlConvert.ToUInt32(r.Value);
                            break;                    
                        case "modTs":
                            modTs=(r.Value);
                            break;                    
                        case "multicastAvg":
                            multicastAvg=XmlConvert.ToUInt64(r.Value);
                            break;                    
                        case "multicastCum":
                            multicastCum=XmlConvert.ToUInt64(r.Value);
                            break;                    
                        case "multicastMax":
                            multicastMax=XmlConvert.ToUInt64(r.Value);
                            break;                    
                        case "multicastMin":
                            multicastMin=XmlConvert.ToUInt64(r.Value);
                            break;                    
                        case "multicastPer":
                            multicastPer=XmlConvert.ToUInt64(r.Value);
                            break;                    
                        case "multicastRate":
                            multicastRate=XmlConvert.ToDouble(r.Value);
                            break;                    
                        case "multicastSpct":
                            multicastSpct=XmlConvert.ToUInt16(r.Value);
                            break;                    
                        case "multicastThr":
                            multicastThr=(r.Value);
                            break;                    
                        case "multicastTr":
                            multicastTr=XmlConvert.ToInt64(r.Value);
                            break;                    
                        case "repIntvEnd":
                            repIntvEnd=(r.Value);
                            break;                    
                        case "repIntvStart":
                            repIntvStart=(r.Value);
                            break;                    
                        case "rn":
                            // The fallback reads dn as set so far, so it works only when the dn
                            // attribute came earlier in the element. If rn precedes dn, an empty
                            // rn stays empty here, though WriteXml will still derive one from dn
                            // later. A non-empty rn is kept as given, even if it differs from what
                            // MakeRn or dn would produce.
                            rn=(string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;                    
                        case "status":
                            status=(r.Value);
                            break;                    
                        case "unicastAvg":
                            unicastAvg=XmlConvert.ToUInt64(r.Value);
                            break;                    
                        case "unicastCum":
                            unicastCum=XmlConvert.ToUInt64(r.Value);
                            break;                    
                        case "unicastMax":
                            unicastMax=XmlConvert.ToUInt64(r.Value);
                            break;                    
                        case "unicastMin":
                            unicastMin=XmlConvert.ToUInt64(r.Value);
                            break;                    
                        case "unicastPer":
                            unicastPer=XmlConvert.ToUInt64(r.Value);
                            break;                    
                        case "unicastRate":
                            unicastRate=XmlConvert.ToDouble(r.Value);
                            break;                    
                        case "unicastSpct":
                            unicastSpct=XmlConvert.ToUInt16(r.Value);
                            break;                    
                        case "unicastThr":
                            unicastThr=(r.Value);
                            break;                    
                        case "unicastTr":
                            unicastTr=XmlConvert.ToInt64(r.Value);
                            break;                    
                        default: 
                            // Attributes with no matching case are kept as text, keyed by
                            // Utils.FirstCharUpper(r.Name). If Add throws, for instance on a key
                            // already present, the catch below writes the same pair through the
                            // indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached for a failed parse or a failed Add. It stores the raw attribute text
                    // under the transformed name. An exception thrown here is not caught and ends
                    // the whole load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }

            // A self-closing element has no children and no end tag, so the method stops after the
            // attributes with the reader still on this element's last attribute, or on the element
            // itself if it had none.
            if(empty) return;
            // Read steps from the attributes to the content after the start tag. The first
            // EndElement seen at this level is this element's own end tag, provided each child's
            // LoadFromXml returns positioned on its own last node as this method does. Text,
            // whitespace and comments are skipped. If the stream ends first, Read returns false
            // and the loop simply stops.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory maps the element name to a new object, and the cast throws if that
                // object is not an AciBase. The child is listed before it loads and receives the
                // same handle, so nested objects are built depth-first while the reader advances.
                AciBase child_ = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(child_);
                child_.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the relative name from index alone, the same shape as Meta's template
        /// HDeqptIngrPkts1h-{index}; index 0 gives HDeqptIngrPkts1h-0. The local named rn hides the
        /// inherited field, so the object's own rn is not assigned.
        /// </summary>
        public override string MakeRn() 
        {
            string rn = String.Format("HDeqptIngrPkts1h-{0}", this.index.ToString());
            return rn;
        }
        
        /// <summary>
        /// Returns the fixed text None whatever the object's state. String.Format with no arguments
        /// returns its format string unchanged because that string has no braces.
        /// </summary>
        public string MakePDn() 
        {
            string pdn = String.Format("None");
            return pdn;
        }                                     

        /// <summary>
        /// Holds the same single privilege as the privilege list passed to Meta below, so a change
        /// to one should be made to the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// Ten positional arguments, in the order every meta here uses: property name, XML
        /// attribute name, CLR type, version Version102j, access type, two uint slots, a pattern, a
        /// string array and a one-entry range array. For cnt the type is ushort, matching the field
        /// and the ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
                                         "Cnt",
                                         "cnt",
                                         typeof(ushort),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// Dn and Rn are the only metas that fill the two uint slots, with 0 and 256. Neither has a
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                                         "Dn",
                                         "dn",
                                         typeof(string),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         (uint)0,
                                         (uint)256,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// The five ulong flood metas (Avg, Cum, Max, Min, Per) differ only in their names. Each
        /// pairs with an XmlConvert.ToUInt64 parse, so values from 0 to 18446744073709551615 load,
        /// and anything negative or larger goes to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta(
                                         "FloodAvg",
                                         "floodAvg",
                                         typeof(ulong),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta(
                                         "FloodCum",
                                         "floodCum",
                                         typeof(ulong),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta(
                                         "FloodMax",
                                         "floodMax",
                                         typeof(ulong),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta(
                                         "FloodMin",
                                         "floodMin",
                                         typeof(ulong),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta(
                                         "FloodPer",
                                         "floodPer",
                                         typeof(ulong),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta(
                                         "FloodRate",
                                         "floodRate",
                                         typeof(double),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// A ushort, like cnt and index, so values above 65535 fail to parse on load.
        /// </summary>
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta(
                                         "FloodSpct",
                                         "floodSpct",
                                         typeof(ushort),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// The pattern accepts comma-separated words from a fixed set of 58: defaultValue,
        /// unspecified, and each of eight prefixes (cumulative, periodic, min, max, avg, trend,
        /// rate, lastReading) joined with one of seven levels (Warn, Crit, Low, Major, Minor, High,
        /// Recovering). Up to 57 "word," pieces and an optional last word give at most 58 entries,
        /// and the empty string also matches. LoadFromXml stores the text without applying this
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta(
                                         "FloodThr",
                                         "floodThr",
                                         typeof(string),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// The only signed type in the flood group; it pairs with XmlConvert.ToInt64 on load.
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta(
                                         "FloodTr",
                                         "floodTr",
                                         typeof(long),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// The only meta with AccessType.Naming, tying index to the {index} slot in Meta's
        /// relative-name template and to MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
                                         "Index",
                                         "index",
                                         typeof(ushort),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.Naming,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// A uint, parsed with ToUInt32, unlike the 64-bit counters around it.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
                                         "LastCollOffset",
                                         "lastCollOffset",
                                         typeof(uint),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// The pattern describes year-month-day, the letter T, and hour:minute:second with hours 00
        /// to 23 and minutes and seconds 00 to 59, then an optional dot with three digits and an
        /// optional plus sign with two two-digit parts. ModTs is the only meta whose string array
        /// is not empty, holding defaultValue and never.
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
                                         new string[] {"defaultValue", "never"},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// The multicast metas repeat the flood ones entry for entry, with the same types and
        /// access. Keep all three groups aligned when one changes.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta(
                                         "MulticastAvg",
                                         "multicastAvg",
                                         typeof(ulong),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta(
                                         "MulticastCum",
                                         "multicastCum",
                                         typeof(ulong),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta(
                                         "MulticastMax",
                                         "multicastMax",
                                         typeof(ulong),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta(
                                         "MulticastMin",
                                         "multicastMin",
                                         typeof(ulong),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta(
                                         "MulticastPer",
                                         "multicastPer",
                                         typeof(ulong),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta(
                                         "MulticastRate",
                                         "multicastRate",
                                         typeof(double),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta(
                                         "MulticastSpct",
                                         "multicastSpct",
                                         typeof(ushort),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// Uses the same threshold pattern text as FloodThrMeta and UnicastThrMeta. An edit to the
        /// accepted words must be copied to all three to keep them consistent.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta(
                                         "MulticastThr",
                                         "multicastThr",
                                         typeof(string),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// Long, matching the ToInt64 parse of multicastTr.
        /// </summary>
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta(
                                         "MulticastTr",
                                         "multicastTr",
                                         typeof(long),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but with an empty string array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
                                         "RepIntvEnd",
                                         "repIntvEnd",
                                         typeof(string),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// Identical to RepIntvEndMeta apart from the names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
                                         "RepIntvStart",
                                         "repIntvStart",
                                         typeof(string),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// Shares DnMeta's settings. The actual rn may be derived from dn when the attribute is
        /// empty, as the load and write paths show.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                                         "Rn",
                                         "rn",
                                         typeof(string),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         (uint)0,
                                         (uint)256,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// The only ReadWrite meta in the list. Its pattern takes up to three comma-separated
        /// entries from created, modified and deleted, for example "created,modified".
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
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// The unicast metas close the third repeat of the same nine-suffix group, again in
        /// alphabetical order.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta(
                                         "UnicastAvg",
                                         "unicastAvg",
                                         typeof(ulong),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta(
                                         "UnicastCum",
                                         "unicastCum",
                                         typeof(ulong),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta(
                                         "UnicastMax",
                                         "unicastMax",
                                         typeof(ulong),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta(
                                         "UnicastMin",
                                         "unicastMin",
                                         typeof(ulong),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta(
                                         "UnicastPer",
                                         "unicastPer",
                                         typeof(ulong),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta(
                                         "UnicastRate",
                                         "unicastRate",
                                         typeof(double),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta(
                                         "UnicastSpct",
                                         "unicastSpct",
                                         typeof(ushort),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// Third copy of the threshold pattern, identical to the flood and multicast versions.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta(
                                         "UnicastThr",
                                         "unicastThr",
                                         typeof(string),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// Long, the last property meta. It must stay above Meta, as explained there.
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta(
                                         "UnicastTr",
                                         "unicastTr",
                                         typeof(long),
                                         _VersionMeta.Version102j,
                                         AciPropertyMeta.AccessType.ReadOnly,
                                         null,
                                         null,
                                         null,
                                         new string[] {},
                                         new string[] {"0-4294967295"}
                                        );
        

        /// <summary>
        /// Static field initializers run in textual order, so every property meta referenced here
        /// must be declared above Meta, or the array would capture nulls. The list holds 36 metas
        /// in alphabetical order, matching WriteXml's attribute order, and marks the class
        /// OutputOnly with the admin privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                                       "EqptIngrPktsHist1h",
                                       "eqptIngrPktsHist1h",
                                       "HDeqptIngrPkts1h-{index}",
                                       _VersionMeta.Version102j,
                                       AciMoMeta.AccessType.OutputOnly,
                                       new string[] {},
                                       new string[] {"admin"},
                                       new AciPropertyMeta[] {CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta}
                                       );

    }
}
