/*
 * Represents a named object addressed as "pathep-" plus its name, with read-only childAction,
 * lcOwn, modTs and name fields that only LoadFromXml sets. LoadFromXml copies known attributes
 * into those fields and into the inherited dn, rn and status, keeps other attributes in
 * xtraProperty, and loads child elements recursively through ClassFactory. WriteXml writes them
 * back, emitting attributes only for the All option. The static metadata at the end gives each
 * property's type, access, pattern and constants.
 */
using System.Collections.Generic;   // for dictionaries
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class FvPathEp :ManagedObject {
        private string childAction;

        private string lcOwn;

        private string modTs;

        private string name;

        /// <summary>
        /// MarkDirty assigns this whole, which sets the four low bits of dirtyMask0 and clears any
        /// others.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15u;

        public FvPathEp()  {
        }

        /// <summary>
        /// pMo is linked as the parent first and then receives this object as a child; a null pMo
        /// throws at the latest on AddManagedObject.
        /// </summary>
        public FvPathEp(ManagedObject pMo)  {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string Name {
            get {
                return this.name;
            }
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvPathEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty a clean object writes nothing, and a dirty one writes a bare element
            // with its children, since every attribute needs the All option.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                // rn falls back to dn minus its longest prefix that ends in a slash outside
                // brackets, e.g. "a/pathep-[x/y]" gives "pathep-[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader  r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, where IsEmptyElement reads false.
            bool isEmptyElm = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())  {
                try {
                    switch (r.Name)  {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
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
                        // Falls back to dn only if the dn attribute appeared earlier in the
                        // element.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attributes become extras keyed by capitalised name.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Every known case copies strings without parsing, so this is mainly reached
                    // when Add in the default case throws; the raw value is then assigned through
                    // the indexer under the same key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElm) {
                return;
            }
            // Ends at the first end element, relying on each child's LoadFromXml to stop on its
            // own end tag; non-element nodes are skipped.
            while (r.Read())  {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase _ChildObj_ = (AciBase)(ClassFactory.CreateObject(r.Name));
                this.child.Add(_ChildObj_);
                _ChildObj_.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Name "p1" gives "pathep-p1", and a null name gives "pathep-" because string.Format
            // renders null as empty.
            return string.Format("pathep-{0}", this.name);
        }

        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// The same three privileges that Meta lists below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin", "tenant-epg", "tenant-network-profile"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// lcOwn is limited to the listed constants.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Name is the naming property behind MakeRn and the {name} slot in Meta; its bounds are 1
        /// and 128, where dn and rn use 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 128, null, new string[0]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Lists the six property entries in alphabetical order with none for childAction, and
        /// marks the class OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvPathEp", "fvPathEp", "pathep-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0]{}, new string[]{"admin", "tenant-epg", "tenant-network-profile"}, new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,NameMeta,RnMeta,StatusMeta});
    }
}
