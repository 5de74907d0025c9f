/*
 * Keeps a read-only snapshot of one module record and moves it between XML attributes and typed
 * fields. LoadFromXml copies known attributes into fields and keeps unknown or unparsable ones in
 * xtraProperty. It then builds one child object per nested element through ClassFactory and loads
 * each in turn. WriteXml goes the other way: it writes every attribute only under
 * WriteXmlOption.All and hands the children to childWriteXml. MarkDirty sets the mask that the
 * Dirty option tests before anything is written, and the static metadata describes each attribute
 * and the class as a whole.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
#region Managed Object :imModule
    /// <summary>
    /// Only getters are exposed, so from outside the fields change solely through LoadFromXml.
    /// </summary>
    public class ImModule : ManagedObject
    {
        public ImModule() { }

        /// <summary>
        /// Links this object to pMo first and then registers it with pMo; a null pMo throws, at the
        /// latest when AddManagedObject is called on it.
        /// </summary>
        public ImModule(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);

        }

        public override void MarkDirty()
        {
            // Assigns the whole mask rather than or-ing bits in, so all four bits of 0xF end up
            // set whatever was set before.
            dirtyMask0 = FLD_MASK0            ;
        }

        #region <-- Properties-->
        /// <summary>
        /// Readable only from this assembly or subclasses, yet childAction is still written out as
        /// an attribute under the All option.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public byte Id
        {
            get
            {
                return id;
            }
        }
        public string IsPresent
        {
            get
            {
                return isPresent;
            }
        }
        public uint LcExceptionFlag
        {
            get
            {
                return lcExceptionFlag;
            }
        }
        public uint LcInsertPld
        {
            get
            {
                return lcInsertPld;
            }
        }
        public uint LcInsertPldSz
        {
            get
            {
                return lcInsertPldSz;
            }
        }
        public uint LcNodeAddress
        {
            get
            {
                return lcNodeAddress;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public uint ModuleInitiEvalFlag
        {
            get
            {
                return moduleInitiEvalFlag;
            }
        }
        public string ModuleType
        {
            get
            {
                return moduleType;
            }
        }
        public byte NumPorts
        {
            get
            {
                return numPorts;
            }
        }
        public ushort PortCfgSap
        {
            get
            {
                return portCfgSap;
            }
        }
        public byte RuntimeFlag
        {
            get
            {
                return runtimeFlag;
            }
        }
        public ushort SwCardId
        {
            get
            {
                return swCardId;
            }
        }
#endregion


        private string childAction;
        private byte id;
        private string isPresent;
        private uint lcExceptionFlag;
        private uint lcInsertPld;
        private uint lcInsertPldSz;
        private uint lcNodeAddress;
        private string modTs;
        private uint moduleInitiEvalFlag;
        private string moduleType;
        private byte numPorts;
        private ushort portCfgSap;
        private byte runtimeFlag;
        private ushort swCardId;
        /// <summary>
        /// Value MarkDirty stores in dirtyMask0; 0xF has four bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0xFU;
        /// <summary>
        /// Holds the same single privilege that Meta lists; being static, the array is shared by
        /// all instances.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        #region <-- Addchild Methods-->
        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase; unlike the ManagedObject
        /// constructor, no parent link is set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
          	 child.Add((AciBase)mo);
          } 
 
        #endregion

        /// <summary>
        /// Supplies imModule as the element name; the overload below does all the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            WriteXml(w,"imModule", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {            
            // Under Dirty a clean object writes nothing, not even its children; a dirty one writes
            // a bare start tag, because every attribute below requires All.
            if (option == WriteXmlOption.Dirty)
            {
                if (!IsDirty())
                    return;
            }
            w.WriteStartElement(localName);
        // Each attribute is gated on option == All, so any option other than All and Dirty yields
        // an element with no attributes but with its children.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        // Numbers go through XmlConvert, so they are written culture-independently in the form the
        // XmlConvert parsing in LoadFromXml reads back.
        if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString(id));
        if (option == WriteXmlOption.All) w.WriteAttributeString("isPresent", isPresent);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcExceptionFlag", XmlConvert.ToString(lcExceptionFlag));
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcInsertPld", XmlConvert.ToString(lcInsertPld));
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcInsertPldSz", XmlConvert.ToString(lcInsertPldSz));
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcNodeAddress", XmlConvert.ToString(lcNodeAddress));
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("moduleInitiEvalFlag", XmlConvert.ToString(moduleInitiEvalFlag));
        if (option == WriteXmlOption.All) w.WriteAttributeString("moduleType", moduleType);
        if (option == WriteXmlOption.All) w.WriteAttributeString("numPorts", XmlConvert.ToString(numPorts));
        if (option == WriteXmlOption.All) w.WriteAttributeString("portCfgSap", XmlConvert.ToString(portCfgSap));
        // When rn is empty but dn is set, rn is derived from dn: the balancing-group pattern
        // greedily matches up to the last slash outside square brackets and deletes it. For
        // example, sys/im/inst/module-3 gives module-3, and a/phys-[eth1/1] gives phys-[eth1/1]
        // because the bracketed slash is skipped.
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("runtimeFlag", XmlConvert.ToString(runtimeFlag));
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All) w.WriteAttributeString("swCardId", XmlConvert.ToString(swCardId));
        // Children receive the same option, so under Dirty each child makes its own dirty check.
        childWriteXml(w,option);
        w.WriteEndElement();
        }

        public override string MakeRn()
        {
            // Builds the name in the module-{id} form given in Meta; id 3 gives module-3.
            return string.Format("module-{0}" ,id.ToString());
        }

        public string MakePDn()
        {
            // Returns a fixed parent path that depends on no field.
            return string.Format("sys/im/inst");
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        { 
            // Must be read now: once the reader moves onto an attribute, IsEmptyElement no longer
            // describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled on its own, so a failure on one does not stop the rest
            // from loading.
            while (r.MoveToNextAttribute())
            {
                // If a conversion throws, the catch stores the raw text in xtraProperty under the
                // Utils.FirstCharUpper key and the field keeps its previous value. For example,
                // id="300" overflows XmlConvert.ToByte. The catch also stores the value by indexer
                // if Add in the default branch throws.
                try
                { 
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                    break;

                     case "dn":
                        dn = r.Value;
                    break;

                     case "id":
                        // Accepts only 0 to 255; anything else, or non-numeric text, goes to the
                        // catch.
                        id = XmlConvert.ToByte(r.Value);
                    break;

                     case "isPresent":
                        isPresent = r.Value;
                    break;

                     case "lcExceptionFlag":
                        // XmlConvert.ToUInt32 rejects negative text and values above 4294967295,
                        // sending them to the catch.
                        lcExceptionFlag = XmlConvert.ToUInt32(r.Value);
                    break;

                     case "lcInsertPld":
                        lcInsertPld = XmlConvert.ToUInt32(r.Value);
                    break;

                     case "lcInsertPldSz":
                        lcInsertPldSz = XmlConvert.ToUInt32(r.Value);
                    break;

                     case "lcNodeAddress":
                        lcNodeAddress = XmlConvert.ToUInt32(r.Value);
                    break;

                     case "modTs":
                        modTs = r.Value;
                    break;

                     case "moduleInitiEvalFlag":
                        moduleInitiEvalFlag = XmlConvert.ToUInt32(r.Value);
                    break;

                     case "moduleType":
                        moduleType = r.Value;
                    break;

                     case "numPorts":
                        numPorts = XmlConvert.ToByte(r.Value);
                    break;

                     case "portCfgSap":
                        // A ushort takes 0 to 65535; for example, portCfgSap="70000" ends up only
                        // in xtraProperty.
                        portCfgSap = XmlConvert.ToUInt16(r.Value);
                    break;

                     case "rn":
                        // Uses the same dn fallback as WriteXml, but with whatever dn holds at
                        // this point, so a dn attribute that comes later in the element has no
                        // effect on rn here.
                        rn =string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                    break;

                     case "runtimeFlag":
                        runtimeFlag = XmlConvert.ToByte(r.Value);
                    break;

                     case "status":
                        status = r.Value;
                    break;

                     case "swCardId":
                        swCardId = XmlConvert.ToUInt16(r.Value);
                    break;
                 
                    default:
                    // Unrecognised attributes are kept rather than dropped, keyed by the name
                    // after Utils.FirstCharUpper.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                 }
                    }
                 catch
                 {
                     // Any conversion failure lands here.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // nodes that follow it.
            if(empty == true)  return;
            // Assumes each child's LoadFromXml leaves the reader at that child's end, as this
            // class's own loader does. The first EndElement seen here is then this element's own.
            while (r.Read())
              {
                if (r.NodeType == XmlNodeType.EndElement)
                   return;
                // Text, whitespace and comment nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                   continue;
                // The element name selects the class through ClassFactory. The child is added to
                // the list before it loads, and it receives the same handle.
                AciBase iMoChild = (AciBase)ClassFactory.CreateObject(r.Name);
                    child.Add(iMoChild);
                    iMoChild.LoadFromXml(r, Acihandle);
            }
        }

        #region <--PropertyMetaData -->
        /// <summary>
        ///  This property will hold meta data information of the schema datatype and other related information 
        /// </summary>
        /// 
        #region <--Property Meta Data-->
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295" });
        /// <summary>
        /// Id is the only Naming property, matching the {id} placeholder in Meta; the rest are
        /// ReadOnly except Status.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id","id",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null,new string[] {},new string[] {"0-4294967295" });
        /// <summary>
        /// The string array lists the accepted isPresent values.
        /// </summary>
        public static readonly AciPropertyMeta IsPresentMeta = new AciPropertyMeta("IsPresent","isPresent",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","false","no","true","yes"},new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta LcExceptionFlagMeta = new AciPropertyMeta("LcExceptionFlag","lcExceptionFlag",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta LcInsertPldMeta = new AciPropertyMeta("LcInsertPld","lcInsertPld",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta LcInsertPldSzMeta = new AciPropertyMeta("LcInsertPldSz","lcInsertPldSz",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta LcNodeAddressMeta = new AciPropertyMeta("LcNodeAddress","lcNodeAddress",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295" });
        /// <summary>
        /// The pattern matches yyyy-MM-ddTHH:mm:ss with an optional three-digit fraction and an
        /// optional +hh:mm offset; never is listed as a value too.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta ModuleInitiEvalFlagMeta = new AciPropertyMeta("ModuleInitiEvalFlag","moduleInitiEvalFlag",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295" });
        /// <summary>
        /// The values allowed for moduleType are lc and sup, besides defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta ModuleTypeMeta = new AciPropertyMeta("ModuleType","moduleType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","lc","sup"},new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta NumPortsMeta = new AciPropertyMeta("NumPorts","numPorts",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta PortCfgSapMeta = new AciPropertyMeta("PortCfgSap","portCfgSap",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta RuntimeFlagMeta = new AciPropertyMeta("RuntimeFlag","runtimeFlag",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295" });
        /// <summary>
        /// Status alone is ReadWrite; its pattern allows up to three comma-separated words from
        /// created, modified and deleted, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta SwCardIdMeta = new AciPropertyMeta("SwCardId","swCardId",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295" });
        #endregion

        /// <summary>
        /// Binds the class to the imModule element and the module-{id} naming, and marks it
        /// OutputOnly. It names ImPhysIf and ImPortInfo as child classes and lists all sixteen
        /// property entries in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta  Meta = new AciMoMeta("ImModule","imModule","module-{id}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[]{ "ImPhysIf","ImPortInfo"},new string[]{ "admin"},new AciPropertyMeta[] { 
        DnMeta,
        IdMeta,
        IsPresentMeta,
        LcExceptionFlagMeta,
        LcInsertPldMeta,
        LcInsertPldSzMeta,
        LcNodeAddressMeta,
        ModTsMeta,
        ModuleInitiEvalFlagMeta,
        ModuleTypeMeta,
        NumPortsMeta,
        PortCfgSapMeta,
        RnMeta,
        RuntimeFlagMeta,
        StatusMeta,
        SwCardIdMeta
        });
#endregion
        }
#endregion

}
