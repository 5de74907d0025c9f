/*
 * Holds a read-only object named peer-{rplId} that is filled from XML and written back to XML.
 * LoadFromXml copies each known attribute of the current element into a private field and keeps
 * any other attribute in the extra property map. It then builds child objects through ClassFactory
 * and lets each one read its own subtree. WriteXml emits the same fields as attributes, followed
 * by the children. Under the Dirty option every attribute is skipped, because each one is gated on
 * the All option, so only the element and its children are written. MakeRn rebuilds the relative
 * name from rplId alone.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci {
    using System;

    using System;
    using System.Xml;

    public class InfraPeReplica : ManagedObject {

        /// <summary>
        /// Holds the same two privileges that Meta is built with; the two are separate arrays and
        /// this class does nothing to keep them in step.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-equipment", };

        /// <summary>
        /// Each property meta pairs a property name with its XML attribute name, its type and its
        /// access kind; in this class every one is ReadOnly except RplId, which is Naming, and
        /// Status, which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CtrlrIdMeta = new AciPropertyMeta("CtrlrId", "ctrlrId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","undefined",}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern takes year-month-day, a literal T, then hour:minute:second, an optional
        /// three-digit fraction and an optional offset written with a plus sign and two-digit hours
        /// and minutes.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern allows 0 to 16 letters, digits, dashes, dots, colons or underscores, so an
        /// empty name matches.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// RplId is the only Naming property, and it is the only value that MakeRn puts into the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta RplIdMeta = new AciPropertyMeta("RplId", "rplId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue","local","undefined",}, new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});

        /// <summary>
        /// The third argument is the rn template that MakeRn follows; the class is OutputOnly, its
        /// first string list is empty, and its property metas are listed in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraPeReplica", "infraPeReplica", "peer-{rplId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "fabric-equipment", }, new AciPropertyMeta[] {CtrlrIdMeta,DnMeta,LcOwnMeta,ModTsMeta,NameMeta,RnMeta,RplIdMeta,StatusMeta,});

        protected internal string ChildAction { get { return this.childAction; } }
        public string CtrlrId { get { return this.ctrlrId; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string Name { get { return this.name; } }
        public string RplId { get { return this.rplId; } }

        private string childAction;
        private string ctrlrId;
        private string lcOwn;
        private string modTs;
        private string name;
        private string rplId;

        /// <summary>
        /// 15 is binary 1111, which sets the four low bits 1, 2, 4 and 8 of the shared dirty mask;
        /// no setter in this class sets any other bit.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;

        public override void MarkDirty() {
            // This assigns the mask rather than OR-ing into it, so any bit outside FLD_MASK0 is
            // cleared.
            this.dirtyMask0 = FLD_MASK0;
        }

        public InfraPeReplica() {
        }

        public InfraPeReplica(ManagedObject pMo) {
            // The link is made in both directions: the parent is recorded here, and the next line
            // adds this object to the parent's own list.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// <para>Adds a child to Policy Manager Object. </para>
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast to AciBase throws InvalidCastException when mo does not derive from
            // AciBase.
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "infraPeReplica", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object that does not report itself dirty writes nothing, not even an
            // empty element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute below is written only under All, so every other option writes the
            // element with no attributes.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctrlrId", this.ctrlrId);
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
                // When rn is empty and dn is set, the regex strips everything up to the last slash
                // that lies outside square brackets; the bracket depth is tracked with the
                // balancing group d. For example, "a/b/peer-[1/2]" becomes "peer-[1/2]", because
                // the slash inside the brackets is at depth one and cannot end the match.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rplId", this.rplId);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written inside this element, with the same option, after all attributes
            // have been written.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #pragma warning disable 1591
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // The flag is read before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctrlrId":
                            this.ctrlrId = r.Value;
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
                            // The dn fallback works only when the dn attribute came earlier in the
                            // element; if rn is empty and dn has not yet been read, rn stays
                            // empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rplId":
                            this.rplId = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes are stored under the key returned by
                            // Utils.FirstCharUpper. If Add throws, for example on a key that is
                            // already present, the catch below stores the value through the
                            // indexer, so the last value wins.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // For an element such as <infraPeReplica .../> there are no children and no end tag to
            // consume, so reading stops here.
            if (empty) {
                return;
            }
            // Text and whitespace nodes are skipped. Each child's LoadFromXml reads through its
            // own end tag, as the two classes shown here do, so the first EndElement this loop
            // sees is the one that closes this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name alone chooses the class of the child object; the child is added
                // to the list before it loads, so it stays there even if loading throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        #pragma warning restore 1591
        /// <summary>
        /// Gets the Naming Property Values to construct the RN. Should only be used from within an SDK
        /// not in a stand-alone way without knowing the possibility of changing naming properties causing invalid RN's.
        /// </summary>
        public override string MakeRn() {
            // For rplId "3" this gives "peer-3"; a null rplId gives "peer-".
            return string.Format("peer-{0}", this.rplId);
        }

        /// <summary>
        /// Cannot PDN because this is a Gather-only class
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
