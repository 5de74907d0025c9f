/*
 * Holds one set of capacity counter values as a managed object: LoadFromXml parses the element's
 * attributes into typed private fields, and the read-only properties expose those fields. WriteXml
 * turns the same fields back into an element, and the static meta objects describe each
 * attribute's type, access and accepted pattern. Child elements are built by ClassFactory from
 * their element names, stored in the inherited child list and then loaded recursively, so one call
 * reads a whole subtree. Attributes whose names are not recognised, or whose values fail to parse,
 * go into the inherited xtraProperty collection as raw strings and are not lost.
 */
#pragma warning disable 109


using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;
using System.Runtime.CompilerServices;

namespace Calranex.Aci {
    public class EqptcapacityL3Entry1h : ManagedObject {
        public EqptcapacityL3Entry1h() { }
   
        /// <summary>
        /// Sets the parent first and then registers this object in the parent's collection, so the
        /// parent link already exists when the parent receives the object.
        /// </summary>
        public EqptcapacityL3Entry1h(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        { 
            // Overwrites dirtyMask0 with FLD_MASK0, which has only the four low bits set (0b1111 =
            // 15); no other bits are kept.
            dirtyMask0 = EqptcapacityL3Entry1h.FLD_MASK0; 
        }

        protected internal string ChildAction { get { return this.childAction; } }

       public ushort Cnt { get { return this.cnt; } }

       public uint LastCollOffset { get { return this.lastCollOffset; } }

       public string ModTs { get { return this.modTs; } }

       public byte NormalizedAvg { get { return this.normalizedAvg; } }

       public byte NormalizedLast { get { return this.normalizedLast; } }

       public byte NormalizedMax { get { return this.normalizedMax; } }

       public byte NormalizedMin { get { return this.normalizedMin; } }

       public ushort NormalizedSpct { get { return this.normalizedSpct; } }

       public string NormalizedThr { get { return this.normalizedThr; } }

       /// <summary>
       /// The only signed counter: sbyte holds -128 to 127, while the byte-typed normalized values
       /// hold 0 to 255.
       /// </summary>
       public sbyte NormalizedTr { get { return this.normalizedTr; } }

       public byte NormalizedTrBase { get { return this.normalizedTrBase; } }

       public long NormalizedTtl { get { return this.normalizedTtl; } }

       public string RepIntvEnd { get { return this.repIntvEnd; } }

       public string RepIntvStart { get { return this.repIntvStart; } }

        // Method to add child objects to this managed object.
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for any ManagedObject that does not derive from
            // AciBase, and then nothing is added.
            child.Add((AciBase)mo);
        }


        // Method to write Mo attributes in XML writer stream.
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the fixed element name that LoadFromXml and ClassFactory work with, so the
            // output can be read back in.
            this.WriteXml(w, "eqptcapacityL3Entry1h", option);
        }


        // Method to write Mo attributes in XML writer stream.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that is not dirty writes nothing, not even its
            // start element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so a dirty object written with the
            // Dirty option gets an element with no attributes that contains only its children's
            // output.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            // XmlConvert writes the numbers in culture-independent form, which matches the
            // XmlConvert parsing in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedLast", XmlConvert.ToString(this.normalizedLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedThr", this.normalizedThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(this.normalizedTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(this.normalizedTtl));
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, rn is derived from dn. The greedy pattern removes
            // everything up to the last "/" that is not inside square brackets, because the
            // balancing group d must be empty at that slash. For "a/b/c[x/y]", the slash inside
            // the brackets is rejected and "a/b/" is removed, leaving "c[x/y]". The derived value
            // is only written out and is not stored in rn.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            // Children are written after all the attributes and before the end tag, so they come
            // out as nested elements.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // Method to load Mo attributes and child Mo's from Xml Input Stream
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader has moved onto an attribute
            // node, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled in its own try, so one bad value does not stop the
            // attributes after it from loading.
            while (r.MoveToNextAttribute())
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert throws on values that do not fit the field type. For
                            // example, "70000" overflows ushort, and the catch below then stores
                            // it as a raw string.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "normalizedAvg":
                            this.normalizedAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedLast":
                            this.normalizedLast = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMax":
                            this.normalizedMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMin":
                            this.normalizedMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedSpct":
                            this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "normalizedThr":
                            this.normalizedThr = r.Value;
                            break;
                        case "normalizedTr":
                            this.normalizedTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "normalizedTrBase":
                            this.normalizedTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedTtl":
                            this.normalizedTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived from dn with the same rule as in WriteXml.
                            // This works only if the dn attribute came before rn in the input;
                            // otherwise dn is still unset here and the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept under the name returned by
                            // Utils.FirstCharUpper. If this Add throws, for example because the
                            // key is already present, the catch sets the value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
			    break;
                    }
                }catch
                {
                  // On a parse failure, the typed field keeps its previous value and the raw text
                  // is stored here under the same key form the default case uses.
                  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // An empty element has no content and no end tag to read, so reading further would
            // consume the parent's nodes.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // The first end element reached here is this object's own, because each child's
                // LoadFromXml consumes its child's subtree.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The child is added before it is loaded, so it is kept in the list even if its
                // own loading throws partway through.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r,Acihandle);
            }
        }


        public string MakePDn(){
            // Returns the fixed parent distinguished name; String.Format with no arguments and no
            // braces returns the text unchanged.
            return String.Format("sys/eqptcapacity");
        }


        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// The range string allows values up to 4294967295, but the ushort field and
        /// XmlConvert.ToUInt16 accept at most 65535.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a four-digit year, a month 01–12, a day 00–31, hours 00–23, minutes
        /// and seconds 00–59, an optional three-digit fraction and an optional "+hh:mm" offset. It
        /// has no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts up to 57 names, each followed by a comma, and then at most one more name without
        /// a comma. That allows a comma-separated list of up to 58 names, and the empty string
        /// matches too.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only property marked ReadWrite; its pattern accepts up to three
        /// comma-separated values taken from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
          
        /// <summary>
        /// The property list has 17 entries, covering every attribute WriteXml emits except
        /// childAction, and repeats the same "admin" privilege as AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL3Entry1h", "eqptcapacityL3Entry1h", "CDeqptcapacityL3Entry1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
            private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedLast;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private byte normalizedTrBase;
        private long normalizedTtl;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Four bits, value 15; MarkDirty copies it whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0b1111;
        
        private static Dictionary<string, int> propertyIndex;
    }
}
