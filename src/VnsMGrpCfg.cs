/*
 * Models one managed object of the vnsMGrpCfg element, read from and written to XML. LoadFromXml
 * sets the private fields from attributes, sends unrecognised ones to xtraProperty, and
 * recursively loads each nested element as a child made by ClassFactory; the getters expose the
 * fields unchanged. WriteXml writes all attributes only under WriteXmlOption.All, rebuilding rn
 * from dn when rn is empty, then passes the children to childWriteXml. Its Meta gives the fixed rn
 * mGrpCfg and marks name as ReadWrite rather than Naming, so name is not part of the relative
 * name.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {

    public class VnsMGrpCfg : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;

        /// <summary>
        /// Fields stay null until LoadFromXml fills them.
        /// </summary>
        public VnsMGrpCfg() { }

        /// <summary>
        /// Sets pMo as parent before adding this object to pMo's managed objects.
        /// </summary>
        public VnsMGrpCfg(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Four low bits; MarkDirty copies the whole mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        static Dictionary<string, int> errmap = null;

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// new hides the base member, so a caller holding a ManagedObject reference gets the base
        /// ChildAction, not this field.
        /// </summary>
        protected internal new string ChildAction {
	        get { return childAction; }
	    }

        public string LcOwn {
	        get { return lcOwn; }
	    }

        public string ModTs {
	        get { return modTs; }
	    }

        public string MonPolDn {
	        get { return monPolDn; }
	    }

        public new string Name {
	        get { return name; }
	    }

        public new void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes to an XmlWriter the subtree rooted at this object.
        /// </summary>

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsMGrpCfg", option);
        }

        /// <summary>
        /// Writes to an XmlWriter the subtree rooted at this object.
        /// </summary>

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Dirty with a clean object writes nothing at all, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            // Every attribute depends on All, so under Dirty a dirty object still produces only an
            // attribute-less element around its children.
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                // Same rn rule as on load: when rn is empty and dn is not, the part of dn through
                // its last slash outside brackets is dropped, so uni/x/mGrpCfg gives mGrpCfg.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children go inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            bool isEmpty = r.IsEmptyElement;
            // The handle is kept here and handed to every child below.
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // Only a dn attribute seen earlier in this element can feed the
                            // derivation; if rn comes first, it is derived from whatever dn held
                            // before, or stays empty.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // Unrecognised attributes go into xtraProperty under a name with the first
                        // letter upper-cased.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any exception inside the switch for this attribute, including one from Add,
                    // is caught here. The value is then stored by indexer assignment and reading
                    // goes on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to read, so loading stops with the
            // reader still on an attribute.
            if (isEmpty) return;

            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;

                AciBase child = ClassFactory.CreateObject(r.Name);
                // Added before loading, so the child stays in the list even if its LoadFromXml
                // throws.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // Always the literal None.
            return String.Format("None");

        }

        // access privileges that can read managed objects of this class
        static public string[] AccessPrivilege = { "access-connectivity-l1", "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string [] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string [] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name has the same 1 to 128 character pattern as a naming property but is ReadWrite here.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,128}", new string [] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string [] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status accepts up to three of created, modified and deleted joined by commas, such as
        /// created,modified, and also an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn pattern mGrpCfg has no slot; the descriptor also lists three child class names
        /// and seven property descriptors in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsMGrpCfg", "vnsMGrpCfg", "mGrpCfg", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts" , "HealthInst" , "VnsMFolder" }, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta});

    }
}
