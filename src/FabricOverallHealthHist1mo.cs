/*
 * Holds one read-only record of health figures (count, average, minimum, maximum, trend and
 * related values) and converts it to and from XML. LoadFromXml fills the private fields from an
 * element's attributes, sends unknown or unconvertible attributes to xtraProperty, and then builds
 * each nested element as a child object through ClassFactory. WriteXml writes the fields back as
 * attributes and then the children. The static AciPropertyMeta entries and the Meta object
 * describe each attribute's type, access and accepted pattern, and MakeRn builds the relative name
 * from index in the form used by the Meta template.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci
{
    public class FabricOverallHealthHist1mo : ManagedObject
    {
        // Access Privilege
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Has no AciPropertyMeta entry and is not in the Meta property list, but it is still read
        /// from and written to XML like the other fields.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Each AciPropertyMeta gives the C# property name, the XML attribute name, the CLR type,
        /// the access kind, two optional numeric bounds, an optional validation pattern, a list of
        /// extra accepted words and a range list; this block declares one entry per attribute
        /// except childAction.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        private ushort cnt;
        /// <summary>
        /// Dn and Rn are the only entries that carry the numeric bounds 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        private byte healthAvg;
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        private byte healthMax;
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        private byte healthMin;
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        private ushort healthSpct;
        /// <summary>
        /// The pattern accepts a comma-separated list of up to 58 of the listed names with no
        /// trailing comma, for example "avgMajor,rateHigh"; it does not reject repeated names.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        private string healthThr;
        /// <summary>
        /// HealthTr is the only signed field, so a parsed value must fit in -128 to 127.
        /// </summary>
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        private sbyte healthTr;
        /// <summary>
        /// Index is the only property marked Naming; MakeRn puts its value into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        private ushort index;
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        private uint lastCollOffset;
        /// <summary>
        /// Matches timestamps such as 2000-01-31T23:59:59.123+05:30, where the milliseconds and the
        /// offset are optional; the ModTs entry also lists the words defaultValue and never, which
        /// this pattern alone would not match.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] {  "0-4294967295" });
        private string modTs;
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295" });
        private string repIntvEnd;
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295" });
        private string repIntvStart;
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// Sets bits 0 through 3, so the mask equals 15.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)((((1 << 0) | (1 << 1)) | (1 << 2)) | (1 << 3)));

        private static Dictionary<string, int> propertyIndex;

        // Constructor
        public FabricOverallHealthHist1mo()
        {
            
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo adds this object to its
        /// own collection; a null pMo throws a NullReferenceException at the second call.
        /// </summary>
        public FabricOverallHealthHist1mo(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns all four bits of FLD_MASK0 at once, overwriting any bits set earlier in
            // dirtyMask0.
            dirtyMask0 = FLD_MASK0;
        }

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

        public byte HealthAvg 
        { 
            get
            {
                return healthAvg;
            }
        }

        public byte HealthMax 
        { 
            get
            {
                return healthMax;
            }
        }

        public byte HealthMin 
        { 
            get
            {
                return healthMin;
            }
        }

        public ushort HealthSpct 
        { 
            get
            {
                return healthSpct;
            }
        }

        public string HealthThr 
        { 
            get
            {
                return healthThr;
            }
        }

        public sbyte HealthTr 
        { 
            get
            {
                return healthTr;
            }
        }

        public ushort Index 
        { 
            get
            {
                return index;
            }
        }

        public uint LastCollOffset 
        { 
            get
            {
                return lastCollOffset;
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

        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException at run time if mo is not an AciBase.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name that Meta gives as the XML name of this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricOverallHealthHist1mo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty) if (!IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute is written only under the All option; with any other option the
            // element is written with no attributes, followed only by its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent text, so the numbers match what LoadFromXml
                // parses back with the XmlConvert.To methods.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthAvg", XmlConvert.ToString(healthAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthMax", XmlConvert.ToString(healthMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthMin", XmlConvert.ToString(healthMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthSpct", XmlConvert.ToString(healthSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthThr", healthThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthTr", XmlConvert.ToString(healthTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the pattern removes everything up to and
                // including the last slash that lies outside square brackets; balancing groups
                // track bracket depth. For dn "topology/HDfabricOverallHealth1mo-3" this gives
                // "HDfabricOverallHealth1mo-3", and for "a/b[c/d]/e" it gives "e".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element, after all attributes, so WriteEndElement
            // has to come after this call.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader sits on an attribute node
            // IsEmptyElement reports false; the value decides whether child elements are read.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, so a field is set only when its attribute
            // is present; absent attributes keep their earlier values.
            while (r.MoveToNextAttribute())
            {
                // A failed conversion, such as "70000" for the ushort cnt or non-numeric text,
                // throws inside the switch; the catch then stores the raw text in xtraProperty,
                // and the typed field keeps its earlier value.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "healthAvg":
                            healthAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "healthMax":
                            healthMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "healthMin":
                            healthMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "healthSpct":
                            healthSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "healthThr":
                            healthThr = r.Value;
                            break;
                        case "healthTr":
                            healthTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "index":
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Falls back to deriving rn from dn, as in WriteXml, but only if the
                            // dn attribute came earlier in the element; if rn comes first, an
                            // empty value stays empty.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value; 
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attribute names without a matching field are kept with their first
                            // letter raised to upper case; if Add throws, for instance on a
                            // repeated key, the catch below stores the value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
              catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading further would move past this
            // element into the following node.
            if (isEmpty) return;
            // Reads until this element's end tag; text, comments and other non-element nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory picks the concrete type from the element name, and the child then
                // loads its own attributes and subtree from the same reader with the same handle.
                AciBase cobj = ClassFactory.CreateObject(r.Name);
                child.Add(cobj);
                cobj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For index 5 this returns "HDfabricOverallHealth1mo-5", the same form as the
            // "{index}" template in Meta; index is a ushort, so the number ranges from 0 to 65535.
            return string.Format("HDfabricOverallHealth1mo-{0}", index.ToString());
        }

        public string MakePDn()
        {
            // The format string has no placeholders, so this always returns "topology" whatever
            // the object's fields hold.
            return string.Format("topology");
        }

        /// <summary>
        /// Meta gives the class name, the XML element name, the relative-name template, the access
        /// kind (OutputOnly) and the privilege list "admin", then all 15 property entries in
        /// alphabetical order; childAction is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricOverallHealthHist1mo","fabricOverallHealthHist1mo", "HDfabricOverallHealth1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] {CntMeta, DnMeta, HealthAvgMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
    }
}
