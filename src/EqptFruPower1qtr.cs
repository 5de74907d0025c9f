/*
 * Holds one read-only record of numeric and text statistics attributes and moves it to and from
 * XML. LoadFromXml fills the private fields from the attributes of an element and builds nested
 * objects for any child elements. WriteXml writes the fields back as attributes of one element,
 * then the children, in a fixed order. The static property metas describe each attribute's type,
 * access and pattern, and Meta gathers them for the whole class. MarkDirty and IsDirty share the
 * dirtyMask0 state, which decides whether a Dirty write emits anything.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Dynamic;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;



namespace Calranex.Aci
{
    public class EqptFruPower1qtr : ManagedObject
    {
        public EqptFruPower1qtr()
        { }

        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is added
        /// to the parent's list, so both sides see the relation once the constructor ends.
        /// </summary>
        public EqptFruPower1qtr(ManagedObject pMo)
        {
            // Set the parent ManagedObject 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Sets every bit covered by FLD_MASK0 at once, so any later Dirty write treats the
            // object as changed.
            dirtyMask0 = FLD_MASK0;
        }



        /// <summary>
        /// Covers the low four bits (0x0f); MarkDirty copies exactly this value into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0x0fu;

        protected internal string ChildAction
        {
            get
            { 
                return this.childAction;
            }
        }

        /// <summary>
        /// Each getter only returns the backing field; the values change only through LoadFromXml,
        /// which matches the ReadOnly access type in the metas below.
        /// </summary>
        public UInt16 Cnt
        {
            get
            { 
                return this.cnt;
            }
        }

        public double DrawnAvg
        {
            get
            { 
                return this.drawnAvg;
            }
        }

        public double DrawnLast
        {
            get
            { 
                return this.drawnLast;
            }
        }

        public double DrawnMax
        {
            get
            { 
                return this.drawnMax;
            }
        }

        public double DrawnMin
        {
            get
            { 
                return this.drawnMin;
            }
        }

        public UInt16 DrawnSpct
        {
            get
            { 
                return this.drawnSpct;
            }
        }

        /// <summary>
        /// Kept as raw text; DrawnThrMeta's pattern allows a comma-separated list of names.
        /// </summary>
        public string DrawnThr
        {
            get
            { 
                return this.drawnThr;
            }
        }

        public double DrawnTr
        {
            get
            { 
                return this.drawnTr;
            }
        }

        public double DrawnTrBase
        {
            get
            { 
                return this.drawnTrBase;
            }
        }

        public double DrawnTtl
        {
            get
            { 
                return this.drawnTtl;
            }
        }

        public UInt32 LastCollOffset
        {
            get
            { 
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Stored as the raw attribute string, not parsed to a date; the timestamp pattern in
        /// ModTsMeta is not applied here.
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
        /// Numeric fields default to zero and string fields to null until LoadFromXml sets them;
        /// attributes absent from the XML leave them that way.
        /// </summary>
        private string childAction;
        private UInt16 cnt;
        private double drawnAvg;
        private double drawnLast;
        private double drawnMax;
        private double drawnMin;
        private UInt16 drawnSpct;
        private string drawnThr;
        private double drawnTr;
        private double drawnTrBase;
        private double drawnTtl;
        private UInt32 lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each meta pairs the property name with its XML attribute name, its CLR type and its
        /// access type; the two nullable numbers, used only by Dn and Rn, are set to 0 and 256
        /// there.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0u, (UInt32)256u, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DrawnLastMeta = new AciPropertyMeta("DrawnLast", "drawnLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts up to 57 names, each followed by a comma, then at most one more
        /// name, so a value holds at most 58 names and may be empty.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DrawnTrBaseMeta = new AciPropertyMeta("DrawnTrBase", "drawnTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DrawnTtlMeta = new AciPropertyMeta("DrawnTtl", "drawnTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike RepIntvEnd and RepIntvStart, this meta also lists the named values "defaultValue"
        /// and "never" besides its timestamp pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0u, (UInt32)256u, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only property marked ReadWrite; its pattern allows up to three of created,
        /// modified or deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// Lists all 17 property metas, in alphabetical order of property name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFruPower1qtr", "eqptFruPower1qtr", "CDeqptFruPower1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {               }, new string[] { "admin" }, new AciPropertyMeta[] {CntMeta,DnMeta,DrawnAvgMeta,DrawnLastMeta,DrawnMaxMeta,DrawnMinMeta,DrawnSpctMeta,DrawnThrMeta,DrawnTrMeta,DrawnTrBaseMeta,DrawnTtlMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta}) ;

        #region '+getter-setter+'


        /// <summary>
        /// Appends without checking for duplicates or null; the object is written later by
        /// childWriteXml along with the others in the list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }



        /// <summary>
        /// Uses the element name that LoadFromXml callers expect for this class; the other overload
        /// lets a caller choose a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptFruPower1qtr", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }


            // Because every attribute below is written only in All mode, a Dirty write of a dirty
            // object produces just this element and its children, with no attributes.
            w.WriteStartElement(localName);


            if (WriteXmlOption.All == option)
            {
                // Numeric fields pass through XmlConvert.ToString, so the text is
                // culture-invariant (1.5 stays "1.5" under any locale), which matches the
                // XmlConvert parsing in LoadFromXml.
                w.WriteAttributeString("childAction", this.childAction);
            }



            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }



            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", this.dn);
            }



            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("drawnAvg", System.Xml.XmlConvert.ToString(this.drawnAvg));
            }



            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("drawnLast", System.Xml.XmlConvert.ToString(this.drawnLast));
            }



            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("drawnMax", System.Xml.XmlConvert.ToString(this.drawnMax));
            }



            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("drawnMin", System.Xml.XmlConvert.ToString(this.drawnMin));
            }



            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("drawnSpct", System.Xml.XmlConvert.ToString(this.drawnSpct));
            }



            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("drawnThr", this.drawnThr);
            }



            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("drawnTr", System.Xml.XmlConvert.ToString(this.drawnTr));
            }



            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("drawnTrBase", System.Xml.XmlConvert.ToString(this.drawnTrBase));
            }



            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("drawnTtl", System.Xml.XmlConvert.ToString(this.drawnTtl));
            }



            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }



            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }



            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }



            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }



            if (WriteXmlOption.All == option)
            {
                // When rn is empty but dn is set, rn is derived from dn. The regex tracks bracket
                // depth with a balancing group and, by backtracking, removes everything up to the
                // last slash outside brackets. For dn "a/b[x/y]", the slash inside the brackets is
                // skipped, so rn becomes "b[x/y]". If dn has no such slash, the pattern fails to
                // match and dn is written unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn)) && (!string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }



            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written inside this element, after all attributes and before the end
            // tag, using the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }


        /// <summary>
        /// Expects the reader on this object's start element. It returns once the matching end
        /// element is read, or right after the attributes if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving through the attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool curIsEmpty = r.IsEmptyElement;


            // Set before any children are built; the same handle is passed down to each child's
            // LoadFromXml.
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {

                // Any exception in the switch lands in the catch. For example, a cnt of "70000"
                // overflows UInt16, so the typed field keeps its previous value and the raw string
                // is kept in xtraProperty.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;

                            break;

                        case "cnt":
                            // Cnt, DrawnSpct and LastCollOffset are parsed as unsigned integers.
                            // Negative or out-of-range text therefore throws and falls to the
                            // catch.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);

                            break;

                        case "dn":
                            this.dn = r.Value;

                            break;

                        case "drawnAvg":
                            this.drawnAvg = System.Xml.XmlConvert.ToDouble(r.Value);

                            break;

                        case "drawnLast":
                            this.drawnLast = System.Xml.XmlConvert.ToDouble(r.Value);

                            break;

                        case "drawnMax":
                            this.drawnMax = System.Xml.XmlConvert.ToDouble(r.Value);

                            break;

                        case "drawnMin":
                            this.drawnMin = System.Xml.XmlConvert.ToDouble(r.Value);

                            break;

                        case "drawnSpct":
                            this.drawnSpct = System.Xml.XmlConvert.ToUInt16(r.Value);

                            break;

                        case "drawnThr":
                            this.drawnThr = r.Value;

                            break;

                        case "drawnTr":
                            this.drawnTr = System.Xml.XmlConvert.ToDouble(r.Value);

                            break;

                        case "drawnTrBase":
                            this.drawnTrBase = System.Xml.XmlConvert.ToDouble(r.Value);

                            break;

                        case "drawnTtl":
                            this.drawnTtl = System.Xml.XmlConvert.ToDouble(r.Value);

                            break;

                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);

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
                            // This derivation reads this.dn, so it only works when the dn
                            // attribute comes before rn in the element. If rn comes first, dn
                            // still holds its earlier value, usually null, and the empty rn is
                            // stored as is.
                            this.rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                            break;

                        case "status":
                            this.status = r.Value;

                            break;

                        default:
                            // Unknown attributes are kept by name with the first letter
                            // upper-cased, e.g. "fooBar" is stored under "FooBar", so no input
                            // attribute is lost.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);

                            break;
                    }
                }
                catch
                {
                     // Uses the indexer, not Add, so the raw value is stored even when the same
                     // key is already present.
                     this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children or end tag to read, so reading on would consume
            // nodes that belong to the caller.
            if (curIsEmpty)
            {
                return;
            }

            // Reads forward through the content. Each child's LoadFromXml consumes its own
            // subtree, so the first end element seen here belongs to this object.
            while (r.Read())
            {

                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                // Skips text, whitespace, comments and other non-element nodes between children.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // Builds the child object from its element name, adds it to the child list before
                // it is loaded, then loads it with the reader still on that child's start element.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add((AciBase)ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Ignores all state and always returns the text "None"; string.Format with no arguments
        /// returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        #endregion


    }

}
