/*
 * Models a node with the fixed rn "cntlrs" in a managed-object tree, loaded from XML and written
 * back to it. LoadFromXml copies known attributes into private fields and collects unknown ones in
 * xtraProperty. It then creates one child per nested element through ClassFactory and hands the
 * reader to it. WriteXml emits the attributes and then the children, with every attribute written
 * only in All mode. No property names the object; the meta gives its rn and lists FabricCtrlr and
 * FabricCtrlrAdjEp as child classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci {
    public class FabricCtrlrCont : ManagedObject {
        public FabricCtrlrCont():base() {}

        /// <summary>
        /// Sets the parent link and then registers with the parent, so the new object is in the
        /// parent's child list at once. No field is set.
        /// </summary>
        public FabricCtrlrCont(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = {"admin", };

        private string childAction;
        /// <summary>
        /// Holds the raw attribute text. Its meta lists defaultValue, false, no, true and yes, and
        /// nothing in this class converts it to a bool.
        /// </summary>
        private string directlyConnectedToCtrlr;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Marks four low bits. Every attribute below is written only in All mode, so in Dirty mode
        /// the mask only decides, through IsDirty, whether the element is written.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        private static Dictionary<string, int> propertyDict;

        /// <summary>
        /// Assigns rather than ORs, so any other bits in dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return childAction; }
        }

        public string DirectlyConnectedToCtrlr {
            get { return directlyConnectedToCtrlr; }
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

        /// <summary>
        /// Adds to the child list only; the child's parent link is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "fabricCtrlrCont", option); 
        }

        /// <summary>
        /// A clean object in Dirty mode writes nothing, not even its children. A dirty one writes a
        /// bare element followed by the output of childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", childAction);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("directlyConnectedToCtrlr", directlyConnectedToCtrlr);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dn", dn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", modTs);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("name", name);

            // An empty rn is rebuilt from dn by cutting up to the last slash outside square
            // brackets: dn "a/b/cntlrs" gives "cntlrs". A non-empty rn is written unchanged.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("status", status);

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured while the reader is still on the element, because after MoveToNextAttribute
            // it reports on the attribute instead.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try { 
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "directlyConnectedToCtrlr":
                            this.directlyConnectedToCtrlr = r.Value;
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
                            // Deriving rn from dn depends on the dn attribute having come earlier
                            // in the element. Otherwise dn is still null and the empty value is
                            // stored as is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // New names are added to xtraProperty. A repeated name makes Add
                            // throw, and the catch stores the newer value through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // For a self-closing element no content or end tag follows, so the loop below must not
            // run.
            if (empty) return;
            // Stops at the first end tag at this level, which is this element's own end tag once
            // each child has consumed its subtree. Whitespace, text and comments are skipped.
            while (r.Read()) {
                // if end tag
                if (r.NodeType == XmlNodeType.EndElement) break;
                // if not element
                if (r.NodeType != XmlNodeType.Element) continue;

                // ClassFactory picks the object type from the tag name. The child is added before
                // it loads and receives the same handle.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal text "None" as the parent path.
        /// </summary>
        public string MakePDn() { 
            return string.Format("None"); 
        }

        public static readonly AciPropertyMeta DirectlyConnectedToCtrlrMeta = new AciPropertyMeta("DirectlyConnectedToCtrlr", "directlyConnectedToCtrlr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        // Dynamic match sub pattern for type like YYYY-MM-DDThh:mm:ss.sss+hh:mm = (~) "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        // Dynamic match sub pattern for type Object of (~) "[\-\.:_a-zA-Z0-9]{0,16}"
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        // Dynamic match sub pattern for a list of type achieving in words combination of (~) "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Names FabricCtrlr and FabricCtrlrAdjEp as child classes and uses the fixed rn "cntlrs",
        /// which FabricCtrlrAdjEp's MakePDn returns. The access type is OutputOnly and the only
        /// privilege is admin.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricCtrlrCont", "fabricCtrlrCont", "cntlrs", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FabricCtrlr","FabricCtrlrAdjEp"}, AccessPrivilege, new AciPropertyMeta[] {DirectlyConnectedToCtrlrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
    }
}
