/*
 * Holds one read-only statistics record that is filled from the attributes of an XML element and
 * can be written back as the same element. LoadFromXml copies each known attribute into a typed
 * field. It keeps unknown or unparsable attributes as raw strings in xtraProperty, then builds a
 * child object for each nested element through ClassFactory and loads it recursively. WriteXml
 * writes the attributes back only when asked for All, derives rn from dn when rn is empty, and
 * then writes the children inside the same element. The static property metas, gathered into Meta,
 * describe each attribute's name, type, access mode and pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Calranex.Aci
{
    /// <summary>
    /// Every field is assigned only in LoadFromXml and exposed through a getter-only property, so a
    /// value changes only when the object is loaded again from XML.
    /// </summary>
    public class FabricOverallHealth15min : ManagedObject
    {
        /// <summary>
        /// Unlike the other attributes, childAction has no property meta in Meta, but it is still
        /// read and written like the rest.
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
        static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Holds the same single privilege string that Meta lists as its privileges.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
};

        /// <summary>
        /// Each meta pairs a property name with its XML attribute name, CLR type and access mode.
        /// The first trailing array is empty for every property except ModTs, and the second gives
        /// the same range string for every property.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            
        }, new string[] {
                    "0-4294967295"
        });

        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two positions where every other
        /// meta passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            
        }, new string[] {
                    "0-4294967295"
        });

        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            
        }, new string[] {
                    "0-4294967295"
        });

        public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            
        }, new string[] {
                    "0-4294967295"
        });

        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            
        }, new string[] {
                    "0-4294967295"
        });

        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            
        }, new string[] {
                    "0-4294967295"
        });

        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            
        }, new string[] {
                    "0-4294967295"
        });

        /// <summary>
        /// The pattern accepts a comma-separated list of the listed keywords: up to 57 keywords
        /// each followed by a comma, then an optional last one. For example, "avgMajor,minCrit"
        /// matches as one repetition plus the final keyword, and an empty string also matches
        /// because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
            
        }, new string[] {
                    "0-4294967295"
        });

        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            
        }, new string[] {
                    "0-4294967295"
        });

        public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            
        }, new string[] {
                    "0-4294967295"
        });

        public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            
        }, new string[] {
                    "0-4294967295"
        });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            
        }, new string[] {
                    "0-4294967295"
        });

        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, a two-digit month from 01 to 12, a
        /// two-digit day, "T", hours 00 to 23, minutes and seconds, an optional dot with three
        /// digits, and an optional "+hh:mm" offset. ModTs alone also lists the two named values
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            "defaultValue",
                "never",
        }, new string[] {
                    "0-4294967295"
        });

        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern but list no named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            
        }, new string[] {
                    "0-4294967295"
        });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            
        }, new string[] {
                    "0-4294967295"
        });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            
        }, new string[] {
                    "0-4294967295"
        });

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
            
        }, new string[] {
                    "0-4294967295"
        });
        /// <summary>
        /// The value 15 has its low four bits set, and MarkDirty copies the whole value into
        /// dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 15;
        /// <summary>
        /// The metas are listed in alphabetical order by property name, 17 in all, and the object
        /// is registered as OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricOverallHealth15min", "fabricOverallHealth15min", "CDfabricOverallHealth15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
            
        }, new string[] {
                    "admin",
        }, new AciPropertyMeta[] {
                CntMeta,
                DnMeta,
                HealthAvgMeta,
                HealthLastMeta,
                HealthMaxMeta,
                HealthMinMeta,
                HealthSpctMeta,
                HealthThrMeta,
                HealthTrMeta,
                HealthTrBaseMeta,
                HealthTtlMeta,
                LastCollOffsetMeta,
                ModTsMeta,
                RepIntvEndMeta,
                RepIntvStartMeta,
                RnMeta,
                StatusMeta,
});

        /// <summary>
        /// Leaves every field at its default, zero for numbers and null for strings, until
        /// LoadFromXml fills it.
        /// </summary>
        public FabricOverallHealth15min()
        {
        }

        public FabricOverallHealth15min(ManagedObject pMo)
        {
            // Links this object to its parent first and then adds it to the parent's children, so
            // a null pMo fails by the AddManagedObject call at the latest.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // Assigns the mask rather than OR-ing it in, so any dirtyMask0 bits outside the low
            // four are cleared.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }

        public ushort Cnt { get { return this.cnt; } }

        public byte HealthAvg { get { return this.healthAvg; } }

        public byte HealthLast { get { return this.healthLast; } }

        public byte HealthMax { get { return this.healthMax; } }

        public byte HealthMin { get { return this.healthMin; } }

        public ushort HealthSpct { get { return this.healthSpct; } }

        public string HealthThr { get { return this.healthThr; } }

        public sbyte HealthTr { get { return this.healthTr; } }

        public byte HealthTrBase { get { return this.healthTrBase; } }

        public long HealthTtl { get { return this.healthTtl; } }

        public uint LastCollOffset { get { return this.lastCollOffset; } }

        public string ModTs { get { return this.modTs; } }

        public string RepIntvEnd { get { return this.repIntvEnd; } }

        public string RepIntvStart { get { return this.repIntvStart; } }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase. Unlike
        /// the pMo constructor, this sets no parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the same element name that Meta gives as the XML name and that LoadFromXml's
            // caller matches.
            WriteXml(w, "fabricOverallHealth15min", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Every attribute block below is gated on All, so any other option that gets past the
            // check above writes a bare element that holds only its children.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers without culture settings, which matches the
                // XmlConvert parsing in LoadFromXml, so values round-trip.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString(this.healthAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthLast", System.Xml.XmlConvert.ToString(this.healthLast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString(this.healthMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString(this.healthMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString(this.healthSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthThr", this.healthThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString(this.healthTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthTrBase", System.Xml.XmlConvert.ToString(this.healthTrBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthTtl", System.Xml.XmlConvert.ToString(this.healthTtl));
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
                // When rn is empty and dn is set, the regex strips everything up to and including
                // the last slash that is not inside square brackets. The balancing group d counts
                // open brackets, and the conditional rejects a match while one is still open. For
                // dn "a/b[x/y]/c", the slash inside the brackets is skipped and the written rn is
                // "c".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element, and the same option is passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, because IsEmptyElement reports false while
            // the reader sits on an attribute node. Without it, a self-closing element would fall
            // into the child loop and read past its own end.
            bool curIsEmpty = r.IsEmptyElement;
            // The handle is stored before parsing and passed to every child loaded below, so the
            // whole subtree shares it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is by exact, case-sensitive attribute name. Numeric conversions
                    // throw on bad text or out-of-range values, such as "300" for a byte field,
                    // and the catch below handles that.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = (r.Value);
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = (r.Value);
                            break;
                        case "healthAvg":
                            this.healthAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthLast":
                            this.healthLast = System.Xml.XmlConvert.ToByte(r.Value);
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
                            this.healthThr = (r.Value);
                            break;
                        case "healthTr":
                            this.healthTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        case "healthTrBase":
                            this.healthTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthTtl":
                            this.healthTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = (r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = (r.Value);
                            break;
                        case "repIntvStart":
                            this.repIntvStart = (r.Value);
                            break;
                        case "rn":
                            // Deriving rn from dn works only if the dn attribute came earlier in
                            // the element. If rn appears first, dn is still unset and the empty
                            // value is kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = (r.Value);
                            break;

                        default:
                            // Unknown attribute names are stored with their first letter
                            // upper-cased, so "fooBar" is stored under "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the try lands here, whether a failed conversion or a throw
                    // from Add. The raw string is then stored with indexer assignment, which
                    // overwrites any earlier entry, and the typed field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag to consume, so loading stops
            // after the attributes.
            if (curIsEmpty)
            {
                return;
            }
            
            // The first EndElement seen here must be this element's own, which requires each
            // child's LoadFromXml to consume its own end tag, as this class does. Text, whitespace
            // and comments are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name alone chooses the type to build. Each child is added to the
                // list before it is loaded, so it stays in the list even if its loading throws.
                AciBase cc = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(cc);
                cc.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the fixed parent name "topology", whatever this object's dn or rn holds.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("topology");
        }
    }
}
