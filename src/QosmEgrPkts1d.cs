/*
 * Holds a fixed set of read-only drop counters, statistics and interval timestamps that are filled
 * from XML and written back to XML. LoadFromXml copies each attribute into its field, keeps
 * unparseable or unknown attributes as extra properties, then builds nested child objects through
 * ClassFactory until its own end element. WriteXml emits every attribute only when the option is
 * All and then hands the children to childWriteXml inside the same element. The static metadata
 * records each attribute's XML name, CLR type and access, and Meta gathers it for the class.
 * MarkDirty sets the mask that lets Dirty-mode writes include the element.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel.DataAnnotations;

using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using Timer = System.Timers.Timer;
using System.Dynamic;
using System.Net.WebSockets;




namespace Calranex.Aci {
    /// <summary>
    /// Fields are set only by LoadFromXml and exposed through get-only properties, so an instance's
    /// values change only when XML is loaded into it.
    /// </summary>
    public class QosmEgrPkts1d : ManagedObject
    {

        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong dropTrBase;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Four low bits set (binary 1111); MarkDirty copies this whole value into dirtyMask0
        /// rather than setting single bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml fills
        /// it.
        /// </summary>
        public QosmEgrPkts1d() {

        }
        /// <summary>
        /// Links both ways: the parent reference is stored first, then this object is registered in
        /// the parent's children.
        /// </summary>
        public QosmEgrPkts1d(ManagedObject pMo)  {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            
            // Assigns rather than ORs, so any earlier bits in dirtyMask0 are replaced by the full
            // mask.
            dirtyMask0 = QosmEgrPkts1d.FLD_MASK0;
        }
        /// <summary>
        /// Unlike the other fields, childAction has no property metadata entry below, yet it is
        /// still read from and written to XML.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } } 
        public ushort Cnt { get { return cnt; } }
        public ulong DropAvg { get { return dropAvg; } }
        public ulong DropBase { get { return dropBase; } }
        public ulong DropCum { get { return dropCum; } }
        public ulong DropLast { get { return dropLast; } }
        public ulong DropMax { get { return dropMax; } }
        public ulong DropMin { get { return dropMin; } }
        public ulong DropPer { get { return dropPer; } }
        public double DropRate { get { return dropRate; } }
        public ushort DropSpct { get { return dropSpct; } }
        public string DropThr { get { return dropThr; } } 
        public long DropTr { get { return dropTr; } }
        public ulong DropTrBase { get { return dropTrBase; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } } 
        public string RepIntvEnd { get { return repIntvEnd; } } 
        public string RepIntvStart { get { return repIntvStart; } } 
        /// <summary>
        /// Appends with no duplicate check, so adding the same object twice lists it twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The default element name matches the XML name given to Meta below.
            WriteXml(w, "qosmEgrPkts1d", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all; a dirty one writes a bare start
            // tag, because every attribute below is guarded by All, followed by its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
                if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt)); 
            }

            if (option == WriteXmlOption.All)
            {
                // dn and rn are base-class fields, written in alphabetical order together with
                // this class's own attributes.
                w.WriteAttributeString("dn", this.dn); 
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg)); 
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(this.dropBase)); 
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum)); 
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(this.dropLast)); 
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
                // dropTr is the only signed counter, so negative values round-trip here.
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr)); 
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(this.dropTrBase)); 
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset)); 
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs); 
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
                // When rn is empty but dn is set, rn is derived by stripping the longest dn prefix
                // that ends in a slash with square brackets balanced; the balancing group skips
                // slashes inside brackets. Example: dn "a/b-[x/y]/c" gives rn "c". If dn has no
                // slash outside brackets, nothing matches and dn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status); 
            }


            // Children go after all attributes and before the end tag; XmlWriter rejects
            // attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();

        }

        /// <summary>
        /// Reads attributes first and then, unless the element is self-closing, consumes child
        /// elements up to and including this element's end tag, leaving the reader just past it.
        /// </summary>
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null)
        {
            // IsEmptyElement must be read before moving onto attributes, because it is false while
            // the reader sits on an attribute. Despite the name, true means there are no children
            // to read.
            bool sawChildren = r.IsEmptyElement;
            // The same handle is passed to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                /*
                 * Property on Mo.
                 */
                
                try
                {
                    // Any conversion failure is caught below, and the raw text goes into
                    // xtraProperty instead; the field keeps its previous value. Example:
                    // cnt="70000" exceeds ushort, ToUInt16 throws, and xtraProperty["Cnt"]
                    // receives "70000" while cnt is unchanged.
                    switch (r.Name)
                    {



                        case "childAction":
                            this.childAction = r.Value;
                            break; 

                        case "cnt":
                            // ushort range is 0–65535; larger or negative text throws and falls to
                            // the catch.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break; 

                        case "dn":
                            this.dn = r.Value;
                            break; 

                        case "dropAvg":
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break; 

                        case "dropBase":
                            this.dropBase = XmlConvert.ToUInt64(r.Value);
                            break; 

                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break; 

                        case "dropLast":
                            this.dropLast = XmlConvert.ToUInt64(r.Value);
                            break; 

                        case "dropMax":
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break; 

                        case "dropMin":
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break; 

                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break; 

                        case "dropRate":
                            // Accepts XML float forms such as "INF", "-INF" and "NaN" as well as
                            // ordinary decimals.
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break; 

                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break; 

                        case "dropThr":
                            this.dropThr = r.Value;
                            break; 

                        case "dropTr":
                            // Parsed as signed 64-bit, unlike the other counters, which are
                            // unsigned.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break; 

                        case "dropTrBase":
                            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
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
                            // Derivation uses whatever dn holds at this moment, so it works only
                            // if dn came earlier in the attribute order or was set before loading;
                            // otherwise an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break; 

                        case "status":
                            this.status = r.Value;
                            break; 

                        default:
                            // Unrecognised attributes are kept under a name with the first
                            // character upper-cased. If Add throws, for example on a repeated key,
                            // the catch stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break; 


                    }
            }
                catch
                {
                    // There was some problem with that propert, add it to xtraProperty instead.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }
            // A self-closing element has no content, so reading further would consume the parent's
            // following nodes.
            if (sawChildren) return;

            /* 
             * Children
             */
            while(r.Read())
            {
                // The first end tag seen here is this element's own, because each child's
                // LoadFromXml consumes its own subtree, or only its start tag when it is empty.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child's class is chosen from its element name, and it is added to the list
                // before its own attributes and children are loaded.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);

            }



        }
        /// <summary>
        /// Returns the literal "None" whatever the object's state; Format with no arguments just
        /// returns the string.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Holds the same two privilege names that Meta lists below.
        /// </summary>
        public static string[] AccessPrivilege= { "access-qos", "admin" };

        /// <summary>
        /// Each property entry pairs the C# property name with the XML attribute name used by
        /// WriteXml and LoadFromXml and with the field's CLR type; every entry except Status is
        /// marked ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });


        /// <summary>
        /// DnMeta and RnMeta are the only entries passing the numeric pair 0 and 256 in place of
        /// nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });


        /// <summary>
        /// Allows zero to 57 names from the listed set, each followed by a comma, then at most one
        /// more name without a comma, for example "maxHigh,avgLow".
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });


        /// <summary>
        /// Pattern: four-digit year, month 01–12, day 00–31, 'T', hour 00–23, minutes and seconds
        /// 00–59, an optional three-digit fraction and an optional offset written only with '+'.
        /// ModTs alone also passes the extra string list { "defaultValue", "never" }.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });


        /// <summary>
        /// Same timestamp pattern as ModTs and RepIntvEnd, without the extra value list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });


        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });


        /// <summary>
        /// Collects the class-level description: the class name, the XML element name used by
        /// WriteXml, a third name, OutputOnly access, the privileges and the twenty property
        /// entries in the same alphabetical order the attributes are written.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmEgrPkts1d", "qosmEgrPkts1d", "CDqosmEgrPkts1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[0],
            new string[]{
                                            "access-qos",
                                            "admin",
                                            },
            new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
    
    
    }

}
