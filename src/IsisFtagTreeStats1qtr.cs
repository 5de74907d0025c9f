/*
 * Holds one read-only statistics record as typed fields and moves it between XML and objects.
 * LoadFromXml copies each known attribute of the current element into its field and keeps
 * attributes it cannot match or parse as extra properties. It then builds and loads one child
 * object per nested element. The getters only expose what that load stored, since no other member
 * of the class assigns these fields. WriteXml emits the same attribute names back, plus the
 * inherited dn, rn and status, followed by the children. The static meta objects describe each
 * property's XML name, type and access, and Meta groups them for the whole class.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Calranex.Aci {
    /// <summary>
    /// Each of the four stat groups (avgAvgPenalty, avgMaxPenalty, curAvgPenalty, curMaxPenalty)
    /// has the same twelve suffixes: Avg, Base, Cum, Last, Max, Min, Per, Rate, Spct, Thr, Tr and
    /// TrBase. The curMaxPenalty group uses 64-bit integers where the other groups use 32-bit ones.
    /// Rate is always double, Spct ushort and Thr string.
    /// </summary>
    public class IsisFtagTreeStats1qtr:ManagedObject {
        /// <summary>
        /// Fields start at their type defaults (0, 0.0 or null) and change only when LoadFromXml
        /// finds a matching attribute that parses. An attribute missing from the input therefore
        /// leaves the previous value in place, including on an instance that is loaded a second
        /// time.
        /// </summary>
        private uint avgAvgPenaltyAvg;
        private uint avgAvgPenaltyBase;
        private uint avgAvgPenaltyCum;
        private uint avgAvgPenaltyLast;
        private uint avgAvgPenaltyMax;
        private uint avgAvgPenaltyMin;
        private uint avgAvgPenaltyPer;
        private double avgAvgPenaltyRate;
        /// <summary>
        /// A ushort, so a loaded value above 65535, for example "70000", fails XmlConvert.ToUInt16.
        /// The raw text then goes to the extra properties and this field keeps its old value.
        /// </summary>
        private ushort avgAvgPenaltySpct;
        /// <summary>
        /// Kept as raw text: LoadFromXml stores it without checking and WriteXml writes it
        /// unchanged, so the comma-separated token pattern in AvgAvgPenaltyThrMeta is applied by
        /// neither method.
        /// </summary>
        private string avgAvgPenaltyThr;
        /// <summary>
        /// Signed, unlike the other integer fields of its group, so XmlConvert.ToInt32 accepts a
        /// leading minus sign here; for example "-3" loads as -3 instead of being diverted.
        /// </summary>
        private int avgAvgPenaltyTr;
        private uint avgAvgPenaltyTrBase;
        private uint avgMaxPenaltyAvg;
        private uint avgMaxPenaltyBase;
        private uint avgMaxPenaltyCum;
        private uint avgMaxPenaltyLast;
        private uint avgMaxPenaltyMax;
        private uint avgMaxPenaltyMin;
        private uint avgMaxPenaltyPer;
        private double avgMaxPenaltyRate;
        private ushort avgMaxPenaltySpct;
        private string avgMaxPenaltyThr;
        private int avgMaxPenaltyTr;
        private uint avgMaxPenaltyTrBase;
        /// <summary>
        /// Reachable only through a protected internal getter, yet loaded and written like every
        /// public attribute, so it still round-trips through XML.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort: a count above 65535 fails the parse, so the text lands in the extra properties
        /// and cnt keeps its previous value.
        /// </summary>
        private ushort cnt;
        private uint curAvgPenaltyAvg;
        private uint curAvgPenaltyBase;
        private uint curAvgPenaltyCum;
        private uint curAvgPenaltyLast;
        private uint curAvgPenaltyMax;
        private uint curAvgPenaltyMin;
        private uint curAvgPenaltyPer;
        private double curAvgPenaltyRate;
        private ushort curAvgPenaltySpct;
        private string curAvgPenaltyThr;
        private int curAvgPenaltyTr;
        private uint curAvgPenaltyTrBase;
        /// <summary>
        /// The curMaxPenalty group widens its integers to 64 bits. A value such as "4294967296",
        /// one past the uint range, loads here, but the same text throws OverflowException in the
        /// other groups and is diverted to the extra properties.
        /// </summary>
        private ulong curMaxPenaltyAvg;
        private ulong curMaxPenaltyBase;
        private ulong curMaxPenaltyCum;
        private ulong curMaxPenaltyLast;
        private ulong curMaxPenaltyMax;
        private ulong curMaxPenaltyMin;
        private ulong curMaxPenaltyPer;
        private double curMaxPenaltyRate;
        private ushort curMaxPenaltySpct;
        private string curMaxPenaltyThr;
        /// <summary>
        /// long rather than the int used by the other Tr fields; it is parsed with
        /// XmlConvert.ToInt64 and written with the matching ToString overload.
        /// </summary>
        private long curMaxPenaltyTr;
        private ulong curMaxPenaltyTrBase;
        /// <summary>
        /// A uint parsed by XmlConvert.ToUInt32, so negative or fractional text such as "-1" or
        /// "1.5" fails and is kept as an extra property instead.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart hold the exact text received. No date parsing happens
        /// on load or write, so the timestamp pattern in their metas is not enforced by this class.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The value MarkDirty copies into the inherited dirtyMask0; 15 is 1111 in binary, so all
        /// four low bits are set at once.
        /// </summary>
        private const uint FLD_MASK0=15u;
        /// <summary>
        /// Creates a detached instance with no parent, whose fields keep their defaults until
        /// LoadFromXml runs.
        /// </summary>
        public IsisFtagTreeStats1qtr():base(){}
        /// <summary>
        /// Links the new object into an existing tree in both directions: it records pMo as its
        /// parent, then registers itself with pMo. pMo must not be null; at the latest, the
        /// AddManagedObject call on it throws NullReferenceException.
        /// </summary>
        public IsisFtagTreeStats1qtr(ManagedObject pMo){
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining bits, so any mask set before
        /// is replaced. WriteXml with the Dirty option consults the inherited IsDirty before
        /// writing anything.
        /// </summary>
        public override void MarkDirty(){
            dirtyMask0=FLD_MASK0;
        }
        /// <summary>
        /// Every getter below only returns its field, with no computation, validation or setter, so
        /// values enter the object only through LoadFromXml.
        /// </summary>
        public uint AvgAvgPenaltyAvg { 
            get {
                return avgAvgPenaltyAvg;
            }
        }
        public uint AvgAvgPenaltyBase { 
            get {
                return avgAvgPenaltyBase;
            }
        }
        public uint AvgAvgPenaltyCum { 
            get {
                return avgAvgPenaltyCum;
            }
        }
        public uint AvgAvgPenaltyLast { 
            get {
                return avgAvgPenaltyLast;
            }
        }
        public uint AvgAvgPenaltyMax { 
            get {
                return avgAvgPenaltyMax;
            }
        }
        public uint AvgAvgPenaltyMin { 
            get {
                return avgAvgPenaltyMin;
            }
        }
        public uint AvgAvgPenaltyPer { 
            get {
                return avgAvgPenaltyPer;
            }
        }
        public double AvgAvgPenaltyRate { 
            get {
                return avgAvgPenaltyRate;
            }
        }
        public ushort AvgAvgPenaltySpct { 
            get {
                return avgAvgPenaltySpct;
            }
        }
        public string AvgAvgPenaltyThr { 
            get {
                return avgAvgPenaltyThr;
            }
        }
        /// <summary>
        /// Threshold Status
        ///Right now threshold state for avg_AvgPenalty stats
        /// </summary>
        public int AvgAvgPenaltyTr { 
            get {
                return avgAvgPenaltyTr;
            }
        }
        public uint AvgAvgPenaltyTrBase { 
            get {
                return avgAvgPenaltyTrBase;
            }
        }
        public uint AvgMaxPenaltyAvg { 
            get {
                return avgMaxPenaltyAvg;
            }
        }
        public uint AvgMaxPenaltyBase { 
            get {
                return avgMaxPenaltyBase;
            }
        }
        public uint AvgMaxPenaltyCum { 
            get {
                return avgMaxPenaltyCum;
            }
        }
        public uint AvgMaxPenaltyLast { 
            get {
                return avgMaxPenaltyLast;
            }
        }
        public uint AvgMaxPenaltyMax { 
            get {
                return avgMaxPenaltyMax;
            }
        }
        public uint AvgMaxPenaltyMin { 
            get {
                return avgMaxPenaltyMin;
            }
        }
        public uint AvgMaxPenaltyPer { 
            get {
                return avgMaxPenaltyPer;
            }
        }
        public double AvgMaxPenaltyRate { 
            get {
                return avgMaxPenaltyRate;
            }
        }
        public ushort AvgMaxPenaltySpct { 
            get {
                return avgMaxPenaltySpct;
            }
        }
        public string AvgMaxPenaltyThr { 
            get {
                return avgMaxPenaltyThr;
            }
        }
        /// <summary>
        /// Threshold Status
        ///Right now threshold state for AvgMaxPenalty stats
        /// </summary>
        public int AvgMaxPenaltyTr { 
            get {
                return avgMaxPenaltyTr;
            }
        }
        public uint AvgMaxPenaltyTrBase { 
            get {
                return avgMaxPenaltyTrBase;
            }
        }
        /// <summary>
        /// The only non-public property; it returns the childAction text that LoadFromXml stored.
        /// </summary>
        protected internal string ChildAction { 
            get {
                return childAction;
            }
        }
        /// <summary>
        /// Collection Count
        ///Number of collections during this interval
        /// </summary>
        public ushort Cnt { 
            get {
                return cnt;
            }
        }
        public uint CurAvgPenaltyAvg { 
            get {
                return curAvgPenaltyAvg;
            }
        }
        public uint CurAvgPenaltyBase { 
            get {
                return curAvgPenaltyBase;
            }
        }
        public uint CurAvgPenaltyCum { 
            get {
                return curAvgPenaltyCum;
            }
        }
        public uint CurAvgPenaltyLast { 
            get {
                return curAvgPenaltyLast;
            }
        }
        public uint CurAvgPenaltyMax { 
            get {
                return curAvgPenaltyMax;
            }
        }
        public uint CurAvgPenaltyMin { 
            get {
                return curAvgPenaltyMin;
            }
        }
        public uint CurAvgPenaltyPer { 
            get {
                return curAvgPenaltyPer;
            }
        }
        public double CurAvgPenaltyRate { 
            get {
                return curAvgPenaltyRate;
            }
        }
        public ushort CurAvgPenaltySpct { 
            get {
                return curAvgPenaltySpct;
            }
        }
        public string CurAvgPenaltyThr { 
            get {
                return curAvgPenaltyThr;
            }
        }
        /// <summary>
        /// Threshold Status
        ///Right now threshold state for cur_AvgPenalty stats
        /// </summary>
        public int CurAvgPenaltyTr { 
            get {
                return curAvgPenaltyTr;
            }
        }
        public uint CurAvgPenaltyTrBase { 
            get {
                return curAvgPenaltyTrBase;
            }
        }
        public ulong CurMaxPenaltyAvg { 
            get {
                return curMaxPenaltyAvg;
            }
        }
        public ulong CurMaxPenaltyBase { 
            get {
                return curMaxPenaltyBase;
            }
        }
        public ulong CurMaxPenaltyCum { 
            get {
                return curMaxPenaltyCum;
            }
        }
        public ulong CurMaxPenaltyLast { 
            get {
                return curMaxPenaltyLast;
            }
        }
        public ulong CurMaxPenaltyMax { 
            get {
                return curMaxPenaltyMax;
            }
        }
        public ulong CurMaxPenaltyMin { 
            get {
                return curMaxPenaltyMin;
            }
        }
        public ulong CurMaxPenaltyPer { 
            get {
                return curMaxPenaltyPer;
            }
        }
        public double CurMaxPenaltyRate { 
            get {
                return curMaxPenaltyRate;
            }
        }
        public ushort CurMaxPenaltySpct { 
            get {
                return curMaxPenaltySpct;
            }
        }
        public string CurMaxPenaltyThr { 
            get {
                return curMaxPenaltyThr;
            }
        }
        /// <summary>
        /// Threshold Status
        ///Right now threshold state for cur_MaxPenalty stats
        /// </summary>
        public long CurMaxPenaltyTr { 
            get {
                return curMaxPenaltyTr;
            }
        }
        public ulong CurMaxPenaltyTrBase { 
            get {
                return curMaxPenaltyTrBase;
            }
        }
        /// <summary>
        /// Last Collection Offset
        ///Collection length
        /// </summary>
        public uint LastCollOffset { 
            get {
                return lastCollOffset;
            }
        }
        public string ModTs { 
            get {
                return modTs;
            }
        }
        /// <summary>
        /// End time for sampling
        ///End of the sampling interval
        /// </summary>
        public string RepIntvEnd { 
            get {
                return repIntvEnd;
            }
        }
        /// <summary>
        /// Start time for reporting
        ///Start of sampling interval
        /// </summary>
        public string RepIntvStart { 
            get {
                return repIntvStart;
            }
        }
        /// <summary>
        /// Appends mo to the inherited child list that childWriteXml later writes out. The cast
        /// throws InvalidCastException when mo is not an AciBase, and in that case nothing is
        /// added.
        /// </summary>
        public void AddChild(ManagedObject mo){
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Writes the record under the element name isisFtagTreeStats1qtr by delegating to the
        /// overload that takes a name. WriteXmlOption.All is the default, so a plain WriteXml(w)
        /// call emits every attribute and all children.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
            WriteXml(w, "isisFtagTreeStats1qtr", option);
        }
        /// <summary>
        /// Emits one element under localName, which lets a parent write this record under another
        /// tag. With Dirty and a clean object, nothing at all is written. With All, every attribute
        /// below is written. Any other case, including Dirty on a dirty object, writes the start
        /// tag, no attributes, the children with the same option, and the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
            // Returns before WriteStartElement, so a skipped record leaves no empty element behind
            // and its children are not visited.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {return;}
            // The start tag must be open before any WriteAttributeString call, since XmlWriter
            // attaches attributes to the most recently started element.
            w.WriteStartElement(localName);
            // Attributes are written in the alphabetical order of their names, which is the same
            // order as the case labels in LoadFromXml and the entries in Meta; the inherited dn,
            // rn and status are slotted into that order.
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgAvgPenaltyAvg",XmlConvert.ToString(avgAvgPenaltyAvg));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgAvgPenaltyBase",XmlConvert.ToString(avgAvgPenaltyBase));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgAvgPenaltyCum",XmlConvert.ToString(avgAvgPenaltyCum));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgAvgPenaltyLast",XmlConvert.ToString(avgAvgPenaltyLast));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgAvgPenaltyMax",XmlConvert.ToString(avgAvgPenaltyMax));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgAvgPenaltyMin",XmlConvert.ToString(avgAvgPenaltyMin));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgAvgPenaltyPer",XmlConvert.ToString(avgAvgPenaltyPer));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgAvgPenaltyRate",XmlConvert.ToString(avgAvgPenaltyRate));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgAvgPenaltySpct",XmlConvert.ToString(avgAvgPenaltySpct));}
            // String fields are written without conversion, so the Thr text goes out exactly as it
            // was loaded.
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgAvgPenaltyThr",avgAvgPenaltyThr);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgAvgPenaltyTr",XmlConvert.ToString(avgAvgPenaltyTr));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgAvgPenaltyTrBase",XmlConvert.ToString(avgAvgPenaltyTrBase));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgMaxPenaltyAvg",XmlConvert.ToString(avgMaxPenaltyAvg));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgMaxPenaltyBase",XmlConvert.ToString(avgMaxPenaltyBase));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgMaxPenaltyCum",XmlConvert.ToString(avgMaxPenaltyCum));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgMaxPenaltyLast",XmlConvert.ToString(avgMaxPenaltyLast));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgMaxPenaltyMax",XmlConvert.ToString(avgMaxPenaltyMax));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgMaxPenaltyMin",XmlConvert.ToString(avgMaxPenaltyMin));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgMaxPenaltyPer",XmlConvert.ToString(avgMaxPenaltyPer));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgMaxPenaltyRate",XmlConvert.ToString(avgMaxPenaltyRate));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgMaxPenaltySpct",XmlConvert.ToString(avgMaxPenaltySpct));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgMaxPenaltyThr",avgMaxPenaltyThr);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgMaxPenaltyTr",XmlConvert.ToString(avgMaxPenaltyTr));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("avgMaxPenaltyTrBase",XmlConvert.ToString(avgMaxPenaltyTrBase));}
            // childAction is written under All like the public values, even though its property is
            // only protected internal.
            if(option == WriteXmlOption.All){w.WriteAttributeString("childAction",childAction);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("cnt",XmlConvert.ToString(cnt));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curAvgPenaltyAvg",XmlConvert.ToString(curAvgPenaltyAvg));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curAvgPenaltyBase",XmlConvert.ToString(curAvgPenaltyBase));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curAvgPenaltyCum",XmlConvert.ToString(curAvgPenaltyCum));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curAvgPenaltyLast",XmlConvert.ToString(curAvgPenaltyLast));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curAvgPenaltyMax",XmlConvert.ToString(curAvgPenaltyMax));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curAvgPenaltyMin",XmlConvert.ToString(curAvgPenaltyMin));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curAvgPenaltyPer",XmlConvert.ToString(curAvgPenaltyPer));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curAvgPenaltyRate",XmlConvert.ToString(curAvgPenaltyRate));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curAvgPenaltySpct",XmlConvert.ToString(curAvgPenaltySpct));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curAvgPenaltyThr",curAvgPenaltyThr);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curAvgPenaltyTr",XmlConvert.ToString(curAvgPenaltyTr));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curAvgPenaltyTrBase",XmlConvert.ToString(curAvgPenaltyTrBase));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curMaxPenaltyAvg",XmlConvert.ToString(curMaxPenaltyAvg));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curMaxPenaltyBase",XmlConvert.ToString(curMaxPenaltyBase));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curMaxPenaltyCum",XmlConvert.ToString(curMaxPenaltyCum));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curMaxPenaltyLast",XmlConvert.ToString(curMaxPenaltyLast));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curMaxPenaltyMax",XmlConvert.ToString(curMaxPenaltyMax));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curMaxPenaltyMin",XmlConvert.ToString(curMaxPenaltyMin));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curMaxPenaltyPer",XmlConvert.ToString(curMaxPenaltyPer));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curMaxPenaltyRate",XmlConvert.ToString(curMaxPenaltyRate));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curMaxPenaltySpct",XmlConvert.ToString(curMaxPenaltySpct));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curMaxPenaltyThr",curMaxPenaltyThr);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curMaxPenaltyTr",XmlConvert.ToString(curMaxPenaltyTr));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("curMaxPenaltyTrBase",XmlConvert.ToString(curMaxPenaltyTrBase));}
            // dn is inherited rather than declared here; it is written between the curMaxPenalty
            // group and lastCollOffset to keep the alphabetical order.
            if(option == WriteXmlOption.All){w.WriteAttributeString("dn",dn);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("lastCollOffset",XmlConvert.ToString(lastCollOffset));}
            if(option == WriteXmlOption.All){w.WriteAttributeString("modTs",modTs);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("repIntvEnd",repIntvEnd);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("repIntvStart",repIntvStart);}
            // When rn is empty but dn is set, rn is derived from dn. The pattern counts '[' up and
            // ']' down, and its greedy loop backs off to the last '/' reached with every bracket
            // closed; that prefix is removed. For dn "a/b-[x/y]/c", rn becomes "c". For
            // "a/b-[x/y]", the bracketed slash is skipped and rn becomes "b-[x/y]". A dn without
            // such a slash is written unchanged. The derived value is only written; the rn field
            // itself stays empty.
            if(option == WriteXmlOption.All){w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}
            // status is the only property whose meta is ReadWrite, yet like the read-only ones it
            // is written only under All.
            if(option == WriteXmlOption.All){w.WriteAttributeString("status",status);}
            // Children are written inside this element after all of its attributes, and they
            // receive the same option value.
            childWriteXml(w, option);
            // Closes the element opened above, even when no attribute was written.
            w.WriteEndElement();
        }
        /// <summary>
        /// Fills this object from the element the reader is positioned on: first every attribute,
        /// then each nested element as a child object, stopping at this element's end tag. On
        /// return the reader sits on that end tag. For an empty element it sits on the element or
        /// its last attribute instead, and a following Read moves past the element in either case.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
            // Read before the attribute loop moves the reader onto attribute nodes, where
            // IsEmptyElement no longer describes the element; capturing it first is what later
            // tells the code whether child content follows.
            var isEmptyElement=r.IsEmptyElement;
            // The handle is stored before parsing and passed unchanged to every child loaded
            // below; the default null handle is stored and passed the same way.
            SetHandle(Acihandle);
            // Visits each attribute once, in document order. Values are applied in that order,
            // which matters for rn, because its fallback reads whatever dn holds at that moment.
            while(r.MoveToNextAttribute()) {
                // The try covers one attribute only, so a value that fails to parse is diverted to
                // the extra properties and the loop continues with the next attribute instead of
                // aborting the load.
                try{
                // The switch matches names case-sensitively, so an attribute spelled
                // "AvgAvgPenaltyAvg" with a capital A is not recognised and falls to the default
                // branch.
                switch(r.Name){
                case "avgAvgPenaltyAvg":
                    // XmlConvert.ToUInt32 throws FormatException on text such as "abc" or "-1" and
                    // OverflowException above 4294967295. Either way the catch keeps the raw text
                    // and this field is left unchanged.
                    avgAvgPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgAvgPenaltyBase":
                    avgAvgPenaltyBase = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgAvgPenaltyCum":
                    avgAvgPenaltyCum = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgAvgPenaltyLast":
                    avgAvgPenaltyLast = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgAvgPenaltyMax":
                    avgAvgPenaltyMax = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgAvgPenaltyMin":
                    avgAvgPenaltyMin = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgAvgPenaltyPer":
                    avgAvgPenaltyPer = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgAvgPenaltyRate":
                    avgAvgPenaltyRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "avgAvgPenaltySpct":
                    avgAvgPenaltySpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "avgAvgPenaltyThr":
                    // Thr values are copied as-is with no parsing, so they never take the catch
                    // path.
                    avgAvgPenaltyThr = (r.Value);
                    break;
                case "avgAvgPenaltyTr":
                    avgAvgPenaltyTr = XmlConvert.ToInt32(r.Value);
                    break;
                case "avgAvgPenaltyTrBase":
                    avgAvgPenaltyTrBase = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgMaxPenaltyAvg":
                    avgMaxPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgMaxPenaltyBase":
                    avgMaxPenaltyBase = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgMaxPenaltyCum":
                    avgMaxPenaltyCum = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgMaxPenaltyLast":
                    avgMaxPenaltyLast = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgMaxPenaltyMax":
                    avgMaxPenaltyMax = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgMaxPenaltyMin":
                    avgMaxPenaltyMin = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgMaxPenaltyPer":
                    avgMaxPenaltyPer = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgMaxPenaltyRate":
                    avgMaxPenaltyRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "avgMaxPenaltySpct":
                    avgMaxPenaltySpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "avgMaxPenaltyThr":
                    avgMaxPenaltyThr = (r.Value);
                    break;
                case "avgMaxPenaltyTr":
                    avgMaxPenaltyTr = XmlConvert.ToInt32(r.Value);
                    break;
                case "avgMaxPenaltyTrBase":
                    avgMaxPenaltyTrBase = XmlConvert.ToUInt32(r.Value);
                    break;
                case "childAction":
                    childAction = (r.Value);
                    break;
                case "cnt":
                    cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                case "curAvgPenaltyAvg":
                    curAvgPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                    break;
                case "curAvgPenaltyBase":
                    curAvgPenaltyBase = XmlConvert.ToUInt32(r.Value);
                    break;
                case "curAvgPenaltyCum":
                    curAvgPenaltyCum = XmlConvert.ToUInt32(r.Value);
                    break;
                case "curAvgPenaltyLast":
                    curAvgPenaltyLast = XmlConvert.ToUInt32(r.Value);
                    break;
                case "curAvgPenaltyMax":
                    curAvgPenaltyMax = XmlConvert.ToUInt32(r.Value);
                    break;
                case "curAvgPenaltyMin":
                    curAvgPenaltyMin = XmlConvert.ToUInt32(r.Value);
                    break;
                case "curAvgPenaltyPer":
                    curAvgPenaltyPer = XmlConvert.ToUInt32(r.Value);
                    break;
                case "curAvgPenaltyRate":
                    curAvgPenaltyRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "curAvgPenaltySpct":
                    curAvgPenaltySpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "curAvgPenaltyThr":
                    curAvgPenaltyThr = (r.Value);
                    break;
                case "curAvgPenaltyTr":
                    curAvgPenaltyTr = XmlConvert.ToInt32(r.Value);
                    break;
                case "curAvgPenaltyTrBase":
                    curAvgPenaltyTrBase = XmlConvert.ToUInt32(r.Value);
                    break;
                case "curMaxPenaltyAvg":
                    // The upper bound here is 18446744073709551615; one more overflows and is
                    // diverted like any other value that fails to parse.
                    curMaxPenaltyAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "curMaxPenaltyBase":
                    curMaxPenaltyBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "curMaxPenaltyCum":
                    curMaxPenaltyCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "curMaxPenaltyLast":
                    curMaxPenaltyLast = XmlConvert.ToUInt64(r.Value);
                    break;
                case "curMaxPenaltyMax":
                    curMaxPenaltyMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "curMaxPenaltyMin":
                    curMaxPenaltyMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "curMaxPenaltyPer":
                    curMaxPenaltyPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "curMaxPenaltyRate":
                    curMaxPenaltyRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "curMaxPenaltySpct":
                    curMaxPenaltySpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "curMaxPenaltyThr":
                    curMaxPenaltyThr = (r.Value);
                    break;
                case "curMaxPenaltyTr":
                    // The only Int64 Tr field; negative text parses here just as it does for the
                    // Int32 Tr fields.
                    curMaxPenaltyTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "curMaxPenaltyTrBase":
                    curMaxPenaltyTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                // dn is stored raw. Because the rn case below reads dn, a dn attribute that comes
                // after rn in the element does not feed that element's rn fallback.
                case "dn":
                    dn = (r.Value);
                    break;
                case "lastCollOffset":
                    lastCollOffset = XmlConvert.ToUInt32(r.Value);
                    break;
                case "modTs":
                    modTs = (r.Value);
                    break;
                case "repIntvEnd":
                    repIntvEnd = (r.Value);
                    break;
                case "repIntvStart":
                    repIntvStart = (r.Value);
                    break;
                case "rn":
                    // An empty rn combined with an already known dn is replaced by the part of dn
                    // after its last '/' outside square brackets, using the same pattern as
                    // WriteXml; for example, dn "a/b/c" gives rn "c". A non-empty rn is kept as
                    // given, and an empty rn with no dn stays empty.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    status = (r.Value);
                    break;
                // Any attribute without its own case, including names this class has no field for,
                // is kept in the inherited extra-property store under the key that
                // Utils.FirstCharUpper makes from its name.
                default:
                    // If Add throws, the catch below stores the same key and value through the
                    // indexer instead.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }}catch (Exception){ xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }}
            // An empty element has no content and no end tag, so reading further would consume the
            // parent's following nodes; returning here leaves the reader for the caller to
            // advance.
            if (isEmptyElement){return;}
            // Each Read advances through this element's content up to its own end tag. This relies
            // on each child's LoadFromXml consuming its whole subtree, as this class's own version
            // does.
            while(r.Read()){
                // The first end tag met at this level is this element's own, so the loop stops
                // there and leaves the reader on it.
                if (r.NodeType == XmlNodeType.EndElement){break;}
                // Text, whitespace, comments and other non-element nodes inside the record are
                // skipped.
                if (r.NodeType != XmlNodeType.Element){continue;}
                // The element name alone chooses the class, through ClassFactory. The result is
                // cast to AciBase, so an object of another type throws InvalidCastException, which
                // is outside the try and ends the load.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                // The local named child hides the inherited list, so this.child is needed to reach
                // it. The object is added before it is loaded, so it stays in the list even if its
                // LoadFromXml throws.
                this.child.Add(child);
                // The same handle is passed on, so the whole loaded subtree shares it.
                child.LoadFromXml(r, Acihandle);
            }}
        /// <summary>
        /// Returns the literal text "None": the format string has no placeholders and no arguments,
        /// so String.Format returns it unchanged.
        /// </summary>
        public string MakePDn(){
            return String.Format("None");
        }
        /// <summary>
        /// Privilege names passed into Meta when the type's static fields are initialised.
        /// </summary>
        public static string[] AccessPrivilege={"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};
        /// <summary>
        /// Arguments in order: property name, the XML attribute name that LoadFromXml matches, CLR
        /// type, version marker, access type, two nullable uint values, a pattern string or null, a
        /// string array, and a one-entry string array. Every meta here passes "0-4294967295" as
        /// that last entry, including the double and string properties.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyAvgMeta=new AciPropertyMeta("AvgAvgPenaltyAvg", "avgAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyBaseMeta=new AciPropertyMeta("AvgAvgPenaltyBase", "avgAvgPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyCumMeta=new AciPropertyMeta("AvgAvgPenaltyCum", "avgAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyLastMeta=new AciPropertyMeta("AvgAvgPenaltyLast", "avgAvgPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyMaxMeta=new AciPropertyMeta("AvgAvgPenaltyMax", "avgAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyMinMeta=new AciPropertyMeta("AvgAvgPenaltyMin", "avgAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyPerMeta=new AciPropertyMeta("AvgAvgPenaltyPer", "avgAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyRateMeta=new AciPropertyMeta("AvgAvgPenaltyRate", "avgAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltySpctMeta=new AciPropertyMeta("AvgAvgPenaltySpct", "avgAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// This pattern accepts a comma-separated list: up to 57 tokens each followed by a comma,
        /// then at most one more, so 58 tokens at most, for example "avgMajor,rateHigh". Each Thr
        /// meta repeats the same pattern, which has no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyThrMeta=new AciPropertyMeta("AvgAvgPenaltyThr", "avgAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyTrMeta=new AciPropertyMeta("AvgAvgPenaltyTr", "avgAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyTrBaseMeta=new AciPropertyMeta("AvgAvgPenaltyTrBase", "avgAvgPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyAvgMeta=new AciPropertyMeta("AvgMaxPenaltyAvg", "avgMaxPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyBaseMeta=new AciPropertyMeta("AvgMaxPenaltyBase", "avgMaxPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyCumMeta=new AciPropertyMeta("AvgMaxPenaltyCum", "avgMaxPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyLastMeta=new AciPropertyMeta("AvgMaxPenaltyLast", "avgMaxPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyMaxMeta=new AciPropertyMeta("AvgMaxPenaltyMax", "avgMaxPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyMinMeta=new AciPropertyMeta("AvgMaxPenaltyMin", "avgMaxPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyPerMeta=new AciPropertyMeta("AvgMaxPenaltyPer", "avgMaxPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyRateMeta=new AciPropertyMeta("AvgMaxPenaltyRate", "avgMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltySpctMeta=new AciPropertyMeta("AvgMaxPenaltySpct", "avgMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyThrMeta=new AciPropertyMeta("AvgMaxPenaltyThr", "avgMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyTrMeta=new AciPropertyMeta("AvgMaxPenaltyTr", "avgMaxPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyTrBaseMeta=new AciPropertyMeta("AvgMaxPenaltyTrBase", "avgMaxPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Declared ushort, matching the cnt field and the ToUInt16 parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta=new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyAvgMeta=new AciPropertyMeta("CurAvgPenaltyAvg", "curAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyBaseMeta=new AciPropertyMeta("CurAvgPenaltyBase", "curAvgPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyCumMeta=new AciPropertyMeta("CurAvgPenaltyCum", "curAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyLastMeta=new AciPropertyMeta("CurAvgPenaltyLast", "curAvgPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyMaxMeta=new AciPropertyMeta("CurAvgPenaltyMax", "curAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyMinMeta=new AciPropertyMeta("CurAvgPenaltyMin", "curAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyPerMeta=new AciPropertyMeta("CurAvgPenaltyPer", "curAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyRateMeta=new AciPropertyMeta("CurAvgPenaltyRate", "curAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltySpctMeta=new AciPropertyMeta("CurAvgPenaltySpct", "curAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyThrMeta=new AciPropertyMeta("CurAvgPenaltyThr", "curAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyTrMeta=new AciPropertyMeta("CurAvgPenaltyTr", "curAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyTrBaseMeta=new AciPropertyMeta("CurAvgPenaltyTrBase", "curAvgPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// The CurMaxPenalty metas carry ulong and long types, matching the wider fields and Int64
        /// parses of that group.
        /// </summary>
        public static readonly AciPropertyMeta CurMaxPenaltyAvgMeta=new AciPropertyMeta("CurMaxPenaltyAvg", "curMaxPenaltyAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyBaseMeta=new AciPropertyMeta("CurMaxPenaltyBase", "curMaxPenaltyBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyCumMeta=new AciPropertyMeta("CurMaxPenaltyCum", "curMaxPenaltyCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyLastMeta=new AciPropertyMeta("CurMaxPenaltyLast", "curMaxPenaltyLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyMaxMeta=new AciPropertyMeta("CurMaxPenaltyMax", "curMaxPenaltyMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyMinMeta=new AciPropertyMeta("CurMaxPenaltyMin", "curMaxPenaltyMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyPerMeta=new AciPropertyMeta("CurMaxPenaltyPer", "curMaxPenaltyPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyRateMeta=new AciPropertyMeta("CurMaxPenaltyRate", "curMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltySpctMeta=new AciPropertyMeta("CurMaxPenaltySpct", "curMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyThrMeta=new AciPropertyMeta("CurMaxPenaltyThr", "curMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyTrMeta=new AciPropertyMeta("CurMaxPenaltyTr", "curMaxPenaltyTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyTrBaseMeta=new AciPropertyMeta("CurMaxPenaltyTrBase", "curMaxPenaltyTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only metas that fill the two nullable uint slots, with 0 and
        /// 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta=new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, (string)null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta=new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern is a four-digit year, month 01 to 12, day 00 to 31, 'T', hour 00 to 23,
        /// minutes and seconds 00 to 59, an optional dot with three digits, and an optional offset
        /// written only with '+'. ModTsMeta alone lists named values, defaultValue and never, while
        /// RepIntvEnd and RepIntvStart reuse the pattern with an empty list.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta=new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta=new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta=new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta=new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, (string)null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// StatusMeta is the only ReadWrite entry. Its pattern accepts up to three comma-separated
        /// words drawn from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta=new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Meta ties together the class name, the element name isisFtagTreeStats1qtr that WriteXml
        /// uses by default, a prefixed form of that name, the version marker, OutputOnly access, an
        /// empty array, AccessPrivilege and the property metas in alphabetical order. It must stay
        /// declared after every field it reads, because static initialisers run in textual order
        /// and an earlier position would capture nulls.
        /// </summary>
        public static readonly AciMoMeta Meta=new AciMoMeta("IsisFtagTreeStats1qtr", "isisFtagTreeStats1qtr", "CDisisFtagTreeStats1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], AccessPrivilege, new AciPropertyMeta[]{AvgAvgPenaltyAvgMeta, AvgAvgPenaltyBaseMeta, AvgAvgPenaltyCumMeta, AvgAvgPenaltyLastMeta, AvgAvgPenaltyMaxMeta, AvgAvgPenaltyMinMeta, AvgAvgPenaltyPerMeta, AvgAvgPenaltyRateMeta, AvgAvgPenaltySpctMeta, AvgAvgPenaltyThrMeta, AvgAvgPenaltyTrMeta, AvgAvgPenaltyTrBaseMeta, AvgMaxPenaltyAvgMeta, AvgMaxPenaltyBaseMeta, AvgMaxPenaltyCumMeta, AvgMaxPenaltyLastMeta, AvgMaxPenaltyMaxMeta, AvgMaxPenaltyMinMeta, AvgMaxPenaltyPerMeta, AvgMaxPenaltyRateMeta, AvgMaxPenaltySpctMeta, AvgMaxPenaltyThrMeta, AvgMaxPenaltyTrMeta, AvgMaxPenaltyTrBaseMeta, CntMeta, CurAvgPenaltyAvgMeta, CurAvgPenaltyBaseMeta, CurAvgPenaltyCumMeta, CurAvgPenaltyLastMeta, CurAvgPenaltyMaxMeta, CurAvgPenaltyMinMeta, CurAvgPenaltyPerMeta, CurAvgPenaltyRateMeta, CurAvgPenaltySpctMeta, CurAvgPenaltyThrMeta, CurAvgPenaltyTrMeta, CurAvgPenaltyTrBaseMeta, CurMaxPenaltyAvgMeta, CurMaxPenaltyBaseMeta, CurMaxPenaltyCumMeta, CurMaxPenaltyLastMeta, CurMaxPenaltyMaxMeta, CurMaxPenaltyMinMeta, CurMaxPenaltyPerMeta, CurMaxPenaltyRateMeta, CurMaxPenaltySpctMeta, CurMaxPenaltyThrMeta, CurMaxPenaltyTrMeta, CurMaxPenaltyTrBaseMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }
}
