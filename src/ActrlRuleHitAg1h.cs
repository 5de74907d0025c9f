/*
 * Holds one read-only set of ingress and egress packet counters as an XML-backed managed object
 * and writes it back out as XML. Static property metadata and the Meta record describe each
 * attribute's name, type, access and pattern. LoadFromXml fills the private fields from element
 * attributes, keeps unknown or unparsable attributes in xtraProperty, and builds child objects
 * through ClassFactory. WriteXml emits the same attributes plus children, but only under
 * WriteXmlOption.All. The inherited dn and rn are linked: an empty rn is derived from dn, so dn
 * must already be set when rn is read or written.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Xml.XPath;


namespace Calranex.Aci
{
    public class ActrlRuleHitAg1h: ManagedObject
    {
    
       /// <summary>
       /// Holds the same three privilege names as the privilege list passed to Meta, so the two
       /// must be edited together.
       /// </summary>
       public static string[] AccessPrivilege = new string[] { 
                                                                "admin", 
                                                                
                                                                "tenant-epg", 
                                                                
                                                                "tenant-network-profile", 
                                                                
                                                                };

        /// <summary>
        /// Each entry pairs the .NET property name with the XML attribute name used in WriteXml and
        /// LoadFromXml, and gives the CLR type and the ReadOnly flag. Every property here is
        /// ReadOnly except Status. Cnt is declared as ushort, and XmlConvert.ToUInt16 in
        /// LoadFromXml rejects values above 65535.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        /// <summary>
        /// Dn and Rn are the only properties that pass 0 and 256 in these two arguments. Every
        /// other property passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        /// <summary>
        /// The pattern accepts a comma-separated list of up to 58 threshold names, for example
        /// "maxCrit,avgWarn". The {0,57} group takes tokens that end in a comma, and one optional
        /// last token follows without a comma. IngrPktsThrMeta uses the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        /// <summary>
        /// The Tr properties are the only counters typed as signed long. Their fields are parsed
        /// with XmlConvert.ToInt64, so a leading minus sign is accepted.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        /// <summary>
        /// The timestamp pattern needs a four-digit year, a two-digit month and day, and a 24-hour
        /// time. It allows an optional three-digit fraction and an optional offset that starts with
        /// '+'. ModTs is the only property with a non-empty first name list, here "defaultValue"
        /// and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue", "never",
             }, new string[] {
                "0-4294967295", 
            });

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
        /// Status is the one ReadWrite property. Its pattern allows at most three comma-separated
        /// values from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
             }, new string[] {
                "0-4294967295", 
            });

        /// <summary>
        /// The arguments are the class name, the XML element name used by WriteXml, the rn string
        /// returned by MakeRn, the version, OutputOnly access, an empty list, the privileges and
        /// all 22 property metas. childAction is serialized but has no meta entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "ActrlRuleHitAg1h",
            "actrlRuleHitAg1h", 
            "CDactrlRuleHitAg1h", 
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] { 
             }, new string[] {
               "admin", 
               
               "tenant-epg", 
               
               "tenant-network-profile", 
               
            }, new AciPropertyMeta[] {
               CntMeta, 
               DnMeta, 
               EgrPktsCumMeta, 
               EgrPktsPerMeta, 
               EgrPktsRateMeta, 
               EgrPktsSpctMeta, 
               EgrPktsThrMeta, 
               EgrPktsTrMeta, 
               EgrPktsTrBaseMeta, 
               IngrPktsCumMeta, 
               IngrPktsPerMeta, 
               IngrPktsRateMeta, 
               IngrPktsSpctMeta, 
               IngrPktsThrMeta, 
               IngrPktsTrMeta, 
               IngrPktsTrBaseMeta, 
               LastCollOffsetMeta, 
               ModTsMeta, 
               RepIntvEndMeta, 
               RepIntvStartMeta, 
               RnMeta, 
               StatusMeta, 
            });








        /// <summary>
        /// None of these fields has a setter. Apart from the defaults, LoadFromXml is the only
        /// place they get values. dn, rn and status are inherited rather than declared here.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong egrPktsCum;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        private string egrPktsThr;
        private long egrPktsTr;
        private ulong egrPktsTrBase;
        private ulong ingrPktsCum;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private long ingrPktsTr;
        private ulong ingrPktsTrBase;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, so all four low bits are set at once.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;


        #region -- static declaration ---
        static Dictionary<string, int> propertyIndex = null;
        #endregion

        public ActrlRuleHitAg1h()
        {

        }


        /// <summary>
        /// Makes the link in both directions. This object records pMo as its parent, and pMo adds
        /// this object to its own children.
        /// </summary>
        public ActrlRuleHitAg1h(ManagedObject pMo)
        {

            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets every bit in FLD_MASK0 regardless of which field changed. WriteXml with
        /// WriteXmlOption.Dirty relies on IsDirty to decide whether to write anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;

        }

        #region -- accessors ---

        /// <summary>
        /// Read only inside this assembly and by subclasses. It is still written to XML and read
        /// back like the public counters.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }  }
        
        public ushort Cnt { get { return cnt; }  }
        
        public ulong EgrPktsCum { get { return egrPktsCum; }  }
        
        public ulong EgrPktsPer { get { return egrPktsPer; }  }
        
        public double EgrPktsRate { get { return egrPktsRate; }  }
        
        public ushort EgrPktsSpct { get { return egrPktsSpct; }  }
        
        public string EgrPktsThr { get { return egrPktsThr; }  }
        
        public long EgrPktsTr { get { return egrPktsTr; }  }
        
        public ulong EgrPktsTrBase { get { return egrPktsTrBase; }  }
        
        public ulong IngrPktsCum { get { return ingrPktsCum; }  }
        
        public ulong IngrPktsPer { get { return ingrPktsPer; }  }
        
        public double IngrPktsRate { get { return ingrPktsRate; }  }
        
        public ushort IngrPktsSpct { get { return ingrPktsSpct; }  }
        
        public string IngrPktsThr { get { return ingrPktsThr; }  }
        
        public long IngrPktsTr { get { return ingrPktsTr; }  }
        
        public ulong IngrPktsTrBase { get { return ingrPktsTrBase; }  }
        
        public uint LastCollOffset { get { return lastCollOffset; }  }
        
        public string ModTs { get { return modTs; }  }
        
        public string RepIntvEnd { get { return repIntvEnd; }  }
        
        public string RepIntvStart { get { return repIntvStart; }  }
        

        #endregion

        #region Add Child


        /// <summary>
        /// Adds mo to the child list without setting its parent, unlike the ManagedObject
        /// constructor. The explicit cast throws InvalidCastException when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
       {
            child.Add((AciBase)mo); 
       }

        #endregion

        /// <summary>
        /// Uses "actrlRuleHitAg1h" as the element name, the same attribute name given in Meta.
        /// </summary>
        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
           WriteXml(w, "actrlRuleHitAg1h", option);
        }

        /// <summary>
        /// Writes one element with its attributes and then its children, so the output has the same
        /// shape LoadFromXml reads.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
                    return;

            // Every attribute below is guarded by WriteXmlOption.All. Any other option writes only
            // the element and whatever childWriteXml emits.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(egrPktsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(egrPktsPer));
            // XmlConvert formats numbers without culture settings, so a rate of 1.5 is written as
            // "1.5" on every locale. Double.NaN and infinities are written as "NaN", "INF" and
            // "-INF".
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(egrPktsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(egrPktsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsThr", egrPktsThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(egrPktsTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString(egrPktsTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(ingrPktsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(ingrPktsPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(ingrPktsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(ingrPktsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(ingrPktsTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString(ingrPktsTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, rn is derived from dn by removing everything up to
            // and including the last slash. For example, "a/b/c" gives "c". A null or empty dn
            // leaves rn as it is.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

             // Children are written after every attribute of this element, because XmlWriter does
             // not allow attributes once child content has started.
             childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before any attribute is visited. Once MoveToNextAttribute moves the reader onto
            // an attribute node, IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are read in document order, so a field given twice keeps its last value.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert throws on text that is not a number or that overflows the
                            // field type. For example, cnt="70000" exceeds ushort. The catch below
                            // then stores the raw text in xtraProperty, and the field keeps its
                            // earlier value.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "egrPktsCum":
                            egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsPer":
                            egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsRate":
                            egrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "egrPktsSpct":
                            egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "egrPktsThr":
                            egrPktsThr = r.Value;
                            break;
                        case "egrPktsTr":
                            egrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "egrPktsTrBase":
                            egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsCum":
                            ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsPer":
                            ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsRate":
                            ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "ingrPktsSpct":
                            ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsThr":
                            ingrPktsThr = r.Value;
                            break;
                        case "ingrPktsTr":
                            ingrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "ingrPktsTrBase":
                            ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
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
                            // The derivation only works if the dn attribute came before rn in the
                            // element. If rn is read first, dn is still unset and rn stays empty.
                            // The balancing group skips slashes inside square brackets:
                            // "uni/tn-a/x-[p/q]" gives "x-[p/q]", because the slash inside "[p/q]"
                            // has an unclosed '[' before it.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // Unknown attributes are kept with their first letter upper-cased, so
                        // "fooBar" is stored under "FooBar".
                        default:
                           xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                           break;
                    }
                }
                catch
                {
                  // Reached both when a value fails to parse and when the Add call above throws.
                  // Assigning through the indexer lets a repeated key replace the stored value
                  // instead of failing a second time.
                  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }
            // An element written as <x/> has no children and no end tag to read, so the method
            // stops after the attributes.
            if (empty) return;
            // Each child's LoadFromXml reads through its own end tag, as this one does. So the
            // first EndElement seen at this level closes this element. Text and whitespace nodes
            // are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child type is chosen by the element name alone. The child is added to the
                // list before it loads its own attributes and descendants.
                AciBase _x = ClassFactory.CreateObject(r.Name);
                child.Add(_x);
                _x.LoadFromXml(r, Acihandle);
            }
        }

        
    /// <summary>
    /// Returns the same fixed string given as the rn in Meta. It does not depend on any field
    /// value.
    /// </summary>
    public override string MakeRn()
    {
        return "CDactrlRuleHitAg1h";
    }    
    
    /// <summary>
    /// String.Format with no arguments returns its format string unchanged, so the result is always
    /// the text "None".
    /// </summary>
    public string MakePDn()
    {
        return String.Format("None");
    }



    }
}
