/*
 * Holds the fields of one vzAnyDefCont element and moves them to and from XML; childClassIndex
 * links this container to its VzAnyDef children. All properties are read-only here; LoadFromXml
 * fills them from attributes and builds one child per nested element through ClassFactory.
 * WriteXml writes the attributes only for WriteXmlOption.All and passes the same option on to the
 * children.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Text.RegularExpressions;


    public class VzAnyDefCont : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;

        /// <summary>
        /// MarkDirty assigns these four low bits at once, but no attribute in WriteXml below is
        /// gated on a bit.
        /// </summary>
        private const uint FLD_MASK0 = 0x00fu;

        /// <summary>
        /// VzAnyDef is the single entry, at index 0; Meta's child-class list also names FaultCounts
        /// and HealthInst.
        /// </summary>
        private static Dictionary<string, int> childClassIndex = new Dictionary<string, int> {
            { "VzAnyDef", 0 },
        };

        public VzAnyDefCont() {
        }


        /// <summary>
        /// Sets the parent link, then registers this object with pMo; pMo must not be null.
        /// </summary>
        public VzAnyDefCont(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
               return this.childAction;
            }
        }

        public string LcOwn {
            get {
               return this.lcOwn;
            }
        }

        public string ModTs {
            get {
               return this.modTs;
            }
        }

        /// <summary>
        /// NameMeta here allows at most 16 characters, against 64 in VzAny and VzAnyDef. With no
        /// setter, nothing in this class checks a loaded name against that limit.
        /// </summary>
        public string Name {
            get {
               return this.name;
            }
        }

        /// <summary>
        /// Appends mo without setting its parent; nothing limits mo to VzAnyDef.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vzAnyDefCont", option);
        }

        /// <summary>
        /// With Dirty, a clean object writes nothing and a dirty one writes an element with no
        /// attributes around its children; All writes every attribute below.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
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
                // Example: an empty rn with dn "uni/tn-x/anydefcont" is written as "anydefcont",
                // the same text that VzAnyDef.MakePDn returns.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Leaves the reader on this element's end tag, or on the start tag or its last attribute
        /// if the element is empty. Attribute values are stored as text with no pattern check.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before moving to the attributes, because on an attribute node IsEmptyElement
            // reads false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch(r.Name) {
                case "childAction":
                    this.childAction = r.Value;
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
                    // If rn comes before dn in the element, the dn field still holds its earlier
                    // value here, so the derivation uses that value or keeps the empty text.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                default:
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                } catch {
                    // Reached when any case above throws; the raw text is stored under the
                    // upper-cased name.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }
            // Skips non-element nodes and stops at the first end tag at this level. That is this
            // element's own end tag, provided each child consumed its own subtree.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // Each child is added to the list before loading, so it remains there even if its
                // own LoadFromXml throws.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }






        /// <summary>
        /// Returns an empty string; a format with no placeholders is returned as is.
        /// </summary>
        public string MakePDn() {
            return string.Format("");
        }



        /// <summary>
        /// Access privileges to the managed object. The access privilege mask.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};





        /// <summary>
        /// Meta information for the Dn property.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the LcOwn property.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the ModTs property.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the Name property.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the Rn property.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the Status property.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Meta information for the VzAnyDefCont class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzAnyDefCont", "vzAnyDefCont", "anydefcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "HealthInst", "VzAnyDef"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});

    }
}
