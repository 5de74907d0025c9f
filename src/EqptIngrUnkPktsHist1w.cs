/*
 * Holds one managed object with two parallel sets of counter statistics, "unclassified" and
 * "unicast", plus a count, an index and reporting-interval timestamps. Each set has average,
 * cumulative, max, min, periodic, rate, spct, threshold and trend values. Values enter only
 * through LoadFromXml, which reads them from the attributes of an XmlReader element, builds any
 * nested elements through ClassFactory, and keeps unknown or unparsable attributes as strings in
 * xtraProperty. WriteXml emits the same attributes in alphabetical order and then the children, so
 * its output fed back to LoadFromXml presents dn before rn. The static AciPropertyMeta and
 * AciMoMeta fields describe each attribute's name, type and access kind for code that works from
 * metadata instead of the getters.
 */
namespace Calranex.Aci
{
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Derives from ManagedObject and reads and writes that base's dn, rn, status, child,
    /// xtraProperty and dirtyMask0 members directly. Every statistic is exposed through a getter
    /// only, so callers change values only by loading XML.
    /// </summary>
    public class EqptIngrUnkPktsHist1w : ManagedObject
    {
        /// <summary>
        /// LoadFromXml is the only code in this class that writes the backing fields below; the
        /// getters and WriteXml only read them. If an attribute is absent from the XML, its field
        /// keeps the value it already had, which is null or zero on a new instance.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt and index are ushort, so XmlConvert.ToUInt16 throws for text above 65535, and the
        /// raw attribute text goes to xtraProperty instead.
        /// </summary>
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The ulong statistics reject negative text such as "-1" on load, while the Tr field is a
        /// signed long and accepts it.
        /// </summary>
        private ulong unclassifiedAvg;
        private ulong unclassifiedCum;
        private ulong unclassifiedMax;
        private ulong unclassifiedMin;
        private ulong unclassifiedPer;
        /// <summary>
        /// Rate fields are double; XmlConvert writes and reads the special values as "INF", "-INF"
        /// and "NaN" rather than the .NET names.
        /// </summary>
        private double unclassifiedRate;
        private ushort unclassifiedSpct;
        private string unclassifiedThr;
        private long unclassifiedTr;
        /// <summary>
        /// The unicast fields mirror the unclassified ones in type, XML name and handling.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// Lists this type's privilege names; Meta repeats the same single "admin" entry as a
        /// literal instead of referring to this array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"
        };
        /// <summary>
        /// 0x0f sets the four low bits (binary 1111); MarkDirty copies this whole mask rather than
        /// setting a bit per field.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Creates a detached object with no parent, to be filled later by LoadFromXml.
        /// </summary>
        public EqptIngrUnkPktsHist1w()
        {
        }

        /// <summary>
        /// Links this object to pMo in both directions: it first records pMo as its parent, then
        /// registers itself among pMo's children.
        /// </summary>
        public EqptIngrUnkPktsHist1w(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask, so it replaces any bits already in dirtyMask0 instead of
        /// combining with them. WriteXml with WriteXmlOption.Dirty checks IsDirty before it writes
        /// anything.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Declared protected internal, unlike the public getters, so only this assembly and
        /// subclasses can read the loaded childAction text.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Like every getter here, it returns the value set by the most recent LoadFromXml; no
        /// setters exist.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        public ushort Index
        {
            get
            {
                return this.index;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Timestamps stay as the raw strings read from XML. ModTsMeta's pattern describes their
        /// expected form, but this class does not check it.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        public ulong UnclassifiedAvg
        {
            get
            {
                return this.unclassifiedAvg;
            }
        }

        public ulong UnclassifiedCum
        {
            get
            {
                return this.unclassifiedCum;
            }
        }

        public ulong UnclassifiedMax
        {
            get
            {
                return this.unclassifiedMax;
            }
        }

        public ulong UnclassifiedMin
        {
            get
            {
                return this.unclassifiedMin;
            }
        }

        public ulong UnclassifiedPer
        {
            get
            {
                return this.unclassifiedPer;
            }
        }

        public double UnclassifiedRate
        {
            get
            {
                return this.unclassifiedRate;
            }
        }

        public ushort UnclassifiedSpct
        {
            get
            {
                return this.unclassifiedSpct;
            }
        }

        /// <summary>
        /// The threshold is kept as raw text; UnclassifiedThrMeta's pattern describes it as a
        /// comma-separated list of threshold names.
        /// </summary>
        public string UnclassifiedThr
        {
            get
            {
                return this.unclassifiedThr;
            }
        }

        /// <summary>
        /// Signed, unlike the other counters in this group, so a negative trend value loads without
        /// error.
        /// </summary>
        public long UnclassifiedTr
        {
            get
            {
                return this.unclassifiedTr;
            }
        }

        public ulong UnicastAvg
        {
            get
            {
                return this.unicastAvg;
            }
        }

        public ulong UnicastCum
        {
            get
            {
                return this.unicastCum;
            }
        }

        public ulong UnicastMax
        {
            get
            {
                return this.unicastMax;
            }
        }

        public ulong UnicastMin
        {
            get
            {
                return this.unicastMin;
            }
        }

        public ulong UnicastPer
        {
            get
            {
                return this.unicastPer;
            }
        }

        public double UnicastRate
        {
            get
            {
                return this.unicastRate;
            }
        }

        public ushort UnicastSpct
        {
            get
            {
                return this.unicastSpct;
            }
        }

        public string UnicastThr
        {
            get
            {
                return this.unicastThr;
            }
        }

        public long UnicastTr
        {
            get
            {
                return this.unicastTr;
            }
        }

        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException. Unlike the parent constructor, this sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name "eqptIngrUnkPktsHist1w", the same XML name that Meta carries.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptIngrUnkPktsHist1w", option);
        }

        /// <summary>
        /// Only WriteXmlOption.All writes attributes. With Dirty, a clean object writes nothing,
        /// and a dirty one writes an empty-attribute element holding only its children through
        /// childWriteXml. Any other option value writes the same as a dirty object under Dirty.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (((option == WriteXmlOption.Dirty)
                        && (this.IsDirty() == false)))
            {
                return;
            }
            // The attributes below follow alphabetical order, which places dn ahead of rn; the rn
            // derivation in LoadFromXml relies on reading dn first.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                // Numbers go through XmlConvert, so they use culture-independent formatting that
                // the matching XmlConvert.To calls in LoadFromXml parse back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All))
            {
                // When rn is empty but dn is set, rn is derived from dn. The pattern tracks
                // square-bracket depth with a balancing group, and the greedy match ends at the
                // last '/' found at depth zero, so removing the match leaves the final dn segment.
                // For example, "topology/pod-1/node-101/HDeqptIngrUnkPkts1w-3" gives
                // "HDeqptIngrUnkPkts1w-3", and "a/b-[x/y]" gives "b-[x/y]" because a slash inside
                // brackets cannot end the match. A dn with no top-level '/' is returned unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(this.unclassifiedAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(this.unclassifiedCum));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(this.unclassifiedMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(this.unclassifiedMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(this.unclassifiedPer));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(this.unclassifiedRate));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(this.unclassifiedSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unclassifiedThr", this.unclassifiedThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(this.unclassifiedTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }
            // Children go after every attribute and before the end tag, because XmlWriter needs
            // attributes written before any child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read first: once MoveToNextAttribute puts the reader on an
            // attribute, the property returns false, and a self-closing element would then be read
            // as having content.
            bool empty = r.IsEmptyElement;
            // The same handle is later passed to each child's LoadFromXml.
            this.SetHandle(Acihandle);
            // Visits attributes in document order; the reader stays on the last one, and the Read
            // loop below moves it into the element's content.
            while (r.MoveToNextAttribute())
            {
                // Any exception from converting a value is caught below, so one bad attribute does
                // not stop the remaining attributes from loading.
                try
                {
					switch(r.Name)
									{
					case "childAction":
						this.childAction = r.Value;
						break;
					case @"cnt":
						// Text such as "70000" overflows ushort; the catch stores "70000" under
						// the key for "cnt", and cnt keeps its previous value.
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case @"dn":
						this.dn = r.Value;
						break;
					case @"index":
						this.index = XmlConvert.ToUInt16(r.Value);
						break;
					case @"lastCollOffset":
						this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					case @"modTs":
						this.modTs = r.Value;
						break;
					case @"repIntvEnd":
						this.repIntvEnd = r.Value;
						break;
					case @"repIntvStart":
						this.repIntvStart = r.Value;
						break;
					case @"rn":
						// Uses the same dn-based derivation as WriteXml, but with whatever dn
						// holds at this moment. It therefore works only when the dn attribute came
						// earlier in this element or dn was already set; otherwise the empty value
						// is stored unchanged.
						this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case @"status":
						this.status = r.Value;
						break;
					case @"unclassifiedAvg":
						this.unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case @"unclassifiedCum":
						this.unclassifiedCum = XmlConvert.ToUInt64(r.Value);
						break;
					case @"unclassifiedMax":
						this.unclassifiedMax = XmlConvert.ToUInt64(r.Value);
						break;
					case @"unclassifiedMin":
						this.unclassifiedMin = XmlConvert.ToUInt64(r.Value);
						break;
					case @"unclassifiedPer":
						this.unclassifiedPer = XmlConvert.ToUInt64(r.Value);
						break;
					case @"unclassifiedRate":
						this.unclassifiedRate = XmlConvert.ToDouble(r.Value);
						break;
					case @"unclassifiedSpct":
						this.unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case @"unclassifiedThr":
						this.unclassifiedThr = r.Value;
						break;
					case @"unclassifiedTr":
						// ToInt64 accepts a leading minus sign, so a negative trend loads here,
						// while the same text for a ulong counter ends up in the catch.
						this.unclassifiedTr = XmlConvert.ToInt64(r.Value);
						break;
					case @"unicastAvg":
						this.unicastAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case @"unicastCum":
						this.unicastCum = XmlConvert.ToUInt64(r.Value);
						break;
					case @"unicastMax":
						this.unicastMax = XmlConvert.ToUInt64(r.Value);
						break;
					case @"unicastMin":
						this.unicastMin = XmlConvert.ToUInt64(r.Value);
						break;
					case @"unicastPer":
						this.unicastPer = XmlConvert.ToUInt64(r.Value);
						break;
					case @"unicastRate":
						this.unicastRate = XmlConvert.ToDouble(r.Value);
						break;
					case @"unicastSpct":
						this.unicastSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case @"unicastThr":
						this.unicastThr = r.Value;
						break;
					case @"unicastTr":
						this.unicastTr = XmlConvert.ToInt64(r.Value);
						break;
                    // Attributes this class does not know are kept as raw strings in xtraProperty,
                    // keyed by the attribute name passed through Utils.FirstCharUpper.
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
					}
                }
                catch
                {
                    // Reached when a conversion fails or the Add above throws. Assigning through
                    // the indexer stores the raw text under the same key the default branch uses.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // nodes that belong to the enclosing element.
            if (empty)
            {
                return;
            }
            // Walks this element's content, skipping text, comments and whitespace; the first
            // EndElement reached at this level ends loading.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Each nested element becomes the object ClassFactory picks by its element name.
                // The object joins child before its own LoadFromXml reads from the same reader.
                // This loop relies on that call consuming the child's subtree, so the next
                // EndElement seen here belongs to this element.
                AciBase _child = ClassFactory.CreateObject(r.Name);
                this.child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index: index 3 gives "HDeqptIngrUnkPkts1w-3", matching the
        /// "HDeqptIngrUnkPkts1w-{index}" pattern in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"HDeqptIngrUnkPkts1w-{0}", this.index.ToString());
        }

        /// <summary>
        /// string.Format with no arguments returns its format string, so this always yields the
        /// literal text "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"None");
        }

        /// <summary>
        /// Each property meta gives the C# property name, the XML attribute name, the CLR type, a
        /// version marker and an access type. Meta below lists them in the same alphabetical order
        /// WriteXml uses, with no entry for ChildAction.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Index is the only property marked AccessType.Naming, and it is the value MakeRn puts
        /// into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts YYYY-MM-DDTHH:MM:SS, with optional three-digit fractional seconds
        /// and an optional +HH:MM offset; "never" is listed alongside "defaultValue" as an extra
        /// string entry.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three
        /// comma-separated words from created, modified and deleted, or none.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The threshold pattern allows up to 57 names, each followed by a comma, then at most one
        /// more name, so it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Uses the same threshold pattern as UnclassifiedThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Names the class and its XML element and gives the relative-name pattern that MakeRn
        /// fills in. It also marks the object OutputOnly and lists the "admin" privilege and every
        /// property meta above in order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkPktsHist1w", "eqptIngrUnkPktsHist1w", "HDeqptIngrUnkPkts1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedCumMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });
    }
}
