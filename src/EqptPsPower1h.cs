/*
 * Holds one read-only statistics record, with paired drawn and supplied measurements (average,
 * last, max, min, total, trend, trend base, a ushort and a threshold string) plus a count, a
 * collection offset and a reporting interval. The record is converted to and from XML. LoadFromXml
 * copies the current element's attributes into typed fields, keeps unknown or unparsable
 * attributes in xtraProperty, then creates and loads nested elements as children. WriteXml writes
 * the fields back as attributes and then the children through childWriteXml. The rn value is
 * worked out from dn when it is blank, on both the read path and the write path.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using System.ComponentModel.DataAnnotations;
	using System.Text.RegularExpressions;

    /// <summary>
    /// The dn, rn, status, child, xtraProperty and dirtyMask0 members used below are not declared
    /// here, so they come from ManagedObject or its ancestors.
    /// </summary>
    public class EqptPsPower1h : ManagedObject {
        /// <summary>
        /// These fields have getters only, and LoadFromXml is the only code here that assigns them.
        /// A field whose attribute is absent keeps its default: 0, 0.0 or null.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private double drawnAvg;
        private double drawnLast;
        private double drawnMax;
        private double drawnMin;
        private ushort drawnSpct;
        private string drawnThr;
        private double drawnTr;
        private double drawnTrBase;
        private double drawnTtl;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private double suppliedAvg;
        private double suppliedLast;
        private double suppliedMax;
        private double suppliedMin;
        private ushort suppliedSpct;
        private string suppliedThr;
        private double suppliedTr;
        private double suppliedTrBase;
        private double suppliedTtl;
        /// <summary>
        /// MarkDirty assigns this whole value (four low bits set) rather than OR-ing in one bit, so
        /// every call leaves the mask in the same state.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0x0000F;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Same three names as the privilege list passed to Meta below, but a separate array
        /// instance, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-equipment",
            "admin",
            "fabric-equipment"
        };

        public EqptPsPower1h(): base() {
        }

        /// <summary>
        /// The parent link is set before the parent registers this object, so the parent sees an
        /// object that already knows its parent.
        /// </summary>
        public EqptPsPower1h(ManagedObject pMo): base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// After this call, IsDirty is expected to report true, so WriteXml with the Dirty option
        /// no longer returns early.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read and written as an XML attribute, but it has no AciPropertyMeta entry in Meta.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }  }

        /// <summary>
        /// The field is a ushort, so an XML value above 65535 fails to parse and ends up in
        /// xtraProperty instead of here.
        /// </summary>
        public ushort Cnt { get { return cnt; }  }
        public double DrawnAvg { get { return drawnAvg; }  }
        public double DrawnLast { get { return drawnLast; }  }
        public double DrawnMax { get { return drawnMax; }  }
        public double DrawnMin { get { return drawnMin; }  }
        public ushort DrawnSpct { get { return drawnSpct; }  }
        public string DrawnThr { get { return drawnThr; }  }
        public double DrawnTr { get { return drawnTr; }  }
        public double DrawnTrBase { get { return drawnTrBase; }  }
        public double DrawnTtl { get { return drawnTtl; }  }
        public uint LastCollOffset { get { return lastCollOffset; }  }
        public string ModTs { get { return modTs; }  }
        public string RepIntvEnd { get { return repIntvEnd; }  }
        public string RepIntvStart { get { return repIntvStart; }  }
        public double SuppliedAvg { get { return suppliedAvg; }  }
        public double SuppliedLast { get { return suppliedLast; }  }
        public double SuppliedMax { get { return suppliedMax; }  }
        public double SuppliedMin { get { return suppliedMin; }  }
        public ushort SuppliedSpct { get { return suppliedSpct; }  }
        public string SuppliedThr { get { return suppliedThr; }  }
        public double SuppliedTr { get { return suppliedTr; }  }
        public double SuppliedTrBase { get { return suppliedTrBase; }  }
        public double SuppliedTtl { get { return suppliedTtl; }  }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase, and nothing is added in
        /// that case.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses a fixed element name that matches the second name given to Meta, so the output
        /// element round-trips through LoadFromXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptPsPower1h", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute write is guarded by the All option. With Dirty on a dirty object,
            // only the start tag, the children and the end tag are written.
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
    // XmlConvert formats numbers without the current culture, so the text parses back with the
    // matching XmlConvert.To methods in LoadFromXml.
    w.WriteAttributeString("cnt", XmlConvert.ToString((UInt16)this.cnt));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("drawnAvg", XmlConvert.ToString((Double)this.drawnAvg));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("drawnLast", XmlConvert.ToString((Double)this.drawnLast));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("drawnMax", XmlConvert.ToString((Double)this.drawnMax));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("drawnMin", XmlConvert.ToString((Double)this.drawnMin));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("drawnSpct", XmlConvert.ToString((UInt16)this.drawnSpct));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("drawnThr", this.drawnThr);
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("drawnTr", XmlConvert.ToString((Double)this.drawnTr));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("drawnTrBase", XmlConvert.ToString((Double)this.drawnTrBase));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("drawnTtl", XmlConvert.ToString((Double)this.drawnTtl));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((UInt32)this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
    // When rn is blank and dn is set, the pattern uses balancing groups to track bracket depth and
    // deletes everything up to the last slash at depth zero. For example, "a/b/c" gives "c", but
    // "a/b[x/y]" gives "b[x/y]" because the slash inside brackets is skipped. A dn with no such
    // slash is kept whole.
    w.WriteAttributeString("rn", !string.IsNullOrEmpty(this.rn) || string.IsNullOrEmpty(this.dn) ? this.rn : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("suppliedAvg", XmlConvert.ToString((Double)this.suppliedAvg));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("suppliedLast", XmlConvert.ToString((Double)this.suppliedLast));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("suppliedMax", XmlConvert.ToString((Double)this.suppliedMax));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("suppliedMin", XmlConvert.ToString((Double)this.suppliedMin));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("suppliedSpct", XmlConvert.ToString((UInt16)this.suppliedSpct));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("suppliedThr", this.suppliedThr);
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("suppliedTr", XmlConvert.ToString((Double)this.suppliedTr));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("suppliedTrBase", XmlConvert.ToString((Double)this.suppliedTrBase));
            }
            if (option == WriteXmlOption.All) {
    w.WriteAttributeString("suppliedTtl", XmlConvert.ToString((Double)this.suppliedTtl));
            }
            // Children come after all attributes because XmlWriter throws
            // InvalidOperationException if an attribute is written once element content has
            // started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag of this element. It returns on this element's end
        /// tag, or straight after the attributes when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be read before the attribute loop, since IsEmptyElement reports false once
            // the reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes arrive in document order, so rn can only be derived from dn here if dn
            // appeared earlier in the element; otherwise WriteXml derives it later.
            while (r.MoveToNextAttribute())
                try {
                    switch(r.Name) {
                    case "childAction": this.childAction = r.Value;
                        break;
                    // ToUInt16 throws OverflowException above 65535 and FormatException on
                    // non-numeric text; both are caught below and the field keeps its old value.
                    case "cnt": this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn": this.dn = r.Value;
                        break;
                    case "drawnAvg": this.drawnAvg = XmlConvert.ToDouble(r.Value);
                        break;
                    case "drawnLast": this.drawnLast = XmlConvert.ToDouble(r.Value);
                        break;
                    case "drawnMax": this.drawnMax = XmlConvert.ToDouble(r.Value);
                        break;
                    case "drawnMin": this.drawnMin = XmlConvert.ToDouble(r.Value);
                        break;
                    case "drawnSpct": this.drawnSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "drawnThr": this.drawnThr = r.Value;
                        break;
                    case "drawnTr": this.drawnTr = XmlConvert.ToDouble(r.Value);
                        break;
                    case "drawnTrBase": this.drawnTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                    case "drawnTtl": this.drawnTtl = XmlConvert.ToDouble(r.Value);
                        break;
                    case "lastCollOffset": this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs": this.modTs = r.Value;
                        break;
                    case "repIntvEnd": this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart": this.repIntvStart = r.Value;
                        break;
                    // Same derivation as in WriteXml: an empty rn attribute is replaced by the
                    // tail of the already-read dn, so "a/b/c" gives "c".
                    case "rn": this.rn = !string.IsNullOrEmpty(r.Value) || string.IsNullOrEmpty(this.dn) ? r.Value : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                        break;
                    case "status": this.status = r.Value;
                        break;
                    case "suppliedAvg": this.suppliedAvg = XmlConvert.ToDouble(r.Value);
                        break;
                    case "suppliedLast": this.suppliedLast = XmlConvert.ToDouble(r.Value);
                        break;
                    case "suppliedMax": this.suppliedMax = XmlConvert.ToDouble(r.Value);
                        break;
                    case "suppliedMin": this.suppliedMin = XmlConvert.ToDouble(r.Value);
                        break;
                    case "suppliedSpct": this.suppliedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "suppliedThr": this.suppliedThr = r.Value;
                        break;
                    case "suppliedTr": this.suppliedTr = XmlConvert.ToDouble(r.Value);
                        break;
                    case "suppliedTrBase": this.suppliedTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                    case "suppliedTtl": this.suppliedTtl = XmlConvert.ToDouble(r.Value);
                        break;
                        // Add throws ArgumentException when the key already exists, for example
                        // when the same object is loaded twice. The catch then overwrites that
                        // entry through the indexer.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }catch (Exception) {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            // An empty element has no end tag to wait for, so continuing to read would consume the
            // next sibling's nodes.
            if (isEmpty) {
                return;
            }
            // Text, comments and whitespace are skipped. The first end tag seen is taken as this
            // element's own, which holds only if each child load leaves the reader on its own end
            // tag, as this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is chosen by element name and added to child before it loads, and it
                // gets the same handle as this object.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                    this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the same constant text whatever the object's state; no field is used to build
        /// it.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// One entry per attribute in Meta, all read-only except Status. Cnt, like the other ushort
        /// fields, is parsed as UInt16 even though its range string is wider.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnLastMeta = new AciPropertyMeta("DrawnLast", "drawnLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts a comma-separated list of names from the fixed set: up to 57 comma-terminated
        /// names, then at most one more. "avgMajor,maxCrit" and the empty string both fit.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnTrBaseMeta = new AciPropertyMeta("DrawnTrBase", "drawnTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnTtlMeta = new AciPropertyMeta("DrawnTtl", "drawnTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// A timestamp of four-digit year, month, day, 'T' and hh:mm:ss, with an optional
        /// three-digit fraction and an optional '+hh:mm' offset. Unlike the interval fields, it
        /// also carries the names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries given the numeric arguments 0 and 256; the rest pass null
        /// there.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SuppliedAvgMeta = new AciPropertyMeta("SuppliedAvg", "suppliedAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SuppliedLastMeta = new AciPropertyMeta("SuppliedLast", "suppliedLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SuppliedMaxMeta = new AciPropertyMeta("SuppliedMax", "suppliedMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SuppliedMinMeta = new AciPropertyMeta("SuppliedMin", "suppliedMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SuppliedSpctMeta = new AciPropertyMeta("SuppliedSpct", "suppliedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SuppliedThrMeta = new AciPropertyMeta("SuppliedThr", "suppliedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SuppliedTrMeta = new AciPropertyMeta("SuppliedTr", "suppliedTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SuppliedTrBaseMeta = new AciPropertyMeta("SuppliedTrBase", "suppliedTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SuppliedTtlMeta = new AciPropertyMeta("SuppliedTtl", "suppliedTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Static initializers run in textual order, so Meta must stay below every property meta it
        /// lists; placed above them, its array would hold nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptPsPower1h", "eqptPsPower1h", "CDeqptPsPower1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[] { CntMeta, DnMeta, DrawnAvgMeta, DrawnLastMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, DrawnTrBaseMeta, DrawnTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, SuppliedAvgMeta, SuppliedLastMeta, SuppliedMaxMeta, SuppliedMinMeta, SuppliedSpctMeta, SuppliedThrMeta, SuppliedTrMeta, SuppliedTrBaseMeta, SuppliedTtlMeta });

    }
}
