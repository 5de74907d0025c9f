/*
 * Models one statistics record as a plain object that is filled from XML and written back to XML;
 * every value is kept only in the fields below and is reachable through getters alone. LoadFromXml
 * copies each known attribute into its matching field and parses it with the XmlConvert method for
 * that field's type. Unknown attributes, and values that fail to parse, go into the inherited
 * xtraProperty collection. Each nested element becomes a child object made by ClassFactory and is
 * loaded in turn. WriteXml goes the other way: it writes the fields as attributes and then the
 * children. The static metadata at the end describes each property's name, type and allowed
 * pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Web;
using System.Linq;
using System.ComponentModel;


namespace Calranex.Aci
{
    /// <summary>
    /// This is IsisTreeCalcStats1mo class.
    /// </summary>
    public class IsisTreeCalcStats1mo : ManagedObject
    {
        #region Private Fields
        /// <summary>
        /// Values read from the avgCalcEff* attributes are 32-bit unsigned, so an attribute with a
        /// negative number or one above the uint range fails to parse in LoadFromXml. That value is
        /// then stored in xtraProperty and this field is left unchanged.
        /// </summary>
        private uint avgCalcEffAvg;
        private uint avgCalcEffBase;
        private uint avgCalcEffCum;
        private uint avgCalcEffLast;
        private uint avgCalcEffMax;
        private uint avgCalcEffMin;
        private uint avgCalcEffPer;
        private double avgCalcEffRate;
        private ushort avgCalcEffSpct;
        /// <summary>
        /// The Thr fields hold the raw attribute text, a comma-separated list checked only against
        /// the pattern in the matching metadata entry; nothing here splits or validates it.
        /// </summary>
        private string avgCalcEffThr;
        /// <summary>
        /// Unlike the other numeric fields in its group, the Tr fields are signed (int here, long
        /// for runsTr), so negative values parse successfully.
        /// </summary>
        private int avgCalcEffTr;
        private uint avgCalcEffTrBase;
        /// <summary>
        /// Mirrors the avgCalcEff* group one-for-one in names and types; any change to one group's
        /// field types must also be made in its getter, its LoadFromXml case, its WriteXml line and
        /// its metadata typeof.
        /// </summary>
        private uint calcEffAvg;
        private uint calcEffBase;
        private uint calcEffCum;
        private uint calcEffLast;
        private uint calcEffMax;
        private uint calcEffMin;
        private uint calcEffPer;
        private double calcEffRate;
        private ushort calcEffSpct;
        private string calcEffThr;
        private int calcEffTr;
        private uint calcEffTrBase;
        /// <summary>
        /// Read and written like any other attribute, but its getter is protected internal rather
        /// than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so an incoming cnt above 65535 raises an overflow during parsing and the value
        /// lands in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        /// <summary>
        /// The timestamp strings are stored exactly as received; no date parsing happens, so any
        /// text is accepted and echoed back by WriteXml.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The runs* group uses 64-bit types, so values that would overflow the uint-based calcEff
        /// fields still load here.
        /// </summary>
        private ulong runsAvg;
        private ulong runsBase;
        private ulong runsCum;
        private ulong runsLast;
        private ulong runsMax;
        private ulong runsMin;
        private ulong runsPer;
        private double runsRate;
        private ushort runsSpct;
        private string runsThr;
        private long runsTr;
        private ulong runsTrBase;

        /// <summary>
        /// MarkDirty assigns this whole value to dirtyMask0, so the mask is reset to exactly these
        /// bits rather than combined with bits already set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion

        #region Constructors
        /// <summary>
        /// The parameterless form leaves every field at its default (0, 0.0 or null) and registers
        /// with no parent; LoadFromXml is expected to fill it afterwards.
        /// </summary>
        public IsisTreeCalcStats1mo() { }
        /// <summary>
        /// Links the new object to pMo in both directions; pMo must not be null, since
        /// pMo.AddManagedObject is called on it directly.
        /// </summary>
        public IsisTreeCalcStats1mo(ManagedObject pMo) 
        {            
            // The parent is recorded on this object first, then this object is added to the
            // parent's list, so the link is already in place when the parent receives it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        /// <summary>
        /// This method is called to mark this ManagedObject as modified.
        /// </summary>
        public override void MarkDirty()
        {
            // Every dirty bit this class defines is set at once, so a later WriteXml with the
            // Dirty option will not skip this object.
            dirtyMask0 = FLD_MASK0;
        }


        #region Non-Static Public Properties
        /// <summary>
        /// Property AvgCalcEffAvg getter.
        /// </summary>
        public uint AvgCalcEffAvg { get { return avgCalcEffAvg; } }
        /// <summary>
        /// Property AvgCalcEffBase getter.
        /// </summary>
        public uint AvgCalcEffBase { get { return avgCalcEffBase; } }
        /// <summary>
        /// Property AvgCalcEffCum getter.
        /// </summary>
        public uint AvgCalcEffCum { get { return avgCalcEffCum; } }
        /// <summary>
        /// Property AvgCalcEffLast getter.
        /// </summary>
        public uint AvgCalcEffLast { get { return avgCalcEffLast; } }
        /// <summary>
        /// Property AvgCalcEffMax getter.
        /// </summary>
        public uint AvgCalcEffMax { get { return avgCalcEffMax; } }
        /// <summary>
        /// Property AvgCalcEffMin getter.
        /// </summary>
        public uint AvgCalcEffMin { get { return avgCalcEffMin; } }
        /// <summary>
        /// Property AvgCalcEffPer getter.
        /// </summary>
        public uint AvgCalcEffPer { get { return avgCalcEffPer; } }
        /// <summary>
        /// Property AvgCalcEffRate getter.
        /// </summary>
        public double AvgCalcEffRate { get { return avgCalcEffRate; } }
        /// <summary>
        /// Property AvgCalcEffSpct getter.
        /// </summary>
        public ushort AvgCalcEffSpct { get { return avgCalcEffSpct; } }
        /// <summary>
        /// Property AvgCalcEffThr getter.
        /// </summary>
        public string AvgCalcEffThr { get { return avgCalcEffThr; } }
        /// <summary>
        /// Property AvgCalcEffTr getter.
        /// </summary>
        public int AvgCalcEffTr { get { return avgCalcEffTr; } }
        /// <summary>
        /// Property AvgCalcEffTrBase getter.
        /// </summary>
        public uint AvgCalcEffTrBase { get { return avgCalcEffTrBase; } }
        /// <summary>
        /// Property CalcEffAvg getter.
        /// </summary>
        public uint CalcEffAvg { get { return calcEffAvg; } }
        /// <summary>
        /// Property CalcEffBase getter.
        /// </summary>
        public uint CalcEffBase { get { return calcEffBase; } }
        /// <summary>
        /// Property CalcEffCum getter.
        /// </summary>
        public uint CalcEffCum { get { return calcEffCum; } }
        /// <summary>
        /// Property CalcEffLast getter.
        /// </summary>
        public uint CalcEffLast { get { return calcEffLast; } }
        /// <summary>
        /// Property CalcEffMax getter.
        /// </summary>
        public uint CalcEffMax { get { return calcEffMax; } }
        /// <summary>
        /// Property CalcEffMin getter.
        /// </summary>
        public uint CalcEffMin { get { return calcEffMin; } }
        /// <summary>
        /// Property CalcEffPer getter.
        /// </summary>
        public uint CalcEffPer { get { return calcEffPer; } }
        /// <summary>
        /// Property CalcEffRate getter.
        /// </summary>
        public double CalcEffRate { get { return calcEffRate; } }
        /// <summary>
        /// Property CalcEffSpct getter.
        /// </summary>
        public ushort CalcEffSpct { get { return calcEffSpct; } }
        /// <summary>
        /// Property CalcEffThr getter.
        /// </summary>
        public string CalcEffThr { get { return calcEffThr; } }
        /// <summary>
        /// Property CalcEffTr getter.
        /// </summary>
        public int CalcEffTr { get { return calcEffTr; } }
        /// <summary>
        /// Property CalcEffTrBase getter.
        /// </summary>
        public uint CalcEffTrBase { get { return calcEffTrBase; } }
        /// <summary>
        /// Property ChildAction getter.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Property Cnt getter.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        /// <summary>
        /// Property LastCollOffset getter.
        /// </summary>
        public uint LastCollOffset { get { return lastCollOffset; } }
        /// <summary>
        /// Property ModTs getter.
        /// </summary>
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// Property RepIntvEnd getter.
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd; } }
        /// <summary>
        /// Property RepIntvStart getter.
        /// </summary>
        public string RepIntvStart { get { return repIntvStart; } }
        /// <summary>
        /// Property RunsAvg getter.
        /// </summary>
        public ulong RunsAvg { get { return runsAvg; } }
        /// <summary>
        /// Property RunsBase getter.
        /// </summary>
        public ulong RunsBase { get { return runsBase; } }
        /// <summary>
        /// Property RunsCum getter.
        /// </summary>
        public ulong RunsCum { get { return runsCum; } }
        /// <summary>
        /// Property RunsLast getter.
        /// </summary>
        public ulong RunsLast { get { return runsLast; } }
        /// <summary>
        /// Property RunsMax getter.
        /// </summary>
        public ulong RunsMax { get { return runsMax; } }
        /// <summary>
        /// Property RunsMin getter.
        /// </summary>
        public ulong RunsMin { get { return runsMin; } }
        /// <summary>
        /// Property RunsPer getter.
        /// </summary>
        public ulong RunsPer { get { return runsPer; } }
        /// <summary>
        /// Property RunsRate getter.
        /// </summary>
        public double RunsRate { get { return runsRate; } }
        /// <summary>
        /// Property RunsSpct getter.
        /// </summary>
        public ushort RunsSpct { get { return runsSpct; } }
        /// <summary>
        /// Property RunsThr getter.
        /// </summary>
        public string RunsThr { get { return runsThr; } }
        /// <summary>
        /// Property RunsTr getter.
        /// </summary>
        public long RunsTr { get { return runsTr; } }
        /// <summary>
        /// Property RunsTrBase getter.
        /// </summary>
        public ulong RunsTrBase { get { return runsTrBase; } }
        #endregion

        #region Public Methods

        /// <summary>
        /// Add child managed object.
        /// </summary>
        /// <param name="mo">managed object as a child</param>
        public void AddChild(ManagedObject mo)
        {
            // Adds directly to the inherited child list with no duplicate or null check; the same
            // object added twice is serialized twice by childWriteXml.
            this.child.Add(mo);
        }
        #endregion

        #region Serialization/Deserialization
        /// <summary>
        /// Uses the fixed element name isisTreeCalcStats1mo, which matches the XML name in Meta and
        /// the name LoadFromXml's caller must have matched.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates to the overload that takes an element name, so both entry points share one
            // attribute-writing path.
            WriteXml(w, "isisTreeCalcStats1mo", option);
        }

        /// <summary>
        /// Writes one element with attributes in alphabetical order followed by the children.
        /// Callers may pass a different localName to nest this object under another element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing at all, not even an empty
            // element, and none of its children are visited.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            // Every attribute below is guarded by option == All. A dirty object written with the
            // Dirty option therefore produces this element with none of this class's attributes,
            // plus whatever childWriteXml emits.
            w.WriteStartElement(localName);
            // Numeric fields are formatted with XmlConvert.ToString, which uses invariant culture,
            // so the output does not depend on the machine's locale and can be read back by the
            // matching XmlConvert parse in LoadFromXml.
            if (option == WriteXmlOption.All){w.WriteAttributeString("avgCalcEffAvg", XmlConvert.ToString(this.avgCalcEffAvg));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("avgCalcEffBase", XmlConvert.ToString(this.avgCalcEffBase));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("avgCalcEffCum", XmlConvert.ToString(this.avgCalcEffCum));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("avgCalcEffLast", XmlConvert.ToString(this.avgCalcEffLast));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("avgCalcEffMax", XmlConvert.ToString(this.avgCalcEffMax));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("avgCalcEffMin", XmlConvert.ToString(this.avgCalcEffMin));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("avgCalcEffPer", XmlConvert.ToString(this.avgCalcEffPer));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("avgCalcEffRate", XmlConvert.ToString(this.avgCalcEffRate));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("avgCalcEffSpct", XmlConvert.ToString(this.avgCalcEffSpct));}
            // String fields are passed through as-is with no conversion; a field never loaded is
            // still null at this point.
            if (option == WriteXmlOption.All){w.WriteAttributeString("avgCalcEffThr", this.avgCalcEffThr);}
            if (option == WriteXmlOption.All){w.WriteAttributeString("avgCalcEffTr", XmlConvert.ToString(this.avgCalcEffTr));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("avgCalcEffTrBase", XmlConvert.ToString(this.avgCalcEffTrBase));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("calcEffAvg", XmlConvert.ToString(this.calcEffAvg));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("calcEffBase", XmlConvert.ToString(this.calcEffBase));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("calcEffCum", XmlConvert.ToString(this.calcEffCum));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("calcEffLast", XmlConvert.ToString(this.calcEffLast));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("calcEffMax", XmlConvert.ToString(this.calcEffMax));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("calcEffMin", XmlConvert.ToString(this.calcEffMin));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("calcEffPer", XmlConvert.ToString(this.calcEffPer));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("calcEffRate", XmlConvert.ToString(this.calcEffRate));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("calcEffSpct", XmlConvert.ToString(this.calcEffSpct));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("calcEffThr", this.calcEffThr);}
            if (option == WriteXmlOption.All){w.WriteAttributeString("calcEffTr", XmlConvert.ToString(this.calcEffTr));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("calcEffTrBase", XmlConvert.ToString(this.calcEffTrBase));}
            // childAction is written like the public fields even though its getter is not public.
            if (option == WriteXmlOption.All){w.WriteAttributeString("childAction", this.childAction);}
            if (option == WriteXmlOption.All){w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));}
            // dn and status are inherited fields, written here in the same alphabetical attribute
            // order as the class's own fields.
            if (option == WriteXmlOption.All){w.WriteAttributeString("dn", this.dn);}
            if (option == WriteXmlOption.All){w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("modTs", this.modTs);}
            if (option == WriteXmlOption.All){w.WriteAttributeString("repIntvEnd", this.repIntvEnd);}
            if (option == WriteXmlOption.All){w.WriteAttributeString("repIntvStart", this.repIntvStart);}
            // If rn is empty but dn is set, rn is derived by removing everything up to and
            // including the last '/' that sits outside square brackets. The balancing groups count
            // '[' and ']' so that slashes inside brackets are ignored. Example: dn "a/b[x/y]/c"
            // gives "c", because the slash in "[x/y]" is at depth 1. If dn has no slash at depth
            // 0, as in "a[b/c]", nothing matches and the whole dn is written unchanged.
            if (option == WriteXmlOption.All){w.WriteAttributeString("rn", !String.IsNullOrEmpty(rn) || String.IsNullOrEmpty(dn) ? rn : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("runsAvg", XmlConvert.ToString(this.runsAvg));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("runsBase", XmlConvert.ToString(this.runsBase));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("runsCum", XmlConvert.ToString(this.runsCum));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("runsLast", XmlConvert.ToString(this.runsLast));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("runsMax", XmlConvert.ToString(this.runsMax));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("runsMin", XmlConvert.ToString(this.runsMin));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("runsPer", XmlConvert.ToString(this.runsPer));}
            // The runs* attributes go through the ulong, long and double overloads of
            // XmlConvert.ToString, keeping their full 64-bit range in the text.
            if (option == WriteXmlOption.All){w.WriteAttributeString("runsRate", XmlConvert.ToString(this.runsRate));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("runsSpct", XmlConvert.ToString(this.runsSpct));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("runsThr", this.runsThr);}
            if (option == WriteXmlOption.All){w.WriteAttributeString("runsTr", XmlConvert.ToString(this.runsTr));}
            if (option == WriteXmlOption.All){w.WriteAttributeString("runsTrBase", XmlConvert.ToString(this.runsTrBase));}
            // status is the only property whose metadata marks it ReadWrite; here it is written
            // exactly like the read-only ones.
            if (option == WriteXmlOption.All){w.WriteAttributeString("status", this.status);}

            // Children are written inside this element after all attributes; attributes cannot
            // follow child content in XmlWriter, so this order must stay.
            childWriteXml(w, option);
            // Closes the element opened above; an exception from a child writer leaves it open.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It reads attributes
        /// first, then every nested element, and stops at this element's end tag, so the caller's
        /// reader is left there afterwards.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to attributes, because IsEmptyElement is only meaningful
            // while the reader is on the element node itself.
            bool empty = r.IsEmptyElement;

            // The handle is stored before any child is created, and the same handle is passed down
            // to each child's LoadFromXml.
            SetHandle(Acihandle);

            //Attributes
            while(r.MoveToNextAttribute()) {
                // Each attribute is handled in its own try, so one bad value does not stop the
                // attributes after it from loading.
                try {
                    // Names are matched case-sensitively and exactly; an attribute spelled
                    // differently falls into the default case.
                    switch (r.Name)
                    {
                    case "avgCalcEffAvg":
                        // Each typed case overwrites its field only if the parse succeeds; on
                        // failure the assignment never happens and the previous value stays.
                        this.avgCalcEffAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgCalcEffBase":
                        this.avgCalcEffBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgCalcEffCum":
                        this.avgCalcEffCum = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgCalcEffLast":
                        this.avgCalcEffLast = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgCalcEffMax":
                        this.avgCalcEffMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgCalcEffMin":
                        this.avgCalcEffMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgCalcEffPer":
                        this.avgCalcEffPer = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgCalcEffRate":
                        this.avgCalcEffRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "avgCalcEffSpct":
                        // Spct values are ushort. For example, "70000" overflows, so the field
                        // keeps its old value and xtraProperty receives "70000".
                        this.avgCalcEffSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "avgCalcEffThr":
                        // Thr text is copied verbatim; the metadata pattern is not applied during
                        // loading.
                        this.avgCalcEffThr = r.Value;
                        break;
                    case "avgCalcEffTr":
                        // A signed parse, so "-5" loads as -5 here, whereas the same text would
                        // fail for the unsigned avgCalcEff fields.
                        this.avgCalcEffTr = XmlConvert.ToInt32(r.Value);
                        break;
                    case "avgCalcEffTrBase":
                        this.avgCalcEffTrBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "calcEffAvg":
                        this.calcEffAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "calcEffBase":
                        this.calcEffBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "calcEffCum":
                        this.calcEffCum = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "calcEffLast":
                        this.calcEffLast = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "calcEffMax":
                        this.calcEffMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "calcEffMin":
                        this.calcEffMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "calcEffPer":
                        this.calcEffPer = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "calcEffRate":
                        this.calcEffRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "calcEffSpct":
                        this.calcEffSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "calcEffThr":
                        this.calcEffThr = r.Value;
                        break;
                    case "calcEffTr":
                        this.calcEffTr = XmlConvert.ToInt32(r.Value);
                        break;
                    case "calcEffTrBase":
                        this.calcEffTrBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // cnt shares the ushort range limit described for the Spct fields.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // Setting dn here matters for the rn case below, which reads dn to build
                        // its fallback.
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
                        // The fallback uses dn as loaded so far. Attributes are processed in
                        // document order, so dn derives rn only when it appears before an empty
                        // rn; otherwise rn keeps the empty or null value it was given. The regex
                        // works as in WriteXml: "a/b[x/y]/c" yields "c".
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",  "") : r.Value;
                        break;
                    case "runsAvg":
                        // ToUInt64 accepts the full ulong range, but a negative value or text with
                        // a sign throws and is stored in xtraProperty.
                        this.runsAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "runsBase":
                        this.runsBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "runsCum":
                        this.runsCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "runsLast":
                        this.runsLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "runsMax":
                        this.runsMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "runsMin":
                        this.runsMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "runsPer":
                        this.runsPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "runsRate":
                        this.runsRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "runsSpct":
                        this.runsSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "runsThr":
                        this.runsThr = r.Value;
                        break;
                    case "runsTr":
                        // runsTr is signed 64-bit, matching its long field; it is the only runs*
                        // value that accepts negatives.
                        this.runsTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "runsTrBase":
                        this.runsTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "status":
                        // status is assigned without being checked against the
                        // created/modified/deleted pattern in StatusMeta.
                        this.status = r.Value;
                        break;
                    default:
                        // Unrecognized attributes are kept under a key built by
                        // Utils.FirstCharUpper from the attribute name, so they survive loading.
                        // If Add throws, for instance on a key already present, the catch below
                        // stores the value through the indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Reached when a typed parse fails or when Add throws; the indexer assignment
                    // replaces any earlier value under the same key, so the last occurrence wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as a self-closing tag has no children and no end tag, so reading
            // further would consume nodes that belong to the parent.
            if (empty) {
                return;
            }

            // Child elements
            while (r.Read()) {
                // The first end tag at this level is this element's own, because each child's
                // LoadFromXml consumes through its own end tag before control returns here.
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name alone selects the type to create; the name is passed to
                // ClassFactory unchanged.
                AciBase acb = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so if its LoadFromXml throws, the partly
                // filled child stays in the list.
                child.Add(acb);
                // Passing the same handle keeps the whole loaded tree under one handle.
                acb.LoadFromXml(r, Acihandle);
            }

            // The reader is left on this element's end tag, or at end of input if no end tag was
            // found.
            return;
        }

        #endregion

        #region Non-Static Methods
        /// <summary>
        /// Always returns the same literal, whatever the object's dn or fields hold.
        /// </summary>
        public string MakePDn()
        {
            // String.Format with no arguments returns the format text unchanged; a brace added to
            // it would be parsed as a placeholder and throw.
            return String.Format("None");
        }
        
        #endregion


        #region MO Meta
        /// <summary>
        /// A public, non-readonly array; Meta below builds its own separate copy of the same names,
        /// so a change here does not affect Meta and the reverse.
        /// </summary>
        public static string[] AccessPrivilege = {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};

        /// <summary>
        /// Each property entry pairs the getter name with the XML attribute name and the CLR type
        /// used by LoadFromXml. All entries pass an identical final string array, and every field
        /// here is marked ReadOnly except Status.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffAvgMeta = new AciPropertyMeta("AvgCalcEffAvg", "avgCalcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffBaseMeta = new AciPropertyMeta("AvgCalcEffBase", "avgCalcEffBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffCumMeta = new AciPropertyMeta("AvgCalcEffCum", "avgCalcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffLastMeta = new AciPropertyMeta("AvgCalcEffLast", "avgCalcEffLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffMaxMeta = new AciPropertyMeta("AvgCalcEffMax", "avgCalcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffMinMeta = new AciPropertyMeta("AvgCalcEffMin", "avgCalcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffPerMeta = new AciPropertyMeta("AvgCalcEffPer", "avgCalcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The typeof argument must match the field and getter, here double; the final array is the
        /// same one every entry carries and does not depend on the type.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffRateMeta = new AciPropertyMeta("AvgCalcEffRate", "avgCalcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Declared typeof(ushort) to match the field, even though the final array is the same as
        /// for the wider types.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffSpctMeta = new AciPropertyMeta("AvgCalcEffSpct", "avgCalcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Accepts a comma-separated list of names from the fixed set. The {0,57} repeat plus one
        /// optional final name allows at most 58 entries, and an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffThrMeta = new AciPropertyMeta("AvgCalcEffThr", "avgCalcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Records a signed type, matching the int field and the ToInt32 parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffTrMeta = new AciPropertyMeta("AvgCalcEffTr", "avgCalcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffTrBaseMeta = new AciPropertyMeta("AvgCalcEffTrBase", "avgCalcEffTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffAvgMeta = new AciPropertyMeta("CalcEffAvg", "calcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffBaseMeta = new AciPropertyMeta("CalcEffBase", "calcEffBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffCumMeta = new AciPropertyMeta("CalcEffCum", "calcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffLastMeta = new AciPropertyMeta("CalcEffLast", "calcEffLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffMaxMeta = new AciPropertyMeta("CalcEffMax", "calcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffMinMeta = new AciPropertyMeta("CalcEffMin", "calcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffPerMeta = new AciPropertyMeta("CalcEffPer", "calcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffRateMeta = new AciPropertyMeta("CalcEffRate", "calcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffSpctMeta = new AciPropertyMeta("CalcEffSpct", "calcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffThrMeta = new AciPropertyMeta("CalcEffThr", "calcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffTrMeta = new AciPropertyMeta("CalcEffTr", "calcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffTrBaseMeta = new AciPropertyMeta("CalcEffTrBase", "calcEffTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// typeof(ushort) here must match cnt's field type and its ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in place of the two nulls the other
        /// entries use; their fields are inherited rather than declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern expects a date and time with a T separator, an optional three-digit fraction
        /// and an optional offset starting with '+'. Only ModTs also lists the extra strings
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Same date-time pattern as ModTs but with no extra strings. Like the others, it is only
        /// metadata: LoadFromXml stores these strings without checking them.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Rn describes the value that WriteXml and LoadFromXml fill from dn when it is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The runs* entries declare ulong, or long for RunsTr, matching the 64-bit fields and the
        /// ToUInt64/ToInt64 parses.
        /// </summary>
        public static readonly AciPropertyMeta RunsAvgMeta = new AciPropertyMeta("RunsAvg", "runsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RunsBaseMeta = new AciPropertyMeta("RunsBase", "runsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RunsCumMeta = new AciPropertyMeta("RunsCum", "runsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RunsLastMeta = new AciPropertyMeta("RunsLast", "runsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RunsMaxMeta = new AciPropertyMeta("RunsMax", "runsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RunsMinMeta = new AciPropertyMeta("RunsMin", "runsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RunsPerMeta = new AciPropertyMeta("RunsPer", "runsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RunsRateMeta = new AciPropertyMeta("RunsRate", "runsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RunsSpctMeta = new AciPropertyMeta("RunsSpct", "runsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Same list pattern as the other Thr entries, so the three Thr properties accept identical
        /// value sets.
        /// </summary>
        public static readonly AciPropertyMeta RunsThrMeta = new AciPropertyMeta("RunsThr", "runsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Signed long, in line with runsTr's field and its ToInt64 parse.
        /// </summary>
        public static readonly AciPropertyMeta RunsTrMeta = new AciPropertyMeta("RunsTr", "runsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RunsTrBaseMeta = new AciPropertyMeta("RunsTrBase", "runsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three comma-separated words from
        /// created, modified and deleted, and also an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Static initializers run in textual order, so Meta must stay below every property entry
        /// it lists; moved above them, it would capture null references. The property array follows
        /// the alphabetical attribute order used by WriteXml, and the privilege names repeat
        /// AccessPrivilege's contents as a separate array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcStats1mo", "isisTreeCalcStats1mo", "CDisisTreeCalcStats1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[]{AvgCalcEffAvgMeta, AvgCalcEffBaseMeta, AvgCalcEffCumMeta, AvgCalcEffLastMeta, AvgCalcEffMaxMeta, AvgCalcEffMinMeta, AvgCalcEffPerMeta, AvgCalcEffRateMeta, AvgCalcEffSpctMeta, AvgCalcEffThrMeta, AvgCalcEffTrMeta, AvgCalcEffTrBaseMeta, CalcEffAvgMeta, CalcEffBaseMeta, CalcEffCumMeta, CalcEffLastMeta, CalcEffMaxMeta, CalcEffMinMeta, CalcEffPerMeta, CalcEffRateMeta, CalcEffSpctMeta, CalcEffThrMeta, CalcEffTrMeta, CalcEffTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RunsAvgMeta, RunsBaseMeta, RunsCumMeta, RunsLastMeta, RunsMaxMeta, RunsMinMeta, RunsPerMeta, RunsRateMeta, RunsSpctMeta, RunsThrMeta, RunsTrMeta, RunsTrBaseMeta, StatusMeta});
        #endregion
    }
}
