using System;
using System.Xml;
using Microsoft.CSharp;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Container for the resolved policy relations; its metadata allows only RelnTcPol children and
    /// marks the class as output-only, so instances are read from XML and not pushed back.
    /// </summary>
    [Serializable]
    public class RelnTcCont : ManagedObject {
        /// <summary>
        /// Constructor for RelnTcCont
        /// </summary>
        public RelnTcCont() {
        }
        /// <summary>
        /// Constructor for RelnTcCont. Most clients will use ManagedObject.FindChild() to find a child class instance.
        /// </summary>
        /// <param name="pMo">
        /// The new instance will be automatically added as a child of pMo.
        /// </param>
        public RelnTcCont(ManagedObject pMo) {
            // The parent link is set before the instance is added to the parent's children.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Mark all properties as dirty.
        /// The calling application should use this method to force this object (among others) to be included in an Update() call.
        /// </summary>
        public override void MarkDirty() {
            // Resets the dirty mask to FLD_MASK0 so that IsDirty lets a Dirty-option write go
            // through for this object.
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
        /// Add a new child to this objects child class. The child ManagedObject class must be in the derived class's AllowedChildren collection.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "relnTcCont", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, so
            // its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute is written only in All mode; a Dirty write emits the bare element
            // and its children, with no attributes.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            // When rn is empty but dn is set, the rn is taken as the last dn segment, e.g. dn
            // "a/b/tccont" gives rn "tccont".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read before the attribute walk moves the reader onto the
            // attributes.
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
                    case "rn":
                        // The dn fallback only works if dn has already been read, so it depends on
                        // dn appearing before rn in the attribute order.
                        rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Attributes whose handling throws are also saved in xtraProperty rather than
                    // stopping the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's content.
            if (empty) return;
            while (r.Read()) {
                // The first end element is this object's own, because each child's LoadFromXml
                // consumes up to and including its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the class to create; the child is added before loading so
                // that it keeps document order.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn() {
            // Returns an empty parent dn.
            return string.Format("");
        }
        private string childAction;
        private string lcOwn;
        private string modTs;
        public static string[] AccessPrivilege = {
            "admin"
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciMoMeta Meta = new AciMoMeta("RelnTcCont", "relnTcCont", "tccont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"RelnTcPol"}, new string[] {"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});
        private const uint FLD_MASK0 = 0x0000000f;
    }
}
