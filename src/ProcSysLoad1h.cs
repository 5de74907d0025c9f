/*
 * Holds one set of numeric and string statistics that is filled only from the attributes of an XML
 * element and written back out as the same attributes, along with static metadata that describes
 * each property. LoadFromXml copies each known attribute into a private field, puts unknown or
 * unparseable ones into xtraProperty, and then builds child objects from nested elements through
 * ClassFactory. WriteXml does the reverse: it writes the attributes, then hands nested content to
 * childWriteXml. The properties have getters only, so within this class LoadFromXml is the only
 * code that assigns the values. The inherited dn, rn and status are read and written alongside the
 * fields declared here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// Adds no behaviour of its own beyond the members below; parent links, the child collection,
    /// dirty tracking, xtraProperty and the handle all come from ManagedObject. Adding a property
    /// means touching five places in step: a field, a getter, a WriteXml line, a LoadFromXml case,
    /// and an AciPropertyMeta that is also listed in Meta.
    /// </summary>
    public class ProcSysLoad1h : ManagedObject 
    {
        /// <summary>
        /// Creates a detached object with every field at its default (0 for numbers, null for
        /// strings) until LoadFromXml fills it.
        /// </summary>
        public ProcSysLoad1h(): base() 
        {
        }

        /// <summary>
        /// Attaches the new object under pMo. It records pMo as the parent and then registers
        /// itself with pMo, so both directions of the link exist once construction ends. pMo must
        /// be non-null, because the second call is made on it. The base class's parameterless
        /// constructor runs implicitly before this body.
        /// </summary>
        public ProcSysLoad1h(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The backing fields follow, one per attribute. Their C# types decide which XmlConvert
        /// parse and format overloads run, so a type change here must be matched in WriteXml, in
        /// LoadFromXml and in the typeof of the matching AciPropertyMeta. childAction is written
        /// and read like the others but has no AciPropertyMeta entry and is not in Meta.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 loads. A value such as 70000 throws
        /// during the parse and ends up in xtraProperty, and cnt keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Stored as uint, so a negative or fractional attribute value fails to parse and goes to
        /// xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;
        private double loadAverage15mAvg;
        private double loadAverage15mLast;
        private double loadAverage15mMax;
        private double loadAverage15mMin;
        /// <summary>
        /// ushort, so the same 0 to 65535 parse limit applies as for cnt.
        /// </summary>
        private ushort loadAverage15mSpct;
        /// <summary>
        /// Kept as the raw attribute text. The comma-separated pattern in LoadAverage15mThrMeta is
        /// not checked when the value is loaded or written here.
        /// </summary>
        private string loadAverage15mThr;
        private double loadAverage15mTr;
        private double loadAverage15mTrBase;
        private double loadAverage15mTtl;
        /// <summary>
        /// The 1m group mirrors the 15m group field for field, including the ushort Spct and the
        /// string Thr.
        /// </summary>
        private double loadAverage1mAvg;
        private double loadAverage1mLast;
        private double loadAverage1mMax;
        private double loadAverage1mMin;
        private ushort loadAverage1mSpct;
        private string loadAverage1mThr;
        private double loadAverage1mTr;
        private double loadAverage1mTrBase;
        private double loadAverage1mTtl;
        /// <summary>
        /// The 5m group mirrors the 15m group field for field.
        /// </summary>
        private double loadAverage5mAvg;
        private double loadAverage5mLast;
        private double loadAverage5mMax;
        private double loadAverage5mMin;
        private ushort loadAverage5mSpct;
        private string loadAverage5mThr;
        private double loadAverage5mTr;
        private double loadAverage5mTrBase;
        private double loadAverage5mTtl;
        /// <summary>
        /// The three timestamp-like values are stored as plain strings exactly as received. The
        /// pattern in their metadata is not applied on load, so any text round-trips unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The runProc group does not use the load-average types. Avg, Last, Max, Min and TrBase
        /// are uint, Spct is ushort, Tr is a signed int and Ttl is a long. LoadFromXml calls
        /// ToUInt32, ToUInt16, ToInt32 and ToInt64 to match.
        /// </summary>
        private uint runProcAvg;
        private uint runProcLast;
        private uint runProcMax;
        private uint runProcMin;
        private ushort runProcSpct;
        private string runProcThr;
        /// <summary>
        /// The only signed 32-bit field in this group, so a negative value such as -3 loads here,
        /// whereas it would fail for the uint fields.
        /// </summary>
        private int runProcTr;
        private uint runProcTrBase;
        /// <summary>
        /// Stored as long, giving Ttl a wider range than the uint fields in the same group.
        /// </summary>
        private long runProcTtl;
        /// <summary>
        /// The totalProc group uses exactly the same types as the runProc group, member by member.
        /// </summary>
        private uint totalProcAvg;
        private uint totalProcLast;
        private uint totalProcMax;
        private uint totalProcMin;
        private ushort totalProcSpct;
        private string totalProcThr;
        private int totalProcTr;
        private uint totalProcTrBase;
        private long totalProcTtl;

        /// <summary>
        /// 0xf is binary 1111, so the four lowest bits of the mask are set.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        
        /// <summary>
        /// Assigns rather than ORs. Whatever dirtyMask0 held before, it is exactly 15 afterwards,
        /// and any bit above the lowest four is cleared.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to derived types and to code in the same assembly, unlike the public
        /// getters below.
        /// </summary>
        protected internal string ChildAction
        {
             get { return childAction; }
        }

        /// <summary>
        /// Reads 0 both before any load and when the attribute was absent, so a zero does not show
        /// whether the value was received.
        /// </summary>
        public ushort Cnt
        {
             get { return cnt; }
        }

        public uint LastCollOffset
        {
             get { return lastCollOffset; }
        }

        /// <summary>
        /// Every getter returns the field as last set by LoadFromXml. A missing attribute leaves
        /// the default 0.0, or the value from an earlier load on the same instance, because fields
        /// are never reset.
        /// </summary>
        public double LoadAverage15mAvg
        {
             get { return loadAverage15mAvg; }
        }

        public double LoadAverage15mLast
        {
             get { return loadAverage15mLast; }
        }

        public double LoadAverage15mMax
        {
             get { return loadAverage15mMax; }
        }

        public double LoadAverage15mMin
        {
             get { return loadAverage15mMin; }
        }

        public ushort LoadAverage15mSpct
        {
             get { return loadAverage15mSpct; }
        }

        /// <summary>
        /// Null until a loadAverage15mThr attribute has been loaded, because string fields start as
        /// null.
        /// </summary>
        public string LoadAverage15mThr
        {
             get { return loadAverage15mThr; }
        }

        public double LoadAverage15mTr
        {
             get { return loadAverage15mTr; }
        }

        public double LoadAverage15mTrBase
        {
             get { return loadAverage15mTrBase; }
        }

        public double LoadAverage15mTtl
        {
             get { return loadAverage15mTtl; }
        }

        public double LoadAverage1mAvg
        {
             get { return loadAverage1mAvg; }
        }

        public double LoadAverage1mLast
        {
             get { return loadAverage1mLast; }
        }

        public double LoadAverage1mMax
        {
             get { return loadAverage1mMax; }
        }

        public double LoadAverage1mMin
        {
             get { return loadAverage1mMin; }
        }

        public ushort LoadAverage1mSpct
        {
             get { return loadAverage1mSpct; }
        }

        public string LoadAverage1mThr
        {
             get { return loadAverage1mThr; }
        }

        public double LoadAverage1mTr
        {
             get { return loadAverage1mTr; }
        }

        public double LoadAverage1mTrBase
        {
             get { return loadAverage1mTrBase; }
        }

        public double LoadAverage1mTtl
        {
             get { return loadAverage1mTtl; }
        }

        public double LoadAverage5mAvg
        {
             get { return loadAverage5mAvg; }
        }

        public double LoadAverage5mLast
        {
             get { return loadAverage5mLast; }
        }

        public double LoadAverage5mMax
        {
             get { return loadAverage5mMax; }
        }

        public double LoadAverage5mMin
        {
             get { return loadAverage5mMin; }
        }

        public ushort LoadAverage5mSpct
        {
             get { return loadAverage5mSpct; }
        }

        public string LoadAverage5mThr
        {
             get { return loadAverage5mThr; }
        }

        public double LoadAverage5mTr
        {
             get { return loadAverage5mTr; }
        }

        public double LoadAverage5mTrBase
        {
             get { return loadAverage5mTrBase; }
        }

        public double LoadAverage5mTtl
        {
             get { return loadAverage5mTtl; }
        }

        /// <summary>
        /// Returns the raw attribute text. No parsing into a date type happens here.
        /// </summary>
        public string ModTs
        {
             get { return modTs; }
        }

        public string RepIntvEnd
        {
             get { return repIntvEnd; }
        }

        public string RepIntvStart
        {
             get { return repIntvStart; }
        }

        public uint RunProcAvg
        {
             get { return runProcAvg; }
        }

        public uint RunProcLast
        {
             get { return runProcLast; }
        }

        public uint RunProcMax
        {
             get { return runProcMax; }
        }

        public uint RunProcMin
        {
             get { return runProcMin; }
        }

        public ushort RunProcSpct
        {
             get { return runProcSpct; }
        }

        public string RunProcThr
        {
             get { return runProcThr; }
        }

        /// <summary>
        /// Signed, so a caller may see negative values here but not from the uint getters beside
        /// it.
        /// </summary>
        public int RunProcTr
        {
             get { return runProcTr; }
        }

        public uint RunProcTrBase
        {
             get { return runProcTrBase; }
        }

        /// <summary>
        /// Returns a long. Callers that narrow it to int may lose high bits for large values.
        /// </summary>
        public long RunProcTtl
        {
             get { return runProcTtl; }
        }

        public uint TotalProcAvg
        {
             get { return totalProcAvg; }
        }

        public uint TotalProcLast
        {
             get { return totalProcLast; }
        }

        public uint TotalProcMax
        {
             get { return totalProcMax; }
        }

        public uint TotalProcMin
        {
             get { return totalProcMin; }
        }

        public ushort TotalProcSpct
        {
             get { return totalProcSpct; }
        }

        public string TotalProcThr
        {
             get { return totalProcThr; }
        }

        public int TotalProcTr
        {
             get { return totalProcTr; }
        }

        public uint TotalProcTrBase
        {
             get { return totalProcTrBase; }
        }

        public long TotalProcTtl
        {
             get { return totalProcTtl; }
        }

        /// <summary>
        /// Appends straight to the inherited child collection. Unlike the pMo constructor, it does
        /// not call SetParentManagedObject or AddManagedObject, so only the parent-to-child
        /// direction is recorded.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// Uses the element name "procSysLoad1h", the same string Meta gives as this class's XML
        /// name. Callers that need another element name use the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procSysLoad1h", option);
        }

        /// <summary>
        /// Writes one element named localName and, only when option is All, the 54 attributes in a
        /// fixed alphabetical order. It then writes children through childWriteXml and closes the
        /// element. The attribute names are the same 54 names that LoadFromXml's switch handles, so
        /// the output can be loaded back.
        /// </summary>
        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object whose IsDirty() is false writes nothing at all, not even an
            // empty element. A dirty one still gets an element, but every attribute line below is
            // skipped, so it holds only children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            // Must come before any WriteAttributeString call; attributes attach to the element
            // most recently started.
            w.WriteStartElement(localName);
            // Each attribute is gated on option == All separately. For any option other than All,
            // the element is written with no attributes, and only its children are written.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); 
            // dn is inherited and written as stored, without the derivation that rn gets below.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); 
            // XmlConvert.ToString formats numbers culture-independently, always with a dot as the
            // decimal separator. Doubles that are infinite or NaN come out as "INF", "-INF" or
            // "NaN".
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage15mAvg", XmlConvert.ToString(loadAverage15mAvg)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage15mLast", XmlConvert.ToString(loadAverage15mLast)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage15mMax", XmlConvert.ToString(loadAverage15mMax)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage15mMin", XmlConvert.ToString(loadAverage15mMin)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage15mSpct", XmlConvert.ToString(loadAverage15mSpct)); 
            // Thr strings are written verbatim, with no check against the metadata pattern.
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage15mThr", loadAverage15mThr); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage15mTr", XmlConvert.ToString(loadAverage15mTr)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage15mTrBase", XmlConvert.ToString(loadAverage15mTrBase)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage15mTtl", XmlConvert.ToString(loadAverage15mTtl)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage1mAvg", XmlConvert.ToString(loadAverage1mAvg)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage1mLast", XmlConvert.ToString(loadAverage1mLast)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage1mMax", XmlConvert.ToString(loadAverage1mMax)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage1mMin", XmlConvert.ToString(loadAverage1mMin)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage1mSpct", XmlConvert.ToString(loadAverage1mSpct)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage1mThr", loadAverage1mThr); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage1mTr", XmlConvert.ToString(loadAverage1mTr)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage1mTrBase", XmlConvert.ToString(loadAverage1mTrBase)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage1mTtl", XmlConvert.ToString(loadAverage1mTtl)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage5mAvg", XmlConvert.ToString(loadAverage5mAvg)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage5mLast", XmlConvert.ToString(loadAverage5mLast)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage5mMax", XmlConvert.ToString(loadAverage5mMax)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage5mMin", XmlConvert.ToString(loadAverage5mMin)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage5mSpct", XmlConvert.ToString(loadAverage5mSpct)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage5mThr", loadAverage5mThr); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage5mTr", XmlConvert.ToString(loadAverage5mTr)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage5mTrBase", XmlConvert.ToString(loadAverage5mTrBase)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadAverage5mTtl", XmlConvert.ToString(loadAverage5mTtl)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart); 
            // When rn is empty but dn is set, rn is derived from dn by the regex. Square brackets
            // raise and lower a depth counter. The match must end on a '/' at depth zero, and it
            // takes the longest such prefix. The last unbracketed segment remains. For
            // "a/b[c/d]/e" this gives "e". For "a/b[c/d]" the slash inside brackets is skipped,
            // giving "b[c/d]". A dn with no '/' does not match, so it comes out whole. The stored
            // rn is not updated here.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("runProcAvg", XmlConvert.ToString(runProcAvg)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("runProcLast", XmlConvert.ToString(runProcLast)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("runProcMax", XmlConvert.ToString(runProcMax)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("runProcMin", XmlConvert.ToString(runProcMin)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("runProcSpct", XmlConvert.ToString(runProcSpct)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("runProcThr", runProcThr); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("runProcTr", XmlConvert.ToString(runProcTr)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("runProcTrBase", XmlConvert.ToString(runProcTrBase)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("runProcTtl", XmlConvert.ToString(runProcTtl)); 
            // status is inherited. It is the only attribute whose metadata marks it ReadWrite.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalProcAvg", XmlConvert.ToString(totalProcAvg)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalProcLast", XmlConvert.ToString(totalProcLast)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalProcMax", XmlConvert.ToString(totalProcMax)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalProcMin", XmlConvert.ToString(totalProcMin)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalProcSpct", XmlConvert.ToString(totalProcSpct)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalProcThr", totalProcThr); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalProcTr", XmlConvert.ToString(totalProcTr)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalProcTrBase", XmlConvert.ToString(totalProcTrBase)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalProcTtl", XmlConvert.ToString(totalProcTtl)); 
            // Must run after every attribute, because XmlWriter cannot add attributes once child
            // content has started. childWriteXml receives the same option, so filtering by Dirty
            // applies to children as well.
            childWriteXml(w,option);
            // Closes the element opened above. When there are no children, XmlWriter may emit it
            // as a self-closing tag.
            w.WriteEndElement();
        }

       /// <summary>
       /// Fills this object from the element the reader is on. It copies attributes into fields and
       /// then recurses into nested elements. It returns with the reader on this element's end tag,
       /// or still inside the start tag if the element is empty. Fields not named by an attribute
       /// keep their current values, so loading into a reused instance mixes old and new data.
       /// </summary>
       public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element.
            bool bEmpty = r.IsEmptyElement;
            // Stores the handle first. The same handle, which may be null, is then passed to every
            // child created below.
            SetHandle(Acihandle);
            // Visits attributes in document order. This order matters for rn, which depends on dn
            // having been read earlier.
            while (r.MoveToNextAttribute())
            {
               // The try encloses the whole switch. A format or range error in any XmlConvert call
               // moves to the catch instead of aborting the load, so later attributes are still
               // processed.
               try
               {
               // Matching is exact and case-sensitive. An attribute spelled "Cnt" falls to the
               // default case, not to cnt.
               switch(r.Name)
               {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    // Example: cnt="42" stores 42. cnt="70000" or cnt="-1" throws inside ToUInt16,
                    // so cnt is unchanged and the raw text goes to xtraProperty.
                    case "cnt":
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lastCollOffset":
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "loadAverage15mAvg":
                        loadAverage15mAvg = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage15mLast":
                        loadAverage15mLast = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage15mMax":
                        loadAverage15mMax = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage15mMin":
                        loadAverage15mMin = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage15mSpct":
                        loadAverage15mSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    // Thr values are stored as received. Nothing here checks them against the list
                    // of names in the metadata.
                    case "loadAverage15mThr":
                        loadAverage15mThr = r.Value;
                        break;
                    case "loadAverage15mTr":
                        loadAverage15mTr = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage15mTrBase":
                        loadAverage15mTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage15mTtl":
                        loadAverage15mTtl = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage1mAvg":
                        loadAverage1mAvg = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage1mLast":
                        loadAverage1mLast = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage1mMax":
                        loadAverage1mMax = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage1mMin":
                        loadAverage1mMin = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage1mSpct":
                        loadAverage1mSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "loadAverage1mThr":
                        loadAverage1mThr = r.Value;
                        break;
                    case "loadAverage1mTr":
                        loadAverage1mTr = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage1mTrBase":
                        loadAverage1mTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage1mTtl":
                        loadAverage1mTtl = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage5mAvg":
                        loadAverage5mAvg = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage5mLast":
                        loadAverage5mLast = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage5mMax":
                        loadAverage5mMax = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage5mMin":
                        loadAverage5mMin = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage5mSpct":
                        loadAverage5mSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "loadAverage5mThr":
                        loadAverage5mThr = r.Value;
                        break;
                    case "loadAverage5mTr":
                        loadAverage5mTr = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage5mTrBase":
                        loadAverage5mTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                    case "loadAverage5mTtl":
                        loadAverage5mTtl = XmlConvert.ToDouble(r.Value);
                        break;
                    // The timestamp strings are copied raw. Text that does not fit the ModTs
                    // pattern is still accepted.
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                    // An empty rn attribute is replaced by the last top-level segment of dn, as
                    // described in WriteXml. This uses dn as it stands at this moment. If rn comes
                    // before dn in the element, the derivation uses whatever dn held before, which
                    // may be null; in that case the empty value is kept.
                    case "rn":
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "runProcAvg":
                        runProcAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "runProcLast":
                        runProcLast = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "runProcMax":
                        runProcMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "runProcMin":
                        runProcMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "runProcSpct":
                        runProcSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "runProcThr":
                        runProcThr = r.Value;
                        break;
                    // ToInt32 accepts negative values, matching the signed runProcTr field.
                    case "runProcTr":
                        runProcTr = XmlConvert.ToInt32(r.Value);
                        break;
                    case "runProcTrBase":
                        runProcTrBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    // ToInt64 gives Ttl the same wider range as its long field.
                    case "runProcTtl":
                        runProcTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    // status is inherited and copied verbatim. Its metadata pattern is not applied
                    // here.
                    case "status":
                        status = r.Value;
                        break;
                    case "totalProcAvg":
                        totalProcAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "totalProcLast":
                        totalProcLast = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "totalProcMax":
                        totalProcMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "totalProcMin":
                        totalProcMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "totalProcSpct":
                        totalProcSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "totalProcThr":
                        totalProcThr = r.Value;
                        break;
                    case "totalProcTr":
                        totalProcTr = XmlConvert.ToInt32(r.Value);
                        break;
                    case "totalProcTrBase":
                        totalProcTrBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "totalProcTtl":
                        totalProcTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    // Unrecognised attributes are kept under the key Utils.FirstCharUpper(name),
                    // so WriteXml never re-emits them. If this Add throws, the catch stores the
                    // value through the indexer instead.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
               }
               catch
               {
                 // Catches any exception from the switch. The raw text is stored under the same
                 // key form, overwriting an existing entry. The field the attribute was meant for
                 // keeps its previous value.
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
            }
            // An empty element has no content or end tag to read. Returning here leaves the reader
            // inside the start tag, so the caller's next Read moves on to the following sibling.
            if (bEmpty) return;
            // Read steps past the start tag into this element's content, one node at a time.
            while (r.Read())
            {
                // The first end tag seen at this level is this element's own, because each child's
                // LoadFromXml consumes its subtree. Returning here leaves the reader on that end
                // tag.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes are skipped without being
                // stored.
                if (r.NodeType != XmlNodeType.Element)  continue; 
                // The child's type is chosen by ClassFactory from the element name alone. The
                // child is added to the collection before it loads, so it is present even if its
                // own load throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                (this.child).Add(child);
                // The reader and handle are passed down. This method itself returns positioned on
                // its end tag, and a child that does the same leaves this loop ready to read the
                // next sibling.
                child.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed string "sys/procsys" regardless of any field or of dn. string.Format
        /// with no arguments returns its format text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/procsys");
        }
        /// <summary>
        /// The new modifier hides an inherited static of the same name. Code that reads it through
        /// the base type sees the base value, not this array. Meta receives its own separate array
        /// with the same two names, so editing one list does not change the other.
        /// </summary>
        public static new string[] AccessPrivilege = { "admin", "ops" };
        /// <summary>
        /// The constructor arguments are, in order: property name, XML attribute name, CLR type,
        /// version, access type, two values that are null here, a pattern or null, a string array,
        /// and a range array. The typeof must agree with the field's type. The range array holds
        /// the same single string on every property in this class.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only properties that pass 0x0 and 0x100 (256) in the two slots that
        /// are null everywhere else.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage15mAvgMeta = new AciPropertyMeta("LoadAverage15mAvg", "loadAverage15mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage15mLastMeta = new AciPropertyMeta("LoadAverage15mLast", "loadAverage15mLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage15mMaxMeta = new AciPropertyMeta("LoadAverage15mMax", "loadAverage15mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage15mMinMeta = new AciPropertyMeta("LoadAverage15mMin", "loadAverage15mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage15mSpctMeta = new AciPropertyMeta("LoadAverage15mSpct", "loadAverage15mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern lists 58 names. The group of a name followed by a comma may repeat 0 to 57
        /// times, followed by at most one more name. A comma-separated list therefore matches up to
        /// 58 entries, for example "maxLow,avgCrit". Because the final name is optional, the
        /// pattern also matches an empty string. All five Thr properties carry this identical
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage15mThrMeta = new AciPropertyMeta("LoadAverage15mThr", "loadAverage15mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage15mTrMeta = new AciPropertyMeta("LoadAverage15mTr", "loadAverage15mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage15mTrBaseMeta = new AciPropertyMeta("LoadAverage15mTrBase", "loadAverage15mTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage15mTtlMeta = new AciPropertyMeta("LoadAverage15mTtl", "loadAverage15mTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mAvgMeta = new AciPropertyMeta("LoadAverage1mAvg", "loadAverage1mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mLastMeta = new AciPropertyMeta("LoadAverage1mLast", "loadAverage1mLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mMaxMeta = new AciPropertyMeta("LoadAverage1mMax", "loadAverage1mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mMinMeta = new AciPropertyMeta("LoadAverage1mMin", "loadAverage1mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mSpctMeta = new AciPropertyMeta("LoadAverage1mSpct", "loadAverage1mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Same 58-name pattern as LoadAverage15mThrMeta. Changing the list means editing all five
        /// Thr metas.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage1mThrMeta = new AciPropertyMeta("LoadAverage1mThr", "loadAverage1mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mTrMeta = new AciPropertyMeta("LoadAverage1mTr", "loadAverage1mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mTrBaseMeta = new AciPropertyMeta("LoadAverage1mTrBase", "loadAverage1mTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mTtlMeta = new AciPropertyMeta("LoadAverage1mTtl", "loadAverage1mTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mAvgMeta = new AciPropertyMeta("LoadAverage5mAvg", "loadAverage5mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mLastMeta = new AciPropertyMeta("LoadAverage5mLast", "loadAverage5mLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mMaxMeta = new AciPropertyMeta("LoadAverage5mMax", "loadAverage5mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mMinMeta = new AciPropertyMeta("LoadAverage5mMin", "loadAverage5mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mSpctMeta = new AciPropertyMeta("LoadAverage5mSpct", "loadAverage5mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mThrMeta = new AciPropertyMeta("LoadAverage5mThr", "loadAverage5mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mTrMeta = new AciPropertyMeta("LoadAverage5mTr", "loadAverage5mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mTrBaseMeta = new AciPropertyMeta("LoadAverage5mTrBase", "loadAverage5mTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mTtlMeta = new AciPropertyMeta("LoadAverage5mTtl", "loadAverage5mTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern is a four-digit year, a month from 01 to 12, a day of either 30 or 31 or two
        /// digits starting with 0 to 2, then T, a time from 00:00:00 to 23:59:59, optional
        /// three-digit milliseconds, and an optional offset written only with '+'. ModTs is the
        /// only property here whose string array is non-empty, holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same timestamp pattern as ModTs, but with an empty string array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Uses the same slot values as Dn, and is ReadOnly like every entry except Status.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunProcAvgMeta = new AciPropertyMeta("RunProcAvg", "runProcAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunProcLastMeta = new AciPropertyMeta("RunProcLast", "runProcLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunProcMaxMeta = new AciPropertyMeta("RunProcMax", "runProcMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunProcMinMeta = new AciPropertyMeta("RunProcMin", "runProcMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunProcSpctMeta = new AciPropertyMeta("RunProcSpct", "runProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunProcThrMeta = new AciPropertyMeta("RunProcThr", "runProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// typeof(int) matches the signed runProcTr field and the ToInt32 parse.
        /// </summary>
        public static readonly AciPropertyMeta RunProcTrMeta = new AciPropertyMeta("RunProcTr", "runProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunProcTrBaseMeta = new AciPropertyMeta("RunProcTrBase", "runProcTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunProcTtlMeta = new AciPropertyMeta("RunProcTtl", "runProcTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite entry in this class. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas, for example "created,modified", and it also
        /// matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalProcAvgMeta = new AciPropertyMeta("TotalProcAvg", "totalProcAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalProcLastMeta = new AciPropertyMeta("TotalProcLast", "totalProcLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalProcMaxMeta = new AciPropertyMeta("TotalProcMax", "totalProcMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalProcMinMeta = new AciPropertyMeta("TotalProcMin", "totalProcMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalProcSpctMeta = new AciPropertyMeta("TotalProcSpct", "totalProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalProcThrMeta = new AciPropertyMeta("TotalProcThr", "totalProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalProcTrMeta = new AciPropertyMeta("TotalProcTr", "totalProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalProcTrBaseMeta = new AciPropertyMeta("TotalProcTrBase", "totalProcTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalProcTtlMeta = new AciPropertyMeta("TotalProcTtl", "totalProcTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata: property name "ProcSysLoad1h", XML name "procSysLoad1h" (matching
        /// WriteXml's default element name), the string "CDprocSysLoad1h", OutputOnly access, and
        /// the privileges "admin" and "ops". The property list has 53 entries: every written
        /// attribute except childAction, in the same alphabetical order WriteXml uses. A new
        /// property must be added both as a static field above and in this array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysLoad1h", "procSysLoad1h", "CDprocSysLoad1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", "ops" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, LoadAverage15mAvgMeta, LoadAverage15mLastMeta, LoadAverage15mMaxMeta, LoadAverage15mMinMeta, LoadAverage15mSpctMeta, LoadAverage15mThrMeta, LoadAverage15mTrMeta, LoadAverage15mTrBaseMeta, LoadAverage15mTtlMeta, LoadAverage1mAvgMeta, LoadAverage1mLastMeta, LoadAverage1mMaxMeta, LoadAverage1mMinMeta, LoadAverage1mSpctMeta, LoadAverage1mThrMeta, LoadAverage1mTrMeta, LoadAverage1mTrBaseMeta, LoadAverage1mTtlMeta, LoadAverage5mAvgMeta, LoadAverage5mLastMeta, LoadAverage5mMaxMeta, LoadAverage5mMinMeta, LoadAverage5mSpctMeta, LoadAverage5mThrMeta, LoadAverage5mTrMeta, LoadAverage5mTrBaseMeta, LoadAverage5mTtlMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RunProcAvgMeta, RunProcLastMeta, RunProcMaxMeta, RunProcMinMeta, RunProcSpctMeta, RunProcThrMeta, RunProcTrMeta, RunProcTrBaseMeta, RunProcTtlMeta, StatusMeta, TotalProcAvgMeta, TotalProcLastMeta, TotalProcMaxMeta, TotalProcMinMeta, TotalProcSpctMeta, TotalProcThrMeta, TotalProcTrMeta, TotalProcTrBaseMeta, TotalProcTtlMeta });

    }
}
