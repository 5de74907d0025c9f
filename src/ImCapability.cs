using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
[System.SerializableAttribute()]
///<summary>
///Represents the configuration MO's in Calranex Application Centric Infrastructure Managed Object model
///</summary>
    public class ImCapability : ManagedObject {
        private string autoInstCpbl;
        private uint capStatus;
        private string childAction;
        private uint id;
        private string isInstalled;
        private string modTs;
        /// <summary>
        /// 15 is 1|2|4|8. No write path tests these bits, so MarkDirty only affects IsDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public ImCapability() {
        }
        public ImCapability(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public static string[] AccessPrivilege = {"admin", };
        public static readonly AciPropertyMeta AutoInstCpblMeta = new AciPropertyMeta("AutoInstCpbl", "autoInstCpbl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes",}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CapStatusMeta = new AciPropertyMeta("CapStatus", "capStatus", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The id is numeric with no length limit, so its RN is unbracketed, for example "cap-7",
        /// unlike the string-named interfaces.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta IsInstalledMeta = new AciPropertyMeta("IsInstalled", "isInstalled", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes",}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The RN template "cap-{id}" has no brackets, which MakeRn follows.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ImCapability", "imCapability", "cap-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin",}, new AciPropertyMeta[] { AutoInstCpblMeta, CapStatusMeta, DnMeta, IdMeta, IsInstalledMeta, ModTsMeta, RnMeta, StatusMeta });

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        #region PROPERTIES

        
/// <summary>
/// Gets or sets the "autoInstCpbl" property. This is the automatically generated Property for "autoInstCpbl"
/// It represents cobra model property autoInstCpbl for the class Im:Capability with alias imCapability
/// </summary>
public string AutoInstCpbl {
	get {
		return this.autoInstCpbl;
	}
}
/// <summary>
/// Gets or sets the "capStatus" property. This is the automatically generated Property for "capStatus"
/// It represents cobra model property capStatus for the class Im:Capability with alias imCapability
/// </summary>
public uint CapStatus {
	get {
		return this.capStatus;
	}
}
/// <summary>
/// Gets or sets the "childAction" property. This is the automatically generated Property for "childAction"
/// It represents cobra model property childAction for the class Im:Capability with alias imCapability
/// </summary>
protected internal string ChildAction {
	get {
		return this.childAction;
	}
}
/// <summary>
/// Gets or sets the "id" property. This is the automatically generated Property for "id"
/// It represents cobra model property id for the class Im:Capability with alias imCapability
/// </summary>
public uint Id {
	get {
		return this.id;
	}
}
/// <summary>
/// Gets or sets the "isInstalled" property. This is the automatically generated Property for "isInstalled"
/// It represents cobra model property isInstalled for the class Im:Capability with alias imCapability
/// </summary>
public string IsInstalled {
	get {
		return this.isInstalled;
	}
}
/// <summary>
/// Gets or sets the "modTs" property. This is the automatically generated Property for "modTs"
/// It represents cobra model property modTs for the class Im:Capability with alias imCapability
/// </summary>
public string ModTs {
	get {
		return this.modTs;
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
///Writes class properties into the XML stream for the class Im:Capability
///</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "imCapability", option);
        }

///<summary>
///Override  Writes class properties into the XML stream for the class Im:Capability
///</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && ! IsDirty())
                {
                  return;
                }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("autoInstCpbl", autoInstCpbl);
                }
            if (option == WriteXmlOption.All)
                {
                // XmlConvert gives invariant-culture digits, for example 4294967295, so reading
                // the value back with ToUInt32 gives the same number.
                w.WriteAttributeString("capStatus", XmlConvert.ToString(capStatus));
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("childAction", childAction);
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("dn", dn);
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("isInstalled", isInstalled);
                }
            if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("modTs", modTs);
                }
            if (option == WriteXmlOption.All)
                {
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
///Reads the xml stream and loads class properties for class Im:Capability
///</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
             while (r.MoveToNextAttribute())
            {
                  try{
                 switch(r.Name)
                 {
                    case "autoInstCpbl":
                    this.autoInstCpbl = (r.Value);
                     break;
                    case "capStatus":
                    // A value that is not a number, or is outside 0-4294967295, throws here and is
                    // stored as an extra attribute in the catch block, leaving capStatus
                    // unchanged.
                    this.capStatus = XmlConvert.ToUInt32(r.Value);
                     break;
                    case "childAction":
                    this.childAction = (r.Value);
                     break;
                    case "dn":
                    this.dn = (r.Value);
                     break;
                    case "id":
                    // A bad id ends up in the extra properties as text and the field stays 0, so
                    // MakeRn then gives "cap-0".
                    this.id = XmlConvert.ToUInt32(r.Value);
                     break;
                    case "isInstalled":
                    this.isInstalled = (r.Value);
                     break;
                    case "modTs":
                    this.modTs = (r.Value);
                     break;
                    case "rn":
                    // The fallback uses dn only if dn was already read on this element.
                    this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                     break;
                    case "status":
                    this.status = (r.Value);
                     break;
                    default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;

                 }
                }
                catch(Exception)
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Without this, an empty element would let Read consume the elements that follow it.
            if(isEmpty)
            {
              return;
            }
           while (r.Read())
            {
            if (r.NodeType == XmlNodeType.EndElement)
            {
              break;
            }
            if (r.NodeType != XmlNodeType.Element)
            {
              continue;
            }
            AciBase child ;
            // The child type comes from the element name, and its subtree is read before the loop
            // continues.
            child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
             }
        }

    public override string MakeRn() {
        // ToString uses the current culture. For a uint this gives plain digits, for example
        // "cap-12".
        return string.Format(@"cap-{0}", this.id.ToString());
    }
    ///<summary>
	///Determines the RN in the format required by the server.Acc to the acessprivlidges. It can be protected and not all properties
    ///can be used in the RN</summary>
        public string MakePDn() {
        // A fixed parent path: every capability sits under sys/im/inst.
        return string.Format("sys/im/inst");
    }
    }
}
