using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// <p>The ethpmVlan class contains information about VLANs.</p>
    /// </summary>
    public class EthpmVlan : ManagedObject
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public EthpmVlan() : base() {}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pMo">
        /// Parent Managed Object
        /// </param>
        public EthpmVlan(ManagedObject pMo)
        {
            // Link to the parent first, then register with it, so the parent's child list holds an
            // object that already knows its parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marking all local fields as dirty
        /// </summary>
        public override void MarkDirty () {
            // Mask 15 sets bits 1, 2, 4 and 8, the base fields the writers test as dn, rn, status
            // and extra properties. Nothing in this class has a bit of its own, because all its
            // local properties are read-only.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// <p>whether object is being added, modified, or deleted</p>
        /// <p><span style="color:red;">Read-only from a Calranex APIC configuration perspective.</span></p>
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// <p>
        /// Task data of flags related to infrastructure configuration
        /// </p>
        /// <p>
        /// Default value: 0<br />
        /// 
        /// </p>
        /// <p><span style="color:red;">Read-only from a Calranex APIC configuration perspective.</span></p>
        /// </summary>
        public uint Flag { get { return flag; } }

        /// <summary>
        /// <p>
        /// A 12-bit unique identifier within the fabric.
        /// </p>
        /// <p>
        /// Range: 1 to 4096<br />
        /// 
        /// </p>
        /// <p><span style="color:red;">Read-only from a Calranex APIC configuration perspective.</span></p>
        /// </summary>
        public uint Id { get { return id; } }

        /// <summary>
        /// <p>The date and time that the microprocessor last ran periodic tasks.  The system tasks run-repeatedly.  This status is setat each runtime</p>
        /// <p>Default value: never<br />
        /// <br />
        /// Constraints: pattern does not apply.<br />
        /// </p>
        /// <p><span style="color:red;">Read-only from a Calranex APIC configuration perspective.</span></p>
        /// </summary>
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// <p>Denotes the number of network interfaces using the VLAN.</p>
        /// <p><span style="color:red;">Read-only from a Calranex APIC configuration perspective.</span></p>
        /// </summary>
        public uint NumIf { get { return numIf; } }

        /// <summary>
        /// <p>Denotes the state of the VLAN: up or down.</p>
        /// <p>Possible values and Range: and Default value:<span style="color:#808080;">(down, up, defaultValue, 1)(down, 2)(up, 3)(defaultValue, 0)</span><br />
        /// 
        /// </p>
        /// <p><span style="color:red;">Read-only from a Calranex APIC configuration perspective.</span></p>
        /// </summary>
        public string ShutState { get { return shutState; } }

        /// <summary>
        /// <p>Denotes the state of the VLAN: active or inactive.</p>
        /// <p>Possible values and Range: and Default value:<span style="color:#808080;">(active, 1)(suspend, 2)(active, 3)(suspend, 4)(defaultValue, 0)</span><br />
        /// 
        /// </p>
        /// <p><span style="color:red;">Read-only from a Calranex APIC configuration perspective.</span></p>
        /// </summary>
        public string State { get { return state; } }

        /// <summary>
        /// The cast throws InvalidCastException when the object given is not an AciBase.
        /// </summary>
        public void AddChild (ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Encoding the Managed Object as XML
        /// </summary>
        /// <param name="option">
        /// Indicates whether the XML will contain all properties, or only the properties that have been marked .
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml (w, "ethpmVlan", option);
        }

        /// <summary>
        /// Encoding the Managed Object as XML with given local name
        /// </summary>
        /// <param name="localName">
        /// The XML local name element.
        /// </param>
        /// <param name="option">
        /// Indicates whether the XML will contain all properties, or only the properties that have been marked .
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // so its children are dropped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement (localName);
            // Only All writes attributes here. Every property is read-only, so Dirty mode writes a
            // bare element with children only, and dn and status are left out too.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("flag", XmlConvert.ToString(flag));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("numIf", XmlConvert.ToString(numIf));
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty it is taken from the last path segment of dn:
                // "sys/ethpm/inst/vlan-10" gives "vlan-10". If dn has no slash, the whole dn is
                // used.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("shutState", shutState);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Load from XML Reader
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Record this before the attribute loop, because after MoveToNextAttribute the reader
            // sits on an attribute and IsEmptyElement no longer describes the element.
            bool wasEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                // A value that fails to parse, such as a non-numeric or negative "id" for a uint
                // field, is kept as an extra property rather than aborting the load.
                try {
                    switch (r.Name) {
                        case  "childAction" :
                            this.childAction = r.Value;
                            break;
                        case  "dn" :
                            this.dn = r.Value;
                            break;
                        case  "flag" :
                            this.flag = XmlConvert.ToUInt32 (r.Value);
                            break;
                        case  "id" :
                            this.id = XmlConvert.ToUInt32 (r.Value);
                            break;
                        case  "modTs" :
                            this.modTs = r.Value;
                            break;
                        case  "numIf" :
                            this.numIf = XmlConvert.ToUInt32 (r.Value);
                            break;
                        case  "rn" :
                            // This uses dn only if the dn attribute came earlier in the document.
                            // Otherwise an empty rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case  "shutState" :
                            this.shutState = r.Value;
                            break;
                        case  "state" :
                            this.state = r.Value;
                            break;
                        case  "status" :
                            this.status = r.Value;
                            break;
                        default:
                            // Keys are stored with the first letter upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag, so reading on would consume the
            // next sibling's nodes.
            if (wasEmpty) {
                return;
            }

            // Each child loads its own subtree, which leaves the reader at the child's end tag.
            // The next EndElement seen here is this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    AciBase nmo = ClassFactory.CreateObject(r.Name);
                    this.child.Add((AciBase)nmo);
                    nmo.LoadFromXml(r, Acihandle);
                }
            }
        }
        /// <summary>
        /// The id is formatted in decimal: id 100 gives "vlan-100", which matches the "vlan-{id}"
        /// naming pattern in Meta.
        /// </summary>
        public override string MakeRn() {
            return String.Format("vlan-{0}", id.ToString());
        }

        /// <summary>
        /// The parent DN is fixed, so the full DN is "sys/ethpm/inst/" followed by MakeRn().
        /// </summary>
        public string MakePDn() {
            return String.Format("sys/ethpm/inst");
        }

        public static string[] AccessPrivilege = { "admin" };


        public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta FlagMeta = new AciPropertyMeta("Flag", "flag", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Id is the naming property, so it alone determines the RN. Its range is 1 to 4096,
        /// although the field is a uint.
        /// </summary>
        public new static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "1-4096" });
        public new static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue",  "never" }, new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta NumIfMeta = new AciPropertyMeta("NumIf", "numIf", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta ShutStateMeta = new AciPropertyMeta("ShutState", "shutState", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "down", "up" }, new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "active", "defaultValue", "suspend" }, new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public new static readonly AciMoMeta Meta = new AciMoMeta ("EthpmVlan", "ethpmVlan", "vlan-{id}", _VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, FlagMeta, IdMeta, ModTsMeta, NumIfMeta, RnMeta, ShutStateMeta, StateMeta, StatusMeta});
        private string childAction;
        private uint flag;
        private uint id;
        private string modTs;
        private uint numIf;
        private string shutState;
        private string state;
        /// <summary>
        /// Holds only the four base bits 1, 2, 4 and 8. This class adds no field bits because none
        /// of its properties can be set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
    }
}
