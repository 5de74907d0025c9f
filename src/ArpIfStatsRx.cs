/*
 * Holds a flat record of unsigned 32-bit packet counters, with a timestamp, distinguished name,
 * relative name and status, as one node in a tree of managed objects, and moves that record to and
 * from XML. Static AciPropertyMeta entries pair each property with its XML attribute name, type
 * and access, and AciMoMeta gathers them with the element name and privileges. LoadFromXml fills
 * the protected fields from a reader's attributes, then builds child objects through ClassFactory
 * by element name and loads them recursively with the same handle. WriteXml emits the same
 * attributes in the same order, then hands off to childWriteXml. MarkDirty sets a mask that the
 * Dirty write option depends on.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// No setter for any counter appears in the class, so values arrive through LoadFromXml or
    /// through subclasses that reach the protected fields; Meta marks the class output-only.
    /// </summary>
    public class ArpIfStatsRx : ManagedObject {

        /// <summary>
        /// 0b001111 is decimal 15, so MarkDirty turns on exactly the low four bits of dirtyMask0
        /// and leaves every higher bit clear.
        /// </summary>
        private const uint FLD_MASK0 = 0b001111u;

        /// <summary>
        /// Holds the same six privilege names that Meta receives in its own literal array, but the
        /// two are separate arrays, so editing one does not change the other. The field is public
        /// static and not readonly, so any caller can replace the array or change its entries.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
			"access-connectivity-l3",
			"access-protocol-l3",
			"admin",
			"fabric-protocol-l3",
			"tenant-ext-protocol-l3",
			"tenant-protocol-l3",
		};
		
        /// <summary>
        /// Leaves every counter at zero and every string field null until LoadFromXml runs, and
        /// attaches the object to no parent.
        /// </summary>
        public ArpIfStatsRx() { }
		/// <summary>
		/// Links both directions in a fixed order: the parent is recorded on this object first,
		/// then this object is added to the parent's collection, so the parent never holds a child
		/// whose parent is still unset. pMo must not be null, since the second call dereferences
		/// it.
		/// </summary>
		public ArpIfStatsRx(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

        /// <summary>
        /// Assigns rather than ORs the mask, so whatever bits dirtyMask0 held before are replaced
        /// by 15.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// ChildAction is protected internal, so only this assembly and subclasses can read it, yet
        /// WriteXml still emits it as an attribute under the All option.
        /// </summary>
        protected internal string ChildAction                         { get { return childAction                         ; } } 
        public string ModTs                                           { get { return modTs                               ; } }
        /// <summary>
        /// Each counter getter returns the value as last parsed; an attribute that failed to parse
        /// in LoadFromXml leaves its field at the earlier value, zero on a fresh object, and the
        /// raw text lands in xtraProperty instead.
        /// </summary>
        public uint PktRcvd                                           { get { return pktRcvd                             ; } }
        public uint PktRcvdDrp                                        { get { return pktRcvdDrp                          ; } }
        public uint PktRcvdDrpArpIfNoMem                              { get { return pktRcvdDrpArpIfNoMem                ; } }
        public uint PktRcvdDrpArpRequestIgnore                        { get { return pktRcvdDrpArpRequestIgnore          ; } }
        public uint PktRcvdDrpBadCtxt                                 { get { return pktRcvdDrpBadCtxt                   ; } }
        public uint PktRcvdDrpBadIf                                   { get { return pktRcvdDrpBadIf                     ; } }
        public uint PktRcvdDrpBadL2AddrLen                            { get { return pktRcvdDrpBadL2AddrLen              ; } }
        public uint PktRcvdDrpBadL3AddrLen                            { get { return pktRcvdDrpBadL3AddrLen              ; } }
        public uint PktRcvdDrpBadLen                                  { get { return pktRcvdDrpBadLen                    ; } }
        public uint PktRcvdDrpBadProto                                { get { return pktRcvdDrpBadProto                  ; } }
        public uint PktRcvdDrpBadSrcMac                               { get { return pktRcvdDrpBadSrcMac                 ; } }
        public uint PktRcvdDrpCtxtNotCreated                          { get { return pktRcvdDrpCtxtNotCreated            ; } }
        public uint PktRcvdDrpDirBcast                                { get { return pktRcvdDrpDirBcast                  ; } }
        public uint PktRcvdDrpGratOnProxyArp                          { get { return pktRcvdDrpGratOnProxyArp            ; } }
        public uint PktRcvdDrpInvalDstIp                              { get { return pktRcvdDrpInvalDstIp                ; } }
        public uint PktRcvdDrpInvalSrcIp                              { get { return pktRcvdDrpInvalSrcIp                ; } }
        public uint PktRcvdDrpL2FmQueryFail                           { get { return pktRcvdDrpL2FmQueryFail             ; } }
        public uint PktRcvdDrpL2LocalProxyArp                         { get { return pktRcvdDrpL2LocalProxyArp           ; } }
        public uint PktRcvdDrpL2PrtUntrusted                          { get { return pktRcvdDrpL2PrtUntrusted            ; } }
        public uint PktRcvdDrpL2PureL2Pkt                             { get { return pktRcvdDrpL2PureL2Pkt               ; } }
        public uint PktRcvdDrpNotForUs                                { get { return pktRcvdDrpNotForUs                  ; } }
        public uint PktRcvdDrpNotInit                                 { get { return pktRcvdDrpNotInit                   ; } }
        public uint PktRcvdDrpOwnSrcIp                                { get { return pktRcvdDrpOwnSrcIp                  ; } }
        public uint PktRcvdDrpOwnSrcMac                               { get { return pktRcvdDrpOwnSrcMac                 ; } }
        public uint PktRcvdDrpStdbyFhrpVip                            { get { return pktRcvdDrpStdbyFhrpVip              ; } }
        public uint PktRcvdDrpSubnetMismatch                          { get { return pktRcvdDrpSubnetMismatch            ; } }
        public uint PktRcvdDrpTunnelFail                              { get { return pktRcvdDrpTunnelFail                ; } }
        public uint PktRcvdFastpath                                   { get { return pktRcvdFastpath                     ; } }
        public uint PktRcvdLearnAndDropNotForUs                       { get { return pktRcvdLearnAndDropNotForUs         ; } }
        public uint PktRcvdLocalProxyArp                              { get { return pktRcvdLocalProxyArp                ; } }
        public uint PktRcvdMbufOp                                     { get { return pktRcvdMbufOp                       ; } }
        public uint PktRcvdProxyArp                                   { get { return pktRcvdProxyArp                     ; } }
        public uint PktRcvdReq                                        { get { return pktRcvdReq                          ; } }
        public uint PktRcvdReqL2                                      { get { return pktRcvdReqL2                        ; } }
        public uint PktRcvdRsp                                        { get { return pktRcvdRsp                          ; } }
        public uint PktRcvdRspL2                                      { get { return pktRcvdRspL2                        ; } }
        public uint PktRcvdSnoop                                      { get { return pktRcvdSnoop                        ; } }
        public uint PktRcvdTunnel                                     { get { return pktRcvdTunnel                       ; } }

        /// <summary>
        /// Dn and Rn are the only entries given the numeric pair 0 and 256; every other entry
        /// passes null in those two positions. All entries carry the range string "0-4294967295",
        /// which for the uint counters is the full span that XmlConvert.ToUInt32 accepts.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] { "0-4294967295" } );
        /// <summary>
        /// The ModTs pattern takes a four-digit year, month 01 to 12, day 00 to 31, a literal T,
        /// hour 00 to 23, minute and second 00 to 59, an optional three-digit fraction after a dot
        /// and an optional offset written as plus, hours and minutes. Besides "defaultValue", this
        /// entry lists "never" among its extra values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string [] { "0-4294967295" } );
        /// <summary>
        /// Most counter entries pair a property name with an attribute name that differs only by a
        /// lowercase first letter, the same relation Utils.FirstCharUpper reverses when LoadFromXml
        /// files an attribute it cannot place.
        /// </summary>
        public static readonly AciPropertyMeta PktRcvdMeta = new AciPropertyMeta("PktRcvd", "pktRcvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpMeta = new AciPropertyMeta("PktRcvdDrp", "pktRcvdDrp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpArpIfNoMemMeta = new AciPropertyMeta("PktRcvdDrpArpIfNoMem", "pktRcvdDrpArpIfNoMem", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpArpRequestIgnoreMeta = new AciPropertyMeta("PktRcvdDrpArpRequestIgnore", "pktRcvdDrpArpRequestIgnore", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpBadCtxtMeta = new AciPropertyMeta("PktRcvdDrpBadCtxt", "pktRcvdDrpBadCtxt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpBadIfMeta = new AciPropertyMeta("PktRcvdDrpBadIf", "pktRcvdDrpBadIf", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        /// <summary>
        /// Here the XML attribute name is not the lower-camel form of the property name. The same
        /// literal appears in WriteXml and in LoadFromXml, so all three places must change
        /// together, or the counter will be read into xtraProperty instead of its field.
        /// </summary>
        public static readonly AciPropertyMeta PktRcvdDrpBadL2AddrLenMeta = new AciPropertyMeta("PktRcvdDrpBadL2AddrLen", "pkuFewtXvlQwuJ2JhkuPbm", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpBadL3AddrLenMeta = new AciPropertyMeta("PktRcvdDrpBadL3AddrLen", "pkyIjczGnrSctY5UdtjIns", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpBadLenMeta = new AciPropertyMeta("PktRcvdDrpBadLen", "pktRcvdDrpBadLen", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpBadProtoMeta = new AciPropertyMeta("PktRcvdDrpBadProto", "pktRcvdDrpBadProto", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpBadSrcMacMeta = new AciPropertyMeta("PktRcvdDrpBadSrcMac", "pktRcvdDrpBadSrcMac", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpCtxtNotCreatedMeta = new AciPropertyMeta("PktRcvdDrpCtxtNotCreated", "pktRcvdDrpCtxtNotCreated", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpDirBcastMeta = new AciPropertyMeta("PktRcvdDrpDirBcast", "pktRcvdDrpDirBcast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpGratOnProxyArpMeta = new AciPropertyMeta("PktRcvdDrpGratOnProxyArp", "pktRcvdDrpGratOnProxyArp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpInvalDstIpMeta = new AciPropertyMeta("PktRcvdDrpInvalDstIp", "pktRcvdDrpInvalDstIp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpInvalSrcIpMeta = new AciPropertyMeta("PktRcvdDrpInvalSrcIp", "pktRcvdDrpInvalSrcIp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        /// <summary>
        /// This entry, like those for PktRcvdDrpL2PrtUntrusted and PktRcvdDrpL2PureL2Pkt, uses an
        /// attribute name unlike its property name; each must stay identical to its literal in
        /// WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta PktRcvdDrpL2FmQueryFailMeta = new AciPropertyMeta("PktRcvdDrpL2FmQueryFail", "pkcSolgGqtK3YoGnewgLrra", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpL2LocalProxyArpMeta = new AciPropertyMeta("PktRcvdDrpL2LocalProxyArp", "pktRcvdDrpL2LocalProxyArp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpL2PrtUntrustedMeta = new AciPropertyMeta("PktRcvdDrpL2PrtUntrusted", "pkvRsuhVqaH6ZslNrnsfdohs", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpL2PureL2PktMeta = new AciPropertyMeta("PktRcvdDrpL2PureL2Pkt", "pksIhodRbjW9SyueA8Kar", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpNotForUsMeta = new AciPropertyMeta("PktRcvdDrpNotForUs", "pktRcvdDrpNotForUs", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpNotInitMeta = new AciPropertyMeta("PktRcvdDrpNotInit", "pktRcvdDrpNotInit", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpOwnSrcIpMeta = new AciPropertyMeta("PktRcvdDrpOwnSrcIp", "pktRcvdDrpOwnSrcIp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpOwnSrcMacMeta = new AciPropertyMeta("PktRcvdDrpOwnSrcMac", "pktRcvdDrpOwnSrcMac", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpStdbyFhrpVipMeta = new AciPropertyMeta("PktRcvdDrpStdbyFhrpVip", "pktRcvdDrpStdbyFhrpVip", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpSubnetMismatchMeta = new AciPropertyMeta("PktRcvdDrpSubnetMismatch", "pktRcvdDrpSubnetMismatch", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdDrpTunnelFailMeta = new AciPropertyMeta("PktRcvdDrpTunnelFail", "pktRcvdDrpTunnelFail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdFastpathMeta = new AciPropertyMeta("PktRcvdFastpath", "pktRcvdFastpath", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdLearnAndDropNotForUsMeta = new AciPropertyMeta("PktRcvdLearnAndDropNotForUs", "pktRcvdLearnAndDropNotForUs", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdLocalProxyArpMeta = new AciPropertyMeta("PktRcvdLocalProxyArp", "pktRcvdLocalProxyArp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdMbufOpMeta = new AciPropertyMeta("PktRcvdMbufOp", "pktRcvdMbufOp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdProxyArpMeta = new AciPropertyMeta("PktRcvdProxyArp", "pktRcvdProxyArp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdReqMeta = new AciPropertyMeta("PktRcvdReq", "pktRcvdReq", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdReqL2Meta = new AciPropertyMeta("PktRcvdReqL2", "pktRcvdReqL2", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdRspMeta = new AciPropertyMeta("PktRcvdRsp", "pktRcvdRsp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdRspL2Meta = new AciPropertyMeta("PktRcvdRspL2", "pktRcvdRspL2", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdSnoopMeta = new AciPropertyMeta("PktRcvdSnoop", "pktRcvdSnoop", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta PktRcvdTunnelMeta = new AciPropertyMeta("PktRcvdTunnel", "pktRcvdTunnel", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] { "0-4294967295" } );
        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern accepts up to two comma-terminated words
        /// from created, modified and deleted, followed by at most one more word, so
        /// "created,modified" and "deleted" both match; the empty string matches too, since every
        /// part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string [] { "0-4294967295" } );

        /// <summary>
        /// Meta ties the class name, the element name that WriteXml uses and the relative name
        /// "ifstatsrx" that MakeRn returns, and marks the class output-only. Its property entries
        /// follow the order in which WriteXml emits attributes, with Dn, Rn and Status included and
        /// no entry for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ArpIfStatsRx", "arpIfStatsRx", "ifstatsrx", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DnMeta, ModTsMeta, PktRcvdMeta, PktRcvdDrpMeta, PktRcvdDrpArpIfNoMemMeta, PktRcvdDrpArpRequestIgnoreMeta, PktRcvdDrpBadCtxtMeta, PktRcvdDrpBadIfMeta, PktRcvdDrpBadL2AddrLenMeta, PktRcvdDrpBadL3AddrLenMeta, PktRcvdDrpBadLenMeta, PktRcvdDrpBadProtoMeta, PktRcvdDrpBadSrcMacMeta, PktRcvdDrpCtxtNotCreatedMeta, PktRcvdDrpDirBcastMeta, PktRcvdDrpGratOnProxyArpMeta, PktRcvdDrpInvalDstIpMeta, PktRcvdDrpInvalSrcIpMeta, PktRcvdDrpL2FmQueryFailMeta, PktRcvdDrpL2LocalProxyArpMeta, PktRcvdDrpL2PrtUntrustedMeta, PktRcvdDrpL2PureL2PktMeta, PktRcvdDrpNotForUsMeta, PktRcvdDrpNotInitMeta, PktRcvdDrpOwnSrcIpMeta, PktRcvdDrpOwnSrcMacMeta, PktRcvdDrpStdbyFhrpVipMeta, PktRcvdDrpSubnetMismatchMeta, PktRcvdDrpTunnelFailMeta, PktRcvdFastpathMeta, PktRcvdLearnAndDropNotForUsMeta, PktRcvdLocalProxyArpMeta, PktRcvdMbufOpMeta, PktRcvdProxyArpMeta, PktRcvdReqMeta, PktRcvdReqL2Meta, PktRcvdRspMeta, PktRcvdRspL2Meta, PktRcvdSnoopMeta, PktRcvdTunnelMeta, RnMeta, StatusMeta }
        );

        /// <summary>
        /// Returns the constant text "None" whatever the object's state; string.Format with no
        /// arguments gives back the format string itself, so no field goes into the result.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");  
        }

        /// <summary>
        /// Every instance reports the same fixed relative name, matching Meta's third argument and
        /// the text the rn regex leaves when a dn ends in "/ifstatsrx".
        /// </summary>
        public override string MakeRn() {
			return "ifstatsrx";
		}

        /// <summary>
        /// These protected fields back the getters: LoadFromXml writes them and WriteXml reads
        /// them. dn, rn, status, child, xtraProperty and dirtyMask0 are used but not declared in
        /// this class.
        /// </summary>
        protected string childAction;
        protected string modTs;
        /// <summary>
        /// The counters are uint, so parsing accepts 0 through 4294967295. A negative number, a
        /// larger one or non-numeric text throws inside XmlConvert.ToUInt32, and the catch routes
        /// the raw text to xtraProperty.
        /// </summary>
        protected uint pktRcvd;
        protected uint pktRcvdDrp;
        protected uint pktRcvdDrpArpIfNoMem;
        protected uint pktRcvdDrpArpRequestIgnore;
        protected uint pktRcvdDrpBadCtxt;
        protected uint pktRcvdDrpBadIf;
        protected uint pktRcvdDrpBadL2AddrLen;
        protected uint pktRcvdDrpBadL3AddrLen;
        protected uint pktRcvdDrpBadLen;
        protected uint pktRcvdDrpBadProto;
        protected uint pktRcvdDrpBadSrcMac;
        protected uint pktRcvdDrpCtxtNotCreated;
        protected uint pktRcvdDrpDirBcast;
        protected uint pktRcvdDrpGratOnProxyArp;
        protected uint pktRcvdDrpInvalDstIp;
        protected uint pktRcvdDrpInvalSrcIp;
        protected uint pktRcvdDrpL2FmQueryFail;
        protected uint pktRcvdDrpL2LocalProxyArp;
        protected uint pktRcvdDrpL2PrtUntrusted;
        protected uint pktRcvdDrpL2PureL2Pkt;
        protected uint pktRcvdDrpNotForUs;
        protected uint pktRcvdDrpNotInit;
        protected uint pktRcvdDrpOwnSrcIp;
        protected uint pktRcvdDrpOwnSrcMac;
        protected uint pktRcvdDrpStdbyFhrpVip;
        protected uint pktRcvdDrpSubnetMismatch;
        protected uint pktRcvdDrpTunnelFail;
        protected uint pktRcvdFastpath;
        protected uint pktRcvdLearnAndDropNotForUs;
        protected uint pktRcvdLocalProxyArp;
        protected uint pktRcvdMbufOp;
        protected uint pktRcvdProxyArp;
        protected uint pktRcvdReq;
        protected uint pktRcvdReqL2;
        protected uint pktRcvdRsp;
        protected uint pktRcvdRspL2;
        protected uint pktRcvdSnoop;
        protected uint pktRcvdTunnel;

        /// <summary>
        /// The cast throws InvalidCastException when mo is a ManagedObject but not an AciBase.
        /// Unlike the constructor that takes a parent, this only appends to child and does not set
        /// the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

        /// <summary>
        /// Supplies "arpIfStatsRx" as the element name, the same text passed to Meta, and forwards
        /// the option unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) { WriteXml(w, "arpIfStatsRx", option); }

        /// <summary>
        /// With the Dirty option the method returns before writing anything when IsDirty is false;
        /// otherwise it opens the element. Every attribute is guarded by its own All check, so any
        /// option other than All yields a bare element holding only what childWriteXml produces,
        /// and a new attribute line needs the same guard.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            // XmlConvert.ToString writes a uint as culture-invariant decimal digits, which
            // XmlConvert.ToUInt32 in LoadFromXml reads back to the same value.
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvd", XmlConvert.ToString(pktRcvd));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrp", XmlConvert.ToString(pktRcvdDrp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpArpIfNoMem", XmlConvert.ToString(pktRcvdDrpArpIfNoMem));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpArpRequestIgnore", XmlConvert.ToString(pktRcvdDrpArpRequestIgnore));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpBadCtxt", XmlConvert.ToString(pktRcvdDrpBadCtxt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpBadIf", XmlConvert.ToString(pktRcvdDrpBadIf));
            // This attribute is written under the name from its meta entry, not the field name;
            // the same holds for pktRcvdDrpBadL3AddrLen, pktRcvdDrpL2FmQueryFail,
            // pktRcvdDrpL2PrtUntrusted and pktRcvdDrpL2PureL2Pkt below.
            if (option == WriteXmlOption.All) w.WriteAttributeString("pkuFewtXvlQwuJ2JhkuPbm", XmlConvert.ToString(pktRcvdDrpBadL2AddrLen));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pkyIjczGnrSctY5UdtjIns", XmlConvert.ToString(pktRcvdDrpBadL3AddrLen));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpBadLen", XmlConvert.ToString(pktRcvdDrpBadLen));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpBadProto", XmlConvert.ToString(pktRcvdDrpBadProto));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpBadSrcMac", XmlConvert.ToString(pktRcvdDrpBadSrcMac));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpCtxtNotCreated", XmlConvert.ToString(pktRcvdDrpCtxtNotCreated));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpDirBcast", XmlConvert.ToString(pktRcvdDrpDirBcast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpGratOnProxyArp", XmlConvert.ToString(pktRcvdDrpGratOnProxyArp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpInvalDstIp", XmlConvert.ToString(pktRcvdDrpInvalDstIp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpInvalSrcIp", XmlConvert.ToString(pktRcvdDrpInvalSrcIp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pkcSolgGqtK3YoGnewgLrra", XmlConvert.ToString(pktRcvdDrpL2FmQueryFail));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpL2LocalProxyArp", XmlConvert.ToString(pktRcvdDrpL2LocalProxyArp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pkvRsuhVqaH6ZslNrnsfdohs", XmlConvert.ToString(pktRcvdDrpL2PrtUntrusted));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pksIhodRbjW9SyueA8Kar", XmlConvert.ToString(pktRcvdDrpL2PureL2Pkt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpNotForUs", XmlConvert.ToString(pktRcvdDrpNotForUs));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpNotInit", XmlConvert.ToString(pktRcvdDrpNotInit));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpOwnSrcIp", XmlConvert.ToString(pktRcvdDrpOwnSrcIp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpOwnSrcMac", XmlConvert.ToString(pktRcvdDrpOwnSrcMac));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpStdbyFhrpVip", XmlConvert.ToString(pktRcvdDrpStdbyFhrpVip));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpSubnetMismatch", XmlConvert.ToString(pktRcvdDrpSubnetMismatch));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdDrpTunnelFail", XmlConvert.ToString(pktRcvdDrpTunnelFail));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdFastpath", XmlConvert.ToString(pktRcvdFastpath));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdLearnAndDropNotForUs", XmlConvert.ToString(pktRcvdLearnAndDropNotForUs));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdLocalProxyArp", XmlConvert.ToString(pktRcvdLocalProxyArp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdMbufOp", XmlConvert.ToString(pktRcvdMbufOp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdProxyArp", XmlConvert.ToString(pktRcvdProxyArp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdReq", XmlConvert.ToString(pktRcvdReq));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdReqL2", XmlConvert.ToString(pktRcvdReqL2));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdRsp", XmlConvert.ToString(pktRcvdRsp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdRspL2", XmlConvert.ToString(pktRcvdRspL2));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdSnoop", XmlConvert.ToString(pktRcvdSnoop));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktRcvdTunnel", XmlConvert.ToString(pktRcvdTunnel));
            // When rn is empty but dn is set, rn is derived by removing the longest prefix of dn
            // that ends in a slash at bracket depth zero. The balancing groups push on "[" and pop
            // on "]", and the conditional fails while any "[" is still open. For dn
            // "a/b/dom-[x/y]/ifstatsrx", the slash inside the brackets cannot end the match, so
            // the result is "ifstatsrx". A dn with no top-level slash does not match and is
            // written whole. The derived text is only written, not stored back into rn.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children are written after all of this element's attributes, because XmlWriter needs
            // attributes before child content; the same option is passed on unchanged.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads this element's attributes first, then, unless the element was self-closing, every
        /// child element up to this element's end tag. On return the reader is on that end tag, or
        /// still on the element or its last attribute when the element was self-closing, so a
        /// parent's r.Read moves on to the next sibling either way.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read before MoveToNextAttribute, because once the reader
            // sits on an attribute the property reports false, and a self-closing element would
            // then let the child loop read past its own end.
            bool c = r.IsEmptyElement;
            // The handle is set before any child exists, and the same handle is passed to each
            // child's LoadFromXml below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // The try covers a single attribute, so a bad value affects only that one: the
                // catch stores the raw text in xtraProperty under the name with its first letter
                // raised, and the loop moves on to the next attribute.
                try
                {
                  switch (r.Name) {
                    case "childAction": childAction = r.Value; break;
                    // The rn case derives its value from dn only when dn is already filled, so
                    // attribute order matters. If rn arrives first and is empty, the empty value
                    // is stored as is, though WriteXml derives it again later from dn.
                    case "dn": dn = r.Value; break;
                    case "modTs": modTs = r.Value; break;
                    // Each counter case parses its value at once, so a failure throws before the
                    // break and control goes straight to the catch.
                    case "pktRcvd": pktRcvd                           = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrp": pktRcvdDrp                     = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpArpIfNoMem": pktRcvdDrpArpIfNoMem = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpArpRequestIgnore": pktRcvdDrpArpRequestIgnore = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpBadCtxt": pktRcvdDrpBadCtxt       = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpBadIf": pktRcvdDrpBadIf           = XmlConvert.ToUInt32(r.Value); break;
                    // Matches the attribute name from the PktRcvdDrpBadL2AddrLen meta entry, not
                    // the field name; the cases for the L3 address-length, L2 FM query,
                    // untrusted-port and pure-L2 counters follow the same rule.
                    case "pkuFewtXvlQwuJ2JhkuPbm": pktRcvdDrpBadL2AddrLen = XmlConvert.ToUInt32(r.Value); break;
                    case "pkyIjczGnrSctY5UdtjIns": pktRcvdDrpBadL3AddrLen = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpBadLen": pktRcvdDrpBadLen         = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpBadProto": pktRcvdDrpBadProto     = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpBadSrcMac": pktRcvdDrpBadSrcMac   = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpCtxtNotCreated": pktRcvdDrpCtxtNotCreated = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpDirBcast": pktRcvdDrpDirBcast     = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpGratOnProxyArp": pktRcvdDrpGratOnProxyArp = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpInvalDstIp": pktRcvdDrpInvalDstIp = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpInvalSrcIp": pktRcvdDrpInvalSrcIp = XmlConvert.ToUInt32(r.Value); break;
                    case "pkcSolgGqtK3YoGnewgLrra": pktRcvdDrpL2FmQueryFail = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpL2LocalProxyArp": pktRcvdDrpL2LocalProxyArp = XmlConvert.ToUInt32(r.Value); break;
                    case "pkvRsuhVqaH6ZslNrnsfdohs": pktRcvdDrpL2PrtUntrusted = XmlConvert.ToUInt32(r.Value); break;
                    case "pksIhodRbjW9SyueA8Kar": pktRcvdDrpL2PureL2Pkt = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpNotForUs": pktRcvdDrpNotForUs     = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpNotInit": pktRcvdDrpNotInit       = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpOwnSrcIp": pktRcvdDrpOwnSrcIp     = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpOwnSrcMac": pktRcvdDrpOwnSrcMac   = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpStdbyFhrpVip": pktRcvdDrpStdbyFhrpVip = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpSubnetMismatch": pktRcvdDrpSubnetMismatch = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdDrpTunnelFail": pktRcvdDrpTunnelFail = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdFastpath": pktRcvdFastpath           = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdLearnAndDropNotForUs": pktRcvdLearnAndDropNotForUs = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdLocalProxyArp": pktRcvdLocalProxyArp = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdMbufOp": pktRcvdMbufOp               = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdProxyArp": pktRcvdProxyArp           = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdReq": pktRcvdReq                     = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdReqL2": pktRcvdReqL2                 = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdRsp": pktRcvdRsp                     = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdRspL2": pktRcvdRspL2                 = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdSnoop": pktRcvdSnoop                 = XmlConvert.ToUInt32(r.Value); break;
                    case "pktRcvdTunnel": pktRcvdTunnel               = XmlConvert.ToUInt32(r.Value); break;
                    // Uses the same bracket-aware regex as WriteXml: an empty rn attribute read
                    // after a non-empty dn becomes the part of dn after its last top-level slash,
                    // for example "ifstatsrx" from "a/dom-[x/y]/ifstatsrx".
                    case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": status = r.Value; break;
                    // An unknown attribute goes to xtraProperty under Utils.FirstCharUpper of its
                    // name; if Add throws, the catch assigns the same key and value through the
                    // indexer instead.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                  }
                } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (c) return;
            // The reader still sits on the element or its last attribute, so the first Read moves
            // into the element's content.
            while (r.Read()) {
                // The first EndElement reached here is this element's own, because each nested
                // LoadFromXml reads its child up to that child's end tag before control returns.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes are skipped without
                // effect.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child type is chosen by ClassFactory from the element name alone; the object
                // is appended to child before it loads, so if its LoadFromXml throws, a partly
                // filled child stays in the list.
                AciBase obj = (ClassFactory.CreateObject(r.Name));
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }
    }
}
