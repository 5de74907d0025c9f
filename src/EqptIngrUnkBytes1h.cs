/*
 * Holds one reading of the eqptIngrUnkBytes1h object (collection timing fields plus two matching
 * groups of twelve counters, unclassified and unicast) and moves it to and from XML. LoadFromXml
 * fills the private fields from the element's attributes, parsing numbers with XmlConvert and
 * keeping unknown or unparseable attributes in xtraProperty, then builds child objects for nested
 * elements through ClassFactory. WriteXml emits the same attributes under the element name, then
 * the children. The fields have only getters, so within this class loading from XML is the only
 * way they change. Static AciPropertyMeta entries give each attribute's names, type, access and
 * pattern, and are gathered into Meta for the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// EqptIngrUnkBytes1h
/// 
/// </summary>
public class EqptIngrUnkBytes1h : ManagedObject 
{

        /// <summary>
        /// childAction and the other string fields keep the attribute text exactly as read; nothing
        /// in this class checks them against the patterns in the property metadata below.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt and lastCollOffset are parsed with XmlConvert.ToUInt16 and ToUInt32; if their
        /// attributes are absent they keep whatever value they already had, zero on a new object.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart stay text; the timestamp patterns in their metas
        /// describe the expected form, but loading copies them without parsing.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unclassified group has twelve fields: seven ulong counters, a double Rate, a ushort
        /// Spct, a string Thr, a signed long Tr and a ulong TrBase.
        /// </summary>
        private ulong unclassifiedAvg;
        private ulong unclassifiedBase;
        private ulong unclassifiedCum;
        private ulong unclassifiedLast;
        private ulong unclassifiedMax;
        private ulong unclassifiedMin;
        private ulong unclassifiedPer;
        private double unclassifiedRate;
        private ushort unclassifiedSpct;
        private string unclassifiedThr;
        /// <summary>
        /// unclassifiedTr is the only signed 64-bit value in the group, so the text -5 loads here,
        /// while the same text in any ulong field fails XmlConvert.ToUInt64.
        /// </summary>
        private long unclassifiedTr;
        private ulong unclassifiedTrBase;
        /// <summary>
        /// The unicast fields mirror the unclassified ones type for type, and each pair is read and
        /// written by the same kind of XmlConvert call.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastBase;
        private ulong unicastCum;
        private ulong unicastLast;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;

        /// <summary>
        /// FLD_MASK0 has the four low bits set; MarkDirty stores it into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;

        new private static Dictionary<string, int> propertyIndex;

        public EqptIngrUnkBytes1h() : base() { }

        /// <summary>
        /// Links the new object to pMo both ways: it records pMo as parent, then registers itself
        /// with pMo. pMo must be non-null, since pMo.AddManagedObject is called on it directly.
        /// </summary>
        public EqptIngrUnkBytes1h(ManagedObject pMo) : base() {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Assigns rather than ORs, so dirtyMask0 ends up exactly 0xf whatever bits it held
            // before.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction is protected internal while every other getter is public; no property here
        /// has a setter.
        /// </summary>
        protected internal String ChildAction { get { return childAction;} }
        public ushort Cnt { get { return cnt;} }
        public UInt32 LastCollOffset { get { return lastCollOffset;} }
        public String ModTs { get { return modTs;} }
        public String RepIntvEnd { get { return repIntvEnd;} }
        public String RepIntvStart { get { return repIntvStart;} }
        public ulong UnclassifiedAvg { get { return unclassifiedAvg;} }
        public ulong UnclassifiedBase { get { return unclassifiedBase;} }
        public ulong UnclassifiedCum { get { return unclassifiedCum;} }
        public ulong UnclassifiedLast { get { return unclassifiedLast;} }
        public ulong UnclassifiedMax { get { return unclassifiedMax;} }
        public ulong UnclassifiedMin { get { return unclassifiedMin;} }
        public ulong UnclassifiedPer { get { return unclassifiedPer;} }
        public double UnclassifiedRate { get { return unclassifiedRate;} }
        public ushort UnclassifiedSpct { get { return unclassifiedSpct;} }
        public String UnclassifiedThr { get { return unclassifiedThr;} }
        public long UnclassifiedTr { get { return unclassifiedTr;} }
        public ulong UnclassifiedTrBase { get { return unclassifiedTrBase;} }
        public ulong UnicastAvg { get { return unicastAvg;} }
        public ulong UnicastBase { get { return unicastBase;} }
        public ulong UnicastCum { get { return unicastCum;} }
        public ulong UnicastLast { get { return unicastLast;} }
        public ulong UnicastMax { get { return unicastMax;} }
        public ulong UnicastMin { get { return unicastMin;} }
        public ulong UnicastPer { get { return unicastPer;} }
        public double UnicastRate { get { return unicastRate;} }
        public ushort UnicastSpct { get { return unicastSpct;} }
        public String UnicastThr { get { return unicastThr;} }
        public long UnicastTr { get { return unicastTr;} }
        public ulong UnicastTrBase { get { return unicastTrBase;} }

        /// <summary>
        /// Add a specified child managed object.
        /// </summary>
        /// <param name="mo">Mo to be add as child</param>
        public void AddChild(ManagedObject mo) {
            // The cast means a ManagedObject that is not also an AciBase throws
            // InvalidCastException and nothing is added. No parent link is set here, unlike the
            // constructor that takes a parent.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name eqptIngrUnkBytes1h; the overload below takes another name when
        /// this object must be written under a different tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptIngrUnkBytes1h", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, and
            // its children are skipped too because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is written only for option All; with any other option that
            // gets past the check above, the output is a bare start tag, the children and the end
            // tag.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString formats numbers culture-invariantly, matching the XmlConvert
                // parsers in LoadFromXml, so values survive a write and reload.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn comes from the base class; placing it between cnt and lastCollOffset keeps
                // the attributes in alphabetical order by name.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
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
                // When rn is empty but dn is set, rn is derived from dn: the regex matches the
                // longest prefix ending in a slash at bracket depth zero, tracking depth with the
                // balancing group d (push on '[', pop on ']'), and removes it. For a/b[x/y] the
                // bracketed slash cannot end the prefix, giving b[x/y]; for a/b/c it gives c. With
                // no such slash, dn is written whole. The result is written only, never stored in
                // rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(this.unclassifiedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedBase", XmlConvert.ToString(this.unclassifiedBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(this.unclassifiedCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedLast", XmlConvert.ToString(this.unclassifiedLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(this.unclassifiedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(this.unclassifiedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(this.unclassifiedPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(this.unclassifiedRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(this.unclassifiedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedThr", this.unclassifiedThr);
            }
            if (option == WriteXmlOption.All) {
                // unclassifiedTr is written from a signed long, so a negative value appears with a
                // leading minus.
                w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(this.unclassifiedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedTrBase", XmlConvert.ToString(this.unclassifiedTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
            }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be on this object's start element; its attributes are consumed first and
        /// its child elements after. Fields whose attributes are absent keep their previous values,
        /// so loading onto a used object merges rather than resets.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before MoveToNextAttribute puts the reader on an
            // attribute, where it no longer describes the element; for a self-closing element it
            // is true and no child loop runs.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any attribute or child is read, and the same handle is
            // passed to every child's LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // r.Name is compared case-sensitively, so Cnt instead of cnt falls to the
                    // default branch.
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // Setting dn does not change rn by itself; rn is derived from dn only when
                        // an rn attribute is present and empty, or on write when rn is empty.
                        this.dn = r.Value;
                        break;
                    case "lastCollOffset":
                        // lastCollOffset="4294967296" is one past the uint maximum and throws
                        // OverflowException, which the catch turns into an xtraProperty entry.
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
                        // Same derivation as in WriteXml, but here the result is stored in rn. It
                        // uses dn as set so far: with dn before rn on the element, dn="a/b/c" and
                        // rn="" give rn c; if rn comes first, dn still holds its value from before
                        // this load.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "unclassifiedAvg":
                        this.unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedBase":
                        this.unclassifiedBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedCum":
                        this.unclassifiedCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedLast":
                        this.unclassifiedLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedMax":
                        this.unclassifiedMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedMin":
                        this.unclassifiedMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedPer":
                        this.unclassifiedPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedRate":
                        // XmlConvert parsing always takes '.' as the decimal point, whatever the
                        // culture; 1,5 throws and is kept in xtraProperty.
                        this.unclassifiedRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unclassifiedSpct":
                        this.unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unclassifiedThr":
                        this.unclassifiedThr = r.Value;
                        break;
                    case "unclassifiedTr":
                        // Signed parse: -5 loads as -5 here, whereas the neighbouring ulong fields
                        // throw on a negative value like that.
                        this.unclassifiedTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "unclassifiedTrBase":
                        this.unclassifiedTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastAvg":
                        this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastBase":
                        this.unicastBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum":
                        this.unicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastLast":
                        this.unicastLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMax":
                        this.unicastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMin":
                        this.unicastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastPer":
                        this.unicastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastRate":
                        this.unicastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastSpct":
                        this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastThr":
                        this.unicastThr = r.Value;
                        break;
                    case "unicastTr":
                        this.unicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "unicastTrBase":
                        this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
                        break;

                    default:
                        // Attributes with no case above are kept by name with the first letter
                        // upper-cased, so fooBar is stored under FooBar with its raw text.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                    // end switch
                } catch (Exception) {
                    // A value that fails to parse, such as text in cnt or a number past the ushort
                    // range, is kept as a raw string in xtraProperty instead of stopping the load.
                    // The key is the attribute name with its first letter upper-cased.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            } //end while
            // A self-closing element has no content, so returning here avoids reading past it into
            // the parent's next node.
            if (isEmpty) {
                return;
            }
            // The first EndElement met here is taken as this element's own closing tag, which
            // holds only if each child's LoadFromXml leaves the reader at the end of its own
            // subtree, as this method does by stopping on its end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                // Text, whitespace, comments and other non-element nodes inside the element are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child type is chosen by element name through ClassFactory; the child is
                // added to the list before it loads, so it stays in child even if its load throws
                // part way.
                AciBase _c = ClassFactory.CreateObject(r.Name);
                this.child.Add(_c);
                _c.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal text None: string.Format with no arguments gives back its format
        /// string, and neither dn nor the parent is consulted.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the single privilege admin, the same list passed to Meta below.
        /// </summary>
        public static                    string[] AccessPrivilege = { "admin"

};

/// <summary>
/// Each property meta pairs the C# property name with its XML attribute name and CLR type; every
/// one of them is ReadOnly except StatusMeta.
/// </summary>
public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

/// <summary>
/// DnMeta and RnMeta alone pass 0 and 256 in the two slots that are null in the other metas.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

/// <summary>
/// The pattern matches text of the form YYYY-MM-DDThh:mm:ss with an optional dot and three-digit
/// fraction and an optional +hh:mm suffix; it has no ^ or $, so it also matches inside longer text.
/// Only ModTsMeta adds the strings defaultValue and never.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] { "defaultValue", "never" }, new[] { "0-4294967295" }
);

/// <summary>
/// RepIntvEndMeta and RepIntvStartMeta reuse the ModTs timestamp pattern without the extra strings.
/// </summary>
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new[] { "0-4294967295" }
);

/// <summary>
/// StatusMeta is ReadWrite, unlike every other meta here; its pattern allows up to three of
/// created, modified and deleted joined by commas, such as created,modified, and also matches an
/// empty string.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new[] { "0-4294967295" }
);

/// <summary>
/// Numeric metas pass null where the string metas pass a pattern.
/// </summary>
public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnclassifiedBaseMeta = new AciPropertyMeta("UnclassifiedBase", "unclassifiedBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnclassifiedLastMeta = new AciPropertyMeta("UnclassifiedLast", "unclassifiedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

/// <summary>
/// The pattern takes a comma-separated list: up to 57 names each followed by a comma, then at most
/// one final name, so zero to 58 names, such as maxCrit,avgWarn. Like the others it is unanchored.
/// </summary>
public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnclassifiedTrBaseMeta = new AciPropertyMeta("UnclassifiedTrBase", "unclassifiedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

/// <summary>
/// UnicastThrMeta uses the same list pattern as UnclassifiedThrMeta.
/// </summary>
public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" }
);

/// <summary>
/// Meta lists 32 property metas in the order WriteXml emits their attributes; childAction is read
/// and written but has no entry. The class access is OutputOnly and its privilege list again holds
/// only admin.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkBytes1h", "eqptIngrUnkBytes1h", "CDeqptIngrUnkBytes1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[]
{"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedBaseMeta, UnclassifiedCumMeta, UnclassifiedLastMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnclassifiedTrBaseMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta }
);



    } // End of EqptIngrUnkBytes1h class


} // End of namespace Calranex.Aci
