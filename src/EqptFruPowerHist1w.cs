/*
 * Models one output-only managed object that holds drawn-value statistics (count, average,
 * minimum, maximum, trend and related values) for a reporting interval, and moves it to and from
 * XML. LoadFromXml fills the private fields from attributes and then builds child objects through
 * ClassFactory. WriteXml emits the same attributes followed by the children, and both methods
 * derive rn from dn when rn is empty. The static AciPropertyMeta and AciMoMeta tables describe
 * each property's type, access and allowed pattern, plus the naming pattern that MakeRn reproduces
 * from index. The fields expose only getters, so XML loading is the only way shown here to set
 * them.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Each instance is one record named by its index under a parent object; its data fields are
    /// read-only to callers.
    /// </summary>
    public class EqptFruPowerHist1w : ManagedObject
    {	
        public EqptFruPowerHist1w()
        {
        }

        /// <summary>
        /// The parent is recorded first, and then this object is added to the parent's own child
        /// list, so the link runs both ways from construction on.
        /// </summary>
        public EqptFruPowerHist1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }	

        /// <summary>
        /// Overwrites dirtyMask0 with the whole class mask rather than OR-ing into it, so every
        /// field group of this class counts as changed.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        private string childAction;
        private ushort cnt;
        private double drawnAvg;
        private double drawnMax;
        private double drawnMin;
        private ushort drawnSpct;
        private string drawnThr;
        private double drawnTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The value is used only by MarkDirty, which copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (UInt32)0xf;
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };

        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public double DrawnAvg { get { return drawnAvg; } }
        public double DrawnMax { get { return drawnMax; } }
        public double DrawnMin { get { return drawnMin; } }
        public ushort DrawnSpct { get { return drawnSpct; } }
        public string DrawnThr { get { return drawnThr; } }
        public double DrawnTr { get { return drawnTr; } }
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        /// <summary>
        /// Every property here is ReadOnly except Index, which is the naming property, and Status,
        /// which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// Dn and Rn are the only properties given length bounds, from 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// Accepts a comma-separated list of threshold names: up to 57 names each followed by a
        /// comma, then at most one more name, so the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// Index is marked Naming because its value is the only variable part of the rn pattern in
        /// Meta below.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// Allows up to three comma-separated entries drawn from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// The rn pattern "HDeqptFruPower1w-{index}" is the one MakeRn builds; childAction is read
        /// and written as XML but is not listed among these properties.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFruPowerHist1w", "eqptFruPowerHist1w", "HDeqptFruPower1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
            "admin",
            }, new AciPropertyMeta[] {
            CntMeta,
            DnMeta,
            DrawnAvgMeta,
            DrawnMaxMeta,
            DrawnMinMeta,
            DrawnSpctMeta,
            DrawnThrMeta,
            DrawnTrMeta,
            IndexMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
        });
        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase, and in that case nothing
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptFruPowerHist1w", option); 
        }
        /// <summary>
        /// With Dirty and a clean object nothing is written; with any option other than All, only
        /// the bare element and its children are written, because every attribute below is gated on
        /// All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers without regard to culture, so doubles always use '.'
                // as the decimal separator, and infinities and NaN appear as INF, -INF and NaN.
                w.WriteAttributeString("drawnAvg", XmlConvert.ToString(drawnAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnMax", XmlConvert.ToString(drawnMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnMin", XmlConvert.ToString(drawnMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnSpct", XmlConvert.ToString(drawnSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnThr", drawnThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnTr", XmlConvert.ToString(drawnTr));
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
                // When rn is empty but dn is set, rn is derived without being stored: the pattern
                // tracks bracket depth in group d and removes the longest prefix that ends in a
                // '/' at depth zero. For example, "a/b-[x/y]/HDeqptFruPower1w-2" gives
                // "HDeqptFruPower1w-2", because the '/' inside the brackets cannot end the match.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element after all attributes, so they appear
            // between the start and end tags.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // This is read before the attribute loop, because once MoveToNextAttribute places the
            // reader on an attribute, IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any attribute is parsed and is also passed to every child
            // loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // A value that fails to parse throws inside this try, and the catch keeps the
                    // raw text in xtraProperty while the typed field keeps its previous value.
                    switch(r.Name) 
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws on text such as "abc" or on values above
                            // 65535, such as "70000"; either case ends up in the catch.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "drawnAvg":
                            drawnAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnMax":
                            drawnMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnMin":
                            drawnMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnSpct":
                            drawnSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "drawnThr":
                            drawnThr = r.Value;
                            break;
                        case "drawnTr":
                            drawnTr = XmlConvert.ToDouble(r.Value);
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
                            // Deriving rn here only works if the dn attribute came earlier in the
                            // element, since dn is filled as attributes arrive in document order.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored under a name with its first letter
                            // upper-cased, so "fooBar" becomes "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The indexer sets or replaces the key, so a value whose Add failed in the
                    // default branch is still stored, under the same upper-cased name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as a self-closing tag has no content and no end tag, so reading
            // on would consume nodes that belong to the parent.
            if (isEmptyElement) return;
            // The loop stops at the first end element it meets, so each child's LoadFromXml must
            // leave the reader past that child's own end tag; otherwise this element would end
            // early.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class, and the child is added to the list before it
                // loads, so it stays attached even if its own loading throws partway.
                AciBase ch = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }


        public override string MakeRn()
        {
            // For index 3 this gives "HDeqptFruPower1w-3", matching the rn pattern declared in
            // Meta.
            return string.Format("HDeqptFruPower1w-{0}", index.ToString());
        } 
        public string MakePDn()
        {
            // Always returns the literal text "None", whatever the object's state.
            return string.Format("None");
        }

    }
}
