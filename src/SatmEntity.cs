/*
 * Models an output-only managed object that round-trips through XML. LoadFromXml copies element
 * attributes into private string fields and recursively builds children through ClassFactory.
 * WriteXml emits the same attributes in alphabetical order, then hands the children to
 * childWriteXml. The private fields are assigned only in LoadFromXml, and every property is
 * get-only. The static metadata at the end names the allowed child classes, SatmFabP among them,
 * and records each property's access mode, pattern and named values.
 */
using System;
using System.Collections.Generic;
using System.Xml;
namespace Calranex.Aci {
    public class SatmEntity : ManagedObject {
        /// <summary>
        /// Values are kept as the raw attribute text; nothing in this class checks them against the
        /// patterns or value lists in the metadata below.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operErr;
        private string operSt;
        private const uint FLD_MASK0 = (uint) (0x0000000fu);
        private static Dictionary <string,  int> propertyIndex;
        public SatmEntity () {
        }
        /// <summary>
        /// The parent link is set first, and then the object registers itself with pMo; because
        /// AddManagedObject is called on pMo, a null parent throws NullReferenceException.
        /// </summary>
        public SatmEntity (ManagedObject pMo) {
            this.SetParentManagedObject (pMo);
            pMo.AddManagedObject (this);
        }
        /// <summary>
        /// Assigns the four-bit mask outright rather than OR-ing it in, so any other bits already
        /// in dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty () {
            this.dirtyMask0 = FLD_MASK0;
        }
        public string AdminSt {
            get {
                return this.adminSt;
            }
        }
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        public string Name {
            get {
                return this.name;
            }
        }
        public string OperErr {
            get {
                return this.operErr;
            }
        }
        public string OperSt {
            get {
                return this.operSt;
            }
        }
        /// <summary>
        /// Appends straight to the inherited child list without setting a parent link; mo must be
        /// an AciBase at run time or the cast throws InvalidCastException, and a null mo is stored
        /// as null.
        /// </summary>
        public void AddChild (ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }
        public override void WriteXml (XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "satmEntity", option);
        }
        /// <summary>
        /// With Dirty, a clean object writes nothing, children included; a dirty one opens its
        /// element but writes no attributes, because each attribute is guarded by option == All.
        /// Any option other than All therefore yields a bare element holding only what
        /// childWriteXml adds.
        /// </summary>
        public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return ;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operErr", this.operErr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn becomes the tail of dn. The balancing group d
                // counts open brackets, and the conditional rejects a match while any are open, so
                // the greedy prefix can only end at a slash outside brackets, and the last such
                // slash wins. For example, sys/satm/fabp-[eth1/1] gives fabp-[eth1/1]; a dn with
                // no unbracketed slash does not match and is written whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml (XmlReader r, AciHandle Acihandle=null) {
            // Captured before the attribute loop, because IsEmptyElement reports false once the
            // reader sits on an attribute; without it, an empty element would enter the child loop
            // and read into its parent's content.
            bool c = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute is guarded on its own, so one that throws does not stop the
                // others from loading; the catch stores the raw value under the capitalised name
                // through the indexer rather than through Add.
                try {
                    switch (r.Name) {
                    case "adminSt":
                        this.adminSt = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "operErr":
                        this.operErr = r.Value;
                        break;
                    case "operSt":
                        this.operSt = r.Value;
                        break;
                    case "rn":
                        // This can only fall back to dn if the dn attribute was read earlier in
                        // attribute order; an empty rn read before dn stays empty.
                        this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Attributes not modelled by this class are kept rather than dropped.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (c) {
                return ;
            }
            // Each start tag at this level becomes a child: ClassFactory.CreateObject picks the
            // object from the tag name, and the child's own LoadFromXml consumes its subtree up to
            // its end tag. The next Read here then reaches a sibling or this element's end, and
            // text, whitespace and comments are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// With no arguments the format text is returned unchanged, so the parent path is always
        /// sys.
        /// </summary>
        public  string MakePDn () {
            return string.Format("sys"
            );
        }
        public static string[] AccessPrivilege = new string[] { "access-equipment", "admin" };
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta ("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", }, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// The two concatenated pieces form one pattern with an escaped dot: a four-digit year,
        /// month 01-12 and day 00-31, then T and a 24-hour time with seconds, an optional
        /// three-digit fraction and an optional +HH:MM offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\" + ".([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta ("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// Accepts up to six of the listed codes separated by commas, such as sock-err,mem-err: up
        /// to five items each ending in a comma, then at most one more; the split literal rejoins
        /// as ipc-err.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta ("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc" + "-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta ("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown", }, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// The child class list includes SatmFabP, whose MakePDn returns sys/satm; the property
        /// array holds all nine entries above in declaration order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SatmEntity", "satmEntity", "satm", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "SatmDExtCh", "SatmFabP", }, new string[] {"access-equipment", "admin", }, new AciPropertyMeta[] { AdminStMeta, DnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta, });
    }
}
