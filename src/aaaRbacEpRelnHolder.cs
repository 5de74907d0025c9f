/*
 * Holds one read-only aaaRbacEpRelnHolder record that is filled from XML and written back out as
 * XML. LoadFromXml copies known attributes into private fields, keeps unknown or unparsable ones
 * in xtraProperty, and builds child objects through ClassFactory. WriteXml emits those fields plus
 * the inherited dn, rn and status, then the children. The class has no setters, so its own fields
 * change only through LoadFromXml, and MarkDirty only decides whether a Dirty-mode write produces
 * an element at all. MakeRn builds the naming segment from id, and the static metadata at the end
 * describes the same seven properties.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {

    public class AaaRbacEpRelnHolder : ManagedObject {
        #region members
        private string childAction;
        /// <summary>
        /// Held as a byte, so LoadFromXml accepts only 0 to 255; text such as 300 makes
        /// XmlConvert.ToByte throw and the value lands in xtraProperty instead.
        /// </summary>
        private byte id;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Covers the four low bits 0x1 through 0x8; no per-field bits are named because no
        /// property here has a setter that marks one.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        #endregion members

        #region Constructors
        public AaaRbacEpRelnHolder() {
        }

        /// <summary>
        /// The parent link is set first, then this object is registered in the parent's list of
        /// managed objects.
        /// </summary>
        public AaaRbacEpRelnHolder(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion Constructors

        public override void MarkDirty() {
            // Overwrites dirtyMask0 with all four bits at once rather than adding to it.
            dirtyMask0 = FLD_MASK0;
        }

        #region Functions

        #region Setters/Getters
        protected internal string ChildAction {
            get { return childAction; }
        }

        public byte Id {
            get { return id; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string Name {
            get { return name; }
        }
        #endregion Setters/Getters

        /// <summary>
        /// Appends to the inherited child list only; unlike the pMo constructor it sets no parent
        /// link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        #region WriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the class's wire name as the element name; the other overload lets a caller
            // choose a different one.
            WriteXml(w, "aaaRbacEpRelnHolder", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object whose IsDirty reports false writes nothing, not even its
            // children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;

            w.WriteStartElement(localName);

            // Every attribute in this method is gated on WriteXmlOption.All, so a Dirty write that
            // gets past the check above emits a bare element holding only the children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the regex strips everything up to the last slash
                // that sits outside square brackets: '[' pushes and ']' pops the balancing group
                // d, and the slash may only match once d is empty. For dn 'a/b/x-[c/d]' the result
                // is 'x-[c/d]'.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }

            // Children go after all attributes, since XmlWriter accepts attributes only before
            // child content.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before walking attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;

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

                        case "id":
                            id = XmlConvert.ToByte(r.Value);
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "name":
                            name = r.Value;
                            break;

                        case "rn":
                            // Derives rn from dn only if dn was already read, so an empty rn
                            // attribute that comes before dn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // raised; Add throws on a repeated key, which the catch turns into an
                            // overwrite.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Also catches parse failures, e.g. id='300': the field keeps its prior value
                    // and the raw text is stored under 'Id'.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's following nodes.
            if (isEmptyElement) return;

            while (r.Read()) {
                // The first end tag met here is this element's own as long as each child's
                // LoadFromXml reads through its own end tag, as this method does.
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name chooses the class; the child is attached before it loads and
                // then loads with the same handle.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);

                child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion WriteXml

        #region Supporting methods
        public override string MakeRn() {
            // For id 5 this yields 'rbacRelnHolder-5', matching the 'rbacRelnHolder-{id}' pattern
            // in Meta.
            return string.Format("rbacRelnHolder-{0}", id.ToString());
        }

        public string MakePDn() {
            return string.Format("None");
        }

        #endregion Supporting methods
        #endregion Functions

        #region Metadata
        public static string[] AccessPrivilege = { "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class and wire names, the rn pattern, the OutputOnly access type and the
        /// 'admin' privilege to the seven property descriptors above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRbacEpRelnHolder", "aaaRbacEpRelnHolder", "rbacRelnHolder-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "AaaRsRbacEp" }, new string[] { "admin" }, new AciPropertyMeta[] {DnMeta,IdMeta,LcOwnMeta,ModTsMeta,NameMeta,RnMeta,StatusMeta});
        #endregion Metadata
    }
}
