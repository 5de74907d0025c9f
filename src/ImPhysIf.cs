/*
 * Mirrors one physical interface record as read-only fields that are filled from XML and written
 * back to XML. LoadFromXml maps known attributes onto typed fields and keeps unknown or unparsable
 * ones in xtraProperty. It then loads any nested elements as child objects made by ClassFactory.
 * WriteXml emits the attributes only for WriteXmlOption.All and then calls childWriteXml, after a
 * dirty check under the Dirty option. The static metadata records each attribute's type, access
 * and value rules, and Meta gives the phys-{port} naming with an empty child-class list.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
#region Managed Object :imPhysIf
    public class ImPhysIf : ManagedObject
    {
        public ImPhysIf() { }

        /// <summary>
        /// Sets the parent before registering with it; pMo must not be null, since AddManagedObject
        /// is called on it.
        /// </summary>
        public ImPhysIf(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);

        }

        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with all four bits of FLD_MASK0 at once.
            dirtyMask0 = FLD_MASK0            ;
        }

        #region <-- Properties-->
        public string BackplaneMac
        {
            get
            {
                return backplaneMac;
            }
        }
        /// <summary>
        /// Restricted to this assembly and subclasses, but childAction still appears in the XML
        /// under All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public uint MoveStatus
        {
            get
            {
                return moveStatus;
            }
        }
        public string OperPhyLayer
        {
            get
            {
                return operPhyLayer;
            }
        }
        public string OperRouterMac
        {
            get
            {
                return operRouterMac;
            }
        }
        public string OperSt
        {
            get
            {
                return operSt;
            }
        }
        public string OsSum
        {
            get
            {
                return osSum;
            }
        }
        public byte Port
        {
            get
            {
                return port;
            }
        }
        public byte Slot
        {
            get
            {
                return slot;
            }
        }
#endregion


        private string backplaneMac;
        private string childAction;
        private string modTs;
        private uint moveStatus;
        private string operPhyLayer;
        private string operRouterMac;
        private string operSt;
        private string osSum;
        private byte port;
        private byte slot;
        /// <summary>
        /// The mask value that MarkDirty assigns; 0xF sets four bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xFU;
        public static string[] AccessPrivilege = new string[] { "admin" };

        #region <-- Addchild Methods-->
        /// <summary>
        /// Casts to AciBase, which throws InvalidCastException for any other ManagedObject; no
        /// parent link is made.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
          	 child.Add((AciBase)mo);
          } 
 
        #endregion

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Fixes the element name as imPhysIf and delegates to the overload below.
            WriteXml(w,"imPhysIf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {            
            // A clean object under Dirty returns before writing its start tag, so its children are
            // skipped too.
            if (option == WriteXmlOption.Dirty)
            {
                if (!IsDirty())
                    return;
            }
            w.WriteStartElement(localName);
        // No attribute is written unless option is exactly All; strings go out as stored and
        // numbers through XmlConvert.
        if (option == WriteXmlOption.All) w.WriteAttributeString("backplaneMac", backplaneMac);
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("moveStatus", XmlConvert.ToString(moveStatus));
        if (option == WriteXmlOption.All) w.WriteAttributeString("operPhyLayer", operPhyLayer);
        if (option == WriteXmlOption.All) w.WriteAttributeString("operRouterMac", operRouterMac);
        if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
        if (option == WriteXmlOption.All) w.WriteAttributeString("osSum", osSum);
        if (option == WriteXmlOption.All) w.WriteAttributeString("port", XmlConvert.ToString(port));
        // Rn falls back to the part of dn after its last slash outside brackets. For example,
        // sys/phys-[eth1/5] keeps phys-[eth1/5] whole, and x/phys-5 gives phys-5.
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("slot", XmlConvert.ToString(slot));
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        // Passes the option on unchanged, so Dirty filtering continues in each child.
        childWriteXml(w,option);
        w.WriteEndElement();
        }

        public override string MakeRn()
        {
            // Only port enters the name: port 5 gives phys-5 whatever the slot, so two interfaces
            // with the same port in different slots get the same relative name.
            return string.Format("phys-{0}" ,port.ToString());
        }

        public string MakePDn()
        {
            // Returns the literal text None rather than a path.
            return string.Format("None");
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        { 
            // Captured before the attribute walk, which moves the reader off the element and
            // changes what IsEmptyElement reports.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // An XmlConvert failure, for example port="-1" or slot="256", sends the raw text
                // to xtraProperty by indexer and leaves the field as it was.
                try
                { 
                switch (r.Name) {
                    case "backplaneMac":
                        backplaneMac = r.Value;
                    break;

                     case "childAction":
                        childAction = r.Value;
                    break;

                     case "dn":
                        dn = r.Value;
                    break;

                     case "modTs":
                        modTs = r.Value;
                    break;

                     case "moveStatus":
                        // MoveStatus takes any unsigned 32-bit text from 0 to 4294967295.
                        moveStatus = XmlConvert.ToUInt32(r.Value);
                    break;

                     case "operPhyLayer":
                        operPhyLayer = r.Value;
                    break;

                     case "operRouterMac":
                        operRouterMac = r.Value;
                    break;

                     case "operSt":
                        operSt = r.Value;
                    break;

                     case "osSum":
                        osSum = r.Value;
                    break;

                     case "port":
                        // Port and slot are bytes, so only 0 to 255 parse.
                        port = XmlConvert.ToByte(r.Value);
                    break;

                     case "rn":
                        // If the rn attribute is empty, rn is derived from dn only when dn was
                        // already set, for example by an earlier dn attribute.
                        rn =string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                    break;

                     case "slot":
                        slot = XmlConvert.ToByte(r.Value);
                    break;

                     case "status":
                        status = r.Value;
                    break;
                 
                    default:
                    // Unknown names are kept in xtraProperty after Utils.FirstCharUpper; if Add
                    // throws, the catch sets the same key instead.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                 }
                    }
                 catch
                 {
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
            }
            // Stops here for a self-closing element, which has no content or end tag to read.
            if(empty == true)  return;
            // Returns at the first EndElement, which is this element's own as long as each child
            // consumes its whole subtree.
            while (r.Read())
              {
                if (r.NodeType == XmlNodeType.EndElement)
                   return;
                if (r.NodeType != XmlNodeType.Element)
                   continue;
                // ClassFactory picks the class from the element name; the child joins the list
                // first and then loads from the same reader with the same handle.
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
        public static readonly AciPropertyMeta BackplaneMacMeta = new AciPropertyMeta("BackplaneMac","backplaneMac",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0",new string[] {},new string[] {"0-4294967295" });
        /// <summary>
        /// Dn and Rn carry the 0 and 256 arguments that the other entries leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta MoveStatusMeta = new AciPropertyMeta("MoveStatus","moveStatus",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295" });
        /// <summary>
        /// The string array lists the accepted operPhyLayer values.
        /// </summary>
        public static readonly AciPropertyMeta OperPhyLayerMeta = new AciPropertyMeta("OperPhyLayer","operPhyLayer",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","eobc","ethernet","max","mgmt","sup-inband" },new string[] {"0-4294967295" });
        /// <summary>
        /// Accepts six colon-separated hex pairs, such as 00:1a:2b:3c:4d:5e, or a single 0.
        /// </summary>
        public static readonly AciPropertyMeta OperRouterMacMeta = new AciPropertyMeta("OperRouterMac","operRouterMac",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0",new string[] {},new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt","operSt",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","down","link-up","unknown","up" },new string[] {"0-4294967295" });
        /// <summary>
        /// OsSum accepts degraded, failed, initializing, ok or resetting, besides defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta OsSumMeta = new AciPropertyMeta("OsSum","osSum",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","degraded","failed","initializing","ok","resetting" },new string[] {"0-4294967295" });
        /// <summary>
        /// Port is the Naming property that fills {port} in Meta; slot is merely ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta("Port","port",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null,new string[] {},new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta SlotMeta = new AciPropertyMeta("Slot","slot",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295" });
        /// <summary>
        /// Status is the one ReadWrite entry, holding up to three comma-separated words from
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295" });
        #endregion

        /// <summary>
        /// Binds the class to the imPhysIf element and the phys-{port} naming, marks it OutputOnly,
        /// lists no child classes and holds twelve property entries in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta  Meta = new AciMoMeta("ImPhysIf","imPhysIf","phys-{port}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[]{},new string[]{ "admin"},new AciPropertyMeta[] { 
        BackplaneMacMeta,
        DnMeta,
        ModTsMeta,
        MoveStatusMeta,
        OperPhyLayerMeta,
        OperRouterMacMeta,
        OperStMeta,
        OsSumMeta,
        PortMeta,
        RnMeta,
        SlotMeta,
        StatusMeta
        });
#endregion
        }
#endregion

}
