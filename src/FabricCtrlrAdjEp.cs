/*
 * Models one node of a managed-object tree, named by ifId, that is read from XML and written back
 * to it. LoadFromXml copies known attributes into private fields and keeps unknown ones in
 * xtraProperty. It then creates one child object per nested element through ClassFactory and hands
 * the reader to that child. WriteXml emits the fields as attributes, then the children, then
 * closes the element. The static meta fields describe each property and the class, including the
 * rn pattern that MakeRn produces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci {
    public class FabricCtrlrAdjEp : ManagedObject {
        /// <summary>
        /// Leaves every field null and attaches to no parent, so the object has to be filled by
        /// LoadFromXml or linked up by the caller.
        /// </summary>
        public FabricCtrlrAdjEp():base() {}

        /// <summary>
        /// Sets the parent link first and then adds itself to the parent's children, so the
        /// parent's tree holds this object from construction on. ifId stays null, so MakeRn gives
        /// "ctrlradj-[]".
        /// </summary>
        public FabricCtrlrAdjEp(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Attaches the same way as the one-argument form, then stores ifId, the only naming value,
        /// so MakeRn can build the rn from it.
        /// </summary>
        public FabricCtrlrAdjEp(ManagedObject pMo, string ifId) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.ifId = ifId;
        }

        public static string[] AccessPrivilege = {"admin", };

        private string childAction;
        private string id;
        private string ifId;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// Covers the four low bits of dirtyMask0. No attribute write in this class tests a single
        /// bit, so in Dirty mode the mask matters only to the IsDirty check.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        private static Dictionary<string, int> propertyDict;

        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so any bits outside FLD_MASK0 are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return childAction; }
        }

        public string Id {
            get { return id; }
        }

        public string IfId {
            get { return ifId; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        /// <summary>
        /// Appends straight to the child list without setting this object as the child's parent,
        /// unlike the constructors that take a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "fabricCtrlrAdjEp", option); 
        }

        /// <summary>
        /// In Dirty mode a clean object writes nothing at all, children included. A dirty one
        /// writes a bare element plus its children, because every attribute below is gated on All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", childAction);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dn", dn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("id", id);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("ifId", ifId);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", modTs);

            // When rn is empty but dn is set, rn is derived from dn by deleting everything up to
            // the last slash outside square brackets; the balancing group d counts open brackets,
            // so slashes inside them are skipped. Example: dn "cntlrs/ctrlradj-[eth1/1]" yields
            // "ctrlradj-[eth1/1]", not "1]".
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("status", status);

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before moving to the attributes, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to every child created below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try { 
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "ifId":
                            this.ifId = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced with one derived from dn, as in
                            // WriteXml. This works only if the dn attribute came earlier in the
                            // element; otherwise dn is still null and the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes go into xtraProperty under the name from
                            // Utils.FirstCharUpper. If that key already exists, Add throws and the
                            // catch below overwrites the entry, so the last value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // A self-closing element has neither children nor an end tag, so reading on would
            // consume the following sibling nodes.
            if (empty) return;
            while (r.Read()) {
                // if end tag
                if (r.NodeType == XmlNodeType.EndElement) break;
                // if not element
                if (r.NodeType != XmlNodeType.Element) continue;

                // Each nested element becomes an object chosen by its tag name, is added before it
                // loads, and gets the same handle. The loop then relies on the reader being at or
                // past that child's end tag, as the classes in this document leave it.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Wraps ifId in brackets: ifId "eth1/1" gives "ctrlradj-[eth1/1]". The brackets let the
        /// rn-from-dn pattern skip the slash inside.
        /// </summary>
        public override string MakeRn() { 
            return string.Format("ctrlradj-[{0}]", ifId); 
        }

        /// <summary>
        /// Returns a fixed parent path equal to the rn "cntlrs" that FabricCtrlrCont's meta
        /// declares.
        /// </summary>
        public string MakePDn() { 
            return string.Format("cntlrs"); 
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16000"});
        /// <summary>
        /// IfId is the one Naming property, the value that both MakeRn and the meta rn pattern
        /// "ctrlradj-{[IfId]}" build on.
        /// </summary>
        public static readonly AciPropertyMeta IfIdMeta = new AciPropertyMeta("IfId", "ifId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        // Dynamic match sub pattern for type like YYYY-MM-DDThh:mm:ss.sss+hh:mm = (~) "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        // Dynamic match sub pattern for a list of type achieving in words combination of (~) "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Describes the class: its tag name, rn pattern, OutputOnly access type, empty child-class
        /// list, the admin privilege, and the seven property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricCtrlrAdjEp", "fabricCtrlrAdjEp", "ctrlradj-{[IfId]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, AccessPrivilege, new AciPropertyMeta[] {DnMeta, IdMeta, IfIdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});
    }
}
