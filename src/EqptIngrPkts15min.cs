/*
 * Holds one record of counters in three parallel groups (flood, multicast and unicast), plus a
 * count, a collection offset and timestamp texts, and moves it to and from XML. LoadFromXml fills
 * the private fields from one element's attributes and sends unknown or unparsable attributes to
 * xtraProperty. It then creates a child object for each nested element through ClassFactory and
 * loads it recursively. WriteXml with WriteXmlOption.All writes the same attributes back under the
 * element name eqptIngrPkts15min, followed by the children, so a loaded object can be written out
 * again. The static AciPropertyMeta and AciMoMeta fields describe each property's XML name, .NET
 * type, access and allowed text form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Web;
using Microsoft.CSharp.RuntimeBinder;

using System.ComponentModel;


namespace Calranex.Aci
{
    /// <summary>
    /// Every field declared here is private and has only a getter, so within this class LoadFromXml
    /// is the one place that assigns them. dn, rn and status are not declared here; they are
    /// inherited, and they are read and written alongside the fields below.
    /// </summary>
    public class EqptIngrPkts15min : ManagedObject
    {
        /// <summary>
        /// Leaves every numeric field at 0 and every string field at null until LoadFromXml runs,
        /// and links the object to no parent.
        /// </summary>
        public EqptIngrPkts15min()
        {
        
        }
        
        /// <summary>
        /// Links the new object to pMo in both directions. SetParentManagedObject records the
        /// parent on this object first, so the link is already in place when AddManagedObject hands
        /// the object to the parent.
        /// </summary>
        public EqptIngrPkts15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining it with the bits already set,
        /// so after this call the mask is exactly 0x0f whatever it held before. WriteXml with
        /// WriteXmlOption.Dirty consults IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        
        /// <summary>
        /// Raw text from the childAction attribute. It is written back only under
        /// WriteXmlOption.All and has no entry in Meta's property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so the cnt attribute must be a whole number from 0 to
        /// 65535. A larger value such as 70000 makes the parse throw, and LoadFromXml then keeps
        /// the text in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The flood, multicast and unicast groups each hold the same twelve values with the same
        /// types: eight ulong values, a double Rate, a ushort Spct, a string Thr and a signed long
        /// Tr.
        /// </summary>
        private ulong floodAvg;
        private ulong floodBase;
        private ulong floodCum;
        private ulong floodLast;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        /// <summary>
        /// Stored as double. XmlConvert reads and writes the special values as NaN, INF and -INF,
        /// so these survive a write and a reload.
        /// </summary>
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// Kept as raw attribute text. FloodThrMeta gives its allowed form as a comma-separated
        /// list of fixed names, but LoadFromXml does not check the value against that pattern.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// The three Tr fields are the only long fields in the class, so they can hold negative
        /// values, which XmlConvert.ToInt64 accepts. The matching TrBase fields are unsigned.
        /// </summary>
        private long floodTr;
        private ulong floodTrBase;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so valid text is a whole number from 0 to 4294967295.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// This field, repIntvEnd and repIntvStart are stored as text and never parsed into a date
        /// type. Whatever text the attribute carries is kept and written back unchanged.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Same layout as the flood group; the multicast attributes go through the same parse and
        /// write calls.
        /// </summary>
        private ulong multicastAvg;
        private ulong multicastBase;
        private ulong multicastCum;
        private ulong multicastLast;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Same layout as the flood and multicast groups. unicastTrBase is the last attribute
        /// WriteXml emits before the children.
        /// </summary>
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
        /// Visible only to derived classes and within this assembly, unlike the public getters for
        /// the statistics.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Getters return the stored fields directly and compute nothing. Before LoadFromXml sets
        /// them, the numeric ones read as 0.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        /// <summary>
        /// Flood getters mirror the private flood fields one to one. Each XML attribute is the
        /// property name with a lowercase first letter; for example, FloodAvg comes from floodAvg.
        /// </summary>
        public ulong FloodAvg
        {
            get
            {
                return this.floodAvg;
            }
        }

        public ulong FloodBase
        {
            get
            {
                return this.floodBase;
            }
        }

        public ulong FloodCum
        {
            get
            {
                return this.floodCum;
            }
        }

        public ulong FloodLast
        {
            get
            {
                return this.floodLast;
            }
        }

        public ulong FloodMax
        {
            get
            {
                return this.floodMax;
            }
        }

        public ulong FloodMin
        {
            get
            {
                return this.floodMin;
            }
        }

        public ulong FloodPer
        {
            get
            {
                return this.floodPer;
            }
        }

        /// <summary>
        /// Returns the double as parsed, which is NaN or infinity if the attribute held NaN, INF or
        /// -INF.
        /// </summary>
        public double FloodRate
        {
            get
            {
                return this.floodRate;
            }
        }

        /// <summary>
        /// Spct fields are ushort, so the ToUInt16 parse limits them to 0 to 65535.
        /// </summary>
        public ushort FloodSpct
        {
            get
            {
                return this.floodSpct;
            }
        }
        
        /// <summary>
        /// Returns null if no floodThr attribute was read.
        /// </summary>
        public string FloodThr
        {
            get
            {
                return this.floodThr;
            }
        }

        /// <summary>
        /// Can be negative, unlike the ulong flood values.
        /// </summary>
        public long FloodTr
        {
            get
            {
                return this.floodTr;
            }
        }

        public ulong FloodTrBase
        {
            get
            {
                return this.floodTrBase;
            }
        }
        /// <summary>
        /// Returns 0 until a lastCollOffset attribute has been loaded.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// Returns the timestamp text exactly as received. ModTsMeta also carries the strings
        /// defaultValue and never, which its date pattern alone would not match.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Multicast getters follow the same one-to-one pattern as the flood getters.
        /// </summary>
        public ulong MulticastAvg
        {
            get
            {
                return this.multicastAvg;
            }
        }

        public ulong MulticastBase
        {
            get
            {
                return this.multicastBase;
            }
        }

        public ulong MulticastCum
        {
            get
            {
                return this.multicastCum;
            }
        }

        public ulong MulticastLast
        {
            get
            {
                return this.multicastLast;
            }
        }

        public ulong MulticastMax
        {
            get
            {
                return this.multicastMax;
            }
        }

        public ulong MulticastMin
        {
            get
            {
                return this.multicastMin;
            }
        }

        public ulong MulticastPer
        {
            get
            {
                return this.multicastPer;
            }
        }

        public double MulticastRate
        {
            get
            {
                return this.multicastRate;
            }
        }

        public ushort MulticastSpct
        {
            get
            {
                return this.multicastSpct;
            }
        }
        
        public string MulticastThr
        {
            get
            {
                return this.multicastThr;
            }
        }

        public long MulticastTr
        {
            get
            {
                return this.multicastTr;
            }
        }

        public ulong MulticastTrBase
        {
            get
            {
                return this.multicastTrBase;
            }
        }
        
        /// <summary>
        /// RepIntvEnd and RepIntvStart return the text of their attributes. Their metas carry the
        /// same date pattern as ModTsMeta, without the extra strings.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }
        
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Unicast getters complete the three parallel groups. Each value comes from the unicast
        /// attribute of the same name with a lowercase first letter.
        /// </summary>
        public ulong UnicastAvg
        {
            get
            {
                return this.unicastAvg;
            }
        }

        public ulong UnicastBase
        {
            get
            {
                return this.unicastBase;
            }
        }

        public ulong UnicastCum
        {
            get
            {
                return this.unicastCum;
            }
        }

        public ulong UnicastLast
        {
            get
            {
                return this.unicastLast;
            }
        }

        public ulong UnicastMax
        {
            get
            {
                return this.unicastMax;
            }
        }

        public ulong UnicastMin
        {
            get
            {
                return this.unicastMin;
            }
        }

        public ulong UnicastPer
        {
            get
            {
                return this.unicastPer;
            }
        }

        public double UnicastRate
        {
            get
            {
                return this.unicastRate;
            }
        }

        public ushort UnicastSpct
        {
            get
            {
                return this.unicastSpct;
            }
        }
        
        public string UnicastThr
        {
            get
            {
                return this.unicastThr;
            }
        }

        public long UnicastTr
        {
            get
            {
                return this.unicastTr;
            }
        }

        public ulong UnicastTrBase
        {
            get
            {
                return this.unicastTrBase;
            }
        }

        /// <summary>
        /// Has the four low bits set (binary 1111); MarkDirty copies this whole value into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint) 0x0f;

        /// <summary>
        /// Casts mo to AciBase and appends it to the same child list that LoadFromXml fills from
        /// nested elements. Unlike the constructor that takes a parent, it sets no parent link on
        /// mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Uses eqptIngrPkts15min as the element name, the same XML name that Meta records for this
        /// class, and passes the option on unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrPkts15min", option);
        }
        
        /// <summary>
        /// Writes one element with localName as its tag, then the children, then the end tag.
        /// Attributes come out alphabetically by XML name, in the same order as Meta's property
        /// list plus childAction. Every attribute is guarded by option == WriteXmlOption.All. Any
        /// other option that passes the dirty check therefore produces an element with no
        /// attributes, holding only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under WriteXmlOption.Dirty, an object that IsDirty reports as clean writes nothing:
            // no element, and none of its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // The element is opened before any attribute is written because XmlWriter only accepts
            // attributes on the element it started most recently.
            w.WriteStartElement(localName);
            // The guard is repeated for each attribute rather than shared. No option writes only a
            // subset of the attributes; it is all of them or none.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                // Numbers go through XmlConvert.ToString, which formats independently of culture,
                // so the matching XmlConvert.To methods in LoadFromXml read the text back under
                // any machine locale.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All))
            {
                // dn is inherited. A null string field here comes out as an empty attribute value.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("floodBase", XmlConvert.ToString(this.floodBase));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("floodLast", XmlConvert.ToString(this.floodLast));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                // String attributes are written as stored, with no check against the Thr pattern
                // in FloodThrMeta.
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if ((option == WriteXmlOption.All))
            {
                // A negative floodTr is written with a leading minus sign, which
                // XmlConvert.ToInt64 accepts on reload.
                w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All))
            {
                // modTs, repIntvEnd and repIntvStart are written as stored text with no date
                // formatting, so they come out exactly as LoadFromXml read them.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastBase", XmlConvert.ToString(this.multicastBase));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastLast", XmlConvert.ToString(this.multicastLast));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(this.multicastTrBase));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All))
            {
                // When no rn was set but dn is known, the last path segment of dn is used. For
                // example, a dn of "a/b/c" gives "c" because the pattern removes everything up to
                // the final slash. A dn with no slash is returned whole.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            // status is inherited and is the only property whose meta is ReadWrite. It is still
            // written under the same All-only guard as the read-only values.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
            }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element; childWriteXml receives the same option.
            childWriteXml(w, option);
            // Closes the element started above, leaving the writer at the depth it had on entry.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads one element at the reader's current position: first its attributes, then, unless
        /// the element is empty, each nested element as a child object. The reader must be
        /// positioned on the element's start tag. After a non-empty element the loop stops on this
        /// element's end tag, which lets a parent's loop continue with its next sibling.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement describes the element node only and reads false once the reader moves
            // onto an attribute, so it is captured before the attribute loop.
            bool empty = r.IsEmptyElement;
            // The handle is stored before parsing, and the same Acihandle is passed to every child
            // loaded below.
            SetHandle(Acihandle);
            // MoveToNextAttribute visits attributes in document order. This matters for rn, which
            // can derive a value from dn only if dn came earlier.
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed inside its own try block, so one bad value does not
                // stop the remaining attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws on text that is not a plain integer from
                            // 0 to 65535. For example, cnt="70000" leaves cnt at its earlier value
                            // and, through the catch below, puts the text in xtraProperty.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is stored as given. The rn case reads this field, so a derived rn
                            // depends on dn having been read first.
                            this.dn = r.Value;
                            break;
                        case "floodAvg":
                            this.floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodBase":
                            this.floodBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            this.floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodLast":
                            this.floodLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax":
                            this.floodMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin":
                            this.floodMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            this.floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            // Accepts INF, -INF and NaN as well as ordinary decimal and exponent
                            // notation.
                            this.floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            this.floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            this.floodThr = r.Value;
                            break;
                        case "floodTr":
                            // ToInt64 allows a leading minus sign, so floodTr can load a value
                            // such as -5, while the ToUInt64 calls for the ulong fields throw on
                            // it.
                            this.floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodTrBase":
                            this.floodTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "multicastAvg":
                            this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastBase":
                            this.multicastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            this.multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastLast":
                            this.multicastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax":
                            this.multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin":
                            this.multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            this.multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            this.multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            this.multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            this.multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "multicastTrBase":
                            this.multicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced by the last segment of dn when dn
                            // is already set. The pattern tracks square-bracket depth and stops
                            // only at a slash outside brackets, so dn "a/b/[x/y]" gives rn "[x/y]"
                            // rather than "y]". A non-empty rn is kept as given, and an empty rn
                            // read before dn stays empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // status is inherited; its text is stored without checking it against
                            // StatusMeta's pattern.
                            this.status = r.Value;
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
                            // Any attribute not named above is kept as text in xtraProperty, under
                            // the key Utils.FirstCharUpper makes from its name, so unknown
                            // attributes are not lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // Reached when a parse throws or the Add into xtraProperty throws. The indexer
                    // assignment stores the raw text under the same key, so the value ends up in
                    // xtraProperty and the typed field keeps whatever it held before.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (empty)
                return;
            // Reads forward until this element's end tag. Text, comment and whitespace nodes are
            // skipped, and only element nodes become children.
            while (r.Read())
            {
                // end tag 
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                // start tag
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // ClassFactory.CreateObject chooses the child's type from the element name, so any
                // element type it knows can appear nested under this object.
                AciBase a = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own
                // LoadFromXml throws part way through.
                child.Add((AciBase)a);
                // The child reads its own attributes and subtree and stops on its own end tag.
                // This loop's next Read then moves past that child instead of mistaking the
                // child's end tag for this element's.
                a.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Always returns the literal text None; string.Format called with no arguments adds
        /// nothing to it.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Lists a single privilege, admin, the same value passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each AciPropertyMeta pairs the property name with its XML attribute name, the field's
        /// .NET type, a version value and an access type. Numeric entries leave null the slot where
        /// string entries carry a regular expression, and every entry carries the same range string
        /// 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots the other metas
        /// leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// The Thr pattern accepts up to 57 names from the fixed set, each followed by a comma,
        /// then at most one more name without a comma. For example, "avgHigh,rateLow" matches, and
        /// because both parts are optional an empty value matches too.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// The date pattern requires a four-digit year, a month 01 to 12, a day 00 to 31, a T, an
        /// hour 00 to 23, and minutes and seconds 00 to 59. A three-digit fraction after a dot is
        /// optional, and so is an offset, which must take the form +HH:MM with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// RnMeta shares Dn's 0 and 256 values; the rn text itself may be derived from dn both
        /// during load and during write.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        /// <summary>
        /// Describes the class as a whole: its class name, its XML element name, the name
        /// CDeqptIngrPkts15min, OutputOnly access, the admin privilege, and the property metas in
        /// the same alphabetical order WriteXml uses. childAction is read and written by this class
        /// but has no meta in the list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrPkts15min", "eqptIngrPkts15min", "CDeqptIngrPkts15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[]{ "admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta
           , MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta });
    }
}
