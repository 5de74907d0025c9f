/*
 * Models one managed object of the vnsMIfLbl element, loaded from and saved to XML. LoadFromXml
 * reads the known attributes, including shortName, into private fields and stores the rest in
 * xtraProperty. It then reads each nested element into a child created by ClassFactory, passing
 * the same handle. The getters return the fields, and WriteXml writes them only for
 * WriteXmlOption.All, with rn derived from dn when missing, before finishing with the children.
 * MakeRn forms the relative name mIfLbl- followed by name, matching the rn pattern in Meta.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {

    public class VnsMIfLbl : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// name and shortName are both plain strings taken from attributes; only name enters
        /// MakeRn.
        /// </summary>
        private string name;
        private string shortName;

        public VnsMIfLbl() { }

        /// <summary>
        /// Parent link first, then registration with pMo, so pMo must not be null.
        /// </summary>
        public VnsMIfLbl(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        private const uint FLD_MASK0 = 0xf;
        static Dictionary<string, int> errmap = null;

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than adding bits to it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal new string ChildAction {
	        get { return childAction; }
	    }

        public string LcOwn {
	        get { return lcOwn; }
	    }

        public string ModTs {
	        get { return modTs; }
	    }

        public new string Name {
	        get { return name; }
	    }

        public string ShortName {
	        get { return shortName; }
	    }

        /// <summary>
        /// Appends to child without touching mo's parent; an argument that is not an AciBase fails
        /// the cast.
        /// </summary>
        public new void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes to an XmlWriter the subtree rooted at this object.
        /// </summary>

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsMIfLbl", option);
        }

        /// <summary>
        /// Writes to an XmlWriter the subtree rooted at this object.
        /// </summary>

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Dirty skips a clean object entirely, including its subtree.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            // Under any option but All, no attribute is written and the element only wraps the
            // children.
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
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                // An empty rn with a known dn is rebuilt by dropping dn up to its last slash at
                // bracket depth zero. For example, uni/x/mIfLbl-[p/q] gives mIfLbl-[p/q], since
                // the slash inside the brackets is not counted.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("shortName", shortName);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read while the reader is still on the element, because on its attributes
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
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
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // The derivation uses dn only if the dn attribute came before rn in
                            // the element.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "shortName":
                            shortName = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // Unknown attributes are kept in xtraProperty under the name with its
                        // first letter upper-cased; if Add throws, the catch below stores the
                        // value by indexer instead.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // There is no content to read for a self-closing element.
            if (isEmpty) return;

            // Content loop: it skips text and other non-element nodes and returns at the first
            // EndElement, relying on each child's LoadFromXml to consume its own subtree.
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
            // For example, name eth gives mIfLbl-eth, and a null name yields mIfLbl-.
            return String.Format("mIfLbl-{0}", name);
        }

        public string MakePDn() {
            // Returns None in every case.
            return String.Format("None");

        }

        // access privileges that can read managed objects of this class
        static public string[] AccessPrivilege = { "access-connectivity-l1", "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string [] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Timestamp pattern: a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, then
        /// minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,128}", new string [] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string [] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// ShortName is the only CreateOnly descriptor in this class; within the class, shortName
        /// is set only by LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta ShortNameMeta = new AciPropertyMeta("ShortName", "shortName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 0x6, null, new string [] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Element vnsMIfLbl, rn pattern mIfLbl-{name} as MakeRn builds it, two child class names
        /// and seven property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsMIfLbl", "vnsMIfLbl", "mIfLbl-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "VnsRtInterface" , "VnsRtMetaIf" }, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, ShortNameMeta, StatusMeta});

    }
}
