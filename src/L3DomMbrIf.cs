/*
 * Holds one l3DomMbrIf object, exposing its fields only through getters, and moves it to and from
 * XML. LoadFromXml fills the private fields from the current element's attributes and keeps
 * unknown or unconvertible attributes in xtraProperty. It then creates a child through
 * ClassFactory for each nested element and loads it. WriteXml writes the fields back as
 * attributes, in alphabetical order, only for the All option, then passes the same option to
 * childWriteXml. MakeRn forms dommbr-[id] from the id set by the naming constructor or by the
 * loader, and the static metadata at the end restates each attribute's type, access and allowed
 * values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Web;
using System.Text.RegularExpressions;
using System.Dynamic;

namespace Calranex.Aci
{
    /// <summary>
    ///This class growth of file. One file 
    ///One class should be written. Class abstracts the properties, defaults, valid values, ranges, and regex. 
    ///Direct manipulation of so file is discouraged as it is not a manual file. Contribution should 
    ///be done in a way that auto-generation code is not disturbed. /// 
    /// It is representaion of the l3DomMbrIf MO
    /// </summary>
    public class L3DomMbrIf : ManagedObject
    {
        /// <summary>
        ///l3DomMbrIf:oldVrfName
        ///	Range: 0-4294967295
        /// </summary>
        private string oldVrfName;

        /// <summary>
        ///l3DomMbrIf:name
        ///	Range: 0-4294967295
        ///	Allowed pattern: [\-\.:_a-zA-Z0-9]{0,16}
        /// </summary>
        private string name;

        /// <summary>
        ///l3DomMbrIf:id
        ///	Range: 0-4294967295
        /// </summary>
        private string id;

        /// <summary>
        ///l3DomMbrIf:iod
        ///	Range: 0-4294967295
        /// </summary>
        private uint iod;

        /// <summary>
        ///l3DomMbrIf:gsdbCtx
        ///	Range: 0-4294967295
        /// </summary>
        private uint gsdbCtx;

        /// <summary>
        ///l3DomMbrIf:bgpExtCommVal
        ///	Range: 0-4294967295
        /// </summary>
        private byte bgpExtCommVal;

        /// <summary>
        ///l3DomMbrIf:modTs
        ///	Range: 0-4294967295
        ///	Valid pattern: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        ///	Allowed value: "defaultValue", "never"
        /// </summary>
        private string modTs;

        /// <summary>
        ///l3DomMbrIf:childAction
        /// </summary>
        private string childAction;

        /// <summary>
        ///l3DomMbrIf:vrfName
        ///	Range: 0-4294967295
        /// </summary>
        private string vrfName;

        /// <summary>
        ///l3DomMbrIf:gsdbCtxType
        ///	Range: 0-4294967295
        ///	Allowed value: "defaultValue", "if", "if-list", "if-table", "purge", "route-limits", "source-of-origin", "table", "vpnid", "vrf"
        /// </summary>
        private string gsdbCtxType;

        /// <summary>
        ///l3DomMbrIf:oldVrfId
        ///	Range: 1-65535
        /// </summary>
        private ushort oldVrfId;

        /// <summary>
        ///l3DomMbrIf:vrfId
        ///	Range: 1-65535
        /// </summary>
        private ushort vrfId;

        /// <summary>
        /// Low four bits set, since 15 is binary 1111; MarkDirty copies this whole value into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15u;

        /// <summary>
        /// Leaves every field at its default: null for the strings and 0 for the numeric fields,
        /// which WriteXml would then write as "0".
        /// </summary>
        public L3DomMbrIf()
        {
        }

        /// <summary>
        /// Constructor method is only to be used for serialization. Its suggested not to manipulate directly to use this method but its infrastructure dependent.
        /// </summary>
        public L3DomMbrIf(ManagedObject pMo)
        {
            // The parent link is set before this object is handed to the parent, so it already
            // points back to pMo when AddManagedObject receives it; a null pMo fails here at the
            // latest, because AddManagedObject is called on it.
            SetParentManagedObject(pMo);

            pMo.AddManagedObject((this));

        }

        /// <summary>
        /// Constructor method is only to be used for serialization. 
        /// Its suggested not to manipulate directly to use this method but its infrastructure dependent.
        /// </summary>
        public L3DomMbrIf(ManagedObject pMo, string id)
        {
            SetParentManagedObject(pMo);

            pMo.AddManagedObject((this));

            // id is assigned only after AddManagedObject has run, so while the parent registers
            // this object its id is still null.
            this.id = id;
        }

        /// <summary>
        /// Assigns rather than ORs, so any bits of dirtyMask0 outside FLD_MASK0 are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Every property below has only a getter; inside this class the fields change only in
        /// LoadFromXml and, for id, in the naming constructor.
        /// </summary>
        public string OldVrfName
        {
            get
            {
                return this.oldVrfName;
            }

        }

        public string Name
        {
            get
            {
                return this.name;
            }

        }

        public string Id
        {
            get
            {
                return this.id;
            }

        }

        public uint Iod
        {
            get
            {
                return this.iod;
            }

        }

        public uint GsdbCtx
        {
            get
            {
                return this.gsdbCtx;
            }

        }

        /// <summary>
        /// XmlConvert.ToByte in the loader fails on any value above 255, so such input never
        /// reaches this field, which keeps its earlier value.
        /// </summary>
        public byte BgpExtCommVal
        {
            get
            {
                return this.bgpExtCommVal;
            }

        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }

        }


        /// <summary>
        /// Narrower than the other getters: only derived types and code in the same assembly can
        /// read it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

        }

        public string VrfName
        {
            get
            {
                return this.vrfName;
            }

        }

        public string GsdbCtxType
        {
            get
            {
                return this.gsdbCtxType;
            }

        }

        public ushort OldVrfId
        {
            get
            {
                return this.oldVrfId;
            }

        }

        /// <summary>
        /// Stays 0 until a vrfId attribute is loaded, and 0 is also accepted by the loader's
        /// ToUInt16 conversion.
        /// </summary>
        public ushort VrfId
        {
            get
            {
                return this.vrfId;
            }

        }

        /// <summary>
        /// The cast to AciBase throws InvalidCastException for a ManagedObject that is not an
        /// AciBase, and nothing is added in that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((Calranex.Aci.AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Fixes the element name as l3DomMbrIf and leaves all other work to the overload
            // below.
            WriteXml(w, "l3DomMbrIf", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option writes nothing at all, not even its children,
            // because this return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // For any option other than All the element is opened with no attributes, so only its
            // children appear inside it.
            w.WriteStartElement(localName);


            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent text, so a stored 200 is written as "200".
                w.WriteAttributeString("bgpExtCommVal", XmlConvert.ToString(this.bgpExtCommVal));
            }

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
                w.WriteAttributeString("gsdbCtx", XmlConvert.ToString(this.gsdbCtx));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("gsdbCtxType", this.gsdbCtxType);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", this.id);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("iod", XmlConvert.ToString(this.iod));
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
                w.WriteAttributeString("oldVrfId", XmlConvert.ToString(this.oldVrfId));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("oldVrfName", this.oldVrfName);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty, it is taken from dn by removing everything up to and including
                // the last slash. For example, "sys/l3vm/inst/dommbr-[x]" gives "dommbr-[x]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vrfId", XmlConvert.ToString(this.vrfId));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vrfName", this.vrfName);
            }


            // Children come after every attribute, because XmlWriter does not accept attributes
            // once child content has begun.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first, then nested elements, and leaves the reader on this element's
        /// own end tag, or on its last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {

            // Captured before moving onto the attributes, since IsEmptyElement reports false once
            // the reader sits on an attribute; for a self-closing element this is true and the
            // child loop is skipped.
            bool wasEmpty = r.IsEmptyElement;

            // read atttributes
            SetHandle(Acihandle);

            // Attributes are visited once each in document order, which matters for rn because it
            // can only use a dn that was read earlier.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so a bad value is caught and the remaining
                // attributes still load.
                try
                {
                    switch (r.Name)
                    {
                        case "bgpExtCommVal":
                            // Text that is not a whole number, or a value such as "300" above 255,
                            // throws here; the catch stores the raw text in xtraProperty and
                            // bgpExtCommVal keeps its previous value.
                            this.bgpExtCommVal = XmlConvert.ToByte(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "gsdbCtx":
                            // Accepts the full uint range 0-4294967295; anything outside it goes
                            // to xtraProperty through the catch.
                            this.gsdbCtx = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "gsdbCtxType":
                            this.gsdbCtxType = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "iod":
                            this.iod = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "oldVrfId":
                            // ToUInt16 accepts 0-65535, so a loaded 0 is kept here although the
                            // metadata range starts at 1.
                            this.oldVrfId = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "oldVrfName":
                            this.oldVrfName = r.Value;
                            break;
                        case "rn":
                            // rn is derived only when it is empty and dn was already read; if rn
                            // precedes dn it stays empty. The pattern tracks bracket depth, so it
                            // strips up to the last slash outside [ ]:
                            // "sys/l3vm/inst/dommbr-[eth1/5]" gives "dommbr-[eth1/5]", and a dn
                            // with no such slash is copied unchanged.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vrfId":
                            this.vrfId = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "vrfName":
                            this.vrfName = r.Value;
                            break;
                        default:
                            // Unknown names are kept under the key made by Utils.FirstCharUpper;
                            // if Add throws, the catch below stores the same value through the
                            // indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch (System.Exception)
                {
                    // Keeps the raw text of the failing attribute, so the value is not lost even
                    // though its field was not set.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content, so reading further would move into the parent's
            // content.
            if (wasEmpty) { return; }

            // A child that loads as this method does stops on its own end tag, so the first
            // EndElement reached here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { break; }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) { continue; }

                // The element name selects the class. The child is added before it loads, so it
                // stays in the list even if its own loading throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);

                this.child.Add(ch);

                ch.LoadFromXml(r, Acihandle);

            }
        }

        public override string MakeRn()
        {

            // An id of "eth1/5" gives "dommbr-[eth1/5]", and a null id gives "dommbr-[]".
            return string.Format("dommbr-[{0}]", this.id);

        }

        /// <summary>
        /// Infrastructure defination to avoid any invalid Mo.
        /// </summary>
        public string MakePDn()
        {
            // The format string has no placeholders, so every instance returns the same fixed
            // text.
            return string.Format("sys/l3vm/inst");
        }

        /// <summary>
        /// Same five names as the privilege array passed to Meta; this field is public and not
        /// readonly, so it can be reassigned.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };

        /// <summary>
        /// Each property meta records an attribute's CLR name, XML name, type and access. Dn, Rn
        /// and Status appear here although their fields are inherited.
        /// </summary>
        public static readonly AciPropertyMeta BgpExtCommValMeta = new AciPropertyMeta("BgpExtCommVal", "bgpExtCommVal", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta GsdbCtxMeta = new AciPropertyMeta("GsdbCtx", "gsdbCtx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta GsdbCtxTypeMeta = new AciPropertyMeta("GsdbCtxType", "gsdbCtxType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "if", "if-list", "if-table", "purge", "route-limits", "source-of-origin", "table", "vpnid", "vrf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only meta marked Naming; id is the value that fills dommbr-{[Id]} in Meta and the
        /// brackets in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IodMeta = new AciPropertyMeta("Iod", "iod", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Describes a timestamp with an optional three-digit fraction and an optional +hh:mm
        /// offset, or one of the two listed words; the loader stores the text without checking it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows at most 16 letters, digits, hyphens, dots, colons or underscores;
        /// LoadFromXml assigns name without applying it.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OldVrfIdMeta = new AciPropertyMeta("OldVrfId", "oldVrfId", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "1-65535" });

        public static readonly AciPropertyMeta OldVrfNameMeta = new AciPropertyMeta("OldVrfName", "oldVrfName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, such as
        /// "created,modified", and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta VrfIdMeta = new AciPropertyMeta("VrfId", "vrfId", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "1-65535" });

        public static readonly AciPropertyMeta VrfNameMeta = new AciPropertyMeta("VrfName", "vrfName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists fourteen property metas in the same alphabetical order WriteXml uses for its
        /// attributes; childAction is written but has no meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3DomMbrIf", "l3DomMbrIf", "dommbr-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" }, new AciPropertyMeta[] { BgpExtCommValMeta, DnMeta, GsdbCtxMeta, GsdbCtxTypeMeta, IdMeta, IodMeta, ModTsMeta, NameMeta, OldVrfIdMeta, OldVrfNameMeta, RnMeta, StatusMeta, VrfIdMeta, VrfNameMeta }
        );
    }
}
