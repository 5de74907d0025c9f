/*
 * Holds one node's bcast, mcast and total counter families as a ManagedObject that can be rebuilt
 * from XML and written back to XML. LoadFromXml fills the private fields from the element's
 * attributes. Unknown or unparsable attributes go into xtraProperty, and each nested element is
 * built as a child through ClassFactory. WriteXml emits the same attribute names in alphabetical
 * order and then recurses into the children. The class has no setters, so LoadFromXml is the only
 * code here that assigns the counters. Static AciPropertyMeta and AciMoMeta objects describe each
 * attribute's type, access and text pattern, and MakeRn returns the same fixed rn that Meta
 * carries.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Three families share the same twelve suffixes: Avg, Base, Cum, Last, Max, Min, Per, Rate,
    /// Spct, Thr, Tr and TrBase. They sit alongside a few standalone fields. The members dn, rn,
    /// status, child, xtraProperty and dirtyMask0 are used here but not declared in this class, so
    /// they come from the base type.
    /// </summary>
    public class CompRcvdPkts1year : ManagedObject
    {


        // BcastAvg ()
        private ulong bcastAvg;
        /// <summary>
        /// MarkDirty copies this whole value into dirtyMask0, so changing the constant changes
        /// which mask bits that call sets.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        // BcastBase ()
        private ulong bcastBase;

        // BcastCum ()
        private ulong bcastCum;

        // BcastLast ()
        private ulong bcastLast;

        // BcastMax ()
        private ulong bcastMax;

        // BcastMin ()
        private ulong bcastMin;

        // BcastPer ()
        private ulong bcastPer;

        // BcastRate ()
        private double bcastRate;

        // BcastSpct ()
        private ushort bcastSpct;

        // BcastThr ()
        private string bcastThr;

        // BcastTr ()
        private long bcastTr;

        // BcastTrBase ()
        private ulong bcastTrBase;

        // ChildAction ()
        private string childAction;

        // Cnt ()
        private ushort cnt;

        // LastCollOffset ()
        private uint lastCollOffset;

        // McastAvg ()
        private ulong mcastAvg;

        // McastBase ()
        private ulong mcastBase;

        // McastCum ()
        private ulong mcastCum;

        // McastLast ()
        private ulong mcastLast;

        // McastMax ()
        private ulong mcastMax;

        // McastMin ()
        private ulong mcastMin;

        // McastPer ()
        private ulong mcastPer;

        // McastRate ()
        private double mcastRate;

        // McastSpct ()
        private ushort mcastSpct;

        // McastThr ()
        private string mcastThr;

        // McastTr ()
        private long mcastTr;

        // McastTrBase ()
        private ulong mcastTrBase;

        // ModTs ()
        private string modTs;

        // RepIntvEnd ()
        private string repIntvEnd;

        // RepIntvStart ()
        private string repIntvStart;

        // TotalAvg ()
        private ulong totalAvg;

        // TotalBase ()
        private ulong totalBase;

        // TotalCum ()
        private ulong totalCum;

        // TotalLast ()
        private ulong totalLast;

        // TotalMax ()
        private ulong totalMax;

        // TotalMin ()
        private ulong totalMin;

        // TotalPer ()
        private ulong totalPer;

        // TotalRate ()
        private double totalRate;

        // TotalSpct ()
        private ushort totalSpct;

        // TotalThr ()
        private string totalThr;

        // TotalTr ()
        private long totalTr;

        // TotalTrBase ()
        private ulong totalTrBase;




        /// <summary>
        /// Holds the same privilege name as Meta's privilege list, but the two are separate arrays,
        /// so editing one does not update the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Leaves every field at its default (0, 0.0 or null) until LoadFromXml assigns it. No
        /// parent link is made.
        /// </summary>
        public CompRcvdPkts1year()
        {
        }

        /// <summary>
        /// Links the two nodes both ways: it records pMo as the parent, then registers this node
        /// with pMo. pMo must be non-null because AddManagedObject is invoked on it.
        /// </summary>
        public CompRcvdPkts1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            // This runs after SetParentManagedObject, so the parent link already exists when pMo
            // receives this node.
            pMo.AddManagedObject(this);
        }



        public override void MarkDirty()
        {
            // Assigns rather than ORs, so any bits of dirtyMask0 outside FLD_MASK0 are cleared by
            // this call.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only accessor. Like every counter here it returns whatever LoadFromXml last parsed,
        /// or 0 if nothing was loaded.
        /// </summary>
        public ulong BcastAvg
        {
            get
            {
                return this.bcastAvg;
            }
        }

        public ulong BcastBase
        {
            get
            {
                return this.bcastBase;
            }
        }

        public ulong BcastCum
        {
            get
            {
                return this.bcastCum;
            }
        }

        public ulong BcastLast
        {
            get
            {
                return this.bcastLast;
            }
        }

        public ulong BcastMax
        {
            get
            {
                return this.bcastMax;
            }
        }

        public ulong BcastMin
        {
            get
            {
                return this.bcastMin;
            }
        }

        public ulong BcastPer
        {
            get
            {
                return this.bcastPer;
            }
        }

        /// <summary>
        /// Rate is the only floating-point member of each family. Through XmlConvert, values such
        /// as INF or NaN are written as text and parsed back.
        /// </summary>
        public double BcastRate
        {
            get
            {
                return this.bcastRate;
            }
        }

        /// <summary>
        /// Spct is 16-bit unsigned, 0 to 65535. Text above that overflows in LoadFromXml, which
        /// leaves this value unchanged and stores the text in xtraProperty.
        /// </summary>
        public ushort BcastSpct
        {
            get
            {
                return this.bcastSpct;
            }
        }

        /// <summary>
        /// Thr is kept as raw text and never parsed. BcastThrMeta's pattern describes it as a
        /// comma-separated list of named tokens.
        /// </summary>
        public string BcastThr
        {
            get
            {
                return this.bcastThr;
            }
        }

        /// <summary>
        /// Tr is the one signed member of each family and is parsed with ToInt64. Text such as -5
        /// therefore loads here, while the same text in a ulong field throws and ends up in
        /// xtraProperty.
        /// </summary>
        public long BcastTr
        {
            get
            {
                return this.bcastTr;
            }
        }

        public ulong BcastTrBase
        {
            get
            {
                return this.bcastTrBase;
            }
        }

        /// <summary>
        /// ChildAction is protected internal, unlike the public counters, yet it is still written
        /// to and read from the childAction attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Cnt has the ushort range 0 to 65535. For example, cnt="70000" throws OverflowException
        /// during loading, so this keeps its earlier value.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        /// <summary>
        /// The only 32-bit unsigned field, covering 0 to 4294967295.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// The mcast family mirrors the bcast family field for field, with identical types and
        /// identical parse calls.
        /// </summary>
        public ulong McastAvg
        {
            get
            {
                return this.mcastAvg;
            }
        }

        public ulong McastBase
        {
            get
            {
                return this.mcastBase;
            }
        }

        public ulong McastCum
        {
            get
            {
                return this.mcastCum;
            }
        }

        public ulong McastLast
        {
            get
            {
                return this.mcastLast;
            }
        }

        public ulong McastMax
        {
            get
            {
                return this.mcastMax;
            }
        }

        public ulong McastMin
        {
            get
            {
                return this.mcastMin;
            }
        }

        public ulong McastPer
        {
            get
            {
                return this.mcastPer;
            }
        }

        public double McastRate
        {
            get
            {
                return this.mcastRate;
            }
        }

        public ushort McastSpct
        {
            get
            {
                return this.mcastSpct;
            }
        }

        public string McastThr
        {
            get
            {
                return this.mcastThr;
            }
        }

        public long McastTr
        {
            get
            {
                return this.mcastTr;
            }
        }

        public ulong McastTrBase
        {
            get
            {
                return this.mcastTrBase;
            }
        }

        /// <summary>
        /// The three timestamp-like fields are held as strings and never parsed here. Their metas
        /// give the expected text pattern.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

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
        /// The total family repeats the bcast layout: ulong counters, a double rate, a ushort Spct,
        /// a string Thr and a signed Tr.
        /// </summary>
        public ulong TotalAvg
        {
            get
            {
                return this.totalAvg;
            }
        }

        public ulong TotalBase
        {
            get
            {
                return this.totalBase;
            }
        }

        public ulong TotalCum
        {
            get
            {
                return this.totalCum;
            }
        }

        public ulong TotalLast
        {
            get
            {
                return this.totalLast;
            }
        }

        public ulong TotalMax
        {
            get
            {
                return this.totalMax;
            }
        }

        public ulong TotalMin
        {
            get
            {
                return this.totalMin;
            }
        }

        public ulong TotalPer
        {
            get
            {
                return this.totalPer;
            }
        }

        public double TotalRate
        {
            get
            {
                return this.totalRate;
            }
        }

        public ushort TotalSpct
        {
            get
            {
                return this.totalSpct;
            }
        }

        public string TotalThr
        {
            get
            {
                return this.totalThr;
            }
        }

        public long TotalTr
        {
            get
            {
                return this.totalTr;
            }
        }

        public ulong TotalTrBase
        {
            get
            {
                return this.totalTrBase;
            }
        }


        /// <summary>
        /// Appends mo as given to the child list. Unlike the pMo constructor, it neither sets mo's
        /// parent nor calls AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }


        /// <summary>
        /// Uses the fixed element name compRcvdPkts1year, the same XML name Meta carries. The
        /// overload below lets a caller choose another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All )
        {
            WriteXml(w, "compRcvdPkts1year", option );
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All )
        {
            // In Dirty mode a clean node is skipped entirely: no element, no attributes and no
            // children are written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute block in this method tests option == All. Any other option, such as
            // Dirty on a dirty node, therefore writes a start tag with no attributes that holds
            // only the children.
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers culture-invariantly, matching the XmlConvert parsers
                // in LoadFromXml, so values round-trip whatever the thread culture is.
                w.WriteAttributeString("bcastAvg", XmlConvert.ToString(this.bcastAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bcastBase", XmlConvert.ToString(this.bcastBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bcastCum", XmlConvert.ToString(this.bcastCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bcastLast", XmlConvert.ToString(this.bcastLast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bcastMax", XmlConvert.ToString(this.bcastMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bcastMin", XmlConvert.ToString(this.bcastMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bcastPer", XmlConvert.ToString(this.bcastPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bcastRate", XmlConvert.ToString(this.bcastRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bcastSpct", XmlConvert.ToString(this.bcastSpct));
            }

            if (option == WriteXmlOption.All)
            {
                // String fields are written exactly as stored, with no conversion.
                w.WriteAttributeString("bcastThr", this.bcastThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bcastTr", XmlConvert.ToString(this.bcastTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bcastTrBase", XmlConvert.ToString(this.bcastTrBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All)
            {
                // dn, rn and status are not fields of this class. They are written in their
                // alphabetical position among the local attributes.
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastBase", XmlConvert.ToString(this.mcastBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastLast", XmlConvert.ToString(this.mcastLast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastThr", this.mcastThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(this.mcastTrBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            if (option == WriteXmlOption.All)
            {
                // If rn is empty and dn is set, the regex removes everything up to the last '/'
                // that lies outside square brackets. Group d counts each '[', and (?(d)(?!))
                // refuses a match while any stays open. For dn "a/[b/c]/CDcompRcvdPkts1year" the
                // result is "CDcompRcvdPkts1year"; for "a/[b/c]" it is "[b/c]". A dn with no such
                // '/' is left whole, and a set rn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalAvg", XmlConvert.ToString(this.totalAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalBase", XmlConvert.ToString(this.totalBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalCum", XmlConvert.ToString(this.totalCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalLast", XmlConvert.ToString(this.totalLast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalMax", XmlConvert.ToString(this.totalMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalMin", XmlConvert.ToString(this.totalMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalPer", XmlConvert.ToString(this.totalPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalRate", XmlConvert.ToString(this.totalRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalSpct", XmlConvert.ToString(this.totalSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalThr", this.totalThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalTr", XmlConvert.ToString(this.totalTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalTrBase", XmlConvert.ToString(this.totalTrBase));
            }

            // Children are written inside this element, after all attributes, with the same
            // option, before the end tag closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this node's start element. It reads the attributes into
        /// fields, then reads the nested elements as children.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is captured before moving onto the attributes, because IsEmptyElement reports
            // false on an attribute node. Without it, a self-closing element would be treated as
            // having content.
            bool isEmpty = r.IsEmptyElement;

          // The handle is stored before any parsing and passed unchanged to every child's
          // LoadFromXml.
          SetHandle( Acihandle );
            // Names are matched exactly and case-sensitively. Attribute order does not matter,
            // except that the rn case reads whatever dn holds at that moment.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value does not stop the remaining
                // attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "bcastAvg":
                            // A failed conversion throws before the assignment, so the field keeps
                            // its previous value.
                            this.bcastAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bcastBase":
                            this.bcastBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bcastCum":
                            this.bcastCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bcastLast":
                            this.bcastLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bcastMax":
                            this.bcastMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bcastMin":
                            this.bcastMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bcastPer":
                            this.bcastPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bcastRate":
                            this.bcastRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "bcastSpct":
                            this.bcastSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "bcastThr":
                            this.bcastThr = r.Value;
                            break;

                        case "bcastTr":
                            this.bcastTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "bcastTrBase":
                            this.bcastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            // The rn fallback below sees this value only if dn appears earlier
                            // among the element's attributes; otherwise it sees dn's earlier
                            // contents.
                            this.dn = r.Value;
                            break;

                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "mcastAvg":
                            this.mcastAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "mcastBase":
                            this.mcastBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "mcastCum":
                            this.mcastCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "mcastLast":
                            this.mcastLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "mcastMax":
                            this.mcastMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "mcastMin":
                            this.mcastMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "mcastPer":
                            this.mcastPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "mcastRate":
                            this.mcastRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "mcastSpct":
                            this.mcastSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "mcastThr":
                            this.mcastThr = r.Value;
                            break;

                        case "mcastTr":
                            this.mcastTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "mcastTrBase":
                            this.mcastTrBase = XmlConvert.ToUInt64(r.Value);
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
                            // Uses the same bracket-aware last-segment rule as WriteXml. It
                            // applies only when the rn attribute is empty and dn is already
                            // non-empty; otherwise the attribute text is stored.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "totalAvg":
                            this.totalAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "totalBase":
                            this.totalBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "totalCum":
                            this.totalCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "totalLast":
                            this.totalLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "totalMax":
                            this.totalMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "totalMin":
                            this.totalMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "totalPer":
                            this.totalPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "totalRate":
                            this.totalRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "totalSpct":
                            this.totalSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "totalThr":
                            this.totalThr = r.Value;
                            break;

                        case "totalTr":
                            this.totalTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "totalTrBase":
                            this.totalTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        default:
                            // Unmatched names are kept as raw text under the key
                            // Utils.FirstCharUpper(r.Name). If Add throws, the catch below stores
                            // the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Both parse failures and a throwing Add land here. The raw text is stored
                    // under the same key through the indexer. For example, cnt="70000" is saved
                    // under FirstCharUpper("cnt") while the cnt field stays as it was.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
          
            // A self-closing element has no children and no end tag. Returning here stops the loop
            // below from reading past this element into sibling nodes.
            if( isEmpty )
                return;


            // Each r.Read moves past the attributes to the following nodes. Every child's
            // LoadFromXml must consume its own content and end tag, or this loop would stop at the
            // wrong EndElement.
            while (r.Read())
            {
                // The first EndElement reached at this level is this element's own closing tag,
                // which ends the load.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                // Text, whitespace, comments and any other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;


                    // The element name selects the child's type through ClassFactory. The child is
                    // added to the list before it loads, so it stays there even if its own load
                    // throws.
                    AciBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, Acihandle );
            }



        }

        /// <summary>
        /// Returns a fixed rn that matches the third argument of Meta, so every instance gets the
        /// same rn regardless of its fields.
        /// </summary>
        public override string MakeRn()
        {
            return "CDcompRcvdPkts1year";
        }

        /// <summary>
        /// string.Format with no arguments returns its format text, so this always yields "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        // Property Metadata
        public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Each property meta pairs the CLR property name with its XML attribute name and field
        /// type. All of them share the same version tag and range string, and all except StatusMeta
        /// are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta BcastBaseMeta = new AciPropertyMeta("BcastBase", "bcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BcastLastMeta = new AciPropertyMeta("BcastLast", "bcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The type recorded here is ushort, matching the field and the ToUInt16 parse, so the two
        /// should change together.
        /// </summary>
        public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The Thr pattern allows up to 57 comma-terminated tokens followed by at most one more, so
        /// at most 58 names. An empty string also fits because both parts may occur zero times.
        /// </summary>
        public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BcastTrBaseMeta = new AciPropertyMeta("BcastTrBase", "bcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 in the two slots every other
        /// meta leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The timestamp pattern is a four-digit year, month 01 to 12, day 00 to 31, 'T', hour 00
        /// to 23, and minutes and seconds 00 to 59. An optional dot with three digits and an
        /// optional offset written only with '+' may follow. ModTsMeta alone lists two named values
        /// besides the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern accepts up to three comma-separated
        /// values drawn from created, modified and deleted, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The total metas mirror the bcast and mcast ones with the same types, access and
        /// settings.
        /// </summary>
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalBaseMeta = new AciPropertyMeta("TotalBase", "totalBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Static initializers run in textual order, so Meta, declared below, must stay after every
        /// property meta it lists; placed above them, it would capture null entries. Meta lists the
        /// property metas in alphabetical attribute order and adds the XML name compRcvdPkts1year,
        /// the rn CDcompRcvdPkts1year, OutputOnly access and the admin privilege.
        /// </summary>
        public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        // End Property Metadata

        // MetaData
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdPkts1year", "compRcvdPkts1year", "CDcompRcvdPkts1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { BcastAvgMeta, BcastBaseMeta, BcastCumMeta, BcastLastMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, BcastTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalBaseMeta, TotalCumMeta, TotalLastMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, TotalTrBaseMeta}  );
        // End MetaData
    }
}
