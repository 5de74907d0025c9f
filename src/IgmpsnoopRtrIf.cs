using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
[System.SerializableAttribute()]
///<summary>
///Represents the configuration MO's in Calranex Application Centric Infrastructure Managed Object model
///</summary>
    public class IgmpsnoopRtrIf : ManagedObject {
        private string childAction;
        private string id;
        private string lcC;
        private string modTs;
        private string monPolDn;
        private string nextExpiryTs;
        private string upTs;
        /// <summary>
        /// Bit 16 of dirtyMask0 marks Id as changed. WriteXml uses bits 1, 2, 4 and 8 for dn, rn,
        /// status and extra attributes.
        /// </summary>
        private const uint FLD_MASK0_ID = 16u;
        /// <summary>
        /// 31 is 1|2|4|8|16, so MarkDirty flags dn, rn, status, extra attributes and id all at
        /// once.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        public IgmpsnoopRtrIf() {
        }
        public IgmpsnoopRtrIf(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            // The parent is set before registering with it, so the parent sees a child that
            // already knows its parent.
            pMo.AddManagedObject(this);
        }
        public IgmpsnoopRtrIf(ManagedObject pMo, System.String id ) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // The id is stored directly, without setting the dirty bit, so a newly named object is
            // not dirty for id until MarkDirty or the Id setter runs.
            this.id = id;
        }
        public static string[] AccessPrivilege = {"access-protocol-l2","access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3", };
        /// <summary>
        /// The last argument is the range 0-4294967295, the full span of a 32-bit unsigned value.
        /// It is the same on every property here.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcCMeta = new AciPropertyMeta("LcC", "lcC", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((static|dynamic),){0,1}(static|dynamic){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// A timestamp such as 2015-03-09T14:05:30.123+05:30. The offset must start with '+', and
        /// "never" is an allowed value besides the default.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NextExpiryTsMeta = new AciPropertyMeta("NextExpiryTs", "nextExpiryTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// At most three comma-separated words from created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UpTsMeta = new AciPropertyMeta("UpTs", "upTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The RN template "rtrif-{[Id]}" matches MakeRn, which wraps the id in brackets: id
        /// "eth1/5" gives "rtrif-[eth1/5]".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IgmpsnoopRtrIf", "igmpsnoopRtrIf", "rtrif-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string[]{"access-protocol-l2","access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3",}, new AciPropertyMeta[] { DnMeta, IdMeta, LcCMeta, ModTsMeta, MonPolDnMeta, NextExpiryTsMeta, RnMeta, StatusMeta, UpTsMeta });

        /// <summary>
        /// This overwrites the mask instead of OR-ing into it, so every tracked field goes out on
        /// the next dirty write.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        #region PROPERTIES

        
/// <summary>
/// Gets or sets the "childAction" property. This is the automatically generated Property for "childAction"
/// It represents cobra model property childAction for the class Igmpsnoop:RtrIf with alias igmpsnoopRtrIf
/// </summary>
protected internal string ChildAction {
	get {
		return this.childAction;
	}
}
/// <summary>
/// Gets or sets the "id" property. This is the automatically generated Property for "id"
/// It represents cobra model property id for the class Igmpsnoop:RtrIf with alias igmpsnoopRtrIf
/// </summary>
public string Id {
	get {
		return this.id;
	}
	set {
		// The bit is set before the value is assigned and whether or not the value changed, so
		// setting the same id again still counts as a change.
		this.dirtyMask0 |= FLD_MASK0_ID;
		this.id = value;
	}
}
/// <summary>
/// Gets or sets the "lcC" property. This is the automatically generated Property for "lcC"
/// It represents cobra model property lcC for the class Igmpsnoop:RtrIf with alias igmpsnoopRtrIf
/// </summary>
public string LcC {
	get {
		return this.lcC;
	}
}
/// <summary>
/// Gets or sets the "modTs" property. This is the automatically generated Property for "modTs"
/// It represents cobra model property modTs for the class Igmpsnoop:RtrIf with alias igmpsnoopRtrIf
/// </summary>
public string ModTs {
	get {
		return this.modTs;
	}
}
/// <summary>
/// Gets or sets the "monPolDn" property. This is the automatically generated Property for "monPolDn"
/// It represents cobra model property monPolDn for the class Igmpsnoop:RtrIf with alias igmpsnoopRtrIf
/// </summary>
public string MonPolDn {
	get {
		return this.monPolDn;
	}
}
/// <summary>
/// Gets or sets the "nextExpiryTs" property. This is the automatically generated Property for "nextExpiryTs"
/// It represents cobra model property nextExpiryTs for the class Igmpsnoop:RtrIf with alias igmpsnoopRtrIf
/// </summary>
public string NextExpiryTs {
	get {
		return this.nextExpiryTs;
	}
}
/// <summary>
/// Gets or sets the "upTs" property. This is the automatically generated Property for "upTs"
/// It represents cobra model property upTs for the class Igmpsnoop:RtrIf with alias igmpsnoopRtrIf
/// </summary>
public string UpTs {
	get {
		return this.upTs;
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
///Writes class properties into the XML stream for the class Igmpsnoop:RtrIf
///</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "igmpsnoopRtrIf", option);
        }

///<summary>
///Override  Writes class properties into the XML stream for the class Igmpsnoop:RtrIf
///</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In dirty mode, an object with nothing changed writes no element at all, and none of
            // its children either.
            if (option == WriteXmlOption.Dirty && ! IsDirty())
                {
                  return;
                }
            w.WriteStartElement(localName);
            // Read-only fields are written only in full mode, so a dirty write never sends them
            // back to the controller.
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("childAction", childAction);
                }
            // "0 != 0" is always false, so the test reduces to "not dirty mode, or the bit is
            // set".
            if (option != WriteXmlOption.Dirty || 0 != 0 || (this.dirtyMask0 & 1u) != 0)
				{
				w.WriteAttributeString("dn", dn);
				}
            if (option != WriteXmlOption.Dirty || 0 != 0 || (this.dirtyMask0 & FLD_MASK0_ID) != 0)
				{
				w.WriteAttributeString("id", id);
				}
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("lcC", lcC);
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("modTs", modTs);
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("monPolDn", monPolDn);
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("nextExpiryTs", nextExpiryTs);
                }
            if (option != WriteXmlOption.Dirty || 0 != 0 || (this.dirtyMask0 & 2u) != 0)
				{
				// If rn is empty, the last path segment of dn is used, for example dn
				// "a/b/rtrif-[x]" gives "rtrif-[x]".
				w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn)) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
				}
            if (option != WriteXmlOption.Dirty || 0 != 0 || (this.dirtyMask0 & 4u) != 0)
				{
				w.WriteAttributeString("status", status);
				}
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("upTs", upTs);
                }
            foreach(string key in this.xtraProperty.Keys)
                {
                // The same bit 8 gates every extra attribute, so in dirty mode either all of them
                // are written or none are.
                if (option != WriteXmlOption.Dirty || 0 != 0 || (this.dirtyMask0 & 8u) != 0)
                    w.WriteAttributeString(Utils.FirstCharLower(key),String.Format("{0}", this.xtraProperty[key]));
                }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

///<summary>
///Reads the xml stream and loads class properties for class Igmpsnoop:RtrIf
///</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before the attributes are walked, because MoveToNextAttribute moves the
            // reader onto an attribute node.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before the children are loaded, and the same handle is passed down
            // to each child.
            this.SetHandle(Acihandle);
             while (r.MoveToNextAttribute())
            {
                  try{
                 switch(r.Name)
                 {
                    case "childAction":
                    this.childAction = (r.Value);
                     break;
                    case "dn":
                    this.dn = (r.Value);
                     break;
                    case "id":
                    this.id = (r.Value);
                     break;
                    case "lcC":
                    this.lcC = (r.Value);
                     break;
                    case "modTs":
                    this.modTs = (r.Value);
                     break;
                    case "monPolDn":
                    this.monPolDn = (r.Value);
                     break;
                    case "nextExpiryTs":
                    this.nextExpiryTs = (r.Value);
                     break;
                    case "rn":
                    // This only falls back to dn if the dn attribute came before rn in the
                    // element. Otherwise dn is still unset at this point.
                    this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                     break;
                    case "status":
                    this.status = (r.Value);
                     break;
                    case "upTs":
                    this.upTs = (r.Value);
                     break;
                    default:
                    // Unknown attributes are kept so they can be written back.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;

                 }
                }
                catch(Exception)
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element with no content has no end tag, so reading on would consume the following
            // sibling elements.
            if(isEmpty)
            {
              return;
            }
           while (r.Read())
            {
            // This ends at the first end tag. Each child's LoadFromXml consumes its own subtree
            // first.
            if (r.NodeType == XmlNodeType.EndElement)
            {
              break;
            }
            if (r.NodeType != XmlNodeType.Element)
            {
              continue;
            }
            AciBase child ;
            // Each child element becomes a model object chosen by its element name.
            child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
             }
        }

    public override string MakeRn() {
        return string.Format(@"rtrif-[{0}]", this.id);
    }
    ///<summary>
	///Determines the RN in the format required by the server.Acc to the acessprivlidges. It can be protected and not all properties
    ///can be used in the RN</summary>
        public string MakePDn() {
        // Returns the literal text "None". No parent DN pattern is defined for this class.
        return string.Format("None");
    }
    }
}
