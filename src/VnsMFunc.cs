/*
 * Models one managed object of the vnsMFunc element, filled from XML and written back as XML.
 * LoadFromXml copies the element's attributes into private fields and keeps unknown ones in
 * xtraProperty. It then creates a child for each nested element through ClassFactory and lets that
 * child read its own subtree with the same handle. The getters only expose those fields. WriteXml
 * emits the attributes only for WriteXmlOption.All, deriving rn from dn when rn is empty, and then
 * writes the children through childWriteXml. MakeRn and the static descriptors give the naming
 * rule and the property rules to the rest of the library.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {

    public class VnsMFunc : ManagedObject {
        /// <summary>
        /// These fields have no setters; in this class only LoadFromXml assigns them.
        /// </summary>
        private string childAction;
        private string dispLabel;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;

        public VnsMFunc() { }

        /// <summary>
        /// Links both ways: pMo becomes the parent and this object is registered with pMo, so a
        /// null pMo ends in NullReferenceException at the AddManagedObject call at the latest.
        /// </summary>
        public VnsMFunc(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        private const uint FLD_MASK0 = 0xf;
        static Dictionary<string, int> errmap = null;

        /// <summary>
        /// Assigns instead of OR-ing, so dirtyMask0 becomes exactly FLD_MASK0 whatever it held
        /// before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal new string ChildAction {
	        get { return childAction; }
	    }

        public string DispLabel {
	        get { return dispLabel; }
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

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase, and
        /// unlike the pMo constructor, nothing here sets a parent.
        /// </summary>
        public new void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes to an XmlWriter the subtree rooted at this object.
        /// </summary>

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsMFunc", option);
        }

        /// <summary>
        /// Writes to an XmlWriter the subtree rooted at this object.
        /// </summary>

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty a clean object returns before childWriteXml, so none of its children are
            // written either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            // Each attribute is gated on All, so any other option yields a bare element that only
            // wraps the children; XmlWriter writes a null field as an empty attribute value.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dispLabel", dispLabel);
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
                // An unset rn is rebuilt from dn by stripping everything up to the last slash that
                // lies outside square brackets: the group d counts open brackets and the
                // conditional refuses a slash at nonzero depth. For example, dn
                // uni/mDev-[a/b]/mFunc-fw gives mFunc-fw, and a dn with no such slash is left
                // whole.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before moving onto the attributes, because on an attribute node IsEmptyElement
            // is false; without it a self-closing element would enter the child loop and swallow
            // the nodes after it.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dispLabel":
                            dispLabel = r.Value;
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
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // Unknown attributes are kept under a name with the first letter
                        // upper-cased.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) return;

            // Read leaves the attributes for the content, and non-element nodes are skipped. The
            // loop ends at the first EndElement, which is this element's own as long as each
            // child's LoadFromXml stops on its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;

                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Method to construct Rn from Rn properties of this managed object
        /// </summary>

        public override string MakeRn() {
            // Fills the {name} slot of the Meta rn pattern: name fw1 gives mFunc-fw1, and a null
            // name gives mFunc-.
            return String.Format("mFunc-{0}", name);
        }

        public string MakePDn() {
            // Returns the literal None regardless of any field.
            return String.Format("None");

        }

        // access privileges that can read managed objects of this class
        static public string[] AccessPrivilege = { "access-connectivity-l1", "admin" };

        public static readonly AciPropertyMeta DispLabelMeta = new AciPropertyMeta("DispLabel", "dispLabel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 0x200, null, new string [] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string [] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string [] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The naming property: 1 to 128 letters, digits, hyphens, dots, colons or underscores.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,128}", new string [] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string [] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Element name vnsMFunc, rn pattern mFunc-{name}, twelve child class names, the same
        /// privileges as AccessPrivilege, and the eight property descriptors above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsMFunc", "vnsMFunc", "mFunc-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts" , "HealthInst" , "VnsComparison" , "VnsComposite" , "VnsMConn" , "VnsMFeature" , "VnsMFolder" , "VnsMImage" , "VnsRange" , "VnsRtFunction" , "VnsRtNodeToMFunc" , "VnsRtProfToMFunc" }, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[]{ DispLabelMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta});

    }
}
