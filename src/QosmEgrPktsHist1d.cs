/*
 * Holds one read-only record of counters and statistics as a managed object that round-trips
 * through XML. LoadFromXml fills the private fields from the attributes of the current element and
 * puts unknown or unparsable attributes into the inherited xtraProperty store. It then creates one
 * child per nested element through ClassFactory and loads it. WriteXml goes the other way: it
 * emits every field as an attribute and then the children, but only when the option is All. MakeRn
 * derives the relative name from index, and the static metadata at the end describes each property
 * and the class as a whole.
 */
using System;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// Only LoadFromXml assigns the private fields, so an instance built in code keeps zeros and
    /// nulls until it is loaded. dn, rn, status, child, xtraProperty and dirtyMask0 come from the
    /// base class and are shared with it.
    /// </summary>
    public class QosmEgrPktsHist1d : ManagedObject
    {
        private string childAction;
        /// <summary>
        /// A ushort, so a cnt attribute above 65535 overflows in XmlConvert.ToUInt16 and ends up in
        /// xtraProperty instead of here.
        /// </summary>
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        /// <summary>
        /// Parsed and written with XmlConvert, so the XML text uses the invariant form, including
        /// INF, -INF and NaN for the special values.
        /// </summary>
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Stored exactly as read; the name-list pattern in DropThrMeta is not applied while
        /// loading.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// The only signed counter, so a value such as -12 parses here, where the ulong fields
        /// would reject it.
        /// </summary>
        private long dropTr;
        /// <summary>
        /// The naming value: MakeRn turns it into the relative name, so two siblings with equal
        /// index produce the same rn.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Leaves every field at its default, so a WriteXml with All writes each numeric attribute
        /// as 0.
        /// </summary>
        public QosmEgrPktsHist1d()
        {
        }

        /// <summary>
        /// Links both ways: the parent reference is set first, then the parent is asked to add this
        /// object; a null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public QosmEgrPktsHist1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the inherited mask with FLD_MASK0 rather than combining it with bits already
        /// set.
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
        /// <summary>
        /// Like every getter here, read-only: the backing field changes only in LoadFromXml.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }
        public ulong DropAvg
        {
            get
            {
                return dropAvg;
            }
        }
        public ulong DropCum
        {
            get
            {
                return dropCum;
            }
        }
        public ulong DropMax
        {
            get
            {
                return dropMax;
            }
        }
        public ulong DropMin
        {
            get
            {
                return dropMin;
            }
        }
        public ulong DropPer
        {
            get
            {
                return dropPer;
            }
        }
        public double DropRate
        {
            get
            {
                return dropRate;
            }
        }
        public ushort DropSpct
        {
            get
            {
                return dropSpct;
            }
        }
        public string DropThr
        {
            get
            {
                return dropThr;
            }
        }
        public long DropTr
        {
            get
            {
                return dropTr;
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

        /// <summary>
        /// Appends to the same inherited child list that LoadFromXml fills, without setting a
        /// parent link as the parent constructor does.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the fixed element name qosmEgrPktsHist1d, the same name given in Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "qosmEgrPktsHist1d", option);
        }

        /// <summary>
        /// localName lets a caller choose the element name; the one-argument overload passes the
        /// class's own.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all, not even an empty element, and its
            // children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All, so any other option, Dirty
            // included, yields only a start and end tag around the children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert keeps numbers culture-independent, which matches the XmlConvert
                // parsing in LoadFromXml so the values read back unchanged.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(dropAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(dropCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(dropMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(dropMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(dropPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(dropRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(dropSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropThr", dropThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(dropTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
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
                // When rn is empty but dn is set, rn is derived from dn. The balancing-group regex
                // greedily removes everything up to the last slash at which square brackets are
                // balanced. Example: dn a/[b/c]/HDqosmEgrPkts1d-3 loses a/[b/c]/ and yields
                // HDqosmEgrPkts1d-3, because the slash inside the brackets cannot end the match. A
                // dn with no such slash does not match and stays whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children come after all attributes because XmlWriter needs attributes written before
            // any child content; they receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any attribute is read and is passed unchanged to every
            // child loaded below.
            SetHandle(Acihandle);
            // Known names go to their typed fields. Any other name is stored in xtraProperty under
            // the key that Utils.FirstCharUpper makes from the attribute name.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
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
                            // Depends on attribute order: an empty rn is derived only if dn was
                            // read earlier. If rn comes first, or dn is empty, rn keeps the empty
                            // value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // If Add throws, for instance on a key already present, the catch
                            // below stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Conversion failures land here too. Example: cnt=70000 overflows ushort, so
                    // xtraProperty receives the raw 70000 under the key made from cnt, and the cnt
                    // field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // Stops at this element's end tag. This relies on each child's LoadFromXml leaving
                // the reader on its own end tag or self-closing element, so the next Read moves
                // past it.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the concrete type. The child is added before it loads,
                // so it stays in the list even if its load throws.
                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Example: index 7 gives HDqosmEgrPkts1d-7, the same shape as the rn template in Meta.
            return string.Format("HDqosmEgrPkts1d-{0}", index.ToString());
        }

        public string MakePDn()
        {
            // Always the literal None; string.Format with no arguments returns its format string
            // because it contains no braces.
            return string.Format("None");
        }

        #region ' Meta '
        /// <summary>
        /// The same two privileges that Meta lists for the class.
        /// </summary>
        public static string[] AccessPrivilege = { "access-qos", "admin" };
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        /// <summary>
        /// The pattern accepts a comma-separated list of up to 58 names from the alternation, or
        /// nothing at all; it has no anchors.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        /// <summary>
        /// The only property with Naming access; MakeRn and the rn template in Meta are built on
        /// it.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        /// <summary>
        /// Timestamp pattern: four-digit year, month 01 to 12, day 00 to 31, 24-hour time, an
        /// optional three-digit fraction and an optional offset that must begin with a plus sign.
        /// Unlike the two report-interval metas, it also lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        /// <summary>
        /// Status is the one ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{ "0-4294967295"})
        {
        };

        /// <summary>
        /// Four set bits, which MarkDirty copies into dirtyMask0. Because it is a const, it does
        /// not depend on static field initialization order.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        #endregion

        /// <summary>
        /// Declared after the property metas because static fields initialize in textual order;
        /// placed earlier, it would capture nulls. It lists 18 properties, with no entry for
        /// childAction even though WriteXml writes that attribute.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmEgrPktsHist1d", "qosmEgrPktsHist1d", "HDqosmEgrPkts1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{ "access-qos","admin"}, new AciPropertyMeta[]{
            QosmEgrPktsHist1d.CntMeta,
            QosmEgrPktsHist1d.DnMeta,
            QosmEgrPktsHist1d.DropAvgMeta,
            QosmEgrPktsHist1d.DropCumMeta,
            QosmEgrPktsHist1d.DropMaxMeta,
            QosmEgrPktsHist1d.DropMinMeta,
            QosmEgrPktsHist1d.DropPerMeta,
            QosmEgrPktsHist1d.DropRateMeta,
            QosmEgrPktsHist1d.DropSpctMeta,
            QosmEgrPktsHist1d.DropThrMeta,
            QosmEgrPktsHist1d.DropTrMeta,
            QosmEgrPktsHist1d.IndexMeta,
            QosmEgrPktsHist1d.LastCollOffsetMeta,
            QosmEgrPktsHist1d.ModTsMeta,
            QosmEgrPktsHist1d.RepIntvEndMeta,
            QosmEgrPktsHist1d.RepIntvStartMeta,
            QosmEgrPktsHist1d.RnMeta,
            QosmEgrPktsHist1d.StatusMeta,
        });
    }
}
