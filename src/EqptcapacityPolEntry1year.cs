/*
 * Holds one managed-object record in a parent/child tree and converts it to and from XML.
 * LoadFromXml fills the private fields from an element's attributes, then builds nested child
 * objects from its child elements. WriteXml writes them back out as attributes, then writes the
 * children. The public getters only read the fields, and within this class only LoadFromXml
 * assigns them. The static metadata fields record each property's XML name, CLR type and access,
 * and Meta gathers them for the whole object.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// Apart from dn, rn and status, which are inherited members, every XML attribute this class
/// handles maps to one private field below.
/// </summary>
public class EqptcapacityPolEntry1year : ManagedObject {
    public EqptcapacityPolEntry1year(): base() {}

    /// <summary>
    /// Links this object to its parent before adding it to the parent's collection, so the parent
    /// already sees a linked object when the add happens.
    /// </summary>
    public EqptcapacityPolEntry1year(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets the dirty mask to this class's full field mask, so IsDirty reports this object as
    /// changed and WriteXml with the Dirty option will write it.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// childAction is written to XML but has no entry in the property metadata list that Meta
    /// holds.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }

    public ushort Cnt { get { return cnt; } }

    public uint LastCollOffset { get { return lastCollOffset; } }

    public string ModTs { get { return modTs; } }

    public byte NormalizedAvg { get { return normalizedAvg; } }

    public byte NormalizedLast { get { return normalizedLast; } }

    public byte NormalizedMax { get { return normalizedMax; } }

    public byte NormalizedMin { get { return normalizedMin; } }

    public ushort NormalizedSpct { get { return normalizedSpct; } }

    public string NormalizedThr { get { return normalizedThr; } }

    /// <summary>
    /// This is the only signed one-byte value, so it can hold negatives from -128 to 127, unlike
    /// the other normalized byte values, which run from 0 to 255.
    /// </summary>
    public sbyte NormalizedTr { get { return normalizedTr; } }

    public byte NormalizedTrBase { get { return normalizedTrBase; } }

    public long NormalizedTtl { get { return normalizedTtl; } }

    public string RepIntvEnd { get { return repIntvEnd; } }

    public string RepIntvStart { get { return repIntvStart; } }

    /// <summary>
    /// Adds the object to the child list without setting its parent link, unlike the parent-taking
    /// constructor, which does both.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Uses the fixed element name eqptcapacityPolEntry1year; the overload below does the actual
    /// writing.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "eqptcapacityPolEntry1year", option);
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With the Dirty option, an object that is not dirty produces no element at all, and so
        // none of its children are written either.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute is written only when the option is All, so any other option writes the
        // start tag, the children and the end tag with no attributes of this object.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(normalizedAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("normalizedLast", System.Xml.XmlConvert.ToString(normalizedLast));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(normalizedMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(normalizedMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(normalizedSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("normalizedThr", normalizedThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(normalizedTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("normalizedTrBase", System.Xml.XmlConvert.ToString(normalizedTrBase));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("normalizedTtl", System.Xml.XmlConvert.ToString(normalizedTtl));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty but dn is set, rn is taken from dn by deleting everything up to and
            // including the last slash that sits outside square brackets. The balancing group d
            // counts open brackets, and the conditional fails while any are open. For example,
            // "sys/eqptcapacity/x-[a/b]" gives "x-[a/b]". A dn with no such slash is written
            // unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        // Children are written inside this element, after all of its attributes and before its end
        // tag.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
        // Read before moving onto the attributes, because the reader reports IsEmptyElement as
        // false once it is positioned on an attribute.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Attributes are handled in the order they appear in the document, and a later attribute
        // with the same name would overwrite an earlier one.
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction": {
                        childAction = r.Value;
                        break;
                    }
                    case "cnt": {
                        // XmlConvert.ToUInt16 throws for text outside 0 to 65535 or for
                        // non-numeric text; the catch below then keeps the raw text in
                        // xtraProperty, and cnt keeps its earlier value.
                        cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    }
                    case "dn": {
                        dn = r.Value;
                        break;
                    }
                    case "lastCollOffset": {
                        lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    }
                    case "modTs": {
                        modTs = r.Value;
                        break;
                    }
                    case "normalizedAvg": {
                        normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    }
                    case "normalizedLast": {
                        normalizedLast = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    }
                    case "normalizedMax": {
                        normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    }
                    case "normalizedMin": {
                        normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    }
                    case "normalizedSpct": {
                        normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    }
                    case "normalizedThr": {
                        normalizedThr = r.Value;
                        break;
                    }
                    case "normalizedTr": {
                        normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
                        break;
                    }
                    case "normalizedTrBase": {
                        normalizedTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    }
                    case "normalizedTtl": {
                        normalizedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    }
                    case "repIntvEnd": {
                        repIntvEnd = r.Value;
                        break;
                    }
                    case "repIntvStart": {
                        repIntvStart = r.Value;
                        break;
                    }
                    case "rn": {
                        // dn is used here only if the dn attribute was read before rn. If rn comes
                        // first, or dn is absent, the field holds whatever value dn had before
                        // this call.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    }
                    case "status": {
                        status = r.Value;
                        break;
                    }
                    // Attribute names this class does not know are kept as text, keyed by the name
                    // with its first letter made upper case, such as "foo" becoming "Foo".
                    default: {
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
            } catch (Exception) {
                // A failed conversion, such as "300" for a byte-typed value, stores the raw text
                // under the capitalized name instead of ending the whole load. Assigning by index
                // rather than calling Add replaces any value already stored under that name.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag to read, so reading further would
        // consume the nodes that follow it.
        if (isEmptyElement) {
            return;
        }
        // Text, comments and whitespace are skipped. The first end element seen here closes this
        // element, provided each child's LoadFromXml reads through its own end tag.
        while (r.Read()) {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != System.Xml.XmlNodeType.Element) {
                continue;
            }
            // The child's type is chosen from the element name alone. The child is added to the
            // list before it loads, and then reads its own attributes and subtree from the same
            // reader.
            AciBase childBase = ClassFactory.CreateObject(r.Name);
            child.Add(childBase);
            childBase.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Returns a constant parent path that does not depend on any field of the object.
    /// </summary>
    public string MakePDn() {
        return String.Format("sys/eqptcapacity");
    }

    /// <summary>
    /// This single privilege also appears as the privilege list in Meta below.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"};

    /// <summary>
    /// Each property metadata entry pairs the getter name with the XML attribute name and the CLR
    /// type that LoadFromXml converts to; all of them except StatusMeta are marked read-only.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern describes a date and time of the form 2020-01-31T23:59:59, with optional
    /// three-digit fractions of a second and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern describes a comma-separated list of the threshold names shown, with at most 57
    /// comma-terminated entries followed by at most one final entry, so at most 58 names in all.
    /// </summary>
    public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(System.SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// status is the only read-write property, and its pattern allows up to three of created,
    /// modified and deleted, joined by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Gathers all 17 property entries in the same order as their attributes are written;
    /// childAction is written but has no entry here.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityPolEntry1year", "eqptcapacityPolEntry1year", "CDeqptcapacityPolEntry1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

    
    #region private
    /// <summary>
    /// Each field stays at its type's default, null for strings and zero for numbers, until
    /// LoadFromXml reads the matching attribute.
    /// </summary>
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
    /// The value that MarkDirty assigns to dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = (uint) (0xfUL);
    #endregion

    #region pack
    private static Dictionary<string, int> propertyIndex;
    #endregion
}
}
