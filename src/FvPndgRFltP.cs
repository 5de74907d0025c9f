/*
 * Models one fvPndgRFltP object as a ManagedObject whose values sit in private fields with
 * getter-only properties. LoadFromXml copies known attributes into those fields, puts the rest
 * into xtraProperty and creates a child through ClassFactory for each nested element. WriteXml
 * emits the attributes and then the children under the element name fvPndgRFltP. targetDn and
 * requestorDn, set by the three-argument constructor or by loading, are the naming values MakeRn
 * formats. MakePDn gives a parent path equal to the dn that FvPndgRFltPCont's MakePDn and Meta
 * name produce together.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class FvPndgRFltP : ManagedObject {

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
        /// <summary>
        /// Has no setter; it is filled by the three-argument constructor or by a targetDn attribute
        /// in LoadFromXml, and forms the first bracketed part of MakeRn.
        /// </summary>
        new public String TargetDn {
            get { return targetDn; }
        }
        private String targetDn;

        /// <summary>
        /// Four low bits set; MarkDirty overwrites dirtyMask0 with this value instead of OR-ing it
        /// in.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;

        // Constructors

        // Construct containment object
        public FvPndgRFltP() : base() {
        }

        public FvPndgRFltP(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links the object to pMo the same way as the one-argument constructor, so pMo must not be
        /// null. The naming values are stored only after the object has joined the parent's
        /// collection.
        /// </summary>
        public FvPndgRFltP(ManagedObject pMo, String targetDn, String requestorDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.targetDn = targetDn;
            this.requestorDn = requestorDn;
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only appends to the inherited child list; unlike the pMo constructors, no parent is set
        /// on the added object.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvPndgRFltP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, an object whose IsDirty is false returns before writing anything,
            // children included. Every other non-All option writes a bare element, because each
            // attribute is guarded by All.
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
            // An empty rn with a known dn is derived by stripping dn up to its last slash outside
            // square brackets. For example, remotepolholder/pndgRFltPCont/pctrct-[a/b]-req-[c/d]
            // yields pctrct-[a/b]-req-[c/d], because the bracket count keeps the inner slashes. If
            // no such slash exists, dn is kept whole.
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
            // Written after all attributes, since XmlWriter rejects attributes once element
            // content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read while still on the element; after MoveToNextAttribute the reader sits on an
            // attribute, where IsEmptyElement is false.
            Boolean empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are applied in document order. An rn attribute that comes before dn
            // therefore falls back to whatever dn held before loading, which for a freshly built
            // object is unset.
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
                        // Attributes not known to this class are kept rather than dropped.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception e) {
                    // Reached when the switch throws, for example if Add finds the converted name
                    // already stored. The value is then assigned by indexer, so the attribute is
                    // still kept.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing element: nothing to read, so loading ends with the reader where
            // attribute reading stopped.
            if (empty) {
                return;
            }
            // Consumes content up to an end tag. Each child loaded here by a LoadFromXml of this
            // shape stops on its own end tag, so the one seen here closes this element.
            // Non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
            
                // The child is added before it loads, and it shares this object's handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        private static Dictionary<String, int> propertyIndex;

        public override String MakeRn() {
            // Uses the same pctrct-[...]-req-[...] shape as FvPndgCtrctEpgCont. For example,
            // targetDn x and requestorDn y give pctrct-[x]-req-[y], and a null field leaves its
            // brackets empty.
            return string.Format("pctrct-[{0}]-req-[{1}]", this.targetDn, this.requestorDn);
        }

        /// <summary>
        /// Fixed parent path: FvPndgRFltPCont returns remotepolholder from its MakePDn and uses
        /// pndgRFltPCont as its Meta name, and these together form this string.
        /// </summary>
        public String MakePDn() {
            return "remotepolholder/pndgRFltPCont";
        }

        // MetaData
        // For constant such as: admin, operational, readWrite, readOnly.
        public static string[] AccessPrivilege = { "admin" }; 
    // Naming Properties
    public static readonly AciPropertyMeta TargetDnMeta = new AciPropertyMeta("TargetDn", "targetDn", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming, 0, 256, null,
                new string[] {}, new string[] {"0-4294967295"}
            );
    /// <summary>
    /// The naming properties share Naming access, the bounds 0 and 256, and no pattern.
    /// </summary>
    public static readonly AciPropertyMeta RequestorDnMeta = new AciPropertyMeta("RequestorDn", "requestorDn", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming, 0, 256, null,
                new string[] {}, new string[] {"0-4294967295"}
            );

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
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
            );
    /// <summary>
    /// The pattern admits up to 16 characters from letters, digits, hyphen, dot, colon and
    /// underscore.
    /// </summary>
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
    /// Describes up to three of created, modified and deleted separated by commas, such as
    /// modified,deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {}, new string[] {"0-4294967295"}
            );

            /// <summary>
            /// The relative-name template matches MakeRn's format. The class is OutputOnly with
            /// admin privilege, and its properties are listed alphabetically.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("FvPndgRFltP", "fvPndgRFltP", "pctrct-{[TargetDn]}-req-{[RequestorDn]}",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RequestorDnMeta, RnMeta, StatusMeta, TargetDnMeta}
            );
    }
}
