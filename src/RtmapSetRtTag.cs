/*
 * Holds the attributes of one rtmapSetRtTag XML element and converts them to and from the object,
 * storing tag as an unsigned number and everything else as strings. LoadFromXml sets the fields
 * from attributes, parses tag with XmlConvert, and keeps unknown or unparsable attributes in
 * xtraProperty. It then builds children by element name through ClassFactory and lets each one
 * read its own subtree with the same handle. WriteXml emits the element, emits attributes only for
 * option All, and then emits children through childWriteXml. The getters expose what was loaded,
 * and the static metadata describes each property.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Attributes that are unknown here, or whose value cannot be stored, go into xtraProperty
    /// under the capitalized attribute name, so nothing read is lost.
    /// </summary>
    public class RtmapSetRtTag : Calranex.Aci.ManagedObject
    {
        /// <summary>
        /// Matches the privilege names given to Meta, but it is a second array, so the two copies
        /// must be edited together.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };
        /// <summary>
        /// MarkDirty writes this value whole: 15 is binary 1111, the low four bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Read from the childAction attribute only; it has no metadata entry, and its getter is
        /// protected internal.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private static Dictionary<string, int> local_AttrMap;
        private string modTs;
        private string name;
        /// <summary>
        /// Starts at 0 and keeps its previous value when a tag attribute fails to parse, so 0 can
        /// mean either an explicit 0 or a missing or bad value.
        /// </summary>
        private uint tag;
        private string type;

        /// <summary>
        /// Sets the parent link first and then has pMo add this object, so they end up referring to
        /// each other. A null pMo throws at the AddManagedObject call.
        /// </summary>
        public RtmapSetRtTag(Calranex.Aci.ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Leaves the strings null and tag 0 until LoadFromXml runs.
        /// </summary>
        public RtmapSetRtTag()
        {
        }

        /// <summary>
        /// Appends to the inherited child list that LoadFromXml also fills. It neither sets the
        /// child's parent nor checks for an object already present.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Returns the fixed text None, because the format string has no placeholders.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None", new object[0]);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with 15 and discards whatever bits were there.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All)
        {
            this.WriteXml(w, "rtmapSetRtTag", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All)
        {
            // Under option Dirty, a clean object emits nothing, including its children; any other
            // option always writes the element.
            if ((option != Calranex.Aci.WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Each attribute needs option == All, so a dirty object written under Dirty
                // produces a bare element with children only.
                if (option == Calranex.Aci.WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == Calranex.Aci.WriteXmlOption.All)
                {
                    w.WriteAttributeString("descr", this.descr);
                }
                if (option == Calranex.Aci.WriteXmlOption.All)
                {
                    w.WriteAttributeString("dn", base.dn);
                }
                if (option == Calranex.Aci.WriteXmlOption.All)
                {
                    w.WriteAttributeString("lcOwn", this.lcOwn);
                }
                if (option == Calranex.Aci.WriteXmlOption.All)
                {
                    w.WriteAttributeString("modTs", this.modTs);
                }
                if (option == Calranex.Aci.WriteXmlOption.All)
                {
                    w.WriteAttributeString("name", this.name);
                }
                if (option == Calranex.Aci.WriteXmlOption.All)
                {
                    // An empty rn with a non-empty dn is derived by stripping dn up to its last
                    // slash that is not inside square brackets. The balancing group d tracks
                    // bracket depth, and (?(d)(?!)) fails on an unclosed one. For example,
                    // p/q-[1/2]/r gives r, and p/q-[1/2] gives q-[1/2]. Without any outer slash,
                    // dn is written unchanged.
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(base.rn) && !string.IsNullOrEmpty(base.dn)) ? Regex.Replace(base.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : base.rn);
                }
                if (option == Calranex.Aci.WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", base.status);
                }
                if (option == Calranex.Aci.WriteXmlOption.All)
                {
                    // XmlConvert gives invariant digits, for example 4294967295 for the largest
                    // uint, which ToUInt32 in LoadFromXml reads back.
                    w.WriteAttributeString("tag", XmlConvert.ToString(this.tag));
                }
                if (option == Calranex.Aci.WriteXmlOption.All)
                {
                    w.WriteAttributeString("type", this.type);
                }
                // Placed after every attribute, because XmlWriter cannot add attributes once child
                // content begins.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        public override void LoadFromXml(XmlReader r, Calranex.Aci.AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because IsEmptyElement reports false once the
            // reader is on an attribute.
            bool isEmpty = r.IsEmptyElement;
            // The same handle goes to each child below, so all loaded objects share it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is exact and case-sensitive; a name not listed falls to default.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            base.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // Relies on dn appearing before rn in the element, because base.dn is
                            // only as complete as the attributes read so far; otherwise an empty
                            // rn stays empty.
                            base.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(base.dn)) ? Regex.Replace(base.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            base.status = r.Value;
                            break;
                        case "tag":
                            // ToUInt32 throws on text that is not a whole number from 0 to
                            // 4294967295, such as -1 or 5000000000. The catch then stores the raw
                            // text under Tag in xtraProperty, and this field keeps its previous
                            // value.
                            this.tag = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            // Should this Add throw, the catch assigns the value by index under
                            // the same key.
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Also catches the tag parse failure.
                    this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children to read.
            if (!isEmpty)
            {
                // Skips non-element nodes and stops at the first end tag. That tag is this
                // element's own as long as each child's LoadFromXml reads through its own end tag.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // ClassFactory picks the class from the element name. Adding the child
                        // before it loads means a child whose load throws is still listed.
                        Calranex.Aci.AciBase childMo = Calranex.Aci.ClassFactory.CreateObject(r.Name);
                        this.child.Add(childMo);
                        childMo.LoadFromXml(r, Acihandle);
                    }
                }
            }
        }

        /// <summary>
        /// Descr is limited to 128 characters drawn from letters, digits, space and the listed
        /// punctuation, and it may be empty.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta DescrMeta = new Calranex.Aci.AciPropertyMeta("Descr", "descr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
        public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new Calranex.Aci.AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// ModTs has the shape year-month-dayThour:minute:second, with an hour from 00 to 23, an
        /// optional three-digit fraction and an optional +hour:minute offset; defaultValue and
        /// never are listed values.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly Calranex.Aci.AciPropertyMeta NameMeta = new Calranex.Aci.AciPropertyMeta("Name", "name", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, 0, 0x40, null, new string[0], new string[] { "0-4294967295" });
        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Status matches a comma-joined list of up to three of created, modified and deleted, or
        /// the empty string.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The only property with type uint, which matches the field and the XmlConvert calls.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta TagMeta = new Calranex.Aci.AciPropertyMeta("Tag", "tag", typeof(uint), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly Calranex.Aci.AciPropertyMeta TypeMeta = new Calranex.Aci.AciPropertyMeta("Type", "type", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "ext-gen-community", "ip-nh", "local-pref", "metric", "ospf-fwd-addr", "ospf-nssa", "reg-community", "rt-tag", "rt-weight", "rtt-community" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Pairs the class name and XML name with the property metadata. childAction is serialized
        /// but is not among these properties.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("RtmapSetRtTag", "rtmapSetRtTag", "srttag", Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" }, new Calranex.Aci.AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TagMeta, TypeMeta });

        /// <summary>
        /// Protected internal, whereas the other getters are public.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Read-only, as are the other getters; in this class only LoadFromXml changes the value.
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Returns 0 both for a tag that was never loaded and for one that failed to parse.
        /// </summary>
        public uint Tag
        {
            get
            {
                return this.tag;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
        }
    }
}
