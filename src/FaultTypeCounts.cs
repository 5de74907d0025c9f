/*
 * Keeps one set of four unsigned fault counters (crit, maj, minor, warn), keyed by a type value,
 * and moves them between XML and fields. LoadFromXml fills the fields from element attributes.
 * Attributes it does not know, or cannot parse, go into xtraProperty. It then creates each child
 * element through ClassFactory and loads it recursively with the same handle. WriteXml writes the
 * fields back as attributes only for the All option. The Dirty option writes a bare element plus
 * its children, and only when IsDirty is true. MakeRn builds the relative name from type, and the
 * static meta fields describe each property.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class FaultTypeCounts : ManagedObject {

    /// <summary>
    /// All fields keep their defaults (null strings, zero counters) until LoadFromXml fills them,
    /// and no parent is set.
    /// </summary>
    public FaultTypeCounts() {

    }

    /// <summary>
    /// The parent is set before pMo registers this object, so pMo already sees it with its parent.
    /// A null pMo fails at the AddManagedObject call at the latest.
    /// </summary>
    public FaultTypeCounts(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Replaces dirtyMask0 with FLD_MASK0 instead of OR-ing bits into it, so any earlier mask
    /// contents are lost.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// No field has a setter; only LoadFromXml assigns them, so they stay at their defaults until
    /// XML is read.
    /// </summary>
    private string childAction;
    private uint crit;
    private string lcOwn;
    private uint maj;
    private uint minor;
    private string modTs;
    private string type;
    private uint warn;

    protected internal string ChildAction { get { return childAction; } }
    public uint Crit { get { return crit; } }
    public string LcOwn { get { return lcOwn; } }
    public uint Maj { get { return maj; } }
    public uint Minor { get { return minor; } }
    public string ModTs { get { return modTs; } }

    public string Type { get { return type; } }

    public uint Warn { get { return warn; } }

    /// <summary>
    /// Only appends to the child list, without setting the child's parent, unlike the pMo
    /// constructor, which does both.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// The element name is fixed to faultTypeCounts, the same name given to Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "faultTypeCounts", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        // The element is opened only after the dirty check, so a skipped object writes nothing at
        // all, not even its children.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("crit", XmlConvert.ToString((System.UInt32)crit));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("maj", XmlConvert.ToString((System.UInt32)maj));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("minor", XmlConvert.ToString((System.UInt32)minor));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);

        // When rn is empty, the last dn segment is written instead. The regex strips everything up
        // to the last slash that sits outside square brackets. For dn "a/b/type-config" that gives
        // "type-config".
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);  // if this attribute should be non-created, but the dynamic creation resulted in an empty value, fill in rn attribute

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("type", type);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("warn", XmlConvert.ToString((System.UInt32)warn));

        // Children are written inside this element with the same option, before the end tag closes
        // it.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement must be read while the reader is still on the element itself, because it
        // is false once the reader moves onto an attribute node.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                // Attributes are handled in document order, so the rn fallback below only sees dn
                // if dn came first.
                switch (r.Name) {
                case "childAction":
                    {
                        childAction = r.Value;
                        break;
                    }
                case "crit":
                    {
                        // XmlConvert.ToUInt32 throws on a negative, non-numeric or over-4294967295
                        // value, which lands in the catch below.
                        crit = XmlConvert.ToUInt32(r.Value);
                        break;
                    }
                case "dn":
                    {
                        dn = r.Value;
                        break;
                    }
                case "lcOwn":
                    {
                        lcOwn = r.Value;
                        break;
                    }
                case "maj":
                    {
                        maj = XmlConvert.ToUInt32(r.Value);
                        break;
                    }
                case "minor":
                    {
                        minor = XmlConvert.ToUInt32(r.Value);
                        break;
                    }
                case "modTs":
                    {
                        modTs = r.Value;
                        break;
                    }
                case "rn":
                    {
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    }
                case "status":
                    {
                        status = r.Value;
                        break;
                    }
                case "type":
                    {
                        type = r.Value;
                        break;
                    }
                case "warn":
                    {
                        warn = XmlConvert.ToUInt32(r.Value);
                        break;
                    }
                    default:
                    {
                        // An unknown attribute is stored under its name with the first letter
                        // upper-cased, for example "foo" becomes "Foo". If Add throws, the catch
                        // stores the value by index instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
            } catch (Exception) {
                // A value that fails to parse, such as a negative or out-of-range counter, is kept
                // as a raw string in xtraProperty, and the field keeps its previous value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children, so reading stops here, with the reader left on
        // an attribute.
        if (isEmpty) return;

        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;

            // Each child returns while positioned on its own end tag, so the next EndElement this
            // loop sees belongs to this element. Text and other non-element nodes are skipped.
            AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(obj);
            obj.LoadFromXml(r, (AciHandle)Acihandle);
        }
    }

    /// <summary>
    /// For a type of "config" this returns "type-config", matching the "type-{type}" pattern in
    /// Meta.
    /// </summary>
    public override string MakeRn() {
        return string.Format(@"type-{0}", type);
    }

    /// <summary>
    /// Returns the literal "None" whatever the object's state.
    /// </summary>
    public string MakePDn() {
        return string.Format(@"None");
    }


        public static string[] AccessPrivilege = new string[] { @"admin" };

        //Meta Information for class FaultTypeCounts
        public static readonly AciPropertyMeta CritMeta = new AciPropertyMeta("Crit", "crit", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta MajMeta = new AciPropertyMeta("Maj", "maj", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta MinorMeta = new AciPropertyMeta("Minor", "minor", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });
        /// <summary>
        /// A valid modTs looks like YYYY-MM-DDThh:mm:ss with optional .mmm and +hh:mm, or
        /// "defaultValue" or "never". LoadFromXml stores it as raw text without this check.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Type is the naming property behind rn. Its listed values are not enforced by
        /// LoadFromXml, which copies any text.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { @"communications", @"config", @"defaultValue", @"environmental", @"operational", @"unspecified" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta WarnMeta = new AciPropertyMeta("Warn", "warn", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Marks the class as output-only and gathers the property metas, with "type-{type}" as the
        /// rn pattern.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultTypeCounts", "faultTypeCounts", "type-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { @"admin" }, new AciPropertyMeta[] { CritMeta, DnMeta, LcOwnMeta, MajMeta, MinorMeta, ModTsMeta, RnMeta, StatusMeta, TypeMeta, WarnMeta });

        private const uint FLD_MASK0 = 15u;
}
}
