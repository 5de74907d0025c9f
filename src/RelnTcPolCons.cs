using System;
using System.Xml;
using Microsoft.CSharp;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Resolver constraint under RelnTcPol, named by resolverDn; its metadata gives it no allowed
    /// children, and it is output-only.
    /// </summary>
    [Serializable]
    public class RelnTcPolCons : ManagedObject {
        /// <summary>
        /// Constructor for RelnTcPolCons
        /// </summary>
        public RelnTcPolCons() {
        }
        /// <summary>
        /// Constructor for RelnTcPolCons. Most clients will use ManagedObject.FindChild() to find a child class instance.
        /// </summary>
        /// <param name="pMo">
        /// The new instance will be automatically added as a child of pMo.
        /// </param>
        public RelnTcPolCons(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Constructor for RelnTcPolCons
        /// </summary>
        /// <param name="pMo">
        /// The new instance will be automatically added as a child of pMo.
        /// </param>
        public RelnTcPolCons(ManagedObject pMo, string resolverDn) {
            // The parent link and child registration happen before resolverDn is set, so the
            // parent holds the object while its naming value is still null.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.resolverDn = resolverDn;
        }
        /// <summary>
        /// Mark all properties as dirty.
        /// The calling application should use this method to force this object (among others) to be included in an Update() call.
        /// </summary>
        public override void MarkDirty() {
            // Sets bits 0 to 3 so that the next Dirty-mode write includes this object.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        /// <summary>
        /// The native vocabulary for this is uint32_t. This indicates the origin of the config object.
        /// Legacy as well as newer user config needs to be preserved when switch reboots. This remembers the origin and state where the config object came from.
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        /// <summary>
        /// The native vocabulary for this is NOTIMPLYET which is deliberate because even a user won't be given access to it. This represents the timestamp of when the config either changed. This is useful when defining different keychains for trying to understand when different roles were enacted.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }
        /// <summary>
        /// The resolver DN on which we are locking.
        /// </summary>
        public string ResolverDn {
            get {
                return resolverDn;
            }
        }
        /// <summary>
        /// Add a new child to this objects child class. The child ManagedObject class must be in the derived class's AllowedChildren collection.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "relnTcPolCons", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean constraint is skipped entirely.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("resolverDn", resolverDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before the attribute loop repositions the reader.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "resolverDn":
                        resolverDn = r.Value;
                        break;
                    case "rn":
                        // The derivation uses dn only if dn came earlier among the attributes;
                        // otherwise r.Value is kept as it is.
                        rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept with an upper-cased first letter.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Any attribute whose handling throws is saved as an extra property.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing element: nothing more to read.
            if (empty) return;
            while (r.Read()) {
                // This end element closes this object, since each child consumes its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            // The rn wraps resolverDn in brackets, e.g. resolverDn "uni/x" gives "tccons-[uni/x]";
            // a null resolverDn gives "tccons-[]".
            return string.Format("tccons-[{0}]", resolverDn);
        }
        public string MakePDn() {
            // Returns the literal text "None", not a null reference.
            return string.Format("None");
        }
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string resolverDn;
        public static string[] AccessPrivilege = {
            "admin"
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ResolverDnMeta = new AciPropertyMeta("ResolverDn", "resolverDn", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciMoMeta Meta = new AciMoMeta("RelnTcPolCons", "relnTcPolCons", "tccons-{[ResolverDn]}", _VersionMeta.Version103n, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, ResolverDnMeta, RnMeta, StatusMeta});
        private const uint FLD_MASK0 = 0x0000000f;
    }
}
