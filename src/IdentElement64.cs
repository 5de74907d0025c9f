/*
 * Models one output-only managed object named by a 64-bit unsigned id, in the same shape as the
 * 32-bit form: private read-only fields, a static AciPropertyMeta per property, and an AciMoMeta
 * using the rn pattern id64-{id}. LoadFromXml copies an element's attributes into those fields,
 * sends text that fails to parse or has no matching field to xtraProperty, and then creates and
 * loads child objects through ClassFactory. WriteXml writes the fields back as attributes followed
 * by the children. Only id is 64-bit; svc and systemId stay 32-bit and systemType is a byte.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci {
    public class IdentElement64 : ManagedObject {
        public static string[] AccessPrivilege = new string[] { "admin" };

        private string assigned;
        /// <summary>
        /// Lists the accepted words, though nothing shown here checks a loaded value against them.
        /// </summary>
        public static readonly AciPropertyMeta AssignedMeta = new AciPropertyMeta("Assigned","assigned", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        private string assignedToDn;
        public static readonly AciPropertyMeta AssignedToDnMeta = new AciPropertyMeta("AssignedToDn","assignedToDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});

        /// <summary>
        /// Has no descriptor, so Meta's property list leaves it out even though the XML methods
        /// read and write it.
        /// </summary>
        private string childAction;

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});

        private ulong id;
        /// <summary>
        /// Naming property held as ulong; MakeRn turns it into the relative name, and LoadFromXml
        /// parses it with ToUInt64.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id","id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] {"0-4294967295"});

        private string lcOwn;
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        private string modTs;
        /// <summary>
        /// Matches a timestamp of the form yyyy-MM-ddTHH:mm:ss, optionally with three fractional
        /// digits and a +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        private string owner;
        public static readonly AciPropertyMeta OwnerMeta = new AciPropertyMeta("Owner","owner", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});

        /// <summary>
        /// Writable, unlike every other descriptor here; it allows up to three comma-joined words
        /// from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});

        private uint svc;
        public static readonly AciPropertyMeta SvcMeta = new AciPropertyMeta("Svc","svc", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});

        private uint systemId;
        public static readonly AciPropertyMeta SystemIdMeta = new AciPropertyMeta("SystemId","systemId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});

        private byte systemType;
        public static readonly AciPropertyMeta SystemTypeMeta = new AciPropertyMeta("SystemType","systemType", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});

        /// <summary>
        /// Gathers the descriptors above under the XML name identElement64 and the rn pattern
        /// id64-{id}.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IdentElement64","identElement64","id64-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultInst" }, new string[] { "admin" }, new AciPropertyMeta[] {AssignedMeta, AssignedToDnMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, OwnerMeta, RnMeta, StatusMeta, SvcMeta, SystemIdMeta, SystemTypeMeta});

        public IdentElement64() {
        }

        /// <summary>
        /// The parent link is set first, and only then does the parent add this object.
        /// </summary>
        public IdentElement64(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Replaces whatever dirtyMask0 held with FLD_MASK0 instead of merging bits into it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public string Assigned {
            get {
                return assigned;
            }
        }

        public string AssignedToDn {
            get {
                return assignedToDn;
            }
        }

        /// <summary>
        /// Visible only to derived types and the same assembly; it is filled solely by LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public ulong Id {
            get {
                return id;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string Owner {
            get {
                return owner;
            }
        }

        public uint Svc {
            get {
                return svc;
            }
        }

        public uint SystemId {
            get {
                return systemId;
            }
        }

        public byte SystemType {
            get {
                return systemType;
            }
        }

        /// <summary>
        /// Adds to child directly and leaves the added object's parent link untouched.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "identElement64", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty produces no output at all. Because each attribute needs
            // All, any other case writes an element with no attributes, followed by its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("assigned", assigned);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("assignedToDn", assignedToDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                // The cast matches the ulong field, and XmlConvert writes culture-invariant
                // digits.
                w.WriteAttributeString("id", XmlConvert.ToString((ulong) id));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("owner", owner);
            }
            if (option == WriteXmlOption.All) {
                // With rn empty and dn set, the regex removes everything up to the last slash that
                // sits outside square brackets. For example, uni/[p/q]/id64-9 yields id64-9, and a
                // dn without such a slash is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("svc", XmlConvert.ToString(svc));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("systemId", XmlConvert.ToString((uint) systemId));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("systemType", XmlConvert.ToString((byte) systemType));
            }

            // Passes the same option down to the children, inside this element and before its end
            // tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before any attribute move, because on an attribute node IsEmptyElement no
            // longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case  "assigned":
                        this.assigned = r.Value;
                        break;
                    case  "assignedToDn":
                        this.assignedToDn = r.Value;
                        break;
                    case  "childAction":
                        this.childAction = r.Value;
                        break;
                    case  "dn":
                        this.dn = r.Value;
                        break;
                    case  "id":
                        // ToUInt64 accepts up to 18446744073709551615. Larger or non-numeric text
                        // throws, and the catch stores it in xtraProperty under Id, leaving id
                        // unchanged.
                        this.id = XmlConvert.ToUInt64(r.Value);
                        break;
                    case  "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case  "modTs":
                        this.modTs = r.Value;
                        break;
                    case  "owner":
                        this.owner = r.Value;
                        break;
                    case  "rn":
                        // Deriving rn from dn needs dn to have been read earlier in this loop.
                        // Otherwise the empty attribute value is stored as-is.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;
                    case  "status":
                        this.status = r.Value;
                        break;
                    case  "svc":
                        this.svc = XmlConvert.ToUInt32(r.Value);
                        break;
                    case  "systemId":
                        this.systemId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case  "systemType":
                        // A value above 255, such as 300, overflows the byte and ends up in
                        // xtraProperty under SystemType.
                        this.systemType = XmlConvert.ToByte(r.Value);
                        break;
                    default:
                        // Unmatched names go to xtraProperty with an upper-cased first letter, so
                        // foo is stored as Foo.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                    }
                } catch(Exception) {
                    // Reached on any failure in the switch, including one from Add; assigning
                    // through the indexer stores or overwrites the raw text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content or end tag, so there are no children to read.
            if (isEmpty)
                return;

            // Reading ends at the first EndElement seen here; non-element nodes such as whitespace
            // are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                AciBase _childm = ClassFactory.CreateObject(r.Name);
                // Listed before loading, so a child whose load throws still remains in child.
                this.child.Add(_childm);
                _childm.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // An id of 12 yields id64-12.
            return string.Format("id64-{0}", id.ToString());
        }

        public string MakePDn() {
            // Returns the constant text None regardless of dn or parent.
            return string.Format("None");
        }
    } //End of class IdentElement64

} //End of namespace Calranex.Aci
