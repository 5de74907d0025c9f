/*
 * Mirrors one XML element, arpDomStatsRx, as an object holding 38 unsigned integer counters plus
 * the dn, rn, modTs, status and childAction strings, with a static AciPropertyMeta for most
 * properties and an AciMoMeta gathering them. LoadFromXml fills the fields from the element's
 * attributes, keeps any unrecognised or unparsable attribute in xtraProperty, and turns each
 * nested element into a child object built by ClassFactory and loaded recursively. WriteXml walks
 * the same fields back out as attributes, then hands off to childWriteXml for the children. The
 * counters have getters only, so within this class they change only through LoadFromXml.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Received  model.
    /// </summary>
    public class ArpDomStatsRx : ManagedObject {
        
        /// <summary>
        /// Leaves the object detached from any parent, with every counter at 0 and childAction and
        /// modTs null until LoadFromXml fills them.
        /// </summary>
        public ArpDomStatsRx() {
        } 
        
        /// <summary>
        /// Links this object to pMo; pMo must not be null, because AddManagedObject is called on it
        /// directly, and nothing is loaded here, so the counters still start at 0.
        /// </summary>
        public ArpDomStatsRx(ManagedObject pMo) {           
            SetParentManagedObject(pMo);
            // Registration runs after the parent link is set, so pMo.AddManagedObject receives an
            // object whose parent is already pMo.
            pMo.AddManagedObject(this);
        } 

        /// <summary>
        /// Six privilege names kept as a public static array; Meta's constructor repeats the same
        /// six names as its own inline array instead of reading this field, so editing one list
        /// leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = {
              "access-connectivity-l3",
              "access-protocol-l3",
              "admin",
              "fabric-protocol-l3",
              "tenant-ext-protocol-l3",
              "tenant-protocol-l3"
        
        };

        /// <summary>
        /// Overwrites the whole dirty mask with 0x0F, setting its low four bits, instead of OR-ing
        /// bits into it, so any higher bits set before are cleared. WriteXml under
        /// WriteXmlOption.Dirty writes only when IsDirty returns true.
        /// </summary>
        public override void MarkDirty() {
           this.dirtyMask0 = 0x0F; 
        }

        #region prop
        /// <summary>
        /// Filled only from the childAction XML attribute and written back unchanged under
        /// WriteXmlOption.All; Meta holds no descriptor for it, unlike every other property here.
        /// </summary>
        protected internal string childAction;
        /// <summary>
        /// Getter only, and protected internal, so only this assembly and derived types see it; the
        /// field is the only way the value changes.
        /// </summary>
        protected internal string ChildAction {
          get {
              return childAction;
          }
       }
         
        /// <summary>
        /// Descriptor for the inherited dn field, a read-only String tied to the attribute name dn.
        /// Both the load and write paths derive rn from dn when rn is empty, so the text of dn also
        /// shapes rn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta (
            "Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Stored exactly as the attribute text; LoadFromXml does not check it against the pattern
        /// in ModTsMeta, so a malformed timestamp is kept as it came.
        /// </summary>
        protected string modTs;
        public string ModTs {
          get {
              return modTs;
          }
       }
         
        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, a T, hours 00 to
        /// 23, minutes and seconds 00 to 59, an optional three-digit fraction and an optional
        /// offset written with a plus sign and hh:mm.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta (
            "ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Every counter below has this shape: a protected uint field, a getter-only property, and
        /// an AciPropertyMeta giving the property name, the XML attribute name and typeof(UInt32).
        /// The field is assigned only in LoadFromXml through XmlConvert.ToUInt32, so it keeps its
        /// previous value when an attribute fails to parse.
        /// </summary>
        protected uint pktRcvd;
        public uint PktRcvd {
          get {
              return pktRcvd;
          }
       }
         
        /// <summary>
        /// Each counter descriptor is ReadOnly with the range 0-4294967295, which spans exactly
        /// UInt32.MinValue to UInt32.MaxValue, so any text XmlConvert.ToUInt32 accepts lies inside
        /// the declared range.
        /// </summary>
        public static readonly AciPropertyMeta PktRcvdMeta = new AciPropertyMeta (
            "PktRcvd", "pktRcvd", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// pktRcvdDrp and the more detailed pktRcvdDrp counters after it are loaded as separate
        /// fields; nothing in this class sums them, compares them or checks that the detailed
        /// values add up to this one.
        /// </summary>
        protected uint pktRcvdDrp;
        public uint PktRcvdDrp {
          get {
              return pktRcvdDrp;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpMeta = new AciPropertyMeta (
            "PktRcvdDrp", "pktRcvdDrp", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpArpIfNoMem;
        public uint PktRcvdDrpArpIfNoMem {
          get {
              return pktRcvdDrpArpIfNoMem;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpArpIfNoMemMeta = new AciPropertyMeta (
            "PktRcvdDrpArpIfNoMem", "pktRcvdDrpArpIfNoMem", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpArpRequestIgnore;
        public uint PktRcvdDrpArpRequestIgnore {
          get {
              return pktRcvdDrpArpRequestIgnore;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpArpRequestIgnoreMeta = new AciPropertyMeta (
            "PktRcvdDrpArpRequestIgnore", "pktRcvdDrpArpRequestIgnore", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpBadCtxt;
        public uint PktRcvdDrpBadCtxt {
          get {
              return pktRcvdDrpBadCtxt;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpBadCtxtMeta = new AciPropertyMeta (
            "PktRcvdDrpBadCtxt", "pktRcvdDrpBadCtxt", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpBadIf;
        public uint PktRcvdDrpBadIf {
          get {
              return pktRcvdDrpBadIf;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpBadIfMeta = new AciPropertyMeta (
            "PktRcvdDrpBadIf", "pktRcvdDrpBadIf", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpBadL2AddrLen;
        public uint PktRcvdDrpBadL2AddrLen {
          get {
              return pktRcvdDrpBadL2AddrLen;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpBadL2AddrLenMeta = new AciPropertyMeta (
            "PktRcvdDrpBadL2AddrLen", "pktRcvdDrpBadL2AddrLen", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpBadL3AddrLen;
        public uint PktRcvdDrpBadL3AddrLen {
          get {
              return pktRcvdDrpBadL3AddrLen;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpBadL3AddrLenMeta = new AciPropertyMeta (
            "PktRcvdDrpBadL3AddrLen", "pktRcvdDrpBadL3AddrLen", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpBadLen;
        public uint PktRcvdDrpBadLen {
          get {
              return pktRcvdDrpBadLen;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpBadLenMeta = new AciPropertyMeta (
            "PktRcvdDrpBadLen", "pktRcvdDrpBadLen", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpBadProto;
        public uint PktRcvdDrpBadProto {
          get {
              return pktRcvdDrpBadProto;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpBadProtoMeta = new AciPropertyMeta (
            "PktRcvdDrpBadProto", "pktRcvdDrpBadProto", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpBadSrcMac;
        public uint PktRcvdDrpBadSrcMac {
          get {
              return pktRcvdDrpBadSrcMac;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpBadSrcMacMeta = new AciPropertyMeta (
            "PktRcvdDrpBadSrcMac", "pktRcvdDrpBadSrcMac", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpCtxtNotCreated;
        public uint PktRcvdDrpCtxtNotCreated {
          get {
              return pktRcvdDrpCtxtNotCreated;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpCtxtNotCreatedMeta = new AciPropertyMeta (
            "PktRcvdDrpCtxtNotCreated", "pktRcvdDrpCtxtNotCreated", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpDirBcast;
        public uint PktRcvdDrpDirBcast {
          get {
              return pktRcvdDrpDirBcast;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpDirBcastMeta = new AciPropertyMeta (
            "PktRcvdDrpDirBcast", "pktRcvdDrpDirBcast", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpGratOnProxyArp;
        public uint PktRcvdDrpGratOnProxyArp {
          get {
              return pktRcvdDrpGratOnProxyArp;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpGratOnProxyArpMeta = new AciPropertyMeta (
            "PktRcvdDrpGratOnProxyArp", "pktRcvdDrpGratOnProxyArp", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpInvalDstIp;
        public uint PktRcvdDrpInvalDstIp {
          get {
              return pktRcvdDrpInvalDstIp;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpInvalDstIpMeta = new AciPropertyMeta (
            "PktRcvdDrpInvalDstIp", "pktRcvdDrpInvalDstIp", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpInvalSrcIp;
        public uint PktRcvdDrpInvalSrcIp {
          get {
              return pktRcvdDrpInvalSrcIp;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpInvalSrcIpMeta = new AciPropertyMeta (
            "PktRcvdDrpInvalSrcIp", "pktRcvdDrpInvalSrcIp", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpL2FmQueryFail;
        public uint PktRcvdDrpL2FmQueryFail {
          get {
              return pktRcvdDrpL2FmQueryFail;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpL2FmQueryFailMeta = new AciPropertyMeta (
            "PktRcvdDrpL2FmQueryFail", "pktRcvdDrpL2FmQueryFail", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpL2LocalProxyArp;
        public uint PktRcvdDrpL2LocalProxyArp {
          get {
              return pktRcvdDrpL2LocalProxyArp;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpL2LocalProxyArpMeta = new AciPropertyMeta (
            "PktRcvdDrpL2LocalProxyArp", "pktRcvdDrpL2LocalProxyArp", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpL2PrtUntrusted;
        public uint PktRcvdDrpL2PrtUntrusted {
          get {
              return pktRcvdDrpL2PrtUntrusted;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpL2PrtUntrustedMeta = new AciPropertyMeta (
            "PktRcvdDrpL2PrtUntrusted", "pktRcvdDrpL2PrtUntrusted", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpL2PureL2Pkt;
        public uint PktRcvdDrpL2PureL2Pkt {
          get {
              return pktRcvdDrpL2PureL2Pkt;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpL2PureL2PktMeta = new AciPropertyMeta (
            "PktRcvdDrpL2PureL2Pkt", "pktRcvdDrpL2PureL2Pkt", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpNotForUs;
        public uint PktRcvdDrpNotForUs {
          get {
              return pktRcvdDrpNotForUs;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpNotForUsMeta = new AciPropertyMeta (
            "PktRcvdDrpNotForUs", "pktRcvdDrpNotForUs", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpNotInit;
        public uint PktRcvdDrpNotInit {
          get {
              return pktRcvdDrpNotInit;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpNotInitMeta = new AciPropertyMeta (
            "PktRcvdDrpNotInit", "pktRcvdDrpNotInit", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpOwnSrcIp;
        public uint PktRcvdDrpOwnSrcIp {
          get {
              return pktRcvdDrpOwnSrcIp;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpOwnSrcIpMeta = new AciPropertyMeta (
            "PktRcvdDrpOwnSrcIp", "pktRcvdDrpOwnSrcIp", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpOwnSrcMac;
        public uint PktRcvdDrpOwnSrcMac {
          get {
              return pktRcvdDrpOwnSrcMac;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpOwnSrcMacMeta = new AciPropertyMeta (
            "PktRcvdDrpOwnSrcMac", "pktRcvdDrpOwnSrcMac", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpStdbyFhrpVip;
        public uint PktRcvdDrpStdbyFhrpVip {
          get {
              return pktRcvdDrpStdbyFhrpVip;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpStdbyFhrpVipMeta = new AciPropertyMeta (
            "PktRcvdDrpStdbyFhrpVip", "pktRcvdDrpStdbyFhrpVip", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpSubnetMismatch;
        public uint PktRcvdDrpSubnetMismatch {
          get {
              return pktRcvdDrpSubnetMismatch;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpSubnetMismatchMeta = new AciPropertyMeta (
            "PktRcvdDrpSubnetMismatch", "pktRcvdDrpSubnetMismatch", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdDrpTunnelFail;
        public uint PktRcvdDrpTunnelFail {
          get {
              return pktRcvdDrpTunnelFail;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdDrpTunnelFailMeta = new AciPropertyMeta (
            "PktRcvdDrpTunnelFail", "pktRcvdDrpTunnelFail", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The counters from here on have no Drp infix but are stored, described and written
        /// exactly like the ones above, in the same order in the field list, Meta and WriteXml.
        /// </summary>
        protected uint pktRcvdFastpath;
        public uint PktRcvdFastpath {
          get {
              return pktRcvdFastpath;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdFastpathMeta = new AciPropertyMeta (
            "PktRcvdFastpath", "pktRcvdFastpath", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdLearnAndDropNotForUs;
        public uint PktRcvdLearnAndDropNotForUs {
          get {
              return pktRcvdLearnAndDropNotForUs;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdLearnAndDropNotForUsMeta = new AciPropertyMeta (
            "PktRcvdLearnAndDropNotForUs", "pktRcvdLearnAndDropNotForUs", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdLocalProxyArp;
        public uint PktRcvdLocalProxyArp {
          get {
              return pktRcvdLocalProxyArp;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdLocalProxyArpMeta = new AciPropertyMeta (
            "PktRcvdLocalProxyArp", "pktRcvdLocalProxyArp", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdMbufOp;
        public uint PktRcvdMbufOp {
          get {
              return pktRcvdMbufOp;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdMbufOpMeta = new AciPropertyMeta (
            "PktRcvdMbufOp", "pktRcvdMbufOp", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdProxyArp;
        public uint PktRcvdProxyArp {
          get {
              return pktRcvdProxyArp;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdProxyArpMeta = new AciPropertyMeta (
            "PktRcvdProxyArp", "pktRcvdProxyArp", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// pktRcvdReq and pktRcvdReqL2, like the Rsp pair below, are independent fields; neither
        /// value is computed from the other.
        /// </summary>
        protected uint pktRcvdReq;
        public uint PktRcvdReq {
          get {
              return pktRcvdReq;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdReqMeta = new AciPropertyMeta (
            "PktRcvdReq", "pktRcvdReq", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdReqL2;
        public uint PktRcvdReqL2 {
          get {
              return pktRcvdReqL2;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdReqL2Meta = new AciPropertyMeta (
            "PktRcvdReqL2", "pktRcvdReqL2", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdRsp;
        public uint PktRcvdRsp {
          get {
              return pktRcvdRsp;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdRspMeta = new AciPropertyMeta (
            "PktRcvdRsp", "pktRcvdRsp", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdRspL2;
        public uint PktRcvdRspL2 {
          get {
              return pktRcvdRspL2;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdRspL2Meta = new AciPropertyMeta (
            "PktRcvdRspL2", "pktRcvdRspL2", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdSnoop;
        public uint PktRcvdSnoop {
          get {
              return pktRcvdSnoop;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdSnoopMeta = new AciPropertyMeta (
            "PktRcvdSnoop", "pktRcvdSnoop", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        protected uint pktRcvdTunnel;
        public uint PktRcvdTunnel {
          get {
              return pktRcvdTunnel;
          }
       }
         
        public static readonly AciPropertyMeta PktRcvdTunnelMeta = new AciPropertyMeta (
            "PktRcvdTunnel", "pktRcvdTunnel", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Descriptor for the inherited rn field. LoadFromXml may derive rn from dn, while MakeRn
        /// ignores rn and returns a constant.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta (
            "Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The only ReadWrite descriptor in the class; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as created,modified, and since every part is
        /// optional it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta (
            "Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }
        );
        #endregion
        
        /// <summary>
        /// Collects the descriptors above in declaration order: every counter plus Dn, ModTs, Rn
        /// and Status. Static initialisers run in textual order, so Meta must stay below them;
        /// placed above, it would capture null entries. Its second argument matches the element
        /// name WriteXml uses and its third matches the value MakeRn returns.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "ArpDomStatsRx", "arpDomStatsRx", "domstatsrx", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"access-connectivity-l3","access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[] { DnMeta, ModTsMeta, PktRcvdMeta, PktRcvdDrpMeta, PktRcvdDrpArpIfNoMemMeta, PktRcvdDrpArpRequestIgnoreMeta, PktRcvdDrpBadCtxtMeta, PktRcvdDrpBadIfMeta, PktRcvdDrpBadL2AddrLenMeta, PktRcvdDrpBadL3AddrLenMeta, PktRcvdDrpBadLenMeta, PktRcvdDrpBadProtoMeta, PktRcvdDrpBadSrcMacMeta, PktRcvdDrpCtxtNotCreatedMeta, PktRcvdDrpDirBcastMeta, PktRcvdDrpGratOnProxyArpMeta, PktRcvdDrpInvalDstIpMeta, PktRcvdDrpInvalSrcIpMeta, PktRcvdDrpL2FmQueryFailMeta, PktRcvdDrpL2LocalProxyArpMeta, PktRcvdDrpL2PrtUntrustedMeta, PktRcvdDrpL2PureL2PktMeta, PktRcvdDrpNotForUsMeta, PktRcvdDrpNotInitMeta, PktRcvdDrpOwnSrcIpMeta, PktRcvdDrpOwnSrcMacMeta, PktRcvdDrpStdbyFhrpVipMeta, PktRcvdDrpSubnetMismatchMeta, PktRcvdDrpTunnelFailMeta, PktRcvdFastpathMeta, PktRcvdLearnAndDropNotForUsMeta, PktRcvdLocalProxyArpMeta, PktRcvdMbufOpMeta, PktRcvdProxyArpMeta, PktRcvdReqMeta, PktRcvdReqL2Meta, PktRcvdRspMeta, PktRcvdRspL2Meta, PktRcvdSnoopMeta, PktRcvdTunnelMeta, RnMeta, StatusMeta, }
        );

        #region Attributes
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Appends mo to the inherited child list only; unlike the second constructor it neither
        /// sets mo's parent nor calls AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Passes arpDomStatsRx, the same name as Meta's second argument, as the element name and
        /// forwards the option unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "arpDomStatsRx", option);
        }
        /// <summary>
        /// Writes this object as one element named localName. Every attribute below is guarded by
        /// option == WriteXmlOption.All, so under any other option the element is written with no
        /// attributes, only its children's output between the start and end tags.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The dirty check runs before WriteStartElement, so a clean object under
            // WriteXmlOption.Dirty leaves no element at all, not even an empty one.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // childAction and modTs are written from the fields as loaded, so the text that
                // came in goes out again without any check.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                // dn is written as stored; the rn attribute further down is derived from it when
                // rn is empty.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString renders the uint in invariant culture, so the text reads
                // back through XmlConvert.ToUInt32 in LoadFromXml; for example 4294967295 is
                // written as 4294967295 with no grouping separators.
                w.WriteAttributeString("pktRcvd", XmlConvert.ToString(pktRcvd));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrp", XmlConvert.ToString(pktRcvdDrp));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpArpIfNoMem", XmlConvert.ToString(pktRcvdDrpArpIfNoMem));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpArpRequestIgnore", XmlConvert.ToString(pktRcvdDrpArpRequestIgnore));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpBadCtxt", XmlConvert.ToString(pktRcvdDrpBadCtxt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpBadIf", XmlConvert.ToString(pktRcvdDrpBadIf));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpBadL2AddrLen", XmlConvert.ToString(pktRcvdDrpBadL2AddrLen));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpBadL3AddrLen", XmlConvert.ToString(pktRcvdDrpBadL3AddrLen));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpBadLen", XmlConvert.ToString(pktRcvdDrpBadLen));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpBadProto", XmlConvert.ToString(pktRcvdDrpBadProto));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpBadSrcMac", XmlConvert.ToString(pktRcvdDrpBadSrcMac));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpCtxtNotCreated", XmlConvert.ToString(pktRcvdDrpCtxtNotCreated));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpDirBcast", XmlConvert.ToString(pktRcvdDrpDirBcast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpGratOnProxyArp", XmlConvert.ToString(pktRcvdDrpGratOnProxyArp));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpInvalDstIp", XmlConvert.ToString(pktRcvdDrpInvalDstIp));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpInvalSrcIp", XmlConvert.ToString(pktRcvdDrpInvalSrcIp));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpL2FmQueryFail", XmlConvert.ToString(pktRcvdDrpL2FmQueryFail));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpL2LocalProxyArp", XmlConvert.ToString(pktRcvdDrpL2LocalProxyArp));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpL2PrtUntrusted", XmlConvert.ToString(pktRcvdDrpL2PrtUntrusted));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpL2PureL2Pkt", XmlConvert.ToString(pktRcvdDrpL2PureL2Pkt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpNotForUs", XmlConvert.ToString(pktRcvdDrpNotForUs));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpNotInit", XmlConvert.ToString(pktRcvdDrpNotInit));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpOwnSrcIp", XmlConvert.ToString(pktRcvdDrpOwnSrcIp));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpOwnSrcMac", XmlConvert.ToString(pktRcvdDrpOwnSrcMac));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpStdbyFhrpVip", XmlConvert.ToString(pktRcvdDrpStdbyFhrpVip));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpSubnetMismatch", XmlConvert.ToString(pktRcvdDrpSubnetMismatch));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdDrpTunnelFail", XmlConvert.ToString(pktRcvdDrpTunnelFail));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdFastpath", XmlConvert.ToString(pktRcvdFastpath));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdLearnAndDropNotForUs", XmlConvert.ToString(pktRcvdLearnAndDropNotForUs));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdLocalProxyArp", XmlConvert.ToString(pktRcvdLocalProxyArp));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdMbufOp", XmlConvert.ToString(pktRcvdMbufOp));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdProxyArp", XmlConvert.ToString(pktRcvdProxyArp));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdReq", XmlConvert.ToString(pktRcvdReq));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdReqL2", XmlConvert.ToString(pktRcvdReqL2));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdRsp", XmlConvert.ToString(pktRcvdRsp));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdRspL2", XmlConvert.ToString(pktRcvdRspL2));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktRcvdSnoop", XmlConvert.ToString(pktRcvdSnoop));
            }
            if (option == WriteXmlOption.All) {
                // pktRcvdTunnel is the last counter. Adding a counter means adding a field, a
                // descriptor, its entry in Meta, a write here and a case in LoadFromXml, since
                // each list is written out by hand.
                w.WriteAttributeString("pktRcvdTunnel", XmlConvert.ToString(pktRcvdTunnel));
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is set, rn is taken from dn by deleting the longest
                // prefix that ends in a slash outside square brackets: the group d records each
                // open bracket, a closing bracket pops one, and the conditional rejects a slash
                // while any is still open. For dn a/b-[x/y]/c the result is c, the slash in [x/y]
                // being skipped. A dn with no such slash is written unchanged. The derived text is
                // only written, not stored in rn.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                // status is the last attribute written, after rn.
                w.WriteAttributeString("status", status);
            }
            // Children are written after every attribute and before WriteEndElement; XmlWriter
            // rejects attribute writes once element content has begun, so the attribute block
            // cannot move below this call. The same option is passed on to the children.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the element the reader is positioned on: its attributes into fields first, then,
        /// unless the element is empty, each nested element as a new child, stopping at this
        /// element's end tag. Acihandle defaults to null; it is set with SetHandle before any
        /// parsing and passed unchanged to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before MoveToNextAttribute: once the reader sits on an
            // attribute it reports false, and the loop below would then read beyond this element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are visited in document order, which matters for rn because its fallback
            // uses dn as loaded so far.
            while (r.MoveToNextAttribute()) {
                {
                    // Each attribute has its own try, so one bad value does not stop the remaining
                    // attributes from loading.
                    try {
                        switch (r.Name) {
                        case "childAction":
                            // String attributes are copied verbatim, with no check against their
                            // descriptors' patterns.
                            childAction = r.Value;
                            break;
                            
                        case "dn":
                            dn = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;
                        
                        case "pktRcvd":
                            // XmlConvert.ToUInt32 throws on text that is not an unsigned integer
                            // or exceeds 4294967295; for example pktRcvd="4294967296" overflows,
                            // the field keeps its earlier value (0 on a fresh object), and the
                            // catch below stores the raw text under the key Utils.FirstCharUpper
                            // gives for pktRcvd.
                            pktRcvd = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrp":
                            pktRcvdDrp = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpArpIfNoMem":
                            pktRcvdDrpArpIfNoMem = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpArpRequestIgnore":
                            pktRcvdDrpArpRequestIgnore = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpBadCtxt":
                            pktRcvdDrpBadCtxt = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpBadIf":
                            pktRcvdDrpBadIf = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpBadL2AddrLen":
                            pktRcvdDrpBadL2AddrLen = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpBadL3AddrLen":
                            pktRcvdDrpBadL3AddrLen = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpBadLen":
                            pktRcvdDrpBadLen = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpBadProto":
                            pktRcvdDrpBadProto = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpBadSrcMac":
                            pktRcvdDrpBadSrcMac = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpCtxtNotCreated":
                            pktRcvdDrpCtxtNotCreated = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpDirBcast":
                            pktRcvdDrpDirBcast = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpGratOnProxyArp":
                            pktRcvdDrpGratOnProxyArp = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpInvalDstIp":
                            pktRcvdDrpInvalDstIp = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpInvalSrcIp":
                            pktRcvdDrpInvalSrcIp = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpL2FmQueryFail":
                            pktRcvdDrpL2FmQueryFail = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpL2LocalProxyArp":
                            pktRcvdDrpL2LocalProxyArp = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpL2PrtUntrusted":
                            pktRcvdDrpL2PrtUntrusted = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpL2PureL2Pkt":
                            pktRcvdDrpL2PureL2Pkt = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpNotForUs":
                            pktRcvdDrpNotForUs = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpNotInit":
                            pktRcvdDrpNotInit = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpOwnSrcIp":
                            pktRcvdDrpOwnSrcIp = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpOwnSrcMac":
                            pktRcvdDrpOwnSrcMac = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpStdbyFhrpVip":
                            pktRcvdDrpStdbyFhrpVip = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpSubnetMismatch":
                            pktRcvdDrpSubnetMismatch = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdDrpTunnelFail":
                            pktRcvdDrpTunnelFail = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdFastpath":
                            pktRcvdFastpath = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdLearnAndDropNotForUs":
                            pktRcvdLearnAndDropNotForUs = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdLocalProxyArp":
                            pktRcvdLocalProxyArp = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdMbufOp":
                            pktRcvdMbufOp = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdProxyArp":
                            pktRcvdProxyArp = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdReq":
                            pktRcvdReq = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdReqL2":
                            pktRcvdReqL2 = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdRsp":
                            pktRcvdRsp = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdRspL2":
                            pktRcvdRspL2 = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdSnoop":
                            pktRcvdSnoop = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "pktRcvdTunnel":
                            pktRcvdTunnel = XmlConvert.ToUInt32(r.Value);
                            break; 
                        
                        case "rn":
                            // If the rn attribute is empty and dn is already set, rn is derived
                            // from dn with the same bracket-aware pattern WriteXml uses; when rn
                            // comes before dn in the element, dn has not been read from this
                            // element yet, and the empty text is kept unless an earlier dn is
                            // present.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                            
                        case "status":
                            // status is kept as raw text; nothing checks it against the StatusMeta
                            // pattern.
                            status = r.Value;
                            break;
                            
                    // Any attribute name not handled above goes into xtraProperty under the key
                    // from Utils.FirstCharUpper, so unknown attributes are kept rather than
                    // dropped.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                        
                        }
                    }
                    catch (Exception) {
                        // Catches failures from every case, including number conversion and the
                        // Add in the default case, and stores the raw text under the same key
                        // through the indexer instead of Add.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
            }
            // A self-closing element has no content and no end tag to read, so loading stops after
            // its attributes.
            if (isEmpty) {
                return;
            }
            // Read first moves off the attributes to the element's first content node; when each
            // child's LoadFromXml stops on its own end tag, as this one does, the next EndElement
            // seen here is this element's own.
            while (r.Read()) {
                // Returning on the end tag leaves the reader on it, which is where a parent
                // running this same loop expects it before its next Read.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes inside the element are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name picks the child's type through ClassFactory.CreateObject; the
                // cast throws InvalidCastException if the result is not an AciBase, and a null
                // result passes the cast but fails at the LoadFromXml call below.
                AciBase subChild = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child joins the list before its own content is read, so if its loading
                // throws, a partly loaded child stays in the list.
                child.Add(subChild);
                // The same handle is passed down, so the whole subtree receives the handle given
                // to the top call.
                subChild.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the constant domstatsrx, the same text as Meta's third argument, without
        /// consulting rn or dn.
        /// </summary>
        public override string MakeRn() {
            return "domstatsrx";         
        }
        /// <summary>
        /// String.Format with no placeholders returns its format text unchanged, so every instance
        /// yields the literal None, whatever dn or the parent holds.
        /// </summary>
        public String MakePDn() {
                return String.Format("None");   
        }

        #endregion
    } 
 } 
