/*
 * Holds one snapshot of OSPF packet counters as unsigned 32-bit values, along with two timestamp
 * strings and the inherited identity strings, and moves it to and from XML. LoadFromXml fills the
 * private fields from an element's attributes. Any unknown or unparsable attribute goes into
 * xtraProperty instead. It then builds and loads one child object per nested element through
 * ClassFactory. WriteXml does the reverse: it emits every field as an attribute only under
 * WriteXmlOption.All, then hands the children to childWriteXml. The static AciPropertyMeta entries
 * and Meta describe each property's wire name, type, access and accepted range. Within this class
 * the fields are assigned only in LoadFromXml.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
	/// <summary>
	/// Meta marks the object OutputOnly and every counter ReadOnly, and nothing in the class lets a
	/// caller set a counter directly; values arrive by loading XML.
	/// </summary>
	public class OspfTrafficStats : ManagedObject {
		/// <summary>
		/// Leaves the object detached: no parent is set and no parent lists it. Every counter reads
		/// 0 until LoadFromXml runs.
		/// </summary>
		public OspfTrafficStats(): base() {
		}
		/// <summary>
		/// Links both ways in this order: the parent pointer is set first, then the parent adds
		/// this object to its own collection. A null pMo cannot complete; at the latest,
		/// pMo.AddManagedObject throws NullReferenceException.
		/// </summary>
		public OspfTrafficStats(ManagedObject pMo): base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Assigns 0xF to dirtyMask0, replacing any earlier mask rather than OR-ing into it.
		/// WriteXml in Dirty mode skips the object entirely when IsDirty reports false.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Counter fields are plain uint and default to 0. A counter absent from the XML keeps
		/// whatever value it already had, and one that fails to parse also keeps its earlier value.
		/// The range 0-4294967295 in each meta is exactly the uint range.
		/// </summary>
		private uint badAuthPktsRcvd;
		/// <summary>
		/// Getters return the backing field unchanged, with no conversion or lazy loading.
		/// </summary>
		public uint BadAuthPktsRcvd {
			get {
				return badAuthPktsRcvd;
			}
		}
		private uint badCRCPktsRcvd;
		public uint BadCRCPktsRcvd {
			get {
				return badCRCPktsRcvd;
			}
		}
		private uint badLenPktsRcvd;
		public uint BadLenPktsRcvd {
			get {
				return badLenPktsRcvd;
			}
		}
		private uint badResvFieldPktsRcvd;
		public uint BadResvFieldPktsRcvd {
			get {
				return badResvFieldPktsRcvd;
			}
		}
		private uint badVersionPktsRcvd;
		public uint BadVersionPktsRcvd {
			get {
				return badVersionPktsRcvd;
			}
		}
		/// <summary>
		/// childAction is kept as the raw attribute string with no parsing. Its getter is protected
		/// internal, unlike the public counter getters. WriteXml and LoadFromXml both handle it,
		/// but the Meta property list has no entry for it.
		/// </summary>
		private string childAction;
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}
		private uint dbdPktsRcvd;
		public uint DbdPktsRcvd {
			get {
				return dbdPktsRcvd;
			}
		}
		private uint dbdPktsSent;
		public uint DbdPktsSent {
			get {
				return dbdPktsSent;
			}
		}
		private uint droppedLsaPktsWhileGR;
		public uint DroppedLsaPktsWhileGR {
			get {
				return droppedLsaPktsWhileGR;
			}
		}
		private uint droppedLsaPktsWhileSPF;
		public uint DroppedLsaPktsWhileSPF {
			get {
				return droppedLsaPktsWhileSPF;
			}
		}
		private uint droppedSendPkts;
		public uint DroppedSendPkts {
			get {
				return droppedSendPkts;
			}
		}
		private uint dupRtrIdPktsRcvd;
		public uint DupRtrIdPktsRcvd {
			get {
				return dupRtrIdPktsRcvd;
			}
		}
		private uint dupSrcAddrPktsRcvd;
		public uint DupSrcAddrPktsRcvd {
			get {
				return dupSrcAddrPktsRcvd;
			}
		}
		private uint errDbdPktsRcvd;
		public uint ErrDbdPktsRcvd {
			get {
				return errDbdPktsRcvd;
			}
		}
		private uint errHelloPktsRcvd;
		public uint ErrHelloPktsRcvd {
			get {
				return errHelloPktsRcvd;
			}
		}
		private uint errLsAckPktsRcvd;
		public uint ErrLsAckPktsRcvd {
			get {
				return errLsAckPktsRcvd;
			}
		}
		private uint errLsReqPktsRcvd;
		public uint ErrLsReqPktsRcvd {
			get {
				return errLsReqPktsRcvd;
			}
		}
		private uint errLsUpdPktsRcvd;
		public uint ErrLsUpdPktsRcvd {
			get {
				return errLsUpdPktsRcvd;
			}
		}
		/// <summary>
		/// A new load overwrites each counter named in the XML rather than adding to it, so these
		/// are whatever the last loaded document said, not running sums kept by this object.
		/// </summary>
		private uint errPktsRcvd;
		public uint ErrPktsRcvd {
			get {
				return errPktsRcvd;
			}
		}
		private uint errSendPkts;
		public uint ErrSendPkts {
			get {
				return errSendPkts;
			}
		}
		private uint floodPktSendIpThrottle;
		public uint FloodPktSendIpThrottle {
			get {
				return floodPktSendIpThrottle;
			}
		}
		private uint floodPktSendTokenThrottle;
		public uint FloodPktSendTokenThrottle {
			get {
				return floodPktSendTokenThrottle;
			}
		}
		private uint helloPktsRcvd;
		public uint HelloPktsRcvd {
			get {
				return helloPktsRcvd;
			}
		}
		private uint helloPktsSent;
		public uint HelloPktsSent {
			get {
				return helloPktsSent;
			}
		}
		private uint invalidDestAddrPktsRcvd;
		public uint InvalidDestAddrPktsRcvd {
			get {
				return invalidDestAddrPktsRcvd;
			}
		}
		private uint invalidSrcAddrPktsRcvd;
		public uint InvalidSrcAddrPktsRcvd {
			get {
				return invalidSrcAddrPktsRcvd;
			}
		}
		/// <summary>
		/// Stored exactly as received. LoadFromXml does not check it against the pattern in
		/// LastStatsClearTsMeta, so any string, including an empty one, lands here.
		/// </summary>
		private string lastStatsClearTs;
		public string LastStatsClearTs {
			get {
				return lastStatsClearTs;
			}
		}
		private uint lsAckPktsRcvd;
		public uint LsAckPktsRcvd {
			get {
				return lsAckPktsRcvd;
			}
		}
		private uint lsAckPktsSent;
		public uint LsAckPktsSent {
			get {
				return lsAckPktsSent;
			}
		}
		private uint lsReqPktsRcvd;
		public uint LsReqPktsRcvd {
			get {
				return lsReqPktsRcvd;
			}
		}
		private uint lsReqPktsSent;
		public uint LsReqPktsSent {
			get {
				return lsReqPktsSent;
			}
		}
		private uint lsUpdPktsRcvd;
		public uint LsUpdPktsRcvd {
			get {
				return lsUpdPktsRcvd;
			}
		}
		private uint lsUpdPktsSent;
		public uint LsUpdPktsSent {
			get {
				return lsUpdPktsSent;
			}
		}
		private uint lsuFirstTxPkts;
		public uint LsuFirstTxPkts {
			get {
				return lsuFirstTxPkts;
			}
		}
		private uint lsuForLsreqPkts;
		public uint LsuForLsreqPkts {
			get {
				return lsuForLsreqPkts;
			}
		}
		private uint lsuPeerTxPkts;
		public uint LsuPeerTxPkts {
			get {
				return lsuPeerTxPkts;
			}
		}
		private uint lsuRexmitPkts;
		public uint LsuRexmitPkts {
			get {
				return lsuRexmitPkts;
			}
		}
		/// <summary>
		/// Handled the same way as lastStatsClearTs: the raw attribute text with no format check on
		/// load.
		/// </summary>
		private string modTs;
		public string ModTs {
			get {
				return modTs;
			}
		}
		private uint noOspfIntfPktsRcvd;
		public uint NoOspfIntfPktsRcvd {
			get {
				return noOspfIntfPktsRcvd;
			}
		}
		private uint passiveIntfPktsRcvd;
		public uint PassiveIntfPktsRcvd {
			get {
				return passiveIntfPktsRcvd;
			}
		}
		private uint peerNotFoundPktsRcvd;
		public uint PeerNotFoundPktsRcvd {
			get {
				return peerNotFoundPktsRcvd;
			}
		}
		private uint peerRtrIdChgdPktsRcvd;
		public uint PeerRtrIdChgdPktsRcvd {
			get {
				return peerRtrIdChgdPktsRcvd;
			}
		}
		private uint rcvdLsaPktsIgnored;
		public uint RcvdLsaPktsIgnored {
			get {
				return rcvdLsaPktsIgnored;
			}
		}
		private uint rcvdPktsDropped;
		public uint RcvdPktsDropped {
			get {
				return rcvdPktsDropped;
			}
		}
		/// <summary>
		/// Nothing in this class relates the totals to the per-type counters. Each is loaded
		/// independently, so the per-type values need not add up to the total.
		/// </summary>
		private uint totalPktsRcvd;
		public uint TotalPktsRcvd {
			get {
				return totalPktsRcvd;
			}
		}
		private uint totalPktsSent;
		public uint TotalPktsSent {
			get {
				return totalPktsSent;
			}
		}
		private uint unknownPktsRcvd;
		public uint UnknownPktsRcvd {
			get {
				return unknownPktsRcvd;
			}
		}
		private uint unknownSendPkts;
		public uint UnknownSendPkts {
			get {
				return unknownSendPkts;
			}
		}
		private uint wrongAreaPktsRcvd;
		public uint WrongAreaPktsRcvd {
			get {
				return wrongAreaPktsRcvd;
			}
		}
		/// <summary>
		/// The new modifier hides the base class's static AccessPrivilege instead of overriding it.
		/// Code reading it through ManagedObject sees the base array, not this one. The same two
		/// roles are repeated in Meta.
		/// </summary>
		new public static string[] AccessPrivilege = new string[]{"admin", "tenant-ext-protocol-l3"};
		
		/// <summary>
		/// Each counter meta follows one layout: C# property name, XML attribute name, type uint,
		/// read-only access, null in the two numeric slots and the pattern slot, an empty array,
		/// and the full uint range. Only Dn, Rn, Status and the two timestamps depart from it.
		/// </summary>
		public readonly static AciPropertyMeta BadAuthPktsRcvdMeta = new AciPropertyMeta("BadAuthPktsRcvd", "badAuthPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta BadCRCPktsRcvdMeta = new AciPropertyMeta("BadCRCPktsRcvd", "badCRCPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta BadLenPktsRcvdMeta = new AciPropertyMeta("BadLenPktsRcvd", "badLenPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta BadResvFieldPktsRcvdMeta = new AciPropertyMeta("BadResvFieldPktsRcvd", "badResvFieldPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta BadVersionPktsRcvdMeta = new AciPropertyMeta("BadVersionPktsRcvd", "badVersionPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta DbdPktsRcvdMeta = new AciPropertyMeta("DbdPktsRcvd", "dbdPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta DbdPktsSentMeta = new AciPropertyMeta("DbdPktsSent", "dbdPktsSent", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		/// <summary>
		/// Dn differs from the counters by its string type and by passing 0 and 256 in the two
		/// numeric slots the counters leave null.
		/// </summary>
		public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta DroppedLsaPktsWhileGRMeta = new AciPropertyMeta("DroppedLsaPktsWhileGR", "droppedLsaPktsWhileGR", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta DroppedLsaPktsWhileSPFMeta = new AciPropertyMeta("DroppedLsaPktsWhileSPF", "droppedLsaPktsWhileSPF", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta DroppedSendPktsMeta = new AciPropertyMeta("DroppedSendPkts", "droppedSendPkts", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta DupRtrIdPktsRcvdMeta = new AciPropertyMeta("DupRtrIdPktsRcvd", "dupRtrIdPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta DupSrcAddrPktsRcvdMeta = new AciPropertyMeta("DupSrcAddrPktsRcvd", "dupSrcAddrPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta ErrDbdPktsRcvdMeta = new AciPropertyMeta("ErrDbdPktsRcvd", "errDbdPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta ErrHelloPktsRcvdMeta = new AciPropertyMeta("ErrHelloPktsRcvd", "errHelloPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta ErrLsAckPktsRcvdMeta = new AciPropertyMeta("ErrLsAckPktsRcvd", "errLsAckPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta ErrLsReqPktsRcvdMeta = new AciPropertyMeta("ErrLsReqPktsRcvd", "errLsReqPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta ErrLsUpdPktsRcvdMeta = new AciPropertyMeta("ErrLsUpdPktsRcvd", "errLsUpdPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta ErrPktsRcvdMeta = new AciPropertyMeta("ErrPktsRcvd", "errPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta ErrSendPktsMeta = new AciPropertyMeta("ErrSendPkts", "errSendPkts", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta FloodPktSendIpThrottleMeta = new AciPropertyMeta("FloodPktSendIpThrottle", "floodPktSendIpThrottle", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta FloodPktSendTokenThrottleMeta = new AciPropertyMeta("FloodPktSendTokenThrottle", "floodPktSendTokenThrottle", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta HelloPktsRcvdMeta = new AciPropertyMeta("HelloPktsRcvd", "helloPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta HelloPktsSentMeta = new AciPropertyMeta("HelloPktsSent", "helloPktsSent", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta InvalidDestAddrPktsRcvdMeta = new AciPropertyMeta("InvalidDestAddrPktsRcvd", "invalidDestAddrPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta InvalidSrcAddrPktsRcvdMeta = new AciPropertyMeta("InvalidSrcAddrPktsRcvd", "invalidSrcAddrPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		/// <summary>
		/// The pattern takes a year-month-dayThour:minute:second string, an optional dot with
		/// exactly three fraction digits, and an optional offset that must begin with +. A shape
		/// like YYYY-MM-DDThh:mm:ss.fff+hh:mm matches in full. It has no ^ or $ anchors, so a
		/// string with extra text around a matching part can still produce a match.
		/// </summary>
		public readonly static AciPropertyMeta LastStatsClearTsMeta = new AciPropertyMeta("LastStatsClearTs", "lastStatsClearTs", typeof(string),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta LsAckPktsRcvdMeta = new AciPropertyMeta("LsAckPktsRcvd", "lsAckPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta LsAckPktsSentMeta = new AciPropertyMeta("LsAckPktsSent", "lsAckPktsSent", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta LsReqPktsRcvdMeta = new AciPropertyMeta("LsReqPktsRcvd", "lsReqPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta LsReqPktsSentMeta = new AciPropertyMeta("LsReqPktsSent", "lsReqPktsSent", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta LsUpdPktsRcvdMeta = new AciPropertyMeta("LsUpdPktsRcvd", "lsUpdPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta LsUpdPktsSentMeta = new AciPropertyMeta("LsUpdPktsSent", "lsUpdPktsSent", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta LsuFirstTxPktsMeta = new AciPropertyMeta("LsuFirstTxPkts", "lsuFirstTxPkts", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta LsuForLsreqPktsMeta = new AciPropertyMeta("LsuForLsreqPkts", "lsuForLsreqPkts", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta LsuPeerTxPktsMeta = new AciPropertyMeta("LsuPeerTxPkts", "lsuPeerTxPkts", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta LsuRexmitPktsMeta = new AciPropertyMeta("LsuRexmitPkts", "lsuRexmitPkts", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		/// <summary>
		/// Uses the same timestamp pattern as LastStatsClearTsMeta. This is the one meta here whose
		/// first string array is non-empty, holding defaultValue and never.
		/// </summary>
		public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta NoOspfIntfPktsRcvdMeta = new AciPropertyMeta("NoOspfIntfPktsRcvd", "noOspfIntfPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta PassiveIntfPktsRcvdMeta = new AciPropertyMeta("PassiveIntfPktsRcvd", "passiveIntfPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta PeerNotFoundPktsRcvdMeta = new AciPropertyMeta("PeerNotFoundPktsRcvd", "peerNotFoundPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta PeerRtrIdChgdPktsRcvdMeta = new AciPropertyMeta("PeerRtrIdChgdPktsRcvd", "peerRtrIdChgdPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta RcvdLsaPktsIgnoredMeta = new AciPropertyMeta("RcvdLsaPktsIgnored", "rcvdLsaPktsIgnored", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta RcvdPktsDroppedMeta = new AciPropertyMeta("RcvdPktsDropped", "rcvdPktsDropped", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		/// <summary>
		/// Rn shares Dn's shape. When the rn attribute is empty, both WriteXml and LoadFromXml
		/// derive its value from dn.
		/// </summary>
		public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		/// <summary>
		/// Status is the only ReadWrite property. The pattern allows up to three of created,
		/// modified or deleted joined by commas, for example created,modified. Every part is
		/// optional, so an empty string matches too.
		/// </summary>
		public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta TotalPktsRcvdMeta = new AciPropertyMeta("TotalPktsRcvd", "totalPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta TotalPktsSentMeta = new AciPropertyMeta("TotalPktsSent", "totalPktsSent", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta UnknownPktsRcvdMeta = new AciPropertyMeta("UnknownPktsRcvd", "unknownPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta UnknownSendPktsMeta = new AciPropertyMeta("UnknownSendPkts", "unknownSendPkts", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		public readonly static AciPropertyMeta WrongAreaPktsRcvdMeta = new AciPropertyMeta("WrongAreaPktsRcvd", "wrongAreaPktsRcvd", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
				new string[]{}, new string[]{"0-4294967295"}
				);

		/// <summary>
		/// Gathers the class for the framework: the class name, the XML element name
		/// ospfTrafficStats (the same name the one-argument WriteXml writes), the string trstats,
		/// OutputOnly access, and the two roles from AccessPrivilege. The property metas are listed
		/// alphabetically, the same order WriteXml uses for attributes.
		/// </summary>
		public readonly static AciMoMeta Meta = new AciMoMeta("OspfTrafficStats", "ospfTrafficStats", "trstats",
				_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "tenant-ext-protocol-l3"},
				new AciPropertyMeta[]{BadAuthPktsRcvdMeta, BadCRCPktsRcvdMeta, BadLenPktsRcvdMeta, BadResvFieldPktsRcvdMeta, BadVersionPktsRcvdMeta, DbdPktsRcvdMeta, DbdPktsSentMeta, DnMeta, DroppedLsaPktsWhileGRMeta, DroppedLsaPktsWhileSPFMeta, DroppedSendPktsMeta, DupRtrIdPktsRcvdMeta, DupSrcAddrPktsRcvdMeta, ErrDbdPktsRcvdMeta, ErrHelloPktsRcvdMeta, ErrLsAckPktsRcvdMeta, ErrLsReqPktsRcvdMeta, ErrLsUpdPktsRcvdMeta, ErrPktsRcvdMeta, ErrSendPktsMeta, FloodPktSendIpThrottleMeta, FloodPktSendTokenThrottleMeta, HelloPktsRcvdMeta, HelloPktsSentMeta, InvalidDestAddrPktsRcvdMeta, InvalidSrcAddrPktsRcvdMeta, LastStatsClearTsMeta, LsAckPktsRcvdMeta, LsAckPktsSentMeta, LsReqPktsRcvdMeta, LsReqPktsSentMeta, LsUpdPktsRcvdMeta, LsUpdPktsSentMeta, LsuFirstTxPktsMeta, LsuForLsreqPktsMeta, LsuPeerTxPktsMeta, LsuRexmitPktsMeta, ModTsMeta, NoOspfIntfPktsRcvdMeta, PassiveIntfPktsRcvdMeta, PeerNotFoundPktsRcvdMeta, PeerRtrIdChgdPktsRcvdMeta, RcvdLsaPktsIgnoredMeta, RcvdPktsDroppedMeta, RnMeta, StatusMeta, TotalPktsRcvdMeta, TotalPktsSentMeta, UnknownPktsRcvdMeta, UnknownSendPktsMeta, WrongAreaPktsRcvdMeta}
			);

		/// <summary>
		/// Four bits set; MarkDirty copies the whole value into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xFu;
		/// <summary>
		/// Adds straight to the child collection that WriteXml serializes. Unlike the parented
		/// constructor, it sets no back-reference on mo. The cast throws InvalidCastException if mo
		/// is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		/// <summary>
		/// Delegates with the element name ospfTrafficStats, matching Meta's XML name. Both
		/// overloads yield the same element unless a caller passes another localName.
		/// </summary>
		public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) {
			WriteXml(w, "ospfTrafficStats", option);
		}
		/// <summary>
		/// Writes one element named localName, with attributes in alphabetical order followed by
		/// nested children. Attributes appear only when option is All. Under Dirty (for a dirty
		/// object) or any other option, the element is written with no attributes of its own but
		/// still contains its children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) {
			// Returning here, before childWriteXml, drops the whole subtree of a clean object,
			// children included.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}
			// Once past the dirty check the start element is always written, so it must stay
			// paired with the WriteEndElement at the end.
			w.WriteStartElement(localName);
			// XmlConvert.ToString gives culture-invariant digits: 1234 is written as 1234 with no
			// group separator, whatever the machine's locale.
			if (option == WriteXmlOption.All) w.WriteAttributeString("badAuthPktsRcvd", System.Xml.XmlConvert.ToString(this.badAuthPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("badCRCPktsRcvd", System.Xml.XmlConvert.ToString(this.badCRCPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("badLenPktsRcvd", System.Xml.XmlConvert.ToString(this.badLenPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("badResvFieldPktsRcvd", System.Xml.XmlConvert.ToString(this.badResvFieldPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("badVersionPktsRcvd", System.Xml.XmlConvert.ToString(this.badVersionPktsRcvd));
			// String fields go out unchanged. A null value, as on an object never loaded, reaches
			// WriteAttributeString, which writes the attribute with an empty value.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dbdPktsRcvd", System.Xml.XmlConvert.ToString(this.dbdPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dbdPktsSent", System.Xml.XmlConvert.ToString(this.dbdPktsSent));
			// The inherited strings dn, rn and status take their alphabetical slots among this
			// class's own fields, so the attribute order stays sorted.
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("droppedLsaPktsWhileGR", System.Xml.XmlConvert.ToString(this.droppedLsaPktsWhileGR));
			if (option == WriteXmlOption.All) w.WriteAttributeString("droppedLsaPktsWhileSPF", System.Xml.XmlConvert.ToString(this.droppedLsaPktsWhileSPF));
			if (option == WriteXmlOption.All) w.WriteAttributeString("droppedSendPkts", System.Xml.XmlConvert.ToString(this.droppedSendPkts));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dupRtrIdPktsRcvd", System.Xml.XmlConvert.ToString(this.dupRtrIdPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dupSrcAddrPktsRcvd", System.Xml.XmlConvert.ToString(this.dupSrcAddrPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errDbdPktsRcvd", System.Xml.XmlConvert.ToString(this.errDbdPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errHelloPktsRcvd", System.Xml.XmlConvert.ToString(this.errHelloPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errLsAckPktsRcvd", System.Xml.XmlConvert.ToString(this.errLsAckPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errLsReqPktsRcvd", System.Xml.XmlConvert.ToString(this.errLsReqPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errLsUpdPktsRcvd", System.Xml.XmlConvert.ToString(this.errLsUpdPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errPktsRcvd", System.Xml.XmlConvert.ToString(this.errPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errSendPkts", System.Xml.XmlConvert.ToString(this.errSendPkts));
			if (option == WriteXmlOption.All) w.WriteAttributeString("floodPktSendIpThrottle", System.Xml.XmlConvert.ToString(this.floodPktSendIpThrottle));
			if (option == WriteXmlOption.All) w.WriteAttributeString("floodPktSendTokenThrottle", System.Xml.XmlConvert.ToString(this.floodPktSendTokenThrottle));
			if (option == WriteXmlOption.All) w.WriteAttributeString("helloPktsRcvd", System.Xml.XmlConvert.ToString(this.helloPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("helloPktsSent", System.Xml.XmlConvert.ToString(this.helloPktsSent));
			if (option == WriteXmlOption.All) w.WriteAttributeString("invalidDestAddrPktsRcvd", System.Xml.XmlConvert.ToString(this.invalidDestAddrPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("invalidSrcAddrPktsRcvd", System.Xml.XmlConvert.ToString(this.invalidSrcAddrPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastStatsClearTs", this.lastStatsClearTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lsAckPktsRcvd", System.Xml.XmlConvert.ToString(this.lsAckPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lsAckPktsSent", System.Xml.XmlConvert.ToString(this.lsAckPktsSent));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lsReqPktsRcvd", System.Xml.XmlConvert.ToString(this.lsReqPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lsReqPktsSent", System.Xml.XmlConvert.ToString(this.lsReqPktsSent));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lsUpdPktsRcvd", System.Xml.XmlConvert.ToString(this.lsUpdPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lsUpdPktsSent", System.Xml.XmlConvert.ToString(this.lsUpdPktsSent));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lsuFirstTxPkts", System.Xml.XmlConvert.ToString(this.lsuFirstTxPkts));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lsuForLsreqPkts", System.Xml.XmlConvert.ToString(this.lsuForLsreqPkts));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lsuPeerTxPkts", System.Xml.XmlConvert.ToString(this.lsuPeerTxPkts));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lsuRexmitPkts", System.Xml.XmlConvert.ToString(this.lsuRexmitPkts));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("noOspfIntfPktsRcvd", System.Xml.XmlConvert.ToString(this.noOspfIntfPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("passiveIntfPktsRcvd", System.Xml.XmlConvert.ToString(this.passiveIntfPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("peerNotFoundPktsRcvd", System.Xml.XmlConvert.ToString(this.peerNotFoundPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("peerRtrIdChgdPktsRcvd", System.Xml.XmlConvert.ToString(this.peerRtrIdChgdPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("rcvdLsaPktsIgnored", System.Xml.XmlConvert.ToString(this.rcvdLsaPktsIgnored));
			if (option == WriteXmlOption.All) w.WriteAttributeString("rcvdPktsDropped", System.Xml.XmlConvert.ToString(this.rcvdPktsDropped));
			// When rn is empty but dn is not, the written value is dn's last path segment. The
			// pattern treats [ as opening and ] as closing, greedily runs to the last / found at
			// bracket depth zero, and Replace deletes that prefix. For example, dn a/b/x-[p/q]
			// gives x-[p/q], because the / inside the brackets sits at depth one. A dn with no
			// depth-zero / produces no match, so the whole dn is written. The rn field itself is
			// not changed.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			// status is written verbatim; its meta pattern is not applied here.
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("totalPktsRcvd", System.Xml.XmlConvert.ToString(this.totalPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("totalPktsSent", System.Xml.XmlConvert.ToString(this.totalPktsSent));
			if (option == WriteXmlOption.All) w.WriteAttributeString("unknownPktsRcvd", System.Xml.XmlConvert.ToString(this.unknownPktsRcvd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("unknownSendPkts", System.Xml.XmlConvert.ToString(this.unknownSendPkts));
			if (option == WriteXmlOption.All) w.WriteAttributeString("wrongAreaPktsRcvd", System.Xml.XmlConvert.ToString(this.wrongAreaPktsRcvd));
			// Children go inside this element after all attributes, since XmlWriter needs
			// attributes written before child content. The same option is passed on.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Expects r on the element's start tag. It reads the attributes into fields and then,
		/// unless the element is self-closing, loads nested elements as children up to its end tag.
		/// It leaves r on that end tag for the caller's loop.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving to attributes. Once r sits on an attribute node,
			// IsEmptyElement reports false, so reading it later would make a self-closing element
			// look as if it had content.
			bool emptyElement = r.IsEmptyElement;
			// The handle is set even when it is null (the default), and the same value is passed
			// to every child load below.
			SetHandle(Acihandle);
			// Each iteration moves r to the next attribute. After the last one the loop ends with
			// r still on an attribute, and Read in the child loop continues from there to the next
			// node.
			while (r.MoveToNextAttribute()) {
				// The try wraps a single attribute, so one bad value diverts only that attribute
				// and the rest keep loading.
				try {
				// Names are matched in full and case-sensitively, so an attribute spelled
				// BadAuthPktsRcvd with a capital B falls through to default.
				switch (r.Name) {
				case "badAuthPktsRcvd":
					// XmlConvert.ToUInt32 accepts surrounding whitespace but throws on a sign, a
					// decimal point or an out-of-range value. For example, -1 or 4294967296
					// throws, the field keeps its previous value, and the catch stores the text in
					// xtraProperty.
					this.badAuthPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "badCRCPktsRcvd":
					this.badCRCPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "badLenPktsRcvd":
					this.badLenPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "badResvFieldPktsRcvd":
					this.badResvFieldPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "badVersionPktsRcvd":
					this.badVersionPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "childAction":
					// String attributes take the value verbatim, so these cases cannot throw.
					this.childAction = r.Value;
					break;
				case "dbdPktsRcvd":
					this.dbdPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "dbdPktsSent":
					this.dbdPktsSent = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "dn":
					// dn must already be set when an empty rn attribute is read for the rn
					// fallback to use it, so the attribute order in the XML matters here.
					this.dn = r.Value;
					break;
				case "droppedLsaPktsWhileGR":
					this.droppedLsaPktsWhileGR = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "droppedLsaPktsWhileSPF":
					this.droppedLsaPktsWhileSPF = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "droppedSendPkts":
					this.droppedSendPkts = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "dupRtrIdPktsRcvd":
					this.dupRtrIdPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "dupSrcAddrPktsRcvd":
					this.dupSrcAddrPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "errDbdPktsRcvd":
					this.errDbdPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "errHelloPktsRcvd":
					this.errHelloPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "errLsAckPktsRcvd":
					this.errLsAckPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "errLsReqPktsRcvd":
					this.errLsReqPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "errLsUpdPktsRcvd":
					this.errLsUpdPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "errPktsRcvd":
					this.errPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "errSendPkts":
					this.errSendPkts = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "floodPktSendIpThrottle":
					this.floodPktSendIpThrottle = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "floodPktSendTokenThrottle":
					this.floodPktSendTokenThrottle = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "helloPktsRcvd":
					this.helloPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "helloPktsSent":
					this.helloPktsSent = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "invalidDestAddrPktsRcvd":
					this.invalidDestAddrPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "invalidSrcAddrPktsRcvd":
					this.invalidSrcAddrPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "lastStatsClearTs":
					this.lastStatsClearTs = r.Value;
					break;
				case "lsAckPktsRcvd":
					this.lsAckPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "lsAckPktsSent":
					this.lsAckPktsSent = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "lsReqPktsRcvd":
					this.lsReqPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "lsReqPktsSent":
					this.lsReqPktsSent = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "lsUpdPktsRcvd":
					this.lsUpdPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "lsUpdPktsSent":
					this.lsUpdPktsSent = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "lsuFirstTxPkts":
					this.lsuFirstTxPkts = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "lsuForLsreqPkts":
					this.lsuForLsreqPkts = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "lsuPeerTxPkts":
					this.lsuPeerTxPkts = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "lsuRexmitPkts":
					this.lsuRexmitPkts = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "modTs":
					this.modTs = r.Value;
					break;
				case "noOspfIntfPktsRcvd":
					this.noOspfIntfPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "passiveIntfPktsRcvd":
					this.passiveIntfPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "peerNotFoundPktsRcvd":
					this.peerNotFoundPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "peerRtrIdChgdPktsRcvd":
					this.peerRtrIdChgdPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "rcvdLsaPktsIgnored":
					this.rcvdLsaPktsIgnored = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "rcvdPktsDropped":
					this.rcvdPktsDropped = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "rn":
					// Mirrors the WriteXml fallback: an empty rn with a known dn becomes dn's last
					// depth-zero segment, so dn a/b-[c/d] gives b-[c/d]. It reads the dn field as
					// it is at this moment. If rn comes before dn in the attribute list, the
					// fallback uses whatever dn held before this load. With a null or empty dn,
					// the empty value is kept as is.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					this.status = r.Value;
					break;
				case "totalPktsRcvd":
					this.totalPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "totalPktsSent":
					this.totalPktsSent = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "unknownPktsRcvd":
					this.unknownPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "unknownSendPkts":
					this.unknownSendPkts = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "wrongAreaPktsRcvd":
					this.wrongAreaPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
			default:
				// Every attribute without a field, including namespace declarations, is kept in
				// xtraProperty under its name with the first character upper-cased, so fooBar
				// becomes FooBar. If Add throws, the catch stores the same pair through the
				// indexer.
				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
				 }
				}
				catch {
				// Catches any exception from the switch, whether a parse failure or a throwing
				// Add. The raw text is assigned through the indexer under the same upper-cased
				// name, and the matching field, if any, stays untouched.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag. Returning here leaves r on
			// its last attribute; reading further would consume nodes that belong to the parent.
			if (emptyElement) return;
			// Walks the direct content of this element, one node per Read.
			while (r.Read()) {
				// The first end tag met here is this element's own, because each nested element's
				// LoadFromXml consumes through its own end tag before returning.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
				// Text, whitespace, comments and other non-element nodes are skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// The element name chooses the class to create. The cast throws
				// InvalidCastException if the factory returns something that is not an AciBase. A
				// null result passes the cast and is added below, then fails at ac.LoadFromXml.
				AciBase ac = (AciBase)ClassFactory.CreateObject(r.Name);
				// Added before loading, so the child stays in the list even if its own load throws
				// partway through.
				this.child.Add(ac);
				// Recurses with the same handle. The child leaves r on its end tag, or on its last
				// attribute if it is self-closing, and the next Read continues with this element's
				// remaining content.
				ac.LoadFromXml(r,Acihandle);
			}
		}
		/// <summary>
		/// Always returns the literal None. String.Format with no arguments returns the format
		/// string as given, and no field of the object affects the result.
		/// </summary>
		public string MakePDn() {
			return String.Format("None");
		}
	}
}
