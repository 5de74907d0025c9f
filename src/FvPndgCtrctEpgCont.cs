/*
 * Models one fvPndgCtrctEpgCont object as a ManagedObject that keeps its attribute values in
 * private fields behind getter-only properties. LoadFromXml fills those fields from an element's
 * attributes, keeps unrecognised attributes in xtraProperty, and builds a child object through
 * ClassFactory for each nested element. WriteXml writes the same attributes back out, followed by
 * the children. targetDn and requestorDn come from the three-argument constructor or from XML and
 * are the two values MakeRn puts into the relative name. MakePDn returns a fixed parent path, and
 * the static metadata fields describe every attribute for the wider library.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class FvPndgCtrctEpgCont : ManagedObject {

        // Properties
        /// <summary>
        /// User defined string that is set when the child object is created.
        /// </summary>
        new protected internal String ChildAction {
            get { return childAction; }
        }
        private String childAction;
        /// <summary>
        /// A value that indicates ownership of the managed object. ownership of a managed object can also be referred to as the origin of a managed object. 
        /// </summary>
        new public String LcOwn {
            get { return lcOwn; }
        }
        private String lcOwn;
        /// <summary>
        /// The system time that a managed object was last modified. Data format conforms to the international standard ISO 8601 with micro-second resolution. For example in yyyy-mm-ddThh:mm:ss.sssss+/-hh:mm format, 2009-02-13T22:08:06.060+05:30
        /// </summary>
        new public String ModTs {
            get { return modTs; }
        }
        private String modTs;
        /// <summary>
        /// Name of object
        /// </summary>
        new public String Name {
            get { return name; }
        }
        private String name;
        new public String RequestorDn {
            get { return requestorDn; }
        }
        private String requestorDn;
        new public String TargetDn {
            get { return targetDn; }
        }
        private String targetDn;

        /// <summary>
        /// Bit mask with the four low bits set; MarkDirty assigns it to the inherited dirtyMask0,
        /// replacing whatever bits were there rather than adding to them.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;

        // Constructors

        // Construct containment object
        public FvPndgCtrctEpgCont() : base() {
        }

        /// <summary>
        /// Links the object to its parent in both directions: the parent is recorded, then the
        /// object joins the parent's collection. pMo must not be null, since AddManagedObject is
        /// called on it.
        /// </summary>
        public FvPndgCtrctEpgCont(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The naming values are stored after AddManagedObject, so the object is already in the
        /// parent's collection while targetDn and requestorDn are still unset.
        /// </summary>
        public FvPndgCtrctEpgCont(ManagedObject pMo, String targetDn, String requestorDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.targetDn = targetDn;
            this.requestorDn = requestorDn;
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvPndgCtrctEpgCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object whose IsDirty reports false writes nothing, not even its
            // children. Any option other than All, Dirty included, produces an element without
            // attributes, because each attribute below is guarded by All. The same option is
            // passed on to the children.
            if (option == WriteXmlOption.Dirty) {
                if (!IsDirty()) {
                    return;
                }
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("modTs", this.modTs);
            }
            
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("name", this.name);
            }
            
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("requestorDn", this.requestorDn);
            }
            
            if (option == WriteXmlOption.All)
            {
            // When rn is empty but dn is set, the relative name is cut out of dn: the
            // balancing-group pattern counts square brackets and removes everything up to the last
            // slash outside brackets. For example,
            // remotepolholder/pndgCtrctCont/pctrct-[uni/tn-a]-req-[uni/tn-b] gives
            // pctrct-[uni/tn-a]-req-[uni/tn-b]. A dn with no slash outside brackets is returned
            // unchanged.
            w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("status", this.status);
            }
            
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("targetDn", this.targetDn);
            }
            // Children come after every attribute, because XmlWriter accepts no more attributes
            // once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            Boolean empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for rn: its fallback reads
            // this.dn, so it only sees a dn that came earlier in the same element or was set
            // before loading.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                    case "requestorDn":
                        this.requestorDn = r.Value;
                        break;
                    case "rn":
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "targetDn":
                        this.targetDn = r.Value;
                        break;
                    default:
                        // If Add throws, for example because the converted name is already stored,
                        // the catch below stores the value again by indexer assignment.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception e) {
                    // Any exception raised inside the switch ends here, so the raw value still
                    // reaches xtraProperty under the converted name, this time by indexer instead
                    // of Add.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so the method returns with the reader left
            // where attribute reading stopped.
            if (empty) {
                return;
            }
            // Reads content until the first end tag that reaches this loop. The LoadFromXml
            // methods shown here stop on their own end tag, so with such children that end tag
            // belongs to this element. Text, whitespace and comments are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
            
                // The element name chooses the class. The child joins the list before its own
                // attributes and content are loaded, and it receives the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        private static Dictionary<String, int> propertyIndex;

        public override String MakeRn() {
            // With targetDn uni/tn-a and requestorDn uni/tn-b this gives
            // pctrct-[uni/tn-a]-req-[uni/tn-b]. A null field yields empty brackets, because
            // string.Format writes null as an empty string.
            return string.Format("pctrct-[{0}]-req-[{1}]", this.targetDn, this.requestorDn);
        }

        public String MakePDn() {
            return "remotepolholder/pndgCtrctCont";
        }

        // MetaData
        // For constant such as: admin, operational, readWrite, readOnly.
        public static string[] AccessPrivilege = { "admin" }; 
    // Naming Properties
    public static readonly AciPropertyMeta TargetDnMeta = new AciPropertyMeta("TargetDn", "targetDn", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming, 0, 256, null,
                new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Both naming properties use Naming access, the bounds 0 and 256, and no pattern or named
    /// values.
    /// </summary>
    public static readonly AciPropertyMeta RequestorDnMeta = new AciPropertyMeta("RequestorDn", "requestorDn", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming, 0, 256, null,
                new string[] {}, new string[] {"0-4294967295"});

    // Runtime Properties
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string[] {}, new string[] {"0-4294967295"}
            );
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}
            );
    /// <summary>
    /// The pattern describes values such as 2009-02-13T22:08:06.060+05:30: month 01-12, day 00-31,
    /// hour 00-23, an optional three-digit fraction and an optional plus-sign offset. The named
    /// values are defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
            );
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",
                new string[] {}, new string[] {"0-4294967295"}
            );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string[] {}, new string[] {"0-4294967295"}
            );
    /// <summary>
    /// The pattern describes up to three of created, modified and deleted joined by commas, such as
    /// created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {}, new string[] {"0-4294967295"}
            );

            /// <summary>
            /// The relative-name template pctrct-{[TargetDn]}-req-{[RequestorDn]} has the same
            /// shape as MakeRn's output. The class is marked OutputOnly with admin privilege, and
            /// its property list is given in alphabetical order.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("FvPndgCtrctEpgCont", "fvPndgCtrctEpgCont", "pctrct-{[TargetDn]}-req-{[RequestorDn]}",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RequestorDnMeta, RnMeta, StatusMeta, TargetDnMeta}
            );
    }
}
