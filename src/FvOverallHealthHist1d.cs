/*
 * Holds one record of aggregate health statistics (count, average, maximum, minimum, a signed
 * trend value, a threshold string and report-interval timestamps) as a node in a tree of managed
 * objects that is read from and written to XML. LoadFromXml fills the private fields from an
 * element's attributes and builds child nodes recursively through ClassFactory, while WriteXml
 * emits the same attribute names and then the children. The fields have only getters, so parsing
 * is the only way shown here to set them. MakeRn derives the relative name from index, and the
 * static Meta fields describe each property with its type, access kind and accepted pattern.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci
{
    /// <summary>
    /// Every property except status is described as ReadOnly or Naming, and the class meta is
    /// OutputOnly, so instances are normally filled from XML and not built field by field.
    /// </summary>
    public class FvOverallHealthHist1d : ManagedObject
    {
        public FvOverallHealthHist1d()
        {
        }


        /// <summary>
        /// Sets the parent link first and then calls pMo.AddManagedObject(this), so the parent's
        /// child collection and this object's parent reference both point at each other once
        /// construction finishes.
        /// </summary>
        public FvOverallHealthHist1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0, overwriting any earlier mask rather than adding bits to
        /// it; WriteXml in Dirty mode uses IsDirty to decide whether anything is written at all.
        /// </summary>
        public override void MarkDirty()
        {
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


        /// <summary>
        /// Signed, unlike the other health numbers, so the XML text may carry a minus sign and is
        /// parsed with ToSByte.
        /// </summary>
        public sbyte HealthTr
        {
            get
            {
                return healthTr;
            }
        }


        /// <summary>
        /// The only property whose meta is Naming; MakeRn builds the relative name from it, so two
        /// siblings with the same index get the same rn.
        /// </summary>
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


        /// <summary>
        /// The cast to AciBase throws InvalidCastException if mo is not an AciBase, and the child
        /// list is left unchanged in that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "fvOverallHealthHist1d" as the element name, which matches the XML name in Meta and
        /// the tag LoadFromXml is expected to read.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvOverallHealthHist1d", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing, not even an empty element,
            // so its children are also skipped.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute is written only in All mode; in Dirty mode a dirty object produces
            // an element with no attributes whose content is only what childWriteXml writes.
            if ((WriteXmlOption.All == option)) { w.WriteAttributeString("childAction", this.childAction); }
            if ((WriteXmlOption.All == option)) { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt)); }
            if ((WriteXmlOption.All == option)) { w.WriteAttributeString("dn", this.dn); }
            if ((WriteXmlOption.All == option)) { w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString(this.healthAvg)); }
            if ((WriteXmlOption.All == option)) { w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString(this.healthMax)); }
            if ((WriteXmlOption.All == option)) { w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString(this.healthMin)); }
            if ((WriteXmlOption.All == option)) { w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString(this.healthSpct)); }
            if ((WriteXmlOption.All == option)) { w.WriteAttributeString("healthThr", this.healthThr); }
            if ((WriteXmlOption.All == option)) { w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString(this.healthTr)); }
            if ((WriteXmlOption.All == option)) { w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index)); }
            if ((WriteXmlOption.All == option)) { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset)); }
            if ((WriteXmlOption.All == option)) { w.WriteAttributeString("modTs", this.modTs); }
            if ((WriteXmlOption.All == option)) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
            if ((WriteXmlOption.All == option)) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
            // When rn is empty but dn is set, rn is taken from dn by removing the longest prefix
            // that ends in "/" with square brackets balanced; the balancing groups keep slashes
            // inside brackets from counting. For example, dn "uni/tn-a/HDfvOverallHealth1d-3"
            // gives rn "HDfvOverallHealth1d-3", and "a/node-[x/y]/HDfvOverallHealth1d-3" also
            // gives "HDfvOverallHealth1d-3".
            if ((WriteXmlOption.All == option)) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            if ((WriteXmlOption.All == option)) { w.WriteAttributeString("status", this.status); }


            // Passes the same option on, so children follow the same All or Dirty rule as their
            // parent.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        


        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because MoveToNextAttribute moves the reader onto
            // the attributes and IsEmptyElement is then no longer reported for the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {   try {
                // Each attribute is matched by its exact name, so a name with different casing
                // falls through to the default branch.
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // XmlConvert.ToUInt16 throws on text that is not a number or is outside 0
                        // to 65535; the catch below then stores the raw text, so "70000" becomes
                        // xtraProperty["Cnt"] = "70000" and cnt keeps its earlier value.
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "healthAvg":
                        // healthAvg, healthMax and healthMin are bytes, so a value such as "256"
                        // or "-1" fails to convert and goes into xtraProperty instead.
                        this.healthAvg = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "healthMax":
                        this.healthMax = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "healthMin":
                        this.healthMin = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "healthSpct":
                        this.healthSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "healthThr":
                        this.healthThr = r.Value;
                        break;
                    case "healthTr":
                        this.healthTr = System.Xml.XmlConvert.ToSByte(r.Value);
                        break;
                    case "index":
                        this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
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
                        // Relies on dn having been read earlier in the same attribute loop; if rn
                        // is empty and dn has not been seen yet, rn is stored as the empty string.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Attribute names without a field are kept under their
                        // first-letter-uppercased name. If that key already exists, Add throws and
                        // the catch below overwrites it, so the last value wins.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch (Exception error) { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }


            // An empty element has no content and no end tag, so reading further would move into
            // the following sibling's nodes.
            if (isEmpty)
            {
                return;
            }

            // Stops at the first EndElement it sees. Each child's LoadFromXml consumes nodes up to
            // its own end tag, so the end tag reached here belongs to this element.
            while (r.Read())
            {
                  if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                 }

                // Text, whitespace and comment nodes between children are skipped; only elements
                // become child objects.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The child is added to the list before it is loaded, so it is already in the list
                // if loading it throws.
                AciBase mo = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fills index into the same "HDfvOverallHealth1d-{index}" form that Meta declares; index 7
        /// gives "HDfvOverallHealth1d-7".
        /// </summary>
        public override string MakeRn()
        {
            string nm = "HDfvOverallHealth1d-{0}";
            return string.Format(nm, this.index.ToString());
        }

        /// <summary>
        /// The format string has no placeholders, so string.Format returns the literal "None"
        /// whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            string nm = "None";
            return string.Format(nm, new object[0]);
        }

        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// The last argument gives the same "0-4294967295" range for every property in this class,
        /// whatever the field's C# type.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list of the named threshold kinds, with up to 57 items ending
        /// in a comma followed by at most one more.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only meta with AccessType.Naming, which ties index to the {index} slot in the rn
        /// pattern of Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Besides the timestamp pattern, this is the only meta here whose extra string list is
        /// non-empty, holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"},  new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property; its pattern allows up to three comma-separated words taken
        /// from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Lists fifteen property metas; childAction is read and written but has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvOverallHealthHist1d", "fvOverallHealthHist1d", "HDfvOverallHealth1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, HealthAvgMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});



        private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        private sbyte healthTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Copied into dirtyMask0 by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;
    } 
}
