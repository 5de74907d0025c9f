/*
 * Holds one read-only statistics record as a managed object that is filled from XML and written
 * back out as XML. LoadFromXml copies the element's attributes into private fields: the afdWred,
 * buffer and error families plus a few bookkeeping values. It sends unknown or unparsable
 * attributes to xtraProperty, then builds child objects recursively through ClassFactory. WriteXml
 * writes the same fields back as attributes in alphabetical order, derives rn from dn when rn is
 * missing, and hands children to childWriteXml. The static AciPropertyMeta and AciMoMeta fields
 * describe each property's type, access and pattern, and MakeRn rebuilds the relative name from
 * index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    #pragma warning disable 1591

    /// <summary>
    /// Interface histogram for 1w
    /// A policy holder for rolling up of interface stat's histogram for a week.
    /// </summary>

    public class EqptEgrDropPktsHist1w : ManagedObject
    {
            /// <summary>
            /// The afdWred, buffer and error families each use the same nine-value layout: five
            /// ulong values (Avg, Cum, Max, Min, Per), a double Rate, a UInt16 Spct, a string Thr
            /// and a long Tr. Only LoadFromXml assigns them, so a freshly constructed instance
            /// reports zeros and null strings until XML is loaded.
            /// </summary>
            private ulong afdWredAvg;
        private ulong afdWredCum;
        private ulong afdWredMax;
        private ulong afdWredMin;
        private ulong afdWredPer;
        private double afdWredRate;
        private UInt16 afdWredSpct;
        private String afdWredThr;
        private long afdWredTr;
        private ulong bufferAvg;
        private ulong bufferCum;
        private ulong bufferMax;
        private ulong bufferMin;
        private ulong bufferPer;
        private double bufferRate;
        private UInt16 bufferSpct;
        private String bufferThr;
        private long bufferTr;
        /// <summary>
        /// Parsed and written like the other attributes, but exposed only through a protected
        /// internal getter. Unlike every other attribute WriteXml writes, it has no descriptor in
        /// Meta's property list.
        /// </summary>
        private String childAction;
        private UInt16 cnt;
        private ulong errorAvg;
        private ulong errorCum;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private UInt16 errorSpct;
        private String errorThr;
        private long errorTr;
        /// <summary>
        /// The naming value: MakeRn formats it into the relative name, and IndexMeta marks it with
        /// AccessType.Naming. Because the field is UInt16, an incoming value above 65535 fails
        /// conversion and is kept in xtraProperty instead.
        /// </summary>
        private UInt16 index;
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text. ModTsMeta describes a timestamp pattern for it, but
        /// LoadFromXml stores the text without checking it against that pattern.
        /// </summary>
        private String modTs;
        private String repIntvEnd;
        private String repIntvStart;

        /// <summary>
        /// Creates a detached instance with no parent link, all numbers zero and all strings null,
        /// until LoadFromXml assigns them.
        /// </summary>
        public EqptEgrDropPktsHist1w()
        {
        }

        /// <summary>
        /// Links the new object into an existing tree in both directions: first it records pMo as
        /// parent, then it adds itself to pMo's managed objects. pMo must not be null, since
        /// pMo.AddManagedObject is called on it.
        /// </summary>
        public EqptEgrDropPktsHist1w(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 (binary 1111, decimal 15) to dirtyMask0 instead of OR-ing it in, so
        /// any bit outside the low four is cleared. WriteXml with the Dirty option writes nothing
        /// for this object while IsDirty() is false.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each getter in this run only returns its field and none has a setter. A value reflects
        /// the last LoadFromXml call that supplied its attribute; a later load that omits the
        /// attribute leaves the old value in place.
        /// </summary>
        public ulong AfdWredAvg
        {
            get
            {
                return this.afdWredAvg;
            }
        }

        public ulong AfdWredCum
        {
            get
            {
                return this.afdWredCum;
            }
        }

        public ulong AfdWredMax
        {
            get
            {
                return this.afdWredMax;
            }
        }

        public ulong AfdWredMin
        {
            get
            {
                return this.afdWredMin;
            }
        }

        public ulong AfdWredPer
        {
            get
            {
                return this.afdWredPer;
            }
        }

        public double AfdWredRate
        {
            get
            {
                return this.afdWredRate;
            }
        }

        public UInt16 AfdWredSpct
        {
            get
            {
                return this.afdWredSpct;
            }
        }

        /// <summary>
        /// Returned exactly as received. The descriptor's pattern allows a comma-separated token
        /// list, but nothing here splits or checks the text.
        /// </summary>
        public String AfdWredThr
        {
            get
            {
                return this.afdWredThr;
            }
        }

        /// <summary>
        /// Signed 64-bit, unlike the unsigned counters. Text such as "-5" parses here, whereas the
        /// same text for AfdWredAvg would throw in XmlConvert.ToUInt64 and end up in xtraProperty.
        /// </summary>
        public long AfdWredTr
        {
            get
            {
                return this.afdWredTr;
            }
        }

        public ulong BufferAvg
        {
            get
            {
                return this.bufferAvg;
            }
        }

        public ulong BufferCum
        {
            get
            {
                return this.bufferCum;
            }
        }

        public ulong BufferMax
        {
            get
            {
                return this.bufferMax;
            }
        }

        public ulong BufferMin
        {
            get
            {
                return this.bufferMin;
            }
        }

        public ulong BufferPer
        {
            get
            {
                return this.bufferPer;
            }
        }

        public double BufferRate
        {
            get
            {
                return this.bufferRate;
            }
        }

        public UInt16 BufferSpct
        {
            get
            {
                return this.bufferSpct;
            }
        }

        public String BufferThr
        {
            get
            {
                return this.bufferThr;
            }
        }

        public long BufferTr
        {
            get
            {
                return this.bufferTr;
            }
        }

        /// <summary>
        /// Visible only to derived types and the same assembly, unlike the public statistics
        /// getters.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public UInt16 Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        public ulong ErrorAvg
        {
            get
            {
                return this.errorAvg;
            }
        }

        public ulong ErrorCum
        {
            get
            {
                return this.errorCum;
            }
        }

        public ulong ErrorMax
        {
            get
            {
                return this.errorMax;
            }
        }

        public ulong ErrorMin
        {
            get
            {
                return this.errorMin;
            }
        }

        public ulong ErrorPer
        {
            get
            {
                return this.errorPer;
            }
        }

        public double ErrorRate
        {
            get
            {
                return this.errorRate;
            }
        }

        public UInt16 ErrorSpct
        {
            get
            {
                return this.errorSpct;
            }
        }

        public String ErrorThr
        {
            get
            {
                return this.errorThr;
            }
        }

        public long ErrorTr
        {
            get
            {
                return this.errorTr;
            }
        }

        /// <summary>
        /// The same value MakeRn embeds in the relative name.
        /// </summary>
        public UInt16 Index
        {
            get
            {
                return this.index;
            }
        }

        public UInt32 LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        public String ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public String RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public String RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Appends with no null or duplicate check. Every entry in child is later written by
        /// childWriteXml, and LoadFromXml adds to the same collection without clearing it, so
        /// loading twice into one instance accumulates children.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed element name eqptEgrDropPktsHist1w, which is also the XML name in Meta.
        /// The overload below lets a caller choose another element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "eqptEgrDropPktsHist1w", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing, and its children are skipped too. Every
        /// attribute below is gated on WriteXmlOption.All, so any other option produces a bare
        /// element that contains only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty)  && (!IsDirty()))
            {
                return;
            }
            // The start tag is written even when no attribute follows, so a non-All pass still
            // produces an element to hold children.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {
                // Numeric fields go through XmlConvert so the text is culture-invariant and parses
                // back with the matching XmlConvert call in LoadFromXml.
                w.WriteAttributeString("afdWredAvg", System.Xml.XmlConvert.ToString(afdWredAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("afdWredCum", System.Xml.XmlConvert.ToString(afdWredCum));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("afdWredMax", System.Xml.XmlConvert.ToString(afdWredMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("afdWredMin", System.Xml.XmlConvert.ToString(afdWredMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("afdWredPer", System.Xml.XmlConvert.ToString(afdWredPer));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("afdWredRate", System.Xml.XmlConvert.ToString(afdWredRate));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("afdWredSpct", System.Xml.XmlConvert.ToString(afdWredSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("afdWredThr", afdWredThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("afdWredTr", System.Xml.XmlConvert.ToString(afdWredTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferAvg", System.Xml.XmlConvert.ToString(bufferAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferCum", System.Xml.XmlConvert.ToString(bufferCum));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferMax", System.Xml.XmlConvert.ToString(bufferMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferMin", System.Xml.XmlConvert.ToString(bufferMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferPer", System.Xml.XmlConvert.ToString(bufferPer));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferRate", System.Xml.XmlConvert.ToString(bufferRate));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferSpct", System.Xml.XmlConvert.ToString(bufferSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferThr", bufferThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferTr", System.Xml.XmlConvert.ToString(bufferTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (WriteXmlOption.All == option)
            {
                 // dn, rn and status are inherited members, not fields declared here. They are
                 // written in their alphabetical places among the local attributes.
                 w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(errorAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(errorCum));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(errorMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(errorMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(errorPer));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString(errorRate));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(errorSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorThr", errorThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(errorTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (WriteXmlOption.All == option)
            {
                // When rn is null or empty but dn is set, the last dn segment is written instead.
                // The greedy pattern uses a .NET balancing group to strip everything up to the
                // last slash that lies outside square brackets. "a/b/HDeqptEgrDropPkts1w-3" gives
                // "HDeqptEgrDropPkts1w-3", and "a/b-[x/y]" gives "b-[x/y]", because a slash inside
                // brackets leaves group d open and the conditional rejects that match. A dn
                // without an unbracketed slash comes back unchanged, and rn itself is not updated.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element with the same option. They are reached only
            // when the early return above did not fire.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's start element. Attributes are read first;
        /// then, unless the element is empty, child elements are created and loaded recursively up
        /// to the matching end tag. The handle is stored on this object and passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader sits on an attribute. Testing it later would send a self-closing element into
            // the child loop and read past this element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // A failed conversion jumps to the catch, which leaves the field unchanged and
                // keeps the raw text in xtraProperty. Examples are "abc" for a ulong, which throws
                // FormatException, and "70000" for a UInt16, which throws OverflowException.
                try
                {
                switch (r.Name)
                {
                case "afdWredAvg":
                    {
                        // An unsigned 64-bit parse: negative or non-numeric text throws and is
                        // diverted by the catch.
                        afdWredAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    }
                case "afdWredCum":
                    {
                        afdWredCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    }
                case "afdWredMax":
                    {
                        afdWredMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    }
                case "afdWredMin":
                    {
                        afdWredMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    }
                case "afdWredPer":
                    {
                        afdWredPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    }
                case "afdWredRate":
                    {
                        afdWredRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    }
                case "afdWredSpct":
                    {
                        afdWredSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    }
                case "afdWredThr":
                    {
                        // String fields such as this one are stored verbatim. No conversion runs,
                        // so they never take the catch path.
                        afdWredThr = r.Value;
                        break;
                    }
                case "afdWredTr":
                    {
                        afdWredTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    }
                case "bufferAvg":
                    {
                        bufferAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    }
                case "bufferCum":
                    {
                        bufferCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    }
                case "bufferMax":
                    {
                        bufferMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    }
                case "bufferMin":
                    {
                        bufferMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    }
                case "bufferPer":
                    {
                        bufferPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    }
                case "bufferRate":
                    {
                        bufferRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    }
                case "bufferSpct":
                    {
                        bufferSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    }
                case "bufferThr":
                    {
                        bufferThr = r.Value;
                        break;
                    }
                case "bufferTr":
                    {
                        bufferTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    }
                case "childAction":
                    {
                        childAction = r.Value;
                        break;
                    }
                case "cnt":
                    {
                        cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    }
                // The rn fallback below can only use dn if dn was read earlier in the attribute
                // order. WriteXml writes dn before rn.
                case "dn":
                    {
                        dn = r.Value;
                        break;
                    }
                case "errorAvg":
                    {
                        errorAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    }
                case "errorCum":
                    {
                        errorCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    }
                case "errorMax":
                    {
                        errorMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    }
                case "errorMin":
                    {
                        errorMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    }
                case "errorPer":
                    {
                        errorPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    }
                case "errorRate":
                    {
                        errorRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    }
                case "errorSpct":
                    {
                        errorSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    }
                case "errorThr":
                    {
                        errorThr = r.Value;
                        break;
                    }
                case "errorTr":
                    {
                        errorTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    }
                case "index":
                    {
                        // MakeRn uses this loaded value. A loaded rn attribute is kept as given
                        // even if it names a different index.
                        index = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    }
                case "lastCollOffset":
                    {
                        lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    }
                case "modTs":
                    {
                        modTs = r.Value;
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
                        // An empty rn attribute is replaced by the final dn segment, using the
                        // same bracket-aware pattern as WriteXml. If dn is still null or empty at
                        // this point, the empty text is stored as is.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    }
                case "status":
                    {
                        status = r.Value;
                        break;
                    }
                default:
                    {
                        // Unrecognised attribute names are stored in xtraProperty under the key
                        // Utils.FirstCharUpper returns for the name. If this Add throws, the catch
                        // stores the value through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                }
                catch
                {
                    // Stores the raw text by indexer, so the attribute is kept even when its typed
                    // conversion or the Add above threw.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag to consume, so the method stops with
            // the reader left on the last attribute.
            if (isEmpty)
            {
                return;
            }
            // Scans direct children: text, whitespace, comments and other non-element nodes are
            // skipped, and the first EndElement seen ends the load. This relies on each child's
            // LoadFromXml consuming its own end tag, so the EndElement met here belongs to this
            // element.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The element name picks the concrete type, so any name ClassFactory maps is
                // accepted. The child is added before it loads, so it stays in the collection even
                // if its load throws.
                AciBase d_child = ClassFactory.CreateObject(r.Name);
                child.Add(d_child);
                d_child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index alone, following Meta's template
        /// HDeqptEgrDropPkts1w-{index}. Index 7 gives "HDeqptEgrDropPkts1w-7", and a never-loaded
        /// instance gives "HDeqptEgrDropPkts1w-0".
        /// </summary>
        public override string MakeRn()
        {
                                return string.Format("HDeqptEgrDropPkts1w-{0}", this.index);
        }

        /// <summary>
        /// string.Format with no placeholders returns the format text unchanged, so this always
        /// yields the literal "None", whatever the parent or dn.
        /// </summary>
        public string MakePDn()
        {
                    return string.Format("None");
        }

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Binary 1111, decimal 15: the four low bits that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0b000000000000000000001111;

        /// <summary>
        /// The same single privilege that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", };

        /// <summary>
        /// Each descriptor records the getter name, the XML attribute name, the CLR type, a
        /// _VersionMeta value, the access kind and, for some strings, a pattern. Every descriptor
        /// here carries the range string "0-4294967295", including the UInt16 and double
        /// properties.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredAvgMeta = new AciPropertyMeta("AfdWredAvg", "afdWredAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredCumMeta = new AciPropertyMeta("AfdWredCum", "afdWredCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredMaxMeta = new AciPropertyMeta("AfdWredMax", "afdWredMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredMinMeta = new AciPropertyMeta("AfdWredMin", "afdWredMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredPerMeta = new AciPropertyMeta("AfdWredPer", "afdWredPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Declared typeof(double) to match the double field, yet it shares the range string used
        /// by the integer counters.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredRateMeta = new AciPropertyMeta("AfdWredRate", "afdWredRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredSpctMeta = new AciPropertyMeta("AfdWredSpct", "afdWredSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 57 token-plus-comma groups followed by an optional final token,
        /// all drawn from one fixed vocabulary. That permits up to 58 tokens, and because both
        /// parts may repeat zero times, an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredThrMeta = new AciPropertyMeta("AfdWredThr", "afdWredThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredTrMeta = new AciPropertyMeta("AfdWredTr", "afdWredTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same token-list pattern as AfdWredThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only descriptors that pass 0 and 256 in the two numeric slots the
        /// others leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same token-list pattern as AfdWredThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only descriptor with AccessType.Naming; its property fills the {index} placeholder
        /// in Meta's naming template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern's shape is a four-digit year, month 01 to 12, day 00 to 31, a T, hours 00 to
        /// 23, minutes and seconds 00 to 59, then an optional three-digit fraction and an optional
        /// +hh:mm offset. ModTs alone also lists defaultValue and never in the array the others
        /// leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, without the extra names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite descriptor. Its pattern accepts up to three of created,
        /// modified and deleted separated by commas, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Combines the element name eqptEgrDropPktsHist1w used by WriteXml, the naming template
        /// MakeRn reproduces, AccessType.OutputOnly and the admin privilege. It also lists 36
        /// property descriptors in the same alphabetical order in which WriteXml writes attributes.
        /// childAction is written and parsed but has no descriptor in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrDropPktsHist1w", "eqptEgrDropPktsHist1w", "HDeqptEgrDropPkts1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { AfdWredAvgMeta, AfdWredCumMeta, AfdWredMaxMeta, AfdWredMinMeta, AfdWredPerMeta, AfdWredRateMeta, AfdWredSpctMeta, AfdWredThrMeta, AfdWredTrMeta, BufferAvgMeta, BufferCumMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, });

    }
    #pragma warning restore 1591
}
