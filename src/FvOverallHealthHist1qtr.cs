/*
 * Holds one record of health statistics (sample count, average, minimum, maximum, trend, threshold
 * flags and reporting interval bounds) and moves it to and from XML. LoadFromXml copies each known
 * attribute into a typed field, keeps unknown or unparsable attributes in xtraProperty, then
 * builds one child object through ClassFactory for each nested element. WriteXml emits the same
 * attribute names and then hands children to childWriteXml, so a loaded record can be written back
 * out. The static metadata describes each property's type, access mode and allowed text, and
 * MakeRn rebuilds the relative name from the index field.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.Linq.Expressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Every field is private and has no setter, so LoadFromXml is the only place values are
    /// assigned; an instance from either constructor holds zero numbers and null strings until it
    /// is loaded.
    /// </summary>
    public class FvOverallHealthHist1qtr:ManagedObject
    {
        /// <summary>
        /// Holds the same single privilege that is passed to Meta.
        /// </summary>
        static public string[] AccessPrivilege = { "admin", };
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The health figures are bytes, so XmlConvert.ToByte rejects text outside 0 to 255, and
        /// the raw text then goes to xtraProperty instead of to this field.
        /// </summary>
        private byte healthAvg;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        /// <summary>
        /// Signed, so the trend can be negative, in the range -128 to 127.
        /// </summary>
        private sbyte healthTr;
        /// <summary>
        /// The only field MakeRn reads, and the one property whose metadata is Naming.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Assigned whole to dirtyMask0 by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Each descriptor pairs the public name with the XML attribute name, the field type and an
        /// access mode; IndexMeta is the only Naming entry, StatusMeta the only ReadWrite one, and
        /// the rest are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 
        /// <summary>
        /// Dn and Rn carry length bounds 0 to 256, while the other properties pass null for both
        /// bounds.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 
        /// <summary>
        /// The pattern describes a comma-separated list of at most 58 threshold flags: up to 57
        /// "flag," repetitions followed by one optional flag, so an empty string also fits it.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 
        /// <summary>
        /// Accepts a year-month-day time value with a T separator, an optional three-digit fraction
        /// and an optional +hh:mm offset, and also lists "defaultValue" and "never" as allowed
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 
        /// <summary>
        /// Allows up to three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }); 

        /// <summary>
        /// Ties the element name, the relative-name template with its {index} placeholder,
        /// OutputOnly access and all fifteen property descriptors together; the template must stay
        /// in step with the format string in MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvOverallHealthHist1qtr", "fvOverallHealthHist1qtr", "HDfvOverallHealth1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[] { }, new string[] { "admin" },new AciPropertyMeta[] { CntMeta, DnMeta, HealthAvgMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}); 

        public FvOverallHealthHist1qtr()
        {


        }

        /// <summary>
        /// Sets the parent link first, then registers this object in the parent's children; pMo is
        /// dereferenced, so passing null throws.
        /// </summary>
        public FvOverallHealthHist1qtr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends to the inherited child list, the same list LoadFromXml fills, with no check for
        /// null or duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Replaces the whole mask with FLD_MASK0 rather than combining it with bits already set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read from XML like the other fields, but exposed only within the assembly and to derived
        /// types.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public  ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        /// <summary>
        /// Like the other getters here, returns the value last parsed by LoadFromXml, or zero if
        /// that attribute never arrived or failed to parse.
        /// </summary>
        public  byte HealthAvg
        {
            get
            {
                return healthAvg;
            }
        }

        public  byte HealthMax
        {
            get
            {
                return healthMax;
            }
        }

        public  byte HealthMin
        {
            get
            {
                return healthMin;
            }
        }

        public  ushort HealthSpct
        {
            get
            {
                return healthSpct;
            }
        }

        public  string HealthThr
        {
            get
            {
                return healthThr;
            }
        }

        public  sbyte HealthTr
        {
            get
            {
                return healthTr;
            }
        }

        /// <summary>
        /// The value that MakeRn places after the prefix; the metadata marks it as the naming
        /// property.
        /// </summary>
        public  ushort Index
        {
            get
            {
                return index;
            }
        }

        public  uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// May hold "never" as well as a timestamp, since ModTsMeta lists it as an allowed value.
        /// </summary>
        public  string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Represents the time of end of interval 
        /// </summary>
        public  string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        /// <summary>
        /// Represents the time of start of interval 
        /// </summary>
        public  string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Uses the class's own element name, matching the name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w,WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvOverallHealthHist1qtr",option);
        }
        /// <summary>
        /// Under Dirty, an object that is not dirty writes nothing at all; a dirty one writes a
        /// bare element, since each attribute below is written only under All, followed by its
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Attributes follow the same names and order LoadFromXml recognizes, so the output can
            // be read back by it.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            {
               w.WriteAttributeString("childAction", childAction); 

            }

            if ((option == WriteXmlOption.All))
            {
               w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); 

            }

            if ((option == WriteXmlOption.All))
            {
               w.WriteAttributeString("dn", dn); 

            }

            if ((option == WriteXmlOption.All))
            {
               w.WriteAttributeString("healthAvg", XmlConvert.ToString(healthAvg)); 

            }

            if ((option == WriteXmlOption.All))
            {
               w.WriteAttributeString("healthMax", XmlConvert.ToString(healthMax)); 

            }

            if ((option == WriteXmlOption.All))
            {
               w.WriteAttributeString("healthMin", XmlConvert.ToString(healthMin)); 

            }

            if ((option == WriteXmlOption.All))
            {
               w.WriteAttributeString("healthSpct", XmlConvert.ToString(healthSpct)); 

            }

            if ((option == WriteXmlOption.All))
            {
               w.WriteAttributeString("healthThr", healthThr); 

            }

            if ((option == WriteXmlOption.All))
            {
               w.WriteAttributeString("healthTr", XmlConvert.ToString(healthTr)); 

            }

            if ((option == WriteXmlOption.All))
            {
               w.WriteAttributeString("index", XmlConvert.ToString(index)); 

            }

            if ((option == WriteXmlOption.All))
            {
               w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); 

            }

            if ((option == WriteXmlOption.All))
            {
               w.WriteAttributeString("modTs", modTs); 

            }

            if ((option == WriteXmlOption.All))
            {
               w.WriteAttributeString("repIntvEnd", repIntvEnd); 

            }

            if ((option == WriteXmlOption.All))
            {
               w.WriteAttributeString("repIntvStart", repIntvStart); 

            }

            if ((option == WriteXmlOption.All))
            {
               // When rn is empty but dn is set, the balancing-group pattern strips the longest
               // prefix of dn that ends in a slash lying outside square brackets; for
               // "uni/tn-a/[x/y]/HDfvOverallHealth1qtr-3" the slash inside brackets is skipped and
               // "HDfvOverallHealth1qtr-3" remains.
               w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); 

            }

            if ((option == WriteXmlOption.All))
            {
               w.WriteAttributeString("status", status); 

            }


            // Children are written after all attributes and before the closing tag, as XML
            // requires.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before walking the attributes, because once the reader moves onto an attribute
            // node IsEmptyElement no longer describes the element.
            bool emptyElement = r.IsEmptyElement;
                // The same handle is passed on to every child loaded below.
                SetHandle(Acihandle);
                while (r.MoveToNextAttribute())
                {
                    try
                    {
                        // Names are matched exactly, so an attribute whose case differs falls to
                        // the default branch.
                        switch (r.Name)
                        {
                            case "childAction" : 
                            childAction = r.Value;
                            break;

                            case "cnt" : 
                            // Each numeric parse throws on text that is not a number or does not
                            // fit the field type; the catch below keeps such values as text.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                            case "dn" : 
                            dn = r.Value;
                            break;

                            case "healthAvg" : 
                            healthAvg = XmlConvert.ToByte(r.Value);
                            break;

                            case "healthMax" : 
                            healthMax = XmlConvert.ToByte(r.Value);
                            break;

                            case "healthMin" : 
                            healthMin = XmlConvert.ToByte(r.Value);
                            break;

                            case "healthSpct" : 
                            healthSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                            case "healthThr" : 
                            healthThr = r.Value;
                            break;

                            case "healthTr" : 
                            healthTr = XmlConvert.ToSByte(r.Value);
                            break;

                            case "index" : 
                            index = XmlConvert.ToUInt16(r.Value);
                            break;

                            case "lastCollOffset" : 
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                            case "modTs" : 
                            modTs = r.Value;
                            break;

                            case "repIntvEnd" : 
                            repIntvEnd = r.Value;
                            break;

                            case "repIntvStart" : 
                            repIntvStart = r.Value;
                            break;

                            case "rn" : 
                            // Derives rn from dn only if dn has already been read; if the rn
                            // attribute comes before dn in the element, dn is still unset and the
                            // empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                            case "status" : 
                            status = r.Value;
                            break;

                            default :
                            // Unrecognized attributes are kept under the name returned by
                            // Utils.FirstCharUpper; if Add throws, the catch stores the value
                            // through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                    catch(Exception)
                    {
                        // Any exception from the switch lands here, and the indexer sets the
                        // value, replacing any earlier entry under the same key.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                // An element written as a self-closing tag has no content, so reading further
                // would consume the parent's following nodes.
                if (emptyElement)
                    return;

                // Returns at the first end element, which belongs to this object only if each
                // child's LoadFromXml consumes through its own end tag, as this method does.
                while (r.Read())
                {
                    if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                        return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

                    // The element name selects the type; the result is cast to AciBase, so a
                    // factory result of any other type throws here.
                    AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
        }

        /// <summary>
        /// Builds the name from the prefix and index, so index 3 gives "HDfvOverallHealth1qtr-3";
        /// this must match the template in Meta and the rn text taken from dn.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(
                "HDfvOverallHealth1qtr-{0}",
                index.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state; string.Format is given no
        /// arguments, so the literal passes through unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(
                "None");
        }
    }
}
