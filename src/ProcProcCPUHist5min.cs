/*
 * Represents one node of a managed-object tree. It holds five groups of statistics (avgExec,
 * invoked, maxExec, totalExec and usage), each with Avg, Max, Min, Spct, Thr and Tr values, plus
 * timestamps and naming data. LoadFromXml is the only code here that fills them, and they are
 * exposed through read-only getters. LoadFromXml copies the element's attributes into the private
 * fields and sends unknown or unparsable ones to xtraProperty. It then builds child objects
 * through ClassFactory and loads each one recursively. WriteXml does the reverse: it emits the
 * same attribute names in alphabetical order and then delegates to childWriteXml. MakeRn derives
 * the relative name from index, and the static metadata at the end describes every property and
 * the class itself for generic code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// A class that represents the managed object whose class name is procProcCPUHist5min. 
	/// ProcProcCPUHist5min contains counters for Process Processing CPU for last 5 minutes.
	/// </summary>
    public class ProcProcCPUHist5min : ManagedObject
    {
        /// <summary>
        /// Backing fields for the attribute values. There are no setters, so only the switch in
        /// LoadFromXml changes them here. Each keeps its default (0 or null) until a parseable
        /// attribute of the same name arrives.
        /// </summary>
        private double avgExecAvg;
        private double avgExecMax;
        private double avgExecMin;
        /// <summary>
        /// Spct fields are ushort, so LoadFromXml rejects text outside 0 to 65535 through
        /// XmlConvert.ToUInt16, and the field keeps its previous value.
        /// </summary>
        private ushort avgExecSpct;
        private string avgExecThr;
        private double avgExecTr;
        /// <summary>
        /// Read and written as a raw string with no parsing. Unlike the other attributes, it has no
        /// property metadata entry in Meta below.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// Naming value. MakeRn formats it into the relative name, so two siblings with the same
        /// index get the same rn.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Invoked Avg, Max and Min are unsigned 64-bit, so a negative text such as "-1" fails
        /// XmlConvert.ToUInt64 and lands in xtraProperty instead. invokedTr below is a signed long
        /// and accepts it.
        /// </summary>
        private ulong invokedAvg;
        private ulong invokedMax;
        private ulong invokedMin;
        private ushort invokedSpct;
        private string invokedThr;
        private long invokedTr;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so negative text or anything above 4294967295 throws,
        /// and the raw text goes to xtraProperty while this field keeps its value.
        /// </summary>
        private uint lastCollOffset;
        private double maxExecAvg;
        private double maxExecMax;
        private double maxExecMin;
        private ushort maxExecSpct;
        private string maxExecThr;
        private double maxExecTr;
        /// <summary>
        /// Timestamps are kept as the text received, not converted to DateTime, so WriteXml writes
        /// back exactly the characters that were loaded.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private double totalExecAvg;
        private double totalExecMax;
        private double totalExecMin;
        private ushort totalExecSpct;
        private string totalExecThr;
        private double totalExecTr;
        private double usageAvg;
        private double usageMax;
        private double usageMin;
        private ushort usageSpct;
        private string usageThr;
        private double usageTr;
        /// <summary>
        /// Mask with the low four bits set (binary 1111). MarkDirty assigns it to dirtyMask0 as a
        /// whole, replacing any earlier bits rather than OR-ing them in.
        /// </summary>
        const uint FLD_MASK0 = 0xf;

        static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Parameterless constructor for creation by element name, as done in LoadFromXml through
        /// ClassFactory. The object has no parent link until one is attached elsewhere.
        /// </summary>
        public ProcProcCPUHist5min()
        {
        }

        /// <summary>
        /// Sets the parent link first and only then registers this object with the parent, so the
        /// parent never holds a child that does not yet point back. pMo is dereferenced for
        /// AddManagedObject, so passing null throws a NullReferenceException there.
        /// </summary>
        public ProcProcCPUHist5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overrides the base dirty marking. WriteXml with WriteXmlOption.Dirty skips this object
        /// entirely whenever IsDirty returns false.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Each property below only returns its field. Reading one before LoadFromXml has seen the
        /// matching attribute yields 0 for numbers or null for strings.
        /// </summary>
        public double AvgExecAvg
        {
            get
            {
                return avgExecAvg;
            }
        }
        
        public double AvgExecMax
        {
            get
            {
                return avgExecMax;
            }
        }
        
        public double AvgExecMin
        {
            get
            {
                return avgExecMin;
            }
        }
        
        public ushort AvgExecSpct
        {
            get
            {
                return avgExecSpct;
            }
        }
        
        public string AvgExecThr
        {
            get
            {
                return avgExecThr;
            }
        }
        
        public double AvgExecTr
        {
            get
            {
                return avgExecTr;
            }
        }
        
        /// <summary>
        /// Declared protected internal rather than public, so only this assembly and derived
        /// classes can read it, even though WriteXml emits it under option All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }
        
        public ushort Index
        {
            get
            {
                return index;
            }
        }
        
        public ulong InvokedAvg
        {
            get
            {
                return invokedAvg;
            }
        }
        
        public ulong InvokedMax
        {
            get
            {
                return invokedMax;
            }
        }
        
        public ulong InvokedMin
        {
            get
            {
                return invokedMin;
            }
        }
        
        public ushort InvokedSpct
        {
            get
            {
                return invokedSpct;
            }
        }
        
        public string InvokedThr
        {
            get
            {
                return invokedThr;
            }
        }
        
        /// <summary>
        /// Signed, unlike the unsigned Invoked Avg, Max and Min, so it can hold a negative value
        /// parsed by XmlConvert.ToInt64.
        /// </summary>
        public long InvokedTr
        {
            get
            {
                return invokedTr;
            }
        }
        
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }
        
        public double MaxExecAvg
        {
            get
            {
                return maxExecAvg;
            }
        }
        
        public double MaxExecMax
        {
            get
            {
                return maxExecMax;
            }
        }
        
        public double MaxExecMin
        {
            get
            {
                return maxExecMin;
            }
        }
        
        public ushort MaxExecSpct
        {
            get
            {
                return maxExecSpct;
            }
        }
        
        public string MaxExecThr
        {
            get
            {
                return maxExecThr;
            }
        }
        
        public double MaxExecTr
        {
            get
            {
                return maxExecTr;
            }
        }
        
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }
        
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }
        
        public double TotalExecAvg
        {
            get
            {
                return totalExecAvg;
            }
        }
        
        public double TotalExecMax
        {
            get
            {
                return totalExecMax;
            }
        }
        
        public double TotalExecMin
        {
            get
            {
                return totalExecMin;
            }
        }
        
        public ushort TotalExecSpct
        {
            get
            {
                return totalExecSpct;
            }
        }
        
        public string TotalExecThr
        {
            get
            {
                return totalExecThr;
            }
        }
        
        public double TotalExecTr
        {
            get
            {
                return totalExecTr;
            }
        }
        
        public double UsageAvg
        {
            get
            {
                return usageAvg;
            }
        }
        
        public double UsageMax
        {
            get
            {
                return usageMax;
            }
        }
        
        public double UsageMin
        {
            get
            {
                return usageMin;
            }
        }
        
        public ushort UsageSpct
        {
            get
            {
                return usageSpct;
            }
        }
        
        public string UsageThr
        {
            get
            {
                return usageThr;
            }
        }
        
        public double UsageTr
        {
            get
            {
                return usageTr;
            }
        }
        
        /// <summary>
        /// Appends straight to the inherited child list without setting a parent on mo. The
        /// explicit cast throws InvalidCastException at runtime if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase) mo);
        }
        
        /// <summary>
        /// Convenience overload that supplies the element name procProcCPUHist5min, the same XML
        /// name given to Meta and used as the rn-less identity of this class in output.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procProcCPUHist5min", option);
        }
        
        /// <summary>
        /// With option All, writes every attribute and then the children. With Dirty, it writes
        /// nothing when IsDirty is false, and otherwise writes an element with no attributes but
        /// with its children, so a dirty subtree keeps its nesting. Any other option value also
        /// writes no attributes, because each attribute line tests for All alone.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returns before WriteStartElement, so a clean object leaves no empty element behind,
            // and its children are not visited either.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecAvg", System.Xml.XmlConvert.ToString(this.avgExecAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecMax", System.Xml.XmlConvert.ToString(this.avgExecMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecMin", System.Xml.XmlConvert.ToString(this.avgExecMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecSpct", System.Xml.XmlConvert.ToString(this.avgExecSpct));
            // String attributes (the Thr values, childAction, modTs, repIntvEnd, repIntvStart,
            // status) are written as stored, with no check against the patterns in the metadata
            // below.
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecThr", this.avgExecThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecTr", System.Xml.XmlConvert.ToString(this.avgExecTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            // dn is emitted before rn. A reader that handles attributes in document order, as
            // LoadFromXml does, therefore already has dn when it reaches an empty rn and needs to
            // derive it.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedAvg", System.Xml.XmlConvert.ToString(this.invokedAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedMax", System.Xml.XmlConvert.ToString(this.invokedMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedMin", System.Xml.XmlConvert.ToString(this.invokedMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedSpct", System.Xml.XmlConvert.ToString(this.invokedSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedThr", this.invokedThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedTr", System.Xml.XmlConvert.ToString(this.invokedTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecAvg", System.Xml.XmlConvert.ToString(this.maxExecAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecMax", System.Xml.XmlConvert.ToString(this.maxExecMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecMin", System.Xml.XmlConvert.ToString(this.maxExecMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecSpct", System.Xml.XmlConvert.ToString(this.maxExecSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecThr", this.maxExecThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecTr", System.Xml.XmlConvert.ToString(this.maxExecTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, the regex removes dn up to and including its last
            // slash that is not inside square brackets. The balancing group d counts open
            // brackets, and the conditional fails the match while any remain open. Example: dn
            // "uni/x/proc-[a/b]" gives "proc-[a/b]", because the slash between a and b sits at
            // bracket depth one. A dn with no top-level slash does not match and is written whole.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecAvg", System.Xml.XmlConvert.ToString(this.totalExecAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecMax", System.Xml.XmlConvert.ToString(this.totalExecMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecMin", System.Xml.XmlConvert.ToString(this.totalExecMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecSpct", System.Xml.XmlConvert.ToString(this.totalExecSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecThr", this.totalExecThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecTr", System.Xml.XmlConvert.ToString(this.totalExecTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString(this.usageAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString(this.usageMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString(this.usageMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString(this.usageSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageThr", this.usageThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString(this.usageTr));
            // Children are written inside this element after all attributes, because XmlWriter
            // refuses attributes once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects r to be positioned on this object's start element. It reads the attributes
        /// first, then, unless the element is self-closing, loads child elements and stops with the
        /// reader on this element's end tag, so the caller's next Read moves past it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be captured before MoveToNextAttribute. Once the reader sits on an attribute,
            // IsEmptyElement reports false, and a self-closing element would then be treated as
            // having content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any children exist, and the same Acihandle is passed to
            // every child's LoadFromXml, so the whole loaded subtree shares it.
            SetHandle(Acihandle);
            // The try/catch wraps each attribute separately, so one bad value does not stop the
            // remaining attributes from loading.
            while (r.MoveToNextAttribute())
                try
                {
                    // Names are matched exactly and case-sensitively, so an attribute spelled
                    // "AvgExecAvg" falls to the default branch and ends up in xtraProperty.
                    switch (r.Name)
                    {
                        case "avgExecAvg":
                            this.avgExecAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "avgExecMax":
                            this.avgExecMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "avgExecMin":
                            this.avgExecMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "avgExecSpct":
                            this.avgExecSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "avgExecThr":
                            this.avgExecThr = r.Value;
                            break;
                        
                        case "avgExecTr":
                            this.avgExecTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "cnt":
                            // Example: cnt="70000" exceeds ushort's 65535, so XmlConvert.ToUInt16
                            // throws OverflowException. The catch stores "70000" in xtraProperty
                            // under the FirstCharUpper form of "cnt", and the cnt field keeps its
                            // earlier value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "dn":
                            this.dn = r.Value;
                            break;
                        
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "invokedAvg":
                            this.invokedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "invokedMax":
                            this.invokedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "invokedMin":
                            this.invokedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "invokedSpct":
                            this.invokedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "invokedThr":
                            this.invokedThr = r.Value;
                            break;
                        
                        case "invokedTr":
                            // Example: "-5" parses to -5 here, while the same text for invokedAvg
                            // throws in ToUInt64 and goes to xtraProperty.
                            this.invokedTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "maxExecAvg":
                            this.maxExecAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "maxExecMax":
                            this.maxExecMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "maxExecMin":
                            this.maxExecMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "maxExecSpct":
                            this.maxExecSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "maxExecThr":
                            this.maxExecThr = r.Value;
                            break;
                        
                        case "maxExecTr":
                            this.maxExecTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "modTs":
                            // Stored as received, with no check against the pattern in ModTsMeta.
                            this.modTs = r.Value;
                            break;
                        
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        
                        case "rn":
                            // Same bracket-aware stripping as in WriteXml, but it depends on dn
                            // already being set. If the rn attribute comes before dn in the input,
                            // or dn is absent, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        case "totalExecAvg":
                            this.totalExecAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "totalExecMax":
                            this.totalExecMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "totalExecMin":
                            this.totalExecMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "totalExecSpct":
                            this.totalExecSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "totalExecThr":
                            this.totalExecThr = r.Value;
                            break;
                        
                        case "totalExecTr":
                            this.totalExecTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "usageAvg":
                            this.usageAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "usageMax":
                            this.usageMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "usageMin":
                            this.usageMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "usageSpct":
                            this.usageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "usageThr":
                            this.usageThr = r.Value;
                            break;
                        
                        case "usageTr":
                            this.usageTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        default:
                            // Unknown attributes are kept under the FirstCharUpper form of their
                            // name. If Add throws, the catch below stores the value through the
                            // indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        
                    }
                }
                catch (Exception ex)
                {
                    // Catches both parse failures from the typed cases and any failure of Add in
                    // the default case, keeping the raw text. An exception thrown by this indexer
                    // assignment is not caught and leaves LoadFromXml.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // A self-closing element has no content and no separate end tag, so reading further
            // here would consume the parent's following nodes.
            if (isEmpty) return;
            // Read moves off the attributes and walks this element's content. A false return at
            // the end of input also ends the loop.
            while (r.Read())
            {
                // When each child's LoadFromXml stops on its own end tag, as this one does, the
                // next EndElement seen here belongs to this element, and the reader is left on it.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Text, whitespace, comments and any other non-element nodes are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The child's concrete type is chosen from the element name alone. The child is
                // added to the list before it loads, so it stays in the list even if its load
                // throws partway.
                AciBase cChild = ClassFactory.CreateObject(r.Name);
                child.Add(cChild);
                // Passes the reader while it is still on the child's start element, so the child
                // reads its own attributes and content. The recursion depth follows the nesting of
                // the XML.
                cChild.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Example: index 3 gives "HDprocProcCPU5min-3", the same shape as the rn format in Meta.
        /// WriteXml does not call this; it uses the stored rn or the value derived from dn.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDprocProcCPU5min-{0}", this.index);
        }
        
        /// <summary>
        /// Formats a constant, so the result is always the text "None", whatever the object's
        /// state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("{0}", "None");
        }
        
        #region injected code

        /// <summary>
        /// The same two privilege names as the list passed to Meta below. They are separate arrays,
        /// so changing one leaves the other as it is.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "ops",
        };
        #endregion
        /// <summary>
        /// Property metadata pairs the public property name with the XML attribute name used by
        /// WriteXml and LoadFromXml, followed by the field's CLR type and the access kind. Renaming
        /// an attribute in one of these places needs the same change in the others.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecAvgMeta = new AciPropertyMeta("AvgExecAvg", "avgExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta AvgExecMaxMeta = new AciPropertyMeta("AvgExecMax", "avgExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta AvgExecMinMeta = new AciPropertyMeta("AvgExecMin", "avgExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        /// <summary>
        /// Every Spct entry declares ushort, matching its field and the ToUInt16 parsing in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecSpctMeta = new AciPropertyMeta("AvgExecSpct", "avgExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        /// <summary>
        /// The pattern is a comma-separated list of the named values: up to 57 names each followed
        /// by a comma, then an optional last name, so at most 58 names. Both parts may repeat zero
        /// times, so it also matches an empty string. The other Thr properties repeat the same
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecThrMeta = new AciPropertyMeta("AvgExecThr", "avgExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta AvgExecTrMeta = new AciPropertyMeta("AvgExecTr", "avgExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots left null everywhere
        /// else.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        /// <summary>
        /// Index is the only entry with AccessType.Naming, which matches its use in MakeRn and in
        /// Meta's rn format "HDprocProcCPU5min-{index}".
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta InvokedAvgMeta = new AciPropertyMeta("InvokedAvg", "invokedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta InvokedMaxMeta = new AciPropertyMeta("InvokedMax", "invokedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta InvokedMinMeta = new AciPropertyMeta("InvokedMin", "invokedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta InvokedSpctMeta = new AciPropertyMeta("InvokedSpct", "invokedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta InvokedThrMeta = new AciPropertyMeta("InvokedThr", "invokedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta InvokedTrMeta = new AciPropertyMeta("InvokedTr", "invokedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta MaxExecAvgMeta = new AciPropertyMeta("MaxExecAvg", "maxExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta MaxExecMaxMeta = new AciPropertyMeta("MaxExecMax", "maxExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta MaxExecMinMeta = new AciPropertyMeta("MaxExecMin", "maxExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta MaxExecSpctMeta = new AciPropertyMeta("MaxExecSpct", "maxExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta MaxExecThrMeta = new AciPropertyMeta("MaxExecThr", "maxExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta MaxExecTrMeta = new AciPropertyMeta("MaxExecTr", "maxExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        /// <summary>
        /// The timestamp pattern is a four-digit year, month 01-12, day 00-31, "T", hours 00-23,
        /// minutes and seconds 00-59, an optional three-digit fraction, and an optional offset that
        /// allows only a "+" sign. ModTs is the only entry that also lists extra values, here
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            "defaultValue", 
            "never", 
        }, new string[] {
            "0-4294967295",
        });

        /// <summary>
        /// RepIntvEnd and RepIntvStart share the ModTs pattern but list no extra values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        /// <summary>
        /// Status is the only property declared ReadWrite. Its pattern allows up to three of
        /// created, modified and deleted separated by commas, and also an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta TotalExecAvgMeta = new AciPropertyMeta("TotalExecAvg", "totalExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta TotalExecMaxMeta = new AciPropertyMeta("TotalExecMax", "totalExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta TotalExecMinMeta = new AciPropertyMeta("TotalExecMin", "totalExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta TotalExecSpctMeta = new AciPropertyMeta("TotalExecSpct", "totalExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta TotalExecThrMeta = new AciPropertyMeta("TotalExecThr", "totalExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta TotalExecTrMeta = new AciPropertyMeta("TotalExecTr", "totalExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
        }, new string[] {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295",
        });

        /// <summary>
        /// Class metadata ties together the class name, the XML element name used by WriteXml, the
        /// rn format that MakeRn follows, OutputOnly access, the privilege list and the 39 property
        /// entries in alphabetical order. Static field initializers run in textual order, so Meta
        /// must stay below every property metadata field it lists; placed above them, it would
        /// capture null references.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcCPUHist5min", "procProcCPUHist5min", "HDprocProcCPU5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
        }, new string[] {
            "admin", 
            "ops", 
        }, new AciPropertyMeta[] {
            AvgExecAvgMeta,
            AvgExecMaxMeta,
            AvgExecMinMeta,
            AvgExecSpctMeta,
            AvgExecThrMeta,
            AvgExecTrMeta,
            CntMeta,
            DnMeta,
            IndexMeta,
            InvokedAvgMeta,
            InvokedMaxMeta,
            InvokedMinMeta,
            InvokedSpctMeta,
            InvokedThrMeta,
            InvokedTrMeta,
            LastCollOffsetMeta,
            MaxExecAvgMeta,
            MaxExecMaxMeta,
            MaxExecMinMeta,
            MaxExecSpctMeta,
            MaxExecThrMeta,
            MaxExecTrMeta,
            ModTsMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
            TotalExecAvgMeta,
            TotalExecMaxMeta,
            TotalExecMinMeta,
            TotalExecSpctMeta,
            TotalExecThrMeta,
            TotalExecTrMeta,
            UsageAvgMeta,
            UsageMaxMeta,
            UsageMinMeta,
            UsageSpctMeta,
            UsageThrMeta,
            UsageTrMeta,
        });
	}
}
