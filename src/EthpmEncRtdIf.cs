/*
 * Holds a read-only snapshot of one ethpmEncRtdIf object and converts it between XML and fields.
 * LoadFromXml fills the private fields from element attributes. It puts unknown or unparsable
 * attributes into xtraProperty and builds nested children through ClassFactory. WriteXml writes
 * those fields back as attributes and then calls childWriteXml for the children. No property has a
 * setter, so apart from state held in ManagedObject the values come only from loading. The static
 * meta fields describe each attribute's type, access, pattern and allowed values, and Meta gathers
 * them for the whole class.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
   #region Class EthpmEncRtdIf
   public class EthpmEncRtdIf : ManagedObject
   {
      public EthpmEncRtdIf(): base()
      {}
      /// <summary>
      /// Links both ways: the parent is recorded on this object and this object is added to pMo, so
      /// pMo must not be null.
      /// </summary>
      public EthpmEncRtdIf(ManagedObject pMo):base()
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }
      public override void MarkDirty() 
      {
         // Sets bits 0 through 3, giving a mask of 15; it replaces any earlier mask value instead
         // of adding to it.
         dirtyMask0 = ((1) << (0)) | ((1) << (1)) | ((1) << (2)) | ((1) << (3));
      }
      #region Properties
      /// <summary>
      /// Visible only within the assembly and to derived classes, unlike the other properties, yet
      /// it is still loaded and written like them.
      /// </summary>
      protected internal string ChildAction
      {
         get
         { 
            return childAction;
         }
      }
      private string childAction; 
      public uint CurrErrIndex
      {
         get
         { 
            return currErrIndex;
         }
      }
      private uint currErrIndex; 
      /// <summary>
      /// Stored as a byte, so a loaded fsmState above 255 fails to parse and ends up in
      /// xtraProperty instead of here.
      /// </summary>
      public byte FsmState
      {
         get
         { 
            return fsmState;
         }
      }
      private byte fsmState; 
      public uint HwBdId
      {
         get
         { 
            return hwBdId;
         }
      }
      private uint hwBdId; 
      /// <summary>
      /// Declared as ulong, so the full XmlConvert.ToUInt64 range loads, although IodMeta lists a
      /// range of 0-4294967295.
      /// </summary>
      public ulong Iod
      {
         get
         { 
            return iod;
         }
      }
      private ulong iod; 
      public string LastErrors
      {
         get
         { 
            return lastErrors;
         }
      }
      private string lastErrors; 
      public string ModTs
      {
         get
         { 
            return modTs;
         }
      }
      private string modTs; 
      public string OperBitset
      {
         get
         { 
            return operBitset;
         }
      }
      private string operBitset; 
      /// <summary>
      /// Kept as a string; LoadFromXml stores the raw text without checking it against the 576-9216
      /// range listed in OperMtuMeta.
      /// </summary>
      public string OperMtu
      {
         get
         { 
            return operMtu;
         }
      }
      private string operMtu; 
      public string OperSt
      {
         get
         { 
            return operSt;
         }
      }
      private string operSt; 
      public string OperStQual
      {
         get
         { 
            return operStQual;
         }
      }
      private string operStQual; 
      public uint SiCfgFlags
      {
         get
         { 
            return siCfgFlags;
         }
      }
      private uint siCfgFlags; 

      #endregion // Properties

      /// <summary>
      /// Only appends mo to child; unlike the parenting constructor it does not set mo's parent.
      /// </summary>
      public void AddChild(ManagedObject mo)
      {
          child.Add(mo);
      }
      #region Read/Write

      public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
      {
         // Uses the element name ethpmEncRtdIf; the other overload lets callers write the same
         // content under a different name.
         WriteXml(w, "ethpmEncRtdIf", option);
      }
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
      {
         // With the Dirty option a clean object writes nothing at all, children included.
         if (option == WriteXmlOption.Dirty && !IsDirty())
             return;
         w.WriteStartElement(localName); 
         // Every attribute is guarded by option==All, so any other option, such as Dirty on a
         // dirty object, yields an element with no attributes whose body is whatever childWriteXml
         // writes.
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("childAction", childAction); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("currErrIndex", XmlConvert.ToString(currErrIndex)); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("dn", dn); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("fsmState", XmlConvert.ToString(fsmState)); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("hwBdId", XmlConvert.ToString(hwBdId)); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("iod", XmlConvert.ToString(iod)); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("lastErrors", lastErrors); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("modTs", modTs); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("operBitset", operBitset); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("operMtu", operMtu); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("operSt", operSt); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("operStQual", operStQual); 
         }
         if (option==WriteXmlOption.All) {
             // When rn is empty but dn is set, rn is derived from dn. The pattern tracks
             // square-bracket depth and removes everything up to the last slash outside brackets.
             // For example dn "sys/a/b-[x/y]" gives "b-[x/y]" because the slash inside the
             // brackets is skipped. A dn with no such slash is written unchanged.
             w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn)); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("siCfgFlags", XmlConvert.ToString(siCfgFlags)); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("status", status); 
         }
         // Children come after all attributes, because XmlWriter takes attributes only before any
         // child content.
         childWriteXml(w, option);
         w.WriteEndElement();
      }
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
      {
         // Read before moving to the attributes, because once the reader sits on an attribute
         // IsEmptyElement no longer describes the element.
         bool empty=r.IsEmptyElement;
         SetHandle(Acihandle);
         // Attributes are visited in document order, which matters for the rn case below.
         while(r.MoveToNextAttribute())
         {
            // Any exception from a case is caught, for example XmlConvert.ToByte on "300" or a
            // non-numeric currErrIndex. The raw text is then stored in xtraProperty under the key
            // from Utils.FirstCharUpper, and the field keeps its previous value.
            try {
            switch (r.Name)
            {
               case "childAction": childAction = r.Value; break;
               case "currErrIndex": currErrIndex = XmlConvert.ToUInt32(r.Value); break;
               case "dn": dn = r.Value; break;
               case "fsmState": fsmState = XmlConvert.ToByte(r.Value); break;
               case "hwBdId": hwBdId = XmlConvert.ToUInt32(r.Value); break;
               case "iod": iod = XmlConvert.ToUInt64(r.Value); break;
               case "lastErrors": lastErrors = r.Value; break;
               case "modTs": modTs = r.Value; break;
               case "operBitset": operBitset = r.Value; break;
               case "operMtu": operMtu = r.Value; break;
               case "operSt": operSt = r.Value; break;
               case "operStQual": operStQual = r.Value; break;
               // Derives rn from dn only when the rn attribute is empty and a dn attribute was
               // already read earlier in this loop; otherwise the raw value is kept, even if
               // empty.
               case "rn": rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value); break;
               case "siCfgFlags": siCfgFlags = XmlConvert.ToUInt32(r.Value); break;
               case "status": status = r.Value; break;

               default:
                   // Attributes without a matching field are kept in xtraProperty; if Add fails,
                   // the catch below stores the value through the indexer instead.
                   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                   break;
            }
            }catch{xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
         }
         // A self-closing element has no children, and reading on would consume the parent's
         // following nodes.
         if (empty) return;
         // Each Read moves past the last attribute to the next node; the loop ends at this
         // element's end tag and skips text, whitespace and other non-element nodes.
         while (r.Read())
         {
            if (r.NodeType == XmlNodeType.EndElement)
               break;
            if (r.NodeType != XmlNodeType.Element) continue;
            // The child type is chosen by element name. The loop depends on each child's
            // LoadFromXml consuming its own subtree, otherwise that child's end tag would end this
            // loop early.
            AciBase acb = ClassFactory.CreateObject(r.Name);                   
            child.Add(acb);
            acb.LoadFromXml(r, Acihandle);
         }
      }
      #endregion
 
      #region MO Meta
      /// <summary>
      /// Always returns the fixed text "None"; nothing from dn or the parent is used.
      /// </summary>
      public string MakePDn()
      {
         string pDn = "None";
         return pDn;
      }

      /// <summary>
      /// Public and not readonly, so the array can be replaced or edited at run time; the same five
      /// names appear separately in Meta and the two are not linked.
      /// </summary>
      public static string[] AccessPrivilege = new string[] { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };


      /// <summary>
      /// Each property meta pairs the property name with its attribute name and CLR type and marks
      /// it ReadOnly; the last string array holds a range, here the full uint range.
      /// </summary>
      public static readonly AciPropertyMeta CurrErrIndexMeta = new AciPropertyMeta("CurrErrIndex", "currErrIndex", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"}){};
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"}){};
      public static readonly AciPropertyMeta FsmStateMeta = new AciPropertyMeta("FsmState", "fsmState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"}){};
      /// <summary>
      /// Limits hwBdId to 1-4096, narrower than the uint the field can hold.
      /// </summary>
      public static readonly AciPropertyMeta HwBdIdMeta = new AciPropertyMeta("HwBdId", "hwBdId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "1-4096"}){};
      public static readonly AciPropertyMeta IodMeta = new AciPropertyMeta("Iod", "iod", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"}){};
      /// <summary>
      /// lastErrors is a list of numbers, each optionally followed by a comma, for example "12,40".
      /// </summary>
      public static readonly AciPropertyMeta LastErrorsMeta = new AciPropertyMeta("LastErrors", "lastErrors", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295"}){};
      /// <summary>
      /// modTs is one of two forms. It can be a timestamp of the form year-month-dayThh:mm:ss with
      /// an optional three-digit fraction and an optional +hh:mm offset. It can also be one of the
      /// listed constants such as "never".
      /// </summary>
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295"}){};
      /// <summary>
      /// operBitset takes bracketed ranges first and then single numbers, each optionally
      /// comma-separated, for example "[1-10],20,30".
      /// </summary>
      public static readonly AciPropertyMeta OperBitsetMeta = new AciPropertyMeta("OperBitset", "operBitset", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(\[[0-9]+-[0-9]+\],?)*([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295"}){};
      public static readonly AciPropertyMeta OperMtuMeta = new AciPropertyMeta("OperMtu", "operMtu", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", }, new string[] { "576-9216"}){};
      public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "down", "link-up", "unknown", "up", }, new string[] { "0-4294967295"}){};
      /// <summary>
      /// Lists the values operStQual is expected to take; loading stores the string as given
      /// without checking it against this list.
      /// </summary>
      public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "admin-config-change", "admin-down", "auth-fail", "auth-pending", "bpdu-guard-err-disable", "cap-absent", "channel-admin-down", "channel-err-disabled", "channel-membership-update-in-progress", "defaultValue", "domain-max-retransmission-failure", "err-disabled", "err-disabled-ip-conflict", "ethernet-interface-down", "ethernet-link-down", "fail", "fcot-chksum-err", "fcot-no-present", "fcot-vendor-not-supported", "fex-sfp-invalid", "handshake-fail-errdisable", "hot-standby-in-bundle", "hw-fail", "inactive", "incompatible-admin-mode", "incompatible-admin-speed", "initializing", "interface-removed", "invalid-sat-fabric-if", "ipqos-dcbxp-compat-failure", "link-down", "link-failure", "link-flap-err", "link-up", "loopback-diag-failure", "loopback-isolation", "module-removed", "no-license", "non-sticky-externally-disabled", "none", "offline", "parent-admin-down", "parent-down", "port-channel-members-down", "proto-port-suspend", "router-mac-failure", "sat-fabric-if-down", "sat-incompat-topo", "sat-not-configured", "sdp-timeout", "sfp-eth-compliant-err", "sfp-missing", "sfp-speed-mismatch", "suspend-by-mtu", "suspend-by-vpc", "suspended", "suspended-by-mode", "suspended-by-speed", "suspended-due-to-minlinks", "suspended-due-to-no-lacp-pdus", "sw-fail", "udld-aggressive-mode-link-failed", "udld-empty-echo", "udld-neighbor-mismatch", "udld-tx-rx-loop", "udld-unidir-detected", "unknown", "up", "upgrade-in-progress", "vpc-cfg-in-progress", "vpc-no-response-from-peer", "vpc-peer-link-down", "vrf-unusable", "xcvr-auth-failed", "xcvr-initializing", "xcvr-invalid", }, new string[] { "0-4294967295"}){};
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"}){};
      public static readonly AciPropertyMeta SiCfgFlagsMeta = new AciPropertyMeta("SiCfgFlags", "siCfgFlags", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"}){};
      /// <summary>
      /// status is the only ReadWrite property here; its pattern allows up to three comma-separated
      /// words from created, modified and deleted, for example "created,modified".
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"}){};

      /// <summary>
      /// Gathers the class metadata: the class and XML names, OutputOnly access, an empty first
      /// name array, the privilege names and all fourteen property metas in alphabetical order.
      /// childAction has no entry.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("EthpmEncRtdIf", "ethpmEncRtdIf", "encrtdif", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
          new string[] { },
          new string[] { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" },
          new AciPropertyMeta[] { CurrErrIndexMeta, DnMeta, FsmStateMeta, HwBdIdMeta, IodMeta, LastErrorsMeta, ModTsMeta, OperBitsetMeta, OperMtuMeta, OperStMeta, OperStQualMeta, RnMeta, SiCfgFlagsMeta, StatusMeta }
       );
      #endregion // End of MO Meta
}
   #endregion // EthpmEncRtdIf 
 


}
