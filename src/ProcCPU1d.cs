/*
 * Holds one output-only managed object as typed fields that are filled only from XML attributes
 * and read through getter-only properties. LoadFromXml parses each known attribute into its field,
 * keeps unknown or unparsable ones as text in xtraProperty, and builds child objects recursively
 * through ClassFactory. WriteXml emits the same attributes back, then hands the children to
 * childWriteXml. The static property metadata objects describe each attribute's type, access and
 * allowed text, and are gathered into Meta together with the admin privilege.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Calranex.Aci
{
    /// <summary>
    /// No property has a setter, so field values change only inside LoadFromXml; dn, rn and status
    /// are used here but not declared in this class, so they come from ManagedObject.
    /// </summary>
    public class ProcCPU1d : ManagedObject {
        /// <summary>
        /// childAction has no entry among the property metadata gathered into Meta, yet it is still
        /// read from and written to XML like the other attributes.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private byte currentAvg;
        private byte currentLast;
        private byte currentMax;
        private byte currentMin;
        private ushort currentSpct;
        private string currentThr;
        /// <summary>
        /// currentTr is the only signed small field, so a negative reading such as "-5" parses,
        /// while the byte fields reject it.
        /// </summary>
        private sbyte currentTr;
        private byte currentTrBase;
        /// <summary>
        /// currentTtl is the only 64-bit field and is parsed with XmlConvert.ToInt64, so negative
        /// totals are accepted here.
        /// </summary>
        private long currentTtl;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        public ProcCPU1d()
        {
        }

        public ProcCPU1d(ManagedObject pMo)
        {
            // The parent link is recorded before the object is added to the parent's children; pMo
            // must not be null, since the next line calls a method on it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region Metadata

        /// <summary>
        /// Access privilege requirement
        /// </summary>
        public static string[] AccessPrivilege = {
			"admin",
		};

        #endregion Metadata

        #region Mark Dirty
        public override void MarkDirty()
        {
            // Sets the four low bits of the first dirty mask (15 is binary 1111), marking every
            // tracked field group as changed at once.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion Mark Dirty

        #region Constants

        /// <summary>
        /// Only four mask bits are defined, so dirtyMask0 never needs more than the value 15 for
        /// this class.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        #endregion Constants

        #region Properties

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public ushort Cnt
        {
            get { return cnt; }
        }

        public byte CurrentAvg
        {
            get { return currentAvg; }
        }

        public byte CurrentLast
        {
            get { return currentLast; }
        }

        public byte CurrentMax
        {
            get { return currentMax; }
        }

        public byte CurrentMin
        {
            get { return currentMin; }
        }

        public ushort CurrentSpct
        {
            get { return currentSpct; }
        }

        public string CurrentThr
        {
            get { return currentThr; }
        }

        public sbyte CurrentTr
        {
            get { return currentTr; }
        }

        public byte CurrentTrBase
        {
            get { return currentTrBase; }
        }

        public long CurrentTtl
        {
            get { return currentTtl; }
        }

        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        public string RepIntvStart
        {
            get { return repIntvStart; }
        }

        #endregion Properties

        #region Property helpers

        /// <summary>
        /// Every property meta passes the same version and the same "0-4294967295" range list; they
        /// differ only in type, access, the two bound arguments and the text pattern.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a comma-separated list: up to 57 names each followed by a comma,
        /// then an optional last name, so "maxLow,avgCrit" matches and, because both parts are
        /// optional, so does an empty string.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn are the only metas that pass 0u and 256u as the bound arguments; all others
        /// pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern requires a four-digit year, month 01 to 12, day 00 to 31, a T, a 24-hour
        /// time, an optional three-digit fraction and an optional +hh:mm offset; ModTs alone also
        /// lists "defaultValue" and "never" as extra accepted values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite meta here; its pattern allows up to three of created,
        /// modified and deleted, comma separated, or nothing.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata for CDprocCPU1d
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcCPU1d", "procCPU1d", "CDprocCPU1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });


        /// <summary>
        /// Add a child MO to our list of children MO's
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException if mo does not derive from AciBase.
            child.Add((AciBase) mo);
        }


        #endregion Property helpers
        #region Xml Serialize

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with "procCPU1d", the same lowercase name registered in Meta, so the
            // default element name matches the class metadata.
            WriteXml(w, "procCPU1d", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Every attribute below is gated on WriteXmlOption.All, so a dirty object written with
            // the Dirty option produces an element with no attributes, followed only by its
            // children.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-invariant text, matching the XmlConvert parsing in
                // LoadFromXml so numbers round-trip unchanged.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentLast", XmlConvert.ToString(currentLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentMax", XmlConvert.ToString(currentMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentMin", XmlConvert.ToString(currentMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentSpct", XmlConvert.ToString(currentSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentThr", currentThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentTrBase", XmlConvert.ToString(currentTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentTtl", XmlConvert.ToString(currentTtl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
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
                // When rn is empty but dn is set, the regex removes everything up to the last "/"
                // lying outside square brackets, using the balancing group d to track bracket
                // depth; for "a/b/rn-[x/y]" the greedy match backs off past the bracketed slash
                // and keeps "rn-[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children are written after all attributes and before the end tag, since XmlWriter
            // requires attributes to come before any child content.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool IsEmptyElement = r.IsEmptyElement;
            // The same handle is set here and passed on to every child loaded below.
            SetHandle(Acihandle);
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
                            // A value out of range, such as "70000" for the 16-bit cnt, throws
                            // here and is caught below.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentAvg":
                            currentAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "currentLast":
                            currentLast = XmlConvert.ToByte(r.Value);
                            break;
                        case "currentMax":
                            currentMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "currentMin":
                            currentMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "currentSpct":
                            currentSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentThr":
                            currentThr = r.Value;
                            break;
                        case "currentTr":
                            currentTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "currentTrBase":
                            currentTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "currentTtl":
                            currentTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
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
                            // Deriving rn this way needs dn to appear earlier in the attribute
                            // list; if rn comes first, dn is still unset and an empty rn stays
                            // empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are stored with the first character
                            // upper-cased, so "fooBar" is kept under "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The raw text is stored under the same upper-cased key, so a value that fails
                    // conversion is kept as text, the typed field keeps its previous value, and
                    // loading continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (IsEmptyElement)
            {
                // A self-closing element has no end tag, so reading further would consume the
                // parent's following nodes.
                return;
            }

            while (r.Read())
            {
                // The first end element met at this level is this element's own closing tag,
                // because each child's LoadFromXml consumes its own subtree.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comment nodes between children are skipped.
                    continue;
                }


                // The element name alone picks the class to create, so children of any registered
                // type can be nested under this object.
                AciBase MoClassHelper = ClassFactory.CreateObject(r.Name);

                AciBase smo = MoClassHelper;
                // The child is added to the list before it is loaded, so it stays in the list even
                // if its own load throws partway.
                child.Add(smo);
                smo.LoadFromXml(r, Acihandle);
            }
        }

        #endregion Xml Serialize

        #region MO path

        public string MakePDn()
        {
            // Always returns the literal "None"; nothing is computed from dn, rn or the parent.
            return $"None";
        }

        #endregion MO path
    }
}
