/*
 * Holds a read-only snapshot of a one-year overall-health record. LoadFromXml fills the private
 * fields from an element's attributes and builds child objects recursively, the getters expose
 * those fields, and WriteXml turns them back into attributes of an fvOverallHealth1year element.
 * The static AciPropertyMeta fields give each property's XML name, CLR type, access and value
 * pattern, and Meta gathers them for the class. The parent-taking constructor links the object
 * into a tree before any loading happens, and a write in Dirty mode is skipped entirely when
 * IsDirty reports false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci {

    public class FvOverallHealth1year : ManagedObject {


        /// <summary>
        /// Creates a detached object whose private fields keep their defaults, null strings and
        /// zero numbers, until LoadFromXml runs.
        /// </summary>
        public FvOverallHealth1year()
        {
        }

        /// <summary>
        /// Sets the parent link first and then registers with the parent; a null pMo throws at the
        /// AddManagedObject call unless SetParentManagedObject has already thrown.
        /// </summary>
        public FvOverallHealth1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns 15 to dirtyMask0, so its four lowest bits are on and any bits set before are
        /// replaced rather than combined.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// These getters only read; within this class the backing fields change only in
        /// LoadFromXml, so a fresh object reports null strings and zeros.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public byte HealthAvg { get { return healthAvg; } }
        public byte HealthLast { get { return healthLast; } }
        public byte HealthMax { get { return healthMax; } }
        public byte HealthMin { get { return healthMin; } }
        public ushort HealthSpct { get { return healthSpct; } }
        public string HealthThr { get { return healthThr; } }
        /// <summary>
        /// HealthTr is the only signed byte and can hold -128 to 127, while the other byte
        /// properties hold 0 to 255.
        /// </summary>
        public sbyte HealthTr { get { return healthTr; } }
        public byte HealthTrBase { get { return healthTrBase; } }
        public long HealthTtl { get { return healthTtl; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        /// <summary>
        /// Holds the single privilege name that Meta below also repeats inline.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                        "admin"
                        };

        /// <summary>
        /// Each property meta pairs the public property name with its XML attribute name and CLR
        /// type; every one except Status is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        /// <summary>
        /// Dn and Rn pass 0 and 256 in the two slots that the other metas leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        /// <summary>
        /// The pattern describes a comma-separated list of up to 57 tokens, each followed by a
        /// comma, then at most one final token. So "avgMajor,minCrit" matches, and so do
        /// "avgMajor," and the empty string, because both parts may repeat zero times.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        /// <summary>
        /// The timestamp pattern is a four-digit year, a month from 01 to 12, a day from 00 to 31,
        /// T, an hour from 00 to 23, then minutes and seconds. After that come an optional dot with
        /// three digits and an optional plus sign with two two-digit groups; a minus offset or a Z
        /// suffix is not covered. ModTs alone also passes "defaultValue" and "never" in the array
        /// that the others leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
          );
        /// <summary>
        /// Uses the same timestamp pattern as ModTs but passes no extra named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
          );
        /// <summary>
        /// Status is the one ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
          );

        /// <summary>
        /// Always returns the literal "None": string.Format with no arguments gives back the
        /// brace-free format text, so nothing is built from dn or the parent.
        /// </summary>
        public string MakePDn() {
            string udn = string.Format(@"None");
            return udn;
        }

        /// <summary>
        /// Appends to the child list without setting the child's parent, unlike the parent-taking
        /// constructor, which does both the link and the registration.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }





        // Method to write XML for MO creation

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the fixed element name fvOverallHealth1year, which matches the XML
            // name given in Meta.
            WriteXml(w, "fvOverallHealth1year", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {


            // In Dirty mode a clean object writes nothing, not even an empty element, so its
            // children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            // Every attribute is gated on All, so any other option that passes the check above
            // produces an element with no attributes, only children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthAvg", XmlConvert.ToString(healthAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthLast", XmlConvert.ToString(healthLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthMax", XmlConvert.ToString(healthMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthMin", XmlConvert.ToString(healthMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthSpct", XmlConvert.ToString(healthSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthThr", healthThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthTr", XmlConvert.ToString(healthTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthTrBase", XmlConvert.ToString(healthTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthTtl", XmlConvert.ToString(healthTtl));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is null or empty but dn is set, the regex strips the longest prefix that
            // ends in a slash outside square brackets, counting bracket depth with a balancing
            // group. For example, dn "uni/tn-a/ap-[x/y]" loses "uni/tn-a/" and gives "ap-[x/y]",
            // because the slash inside the brackets is at depth one and cannot end the match.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            // Children are written after every attribute and before the end tag, since XmlWriter
            // needs an element's attributes before its content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // Method to parse XML response

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {






            // IsEmptyElement must be read now: once MoveToNextAttribute has put the reader on an
            // attribute it reports false, and a self-closing element would then send the loop
            // below reading past its end.
            var isEmpty = r.IsEmptyElement;
            // The handle is stored before parsing, and the same handle is passed on to every child
            // load below.
            SetHandle(Acihandle);
            // Each attribute is converted inside its own try, so one bad value does not stop the
            // remaining attributes from loading.
            while (r.MoveToNextAttribute())
                try {
                switch (r.Name)
                {

                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // XmlConvert.ToUInt16 accepts 0 to 65535; anything outside that range goes
                        // to the catch.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "healthAvg":
                        this.healthAvg = XmlConvert.ToByte(r.Value);
                        break;
                    case "healthLast":
                        this.healthLast = XmlConvert.ToByte(r.Value);
                        break;
                    case "healthMax":
                        this.healthMax = XmlConvert.ToByte(r.Value);
                        break;
                    case "healthMin":
                        this.healthMin = XmlConvert.ToByte(r.Value);
                        break;
                    case "healthSpct":
                        this.healthSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "healthThr":
                        this.healthThr = r.Value;
                        break;
                    case "healthTr":
                        // A value of "-5" converts, while "200" is out of the sbyte range and goes
                        // to the catch.
                        this.healthTr = XmlConvert.ToSByte(r.Value);
                        break;
                    case "healthTrBase":
                        this.healthTrBase = XmlConvert.ToByte(r.Value);
                        break;
                    case "healthTtl":
                        // healthTtl is the only 64-bit field, so totals past the uint range still
                        // convert here.
                        this.healthTtl = XmlConvert.ToInt64(r.Value);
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
                        // This depends on attribute order: an empty rn is derived from this
                        // element's dn only if the dn attribute came earlier; otherwise whatever
                        // dn the object already held is used.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Attribute names with no case above are kept under the key
                        // Utils.FirstCharUpper makes from the name, so unknown attributes are not
                        // lost.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                                  // A value that fails to convert, such as "300" for a byte field
                                  // or "-1" for cnt, lands in xtraProperty instead of its field
                                  // and the field keeps its previous value.
                                  this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }



            // A self-closing element has no children, and reading further would consume the
            // parent's following nodes.
            if (isEmpty)
                return;

            // Reads the children of this element one node at a time until its closing tag.
            while (r.Read()) {



                // The first EndElement met at this level is taken as this element's own closing
                // tag; this relies on each child's LoadFromXml consuming its own subtree, as this
                // method does.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                // Text, whitespace, comments and other nodes that are not elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;


                // The element name selects the class through ClassFactory, and the child is added
                // to the list before it loads, so it stays in the list even if its load throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// These are the backing fields for the getters above, and only LoadFromXml assigns them.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthLast;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        private sbyte healthTr;
        private byte healthTrBase;
        private long healthTtl;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;


        /// <summary>
        /// MarkDirty copies this value into dirtyMask0; 15 is binary 1111.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        private static Dictionary<string, int> propertyIndex = null;
        /// <summary>
        /// Holds the class-level metadata: the class and XML names, OutputOnly access, the admin
        /// privilege, and the property metas in alphabetical order, 17 in all.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvOverallHealth1year", @"fvOverallHealth1year", @"CDfvOverallHealth1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
                        @"admin"
                        }, new AciPropertyMeta[] {
                     CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta
        }
        );
    }
}
