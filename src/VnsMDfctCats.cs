/*
 * Models the dfctCats container node, a ManagedObject with no naming property of its own.
 * LoadFromXml reads a vnsMDfctCats element's attributes into fields or xtraProperty, then loads
 * nested elements as children through ClassFactory. WriteXml writes the fields back out, followed
 * by the children. It does not override MakeRn; its Meta gives the fixed rn "dfctCats", the same
 * text VnsMDfctCat.MakePDn returns.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class VnsMDfctCats : ManagedObject {
        public VnsMDfctCats() {}
        /// <summary>
        /// Sets the parent link and then registers with pMo, which must be non-null for the second
        /// call.
        /// </summary>
        public VnsMDfctCats(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        private string childAction;
        private string lcOwn;
        private string modTs;

        /// <summary>
        /// MarkDirty replaces dirtyMask0 with these four bits rather than adding to it.
        /// </summary>
        private const uint FLD_MASK0 = 0x0FU;
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; } 
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }


        /// <summary>
        /// Only appends to the child list; the child's parent is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsMDfctCats", option);
        }

        /// <summary>
        /// With Dirty, a clean object and its children are skipped entirely. A dirty object writes
        /// a bare tag plus childWriteXml output, because all attributes need All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                // An empty rn is rebuilt from dn by dropping everything through its last top-level
                // slash, e.g. "top/dfctCats" gives "dfctCats".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken from the element node before the attribute walk changes the reader's position.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try
                {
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
                            // Uses dn only if the dn attribute preceded rn in the element.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Anything unrecognised lands in xtraProperty under its name after
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;  
                    }
                }
                catch
                {
                    // Any exception in the switch is swallowed, and the raw value is written
                    // through the indexer instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to read past.
            if (IsEmpty) return;
            // Returns at the first EndElement, which belongs to this element once each child has
            // read its own subtree.
            while (r.Read()) {
                switch(r.NodeType) {
                    case XmlNodeType.EndElement:
                        return;
                    case XmlNodeType.Element:
                        // Each nested element becomes a ClassFactory object and is added before it
                        // loads with the same handle.
                        AciBase loadedmo = ClassFactory.CreateObject(r.Name);
                        child.Add(loadedmo);
                        loadedmo.LoadFromXml(r, Acihandle);
                        break;  
                }
            }
        }
        
        public string MakePDn() {
            // Produces an empty string regardless of state.
            return string.Format("");
        }
        public static string[] AccessPrivilege = new string[] {"admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Fixes the rn to "dfctCats", lists VnsMDfctCat among related class names, and gathers the
        /// five property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsMDfctCats", "vnsMDfctCats", "dfctCats", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"VnsMDfctCat"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});
    }
}
