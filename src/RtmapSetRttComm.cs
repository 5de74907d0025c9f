/*
 * Holds the attributes of one rtmapSetRttComm XML element as strings and moves them between XML
 * and the object. LoadFromXml assigns fields from attributes and keeps unknown names in
 * xtraProperty. It then creates a child per nested element through ClassFactory, and each child
 * loads its own subtree with the same handle. WriteXml writes the element, writes attributes only
 * when the option is All, and then writes children with childWriteXml. The getters expose the
 * loaded values read-only, and the static metadata records each property's XML name, type, access
 * mode and allowed values.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Nothing from the XML is dropped: unrecognized attributes and ones whose case throws are
    /// stored in xtraProperty under the name with a capital first letter.
    /// </summary>
    public class RtmapSetRttComm : Calranex.Aci.ManagedObject
    {
        /// <summary>
        /// Duplicates the privilege list passed to Meta in a separate array; keep both in step when
        /// editing.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };
        /// <summary>
        /// MarkDirty copies this into dirtyMask0; 15 is binary 1111, which covers the low four
        /// bits.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Filled only from the childAction attribute, with no metadata entry and a protected
        /// internal getter.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private static Dictionary<string, int> local_AttrMap;
        private string modTs;
        private string name;
        private string setCriteria;
        private string type;

        /// <summary>
        /// Links the parent first, then has pMo add this object, so they point at each other.
        /// Passing null throws at the AddManagedObject call.
        /// </summary>
        public RtmapSetRttComm(Calranex.Aci.ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Every field stays null until LoadFromXml fills it.
        /// </summary>
        public RtmapSetRttComm()
        {
        }

        /// <summary>
        /// Adds to the inherited child list that LoadFromXml also populates, without setting the
        /// parent or filtering objects already added.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Always returns the text None; the format string contains no placeholders.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None", new object[0]);
        }

        /// <summary>
        /// Replaces any existing dirtyMask0 bits with 15 instead of adding to them.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All)
        {
            this.WriteXml(w, "rtmapSetRttComm", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All)
        {
            // When option is Dirty and IsDirty is false, nothing is written, not even the
            // children; other options write unconditionally.
            if ((option != Calranex.Aci.WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // All attributes require option All, so any other option writes the element with
                // children only and no attributes.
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
                    // For an empty rn with a dn present, writes dn minus everything through its
                    // last slash outside brackets. A bracket pushes d and a closing bracket pops
                    // it, and (?(d)(?!)) rejects a prefix with an open bracket. For example,
                    // m/n/o-[5/6] becomes o-[5/6]. If there is no outer slash, the whole dn is
                    // used. The rn field is left as it is.
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(base.rn) && !string.IsNullOrEmpty(base.dn)) ? Regex.Replace(base.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : base.rn);
                }
                if (option == Calranex.Aci.WriteXmlOption.All)
                {
                    w.WriteAttributeString("setCriteria", this.setCriteria);
                }
                if (option == Calranex.Aci.WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", base.status);
                }
                if (option == Calranex.Aci.WriteXmlOption.All)
                {
                    w.WriteAttributeString("type", this.type);
                }
                // Must follow the attributes, because XmlWriter rejects attributes after child
                // content; the option is passed down unchanged.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        public override void LoadFromXml(XmlReader r, Calranex.Aci.AciHandle Acihandle = null)
        {
            // Saved first, because once the reader moves to an attribute, IsEmptyElement is false.
            bool isEmpty = r.IsEmptyElement;
            // The handle set here is handed to every child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names must match exactly, including case, or the attribute goes to default.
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
                            // Only derives rn when dn was already read, which means dn must
                            // precede rn in the element. A non-empty rn is kept verbatim.
                            base.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(base.dn)) ? Regex.Replace(base.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "setCriteria":
                            this.setCriteria = r.Value;
                            break;
                        case "status":
                            base.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            // If this Add throws, the catch below writes the value by index under
                            // the same key.
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Failed assignments are stored here too.
                    this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing elements skip the child loop entirely.
            if (!isEmpty)
            {
                // Ignores everything except elements and ends at the first end tag. That tag is
                // this element's own provided each child consumes its own end tag while loading.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name selects the class. The child enters the list before
                        // loading, so one whose load throws still remains.
                        Calranex.Aci.AciBase childMo = Calranex.Aci.ClassFactory.CreateObject(r.Name);
                        this.child.Add(childMo);
                        childMo.LoadFromXml(r, Acihandle);
                    }
                }
            }
        }

        /// <summary>
        /// Descr permits 0 to 128 characters from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta DescrMeta = new Calranex.Aci.AciPropertyMeta("Descr", "descr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
        public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new Calranex.Aci.AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// ModTs expects year-month-dayThour:minute:second on a 24-hour clock, optionally followed
        /// by three fractional digits and a + offset; defaultValue and never are also listed.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly Calranex.Aci.AciPropertyMeta NameMeta = new Calranex.Aci.AciPropertyMeta("Name", "name", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, 0, 0x40, null, new string[0], new string[] { "0-4294967295" });
        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// SetCriteria takes one of append, defaultValue, none or replace.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta SetCriteriaMeta = new Calranex.Aci.AciPropertyMeta("SetCriteria", "setCriteria", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "append", "defaultValue", "none", "replace" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status accepts created, modified and deleted, up to three joined by commas, or an empty
        /// value.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly Calranex.Aci.AciPropertyMeta TypeMeta = new Calranex.Aci.AciPropertyMeta("Type", "type", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "ext-gen-community", "ip-nh", "local-pref", "metric", "ospf-fwd-addr", "ospf-nssa", "reg-community", "rt-tag", "rt-weight", "rtt-community" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Binds the class name and XML name to the listed property metadata; childAction is
        /// handled in XML but has no entry here.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("RtmapSetRttComm", "rtmapSetRttComm", "srtt", Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[] { "RtmapSetCommItem" }, new string[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" }, new Calranex.Aci.AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, SetCriteriaMeta, StatusMeta, TypeMeta });

        /// <summary>
        /// The only getter that is not public.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// No setter exists on any of these properties; in this class LoadFromXml alone changes the
        /// values.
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

        public string SetCriteria
        {
            get
            {
                return this.setCriteria;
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
