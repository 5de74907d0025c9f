/*
 * Holds one read-only record of transmit-packet statistics and moves it to and from XML. The
 * record has four counter groups (drop, mcast, pkts, ucast) of nine values each, plus a count, an
 * index, interval bounds and a modification stamp. LoadFromXml fills the private fields from one
 * element's attributes, keeps unknown or unparsable attributes in xtraProperty, and builds child
 * objects through ClassFactory. WriteXml writes the same attribute names back, then the children.
 * The public getters only expose what LoadFromXml stored, and the static meta objects describe
 * each attribute's type, access kind and value pattern.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.CSharp.RuntimeBinder;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    /// A ManagedObject identified among its siblings by the index value, the one property whose
    /// meta has the Naming access kind, through MakeRn. The dn, rn, status, child, xtraProperty and
    /// dirtyMask0 members it reads and writes are not declared here and come from its base classes.
    /// </summary>
    public class OpflexIDEpTxPktsHist1d : ManagedObject
    {
        /// <summary>
        /// Stored and written back as raw text. Only ChildAction exposes it, and that getter is
        /// limited to the assembly and to subclasses.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 or below zero fails to
        /// parse; its text then goes to xtraProperty and this field keeps its old value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The drop fields, like the mcast, pkts and ucast groups below, share one layout. Avg,
        /// Cum, Max, Min and Per are ulong, Rate is double, Spct is ushort, Thr is a string and Tr
        /// is a signed long. Tr is the only member of each group whose parse accepts a leading
        /// minus sign.
        /// </summary>
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        /// <summary>
        /// A double read and written through XmlConvert, so its text uses culture-independent forms
        /// such as 1.5E-05, INF or NaN rather than local decimal separators.
        /// </summary>
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Kept as the raw comma-separated text. DropThrMeta describes the names it may hold, but
        /// nothing in this class checks the value against that pattern.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Signed, unlike the other whole-number fields of the group, so a value such as -12 loads
        /// here instead of failing into xtraProperty.
        /// </summary>
        private long dropTr;
        /// <summary>
        /// The naming value that MakeRn turns into the relative name. As a ushort it only holds 0
        /// to 65535; other text fails to parse and goes to xtraProperty.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it holds 0 to 4294967295 and rejects negative text.
        /// </summary>
        private uint lastCollOffset;
        private ulong mcastAvg;
        private ulong mcastCum;
        private ulong mcastMax;
        private ulong mcastMin;
        private ulong mcastPer;
        private double mcastRate;
        private ushort mcastSpct;
        private string mcastThr;
        private long mcastTr;
        /// <summary>
        /// Raw timestamp text, not converted to a date type. ModTsMeta gives its expected shape and
        /// also lists defaultValue and never as allowed constants.
        /// </summary>
        private string modTs;
        private ulong pktsAvg;
        private ulong pktsCum;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        /// <summary>
        /// Like repIntvStart, kept as text in the shape RepIntvEndMeta describes; no date parsing
        /// or ordering check happens here.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private ulong ucastAvg;
        private ulong ucastCum;
        private ulong ucastMax;
        private ulong ucastMin;
        private ulong ucastPer;
        private double ucastRate;
        private ushort ucastSpct;
        private string ucastThr;
        private long ucastTr;
        /// <summary>
        /// Assigned whole to dirtyMask0 by MarkDirty; it is the only dirty mask value this class
        /// sets.
        /// </summary>
        private const uint FLD_MASK0 = 0xFU;
        private static Dictionary<string, int> propertyIndex;

        // constructor
        public OpflexIDEpTxPktsHist1d()
        {
        }

        // constructor that require vital arguments
        public OpflexIDEpTxPktsHist1d(ManagedObject pMo)
        {
            // Records the parent before registering with it, so the parent's AddManagedObject sees
            // an object whose parent is already set. pMo must not be null, because the next line
            // calls a method on it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same single privilege name that Meta receives as its privilege list at the
        /// bottom of the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any bit outside FLD_MASK0 that was
        /// set earlier is cleared by this call.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Reads childAction as LoadFromXml last stored it; it is null until an attribute of that
        /// name has been read.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// This getter and every one below only return their backing field. None has a setter, and
        /// the fields are private, so their values change only inside LoadFromXml.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        public ulong DropAvg
        {
            get
            {
                return this.dropAvg;
            }
        }

        public ulong DropCum
        {
            get
            {
                return this.dropCum;
            }
        }

        public ulong DropMax
        {
            get
            {
                return this.dropMax;
            }
        }

        public ulong DropMin
        {
            get
            {
                return this.dropMin;
            }
        }

        public ulong DropPer
        {
            get
            {
                return this.dropPer;
            }
        }

        /// <summary>
        /// Returns the double as parsed, so it can be NaN or infinity if the attribute text was
        /// NaN, INF or -INF.
        /// </summary>
        public double DropRate
        {
            get
            {
                return this.dropRate;
            }
        }

        public ushort DropSpct
        {
            get
            {
                return this.dropSpct;
            }
        }

        /// <summary>
        /// Returns the threshold text unchanged, with several names joined by commas, for example
        /// maxCrit,avgWarn. Callers must split it themselves.
        /// </summary>
        public string DropThr
        {
            get
            {
                return this.dropThr;
            }
        }

        public long DropTr
        {
            get
            {
                return this.dropTr;
            }
        }

        /// <summary>
        /// Returns the naming value that MakeRn formats. It stays 0 on an object that was never
        /// loaded, which gives the relative name ending in -0.
        /// </summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }

        /// <summary>
        /// Returns zero unless a lastCollOffset attribute parsed successfully.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        public ulong McastAvg
        {
            get
            {
                return this.mcastAvg;
            }
        }

        public ulong McastCum
        {
            get
            {
                return this.mcastCum;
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

        /// <summary>
        /// Returns the stamp text as read. It can be a timestamp, a constant such as never, or null
        /// when the attribute was absent.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public ulong PktsAvg
        {
            get
            {
                return this.pktsAvg;
            }
        }

        public ulong PktsCum
        {
            get
            {
                return this.pktsCum;
            }
        }

        public ulong PktsMax
        {
            get
            {
                return this.pktsMax;
            }
        }

        public ulong PktsMin
        {
            get
            {
                return this.pktsMin;
            }
        }

        public ulong PktsPer
        {
            get
            {
                return this.pktsPer;
            }
        }

        public double PktsRate
        {
            get
            {
                return this.pktsRate;
            }
        }

        public ushort PktsSpct
        {
            get
            {
                return this.pktsSpct;
            }
        }

        public string PktsThr
        {
            get
            {
                return this.pktsThr;
            }
        }

        public long PktsTr
        {
            get
            {
                return this.pktsTr;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        /// <summary>
        /// Returns the interval start as text. No comparison with RepIntvEnd is made anywhere in
        /// this class.
        /// </summary>
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        public ulong UcastAvg
        {
            get
            {
                return this.ucastAvg;
            }
        }

        public ulong UcastCum
        {
            get
            {
                return this.ucastCum;
            }
        }

        public ulong UcastMax
        {
            get
            {
                return this.ucastMax;
            }
        }

        public ulong UcastMin
        {
            get
            {
                return this.ucastMin;
            }
        }

        public ulong UcastPer
        {
            get
            {
                return this.ucastPer;
            }
        }

        public double UcastRate
        {
            get
            {
                return this.ucastRate;
            }
        }

        public ushort UcastSpct
        {
            get
            {
                return this.ucastSpct;
            }
        }

        public string UcastThr
        {
            get
            {
                return this.ucastThr;
            }
        }

        public long UcastTr
        {
            get
            {
                return this.ucastTr;
            }
        }

        /// <summary>
        /// Appends to the child list without checking for duplicates and without setting mo's
        /// parent. The cast throws InvalidCastException when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Children added here are written by childWriteXml at the end of WriteXml, after all
            // of this object's attributes.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the fixed element name opflexIDEpTxPktsHist1d, which is also the XML name in Meta;
        /// the overload below does all the work.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexIDEpTxPktsHist1d", option);
        }

        /// <summary>
        /// Takes the element name from the caller, so the same attributes and children can be
        /// written under another tag.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and a clean object nothing is written at all: no empty element and no
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All. With Dirty on a dirty object, or
            // with any other option, the element therefore carries no attributes and only wraps
            // the children.
            if (option == WriteXmlOption.All)
            {
                // Attributes are written in alphabetical order of name. The inherited dn, rn and
                // status fall at their sorted places among this class's own fields.
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                // Numbers go through XmlConvert.ToString, the counterpart of the XmlConvert.To
                // calls in LoadFromXml, so the text written here parses back into the same field
                // types.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All)
            {
                // Writes dn as stored, without building it from the parent or from MakeRn.
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropThr", this.dropThr);
            }

            if (option == WriteXmlOption.All)
            {
                // Signed long output, so a negative value keeps its minus sign.
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
            }

            if (option == WriteXmlOption.All)
            {
                // The naming value goes out as a plain decimal, the same digits MakeRn places
                // after the dash.
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastAvg", System.Xml.XmlConvert.ToString(this.mcastAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastCum", System.Xml.XmlConvert.ToString(this.mcastCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastMax", System.Xml.XmlConvert.ToString(this.mcastMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastMin", System.Xml.XmlConvert.ToString(this.mcastMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastPer", System.Xml.XmlConvert.ToString(this.mcastPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastRate", System.Xml.XmlConvert.ToString(this.mcastRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastSpct", System.Xml.XmlConvert.ToString(this.mcastSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastThr", this.mcastThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastTr", System.Xml.XmlConvert.ToString(this.mcastTr));
            }

            if (option == WriteXmlOption.All)
            {
                // Written as raw text, whatever shape it had when loaded.
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(this.pktsAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(this.pktsCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(this.pktsMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(this.pktsMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(this.pktsPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(this.pktsRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(this.pktsSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsThr", this.pktsThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(this.pktsTr));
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
                // When rn is empty but dn is set, the relative name is taken from dn. The pattern
                // uses the balancing group d to count [ and ], and greedy matching with
                // backtracking removes the longest prefix that ends in a / at bracket depth zero.
                // For dn a/b/HDopflexIDEpTxPkts1d-3 the output is HDopflexIDEpTxPkts1d-3. For
                // a/b-[x/y] it is b-[x/y], because the / inside brackets is skipped. A dn with no
                // top-level / has no match and is written whole. The derived value is not stored
                // into rn.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn)) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                // Written from the inherited status field as it stands. StatusMeta marks it as the
                // one ReadWrite property.
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastAvg", System.Xml.XmlConvert.ToString(this.ucastAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastCum", System.Xml.XmlConvert.ToString(this.ucastCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastMax", System.Xml.XmlConvert.ToString(this.ucastMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastMin", System.Xml.XmlConvert.ToString(this.ucastMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastPer", System.Xml.XmlConvert.ToString(this.ucastPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastRate", System.Xml.XmlConvert.ToString(this.ucastRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastSpct", System.Xml.XmlConvert.ToString(this.ucastSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastThr", this.ucastThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastTr", System.Xml.XmlConvert.ToString(this.ucastTr));
            }

            // Children follow the attributes, because XmlWriter requires attributes before any
            // child content. Each child receives the same option this call got.
            childWriteXml(w, option);
            // Closes the element opened by WriteStartElement above, after any children, so the
            // output stays balanced on every path past the dirty check.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads one element at the reader's current position: attributes into fields, then child
        /// elements into new objects. It returns on this element's end tag, or right after the
        /// attributes when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool IsEmpty = r.IsEmptyElement;
            // Stored before any child is read; the same handle is passed on to each child's
            // LoadFromXml below.
            this.SetHandle(Acihandle);
            // Visits attributes in document order, each inside its own try, so one bad value does
            // not stop the remaining attributes from loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching on r.Name is exact and case-sensitive, so a name such as DropAvg or
                    // a prefixed name falls to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = (r.Value);
                            break;
                        case "cnt":
                            // For cnt="70000" the ushort parse overflows and throws. The catch
                            // below stores the text, and cnt keeps whatever value it had.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Taken as raw text. The rn case below reads this field, so the order
                            // of dn and rn in the element matters.
                            this.dn = (r.Value);
                            break;
                        case "dropAvg":
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            // Accepts XmlConvert's double forms, including INF, -INF and NaN, and
                            // throws on text with a comma decimal separator.
                            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = (r.Value);
                            break;
                        case "dropTr":
                            // Accepts negative values, unlike the ushort, uint and ulong parses
                            // around it.
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            // Only 0 to 65535 parses. Anything else leaves index unchanged, so
                            // MakeRn keeps producing the old relative name.
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mcastAvg":
                            this.mcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastCum":
                            this.mcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMax":
                            this.mcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMin":
                            this.mcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastPer":
                            this.mcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastRate":
                            this.mcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "mcastSpct":
                            this.mcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mcastThr":
                            this.mcastThr = (r.Value);
                            break;
                        case "mcastTr":
                            this.mcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "modTs":
                            // Stored without checking it against the pattern in ModTsMeta.
                            this.modTs = (r.Value);
                            break;
                        case "pktsAvg":
                            this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsCum":
                            this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMax":
                            this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMin":
                            this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsPer":
                            this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsRate":
                            this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsSpct":
                            this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsThr":
                            this.pktsThr = (r.Value);
                            break;
                        case "pktsTr":
                            this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = (r.Value);
                            break;
                        case "repIntvStart":
                            this.repIntvStart = (r.Value);
                            break;
                        case "rn":
                            // Uses dn as it stands when this attribute is reached. An empty rn is
                            // derived from dn only if dn came earlier in the element or was
                            // already set. Otherwise the empty value is kept. The derivation
                            // strips the same top-level prefix as in WriteXml.
                            this.rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
                            break;
                        case "status":
                            // Raw text; the comma-list pattern in StatusMeta is not applied here.
                            this.status = (r.Value);
                            break;
                        case "ucastAvg":
                            this.ucastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastCum":
                            this.ucastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastMax":
                            this.ucastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastMin":
                            this.ucastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastPer":
                            this.ucastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastRate":
                            this.ucastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "ucastSpct":
                            this.ucastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ucastThr":
                            this.ucastThr = (r.Value);
                            break;
                        case "ucastTr":
                            this.ucastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unrecognised attributes are kept rather than dropped, keyed by the
                            // name as returned from Utils.FirstCharUpper. If this Add throws, the
                            // catch below stores the value by indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception in the switch lands here, such as a FormatException or
                    // OverflowException from XmlConvert. The field keeps its earlier value, and
                    // the raw text is saved under the key Utils.FirstCharUpper gives for the
                    // attribute name, replacing any entry already under that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content and no end tag, so reading on would consume nodes
            // that belong to the parent or a following sibling.
            if (IsEmpty)
            {
                return;
            }

            // The first Read leaves the attribute position and steps into the element's content.
            while (r.Read())
            {
                // If each child's LoadFromXml stops on its own end tag, as this one does, the
                // first end element seen at this level is this element's own. Returning here
                // leaves the reader on it for the caller.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                {
                    // The element name selects the concrete type. The child joins the list before
                    // it is loaded, so it stays there even if its load throws partway.
                    AciBase c = ClassFactory.CreateObject(r.Name);
                    child.Add(c);
                    // The child reads from the same reader, so when it returns the reader has
                    // moved past the child's content.
                    c.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from index alone; for index 3 the result is
        /// HDopflexIDEpTxPkts1d-3, matching the template in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDopflexIDEpTxPkts1d-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the literal text None regardless of state; the format string has no
        /// placeholders, so string.Format returns it unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        // meta info
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Each property meta passes the display name, the XML attribute name, the type of the
        /// backing field, the version tag and the access kind, followed by further values. Dn and
        /// Rn are the only ones given 0 and 256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern describes a comma-separated list of threshold names: up to 57 names each
        /// followed by a comma, then one optional last name, so at most 58 names, for example
        /// maxCrit,avgWarn. The empty string also matches. The mcast, pkts and ucast threshold
        /// metas repeat the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The only meta with the Naming access kind. Its value fills {index} in Meta's
        /// relative-name template and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to 23,
        /// minutes and seconds. An optional three-digit fraction and an optional offset written
        /// with a plus sign follow. This is the only meta here with a constant list, defaultValue
        /// and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The same timestamp pattern as ModTsMeta, but with an empty constant list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Describes the relative name that WriteXml writes as stored or derives from dn, and that
        /// MakeRn builds from index.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The only ReadWrite property of this class. Its pattern describes up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Ties the class together. It carries the C# class name, the XML element name used by the
        /// one-argument WriteXml, the relative-name template matching MakeRn, the OutputOnly access
        /// kind and the admin privilege also held in AccessPrivilege. It ends with the property
        /// metas in alphabetical order, the order WriteXml also uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxPktsHist1d", "opflexIDEpTxPktsHist1d", "HDopflexIDEpTxPkts1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastCumMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta});
    }
}
