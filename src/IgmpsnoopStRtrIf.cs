using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
[System.SerializableAttribute()]
///<summary>
///Represents the configuration MO's in Calranex Application Centric Infrastructure Managed Object model
///</summary>
    public class IgmpsnoopStRtrIf : ManagedObject {
        private string adminSt;
        private string childAction;
        private string descr;
        private string encap;
        private string id;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// 15 is 1|2|4|8. WriteXml never checks these bits, so dirty mode only decides whether the
        /// element is emitted at all.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public IgmpsnoopStRtrIf() {
        }
        public IgmpsnoopStRtrIf(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public IgmpsnoopStRtrIf(ManagedObject pMo, System.String id ) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // The id can only be given at construction or by LoadFromXml, because the Id property
            // has no setter.
            this.id = id;
        }
        /// <summary>
        /// Unlike IgmpsnoopRtrIf, this list also grants the l2 protocol privileges.
        /// </summary>
        public static string[] AccessPrivilege = {"access-protocol-l2","access-protocol-l3","admin","fabric-protocol-l2","fabric-protocol-l3","tenant-ext-protocol-l2","tenant-ext-protocol-l3","tenant-protocol-l2","tenant-protocol-l3", };
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","disabled","enabled",}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The value must be "unknown" or a kind followed by a number without leading zeros, for
        /// example "vlan-100" or "vxlan-5000".
        /// </summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295"});
        /// <summary>
        /// Name length must be between 1 and 128. Descr allows up to 128 characters from the listed
        /// set, including empty.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The class is marked OutputOnly, and the names L2RsEthIf and NwRtPathToIf are listed as
        /// related classes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IgmpsnoopStRtrIf", "igmpsnoopStRtrIf", "strtrif-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"L2RsEthIf","NwRtPathToIf",}, new string[]{"access-protocol-l2","access-protocol-l3","admin","fabric-protocol-l2","fabric-protocol-l3","tenant-ext-protocol-l2","tenant-ext-protocol-l3","tenant-protocol-l2","tenant-protocol-l3",}, new AciPropertyMeta[] { AdminStMeta, DescrMeta, DnMeta, EncapMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });

        public override void MarkDirty() {
            // This makes IsDirty true, but since every attribute is gated on full mode, a dirty
            // write still emits an element with no attributes.
            this.dirtyMask0 = FLD_MASK0;
        }

        #region PROPERTIES

        
/// <summary>
/// Gets or sets the "adminSt" property. This is the automatically generated Property for "adminSt"
/// It represents cobra model property adminSt for the class Igmpsnoop:StRtrIf with alias igmpsnoopStRtrIf
/// </summary>
public string AdminSt {
	get {
		return this.adminSt;
	}
}
/// <summary>
/// Gets or sets the "childAction" property. This is the automatically generated Property for "childAction"
/// It represents cobra model property childAction for the class Igmpsnoop:StRtrIf with alias igmpsnoopStRtrIf
/// </summary>
protected internal string ChildAction {
	get {
		return this.childAction;
	}
}
/// <summary>
/// Gets or sets the "descr" property. This is the automatically generated Property for "descr"
/// It represents cobra model property descr for the class Igmpsnoop:StRtrIf with alias igmpsnoopStRtrIf
/// </summary>
public string Descr {
	get {
		return this.descr;
	}
}
/// <summary>
/// Gets or sets the "encap" property. This is the automatically generated Property for "encap"
/// It represents cobra model property encap for the class Igmpsnoop:StRtrIf with alias igmpsnoopStRtrIf
/// </summary>
public string Encap {
	get {
		return this.encap;
	}
}
/// <summary>
/// Gets or sets the "id" property. This is the automatically generated Property for "id"
/// It represents cobra model property id for the class Igmpsnoop:StRtrIf with alias igmpsnoopStRtrIf
/// </summary>
public string Id {
	get {
		return this.id;
	}
}
/// <summary>
/// Gets or sets the "lcOwn" property. This is the automatically generated Property for "lcOwn"
/// It represents cobra model property lcOwn for the class Igmpsnoop:StRtrIf with alias igmpsnoopStRtrIf
/// </summary>
public string LcOwn {
	get {
		return this.lcOwn;
	}
}
/// <summary>
/// Gets or sets the "modTs" property. This is the automatically generated Property for "modTs"
/// It represents cobra model property modTs for the class Igmpsnoop:StRtrIf with alias igmpsnoopStRtrIf
/// </summary>
public string ModTs {
	get {
		return this.modTs;
	}
}
/// <summary>
/// Gets or sets the "name" property. This is the automatically generated Property for "name"
/// It represents cobra model property name for the class Igmpsnoop:StRtrIf with alias igmpsnoopStRtrIf
/// </summary>
public string Name {
	get {
		return this.name;
	}
}
#endregion

///<summary>
///Adds a child to the current MO under the parent MO
///</summary>
        public void AddChild(ManagedObject mo) {
        this.child.Add((AciBase)mo);
        }

///<summary>
///Writes class properties into the XML stream for the class Igmpsnoop:StRtrIf
///</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "igmpsnoopStRtrIf", option);
        }

///<summary>
///Override  Writes class properties into the XML stream for the class Igmpsnoop:StRtrIf
///</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Every attribute below is full-mode only, so a dirty object written in dirty mode
            // produces a bare element with only its children.
            if (option == WriteXmlOption.Dirty && ! IsDirty())
                {
                  return;
                }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("adminSt", adminSt);
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("childAction", childAction);
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("descr", descr);
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("dn", dn);
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("encap", encap);
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("id", id);
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("lcOwn", lcOwn);
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("modTs", modTs);
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("name", name);
                }
            if (option == WriteXmlOption.All)
                {
                // When rn is empty, it is taken from the last '/' segment of dn.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn)) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("status", status);
                }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

///<summary>
///Reads the xml stream and loads class properties for class Igmpsnoop:StRtrIf
///</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be captured before the attribute walk moves the reader off the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
             while (r.MoveToNextAttribute())
            {
                  try{
                 switch(r.Name)
                 {
                    case "adminSt":
                    this.adminSt = (r.Value);
                     break;
                    case "childAction":
                    this.childAction = (r.Value);
                     break;
                    case "descr":
                    this.descr = (r.Value);
                     break;
                    case "dn":
                    this.dn = (r.Value);
                     break;
                    case "encap":
                    this.encap = (r.Value);
                     break;
                    case "id":
                    this.id = (r.Value);
                     break;
                    case "lcOwn":
                    this.lcOwn = (r.Value);
                     break;
                    case "modTs":
                    this.modTs = (r.Value);
                     break;
                    case "name":
                    this.name = (r.Value);
                     break;
                    case "rn":
                    // The fallback only works when dn was read earlier. If rn comes first, rn
                    // stays empty.
                    this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                     break;
                    case "status":
                    this.status = (r.Value);
                     break;
                    default:
                    // Attributes this class does not know are stored with an upper-cased first
                    // letter.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;

                 }
                }
                catch(Exception)
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing element: the reader is not advanced, so sibling elements are not
            // consumed.
            if(isEmpty)
            {
              return;
            }
           while (r.Read())
            {
            // Stops at this element's closing tag, after nested children have read their own ends.
            if (r.NodeType == XmlNodeType.EndElement)
            {
              break;
            }
            if (r.NodeType != XmlNodeType.Element)
            {
              continue;
            }
            AciBase child ;
            child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
             }
        }

    public override string MakeRn() {
        // The id is wrapped in brackets, for example "strtrif-[42]", to match the "strtrif-{[Id]}"
        // template.
        return string.Format(@"strtrif-[{0}]", this.id);
    }
    ///<summary>
	///Determines the RN in the format required by the server.Acc to the acessprivlidges. It can be protected and not all properties
    ///can be used in the RN</summary>
        public string MakePDn() {
        // Returns the literal "None" and never builds a parent DN.
        return string.Format("None");
    }
    }
}
