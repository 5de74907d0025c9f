/*
 * Holds one arpDomStatsTx object as two strings and twenty-eight unsigned transmit counters, and
 * converts it to and from an XML element. LoadFromXml copies the element's attributes into the
 * private fields and puts any unknown or unparseable attribute in xtraProperty. It then builds
 * each nested element through ClassFactory and adds it to the inherited child list. WriteXml
 * writes the same attributes back, plus an rn derived from dn when needed, and then passes the
 * children to childWriteXml. The static AciPropertyMeta fields and Meta record each property's XML
 * name, type and access. The properties have only getters, so within this class the private fields
 * are assigned only in LoadFromXml.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 are not declared in this class, so they
    /// come from the ManagedObject chain. This class adds only its own fields, their getters, their
    /// metadata and their XML mapping.
    /// </summary>
    public class ArpDomStatsTx : ManagedObject
    {
        /// <summary>
        /// Read from the childAction attribute and written back only under WriteXmlOption.All.
        /// Unlike every other attribute it has no AciPropertyMeta entry in Meta.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Kept as the raw attribute text and never parsed into a date type. ModTsMeta describes
        /// its expected shape and lists "never" among its values, so non-timestamp text can arrive
        /// here.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Each uint counter stays 0 until LoadFromXml parses its attribute. A value that fails to
        /// parse leaves the field as it was, so a second load into the same instance can keep an
        /// earlier count.
        /// </summary>
        private uint pktSent;
        private uint pktSentDrop;
        private uint pktSentFailAdjAddFailure;
        private uint pktSentFailBadCtxtId;
        private uint pktSentFailClientEnqFailed;
        private uint pktSentFailCtxtNotCreated;
        private uint pktSentFailImDown;
        private uint pktSentFailInvDstIp;
        private uint pktSentFailInvLocalProxy;
        private uint pktSentFailInvPkt;
        private uint pktSentFailInvProxy;
        private uint pktSentFailInvSrcIp;
        private uint pktSentFailMbufOp;
        private uint pktSentFailNoIfindex;
        private uint pktSentFailNoMac;
        private uint pktSentFailNoSrcIp;
        private uint pktSentFailNoVlanForSvi;
        private uint pktSentFailOwnIp;
        private uint pktSentFailProxyDstNotRchbl;
        private uint pktSentFailUnattachedIp;
        private uint pktSentFailUnsupportedInt;
        private uint pktSentFailVipGroupNotActive;
        private uint pktSentGratReq;
        private uint pktSentReq;
        private uint pktSentReqL2;
        private uint pktSentRsp;
        private uint pktSentRspL2;
        private uint pktSentTunnel;
        /// <summary>
        /// All four low bits set (binary 1111). MarkDirty copies the whole mask into dirtyMask0 in
        /// one step instead of setting bits field by field.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string,int> propertyIndex ;
        /// <summary>
        /// Creates a detached object: counters are 0, strings are null, and no parent is linked or
        /// told about it.
        /// </summary>
        public ArpDomStatsTx(){}
        /// <summary>
        /// Links this object to pMo first and only then registers it with pMo, so pMo receives an
        /// object whose parent is already set. A null pMo throws NullReferenceException once the
        /// AddManagedObject call is reached.
        /// </summary>
        public ArpDomStatsTx(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing bits in, so any earlier value in
        /// that mask is replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        
        
/// <summary>
/// Unlike the public getters below, this one is protected internal, so code outside the assembly
/// and its derived types cannot read it. It is still serialized by WriteXml.
/// </summary>
protected internal String ChildAction
{
	 get
	 {
		 return childAction;
	 }
	}
public String ModTs
{
	 get
	 {
		 return modTs;
	 }
	}
/// <summary>
/// This getter and all the counter getters after it simply return the field as LoadFromXml last set
/// it, or 0 if no attribute was parsed.
/// </summary>
public uint PktSent
{
	 get
	 {
		 return pktSent;
	 }
	}
public uint PktSentDrop
{
	 get
	 {
		 return pktSentDrop;
	 }
	}
public uint PktSentFailAdjAddFailure
{
	 get
	 {
		 return pktSentFailAdjAddFailure;
	 }
	}
public uint PktSentFailBadCtxtId
{
	 get
	 {
		 return pktSentFailBadCtxtId;
	 }
	}
public uint PktSentFailClientEnqFailed
{
	 get
	 {
		 return pktSentFailClientEnqFailed;
	 }
	}
public uint PktSentFailCtxtNotCreated
{
	 get
	 {
		 return pktSentFailCtxtNotCreated;
	 }
	}
public uint PktSentFailImDown
{
	 get
	 {
		 return pktSentFailImDown;
	 }
	}
public uint PktSentFailInvDstIp
{
	 get
	 {
		 return pktSentFailInvDstIp;
	 }
	}
public uint PktSentFailInvLocalProxy
{
	 get
	 {
		 return pktSentFailInvLocalProxy;
	 }
	}
public uint PktSentFailInvPkt
{
	 get
	 {
		 return pktSentFailInvPkt;
	 }
	}
public uint PktSentFailInvProxy
{
	 get
	 {
		 return pktSentFailInvProxy;
	 }
	}
public uint PktSentFailInvSrcIp
{
	 get
	 {
		 return pktSentFailInvSrcIp;
	 }
	}
public uint PktSentFailMbufOp
{
	 get
	 {
		 return pktSentFailMbufOp;
	 }
	}
public uint PktSentFailNoIfindex
{
	 get
	 {
		 return pktSentFailNoIfindex;
	 }
	}
public uint PktSentFailNoMac
{
	 get
	 {
		 return pktSentFailNoMac;
	 }
	}
public uint PktSentFailNoSrcIp
{
	 get
	 {
		 return pktSentFailNoSrcIp;
	 }
	}
public uint PktSentFailNoVlanForSvi
{
	 get
	 {
		 return pktSentFailNoVlanForSvi;
	 }
	}
public uint PktSentFailOwnIp
{
	 get
	 {
		 return pktSentFailOwnIp;
	 }
	}
public uint PktSentFailProxyDstNotRchbl
{
	 get
	 {
		 return pktSentFailProxyDstNotRchbl;
	 }
	}
public uint PktSentFailUnattachedIp
{
	 get
	 {
		 return pktSentFailUnattachedIp;
	 }
	}
public uint PktSentFailUnsupportedInt
{
	 get
	 {
		 return pktSentFailUnsupportedInt;
	 }
	}
public uint PktSentFailVipGroupNotActive
{
	 get
	 {
		 return pktSentFailVipGroupNotActive;
	 }
	}
public uint PktSentGratReq
{
	 get
	 {
		 return pktSentGratReq;
	 }
	}
public uint PktSentReq
{
	 get
	 {
		 return pktSentReq;
	 }
	}
public uint PktSentReqL2
{
	 get
	 {
		 return pktSentReqL2;
	 }
	}
public uint PktSentRsp
{
	 get
	 {
		 return pktSentRsp;
	 }
	}
public uint PktSentRspL2
{
	 get
	 {
		 return pktSentRspL2;
	 }
	}
public uint PktSentTunnel
{
	 get
	 {
		 return pktSentTunnel;
	 }
	}
        
        /// <summary>
        /// The cast makes the argument an AciBase. Passing a ManagedObject that is not an AciBase
        /// throws InvalidCastException, and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
		/// <summary>
		/// Lists the same six privilege names that Meta receives. The array is public, static and
		/// writable, so a change made through this field does not reach the copy passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"access-connectivity-l3","access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};
/// <summary>
/// Dn and Rn are the only properties given the numeric pair 0 and 256; every other property passes
/// null for those two arguments. The trailing "0-4294967295" range is the full uint range and
/// appears on every property here, string ones included.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a literal T, hour 00 to 23,
/// minutes and seconds 00 to 59, an optional three-digit fraction and an optional offset. That
/// offset only accepts a plus sign, for example +05:30.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

/// <summary>
/// This entry and the counter entries after it share one shape: type uint, read-only, no pattern,
/// no listed values. Only the property and attribute names differ.
/// </summary>
public static readonly AciPropertyMeta PktSentMeta = new AciPropertyMeta("PktSent", "pktSent", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentDropMeta = new AciPropertyMeta("PktSentDrop", "pktSentDrop", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailAdjAddFailureMeta = new AciPropertyMeta("PktSentFailAdjAddFailure", "pktSentFailAdjAddFailure", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailBadCtxtIdMeta = new AciPropertyMeta("PktSentFailBadCtxtId", "pktSentFailBadCtxtId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailClientEnqFailedMeta = new AciPropertyMeta("PktSentFailClientEnqFailed", "pktSentFailClientEnqFailed", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailCtxtNotCreatedMeta = new AciPropertyMeta("PktSentFailCtxtNotCreated", "pktSentFailCtxtNotCreated", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailImDownMeta = new AciPropertyMeta("PktSentFailImDown", "pktSentFailImDown", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailInvDstIpMeta = new AciPropertyMeta("PktSentFailInvDstIp", "pktSentFailInvDstIp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailInvLocalProxyMeta = new AciPropertyMeta("PktSentFailInvLocalProxy", "pktSentFailInvLocalProxy", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailInvPktMeta = new AciPropertyMeta("PktSentFailInvPkt", "pktSentFailInvPkt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailInvProxyMeta = new AciPropertyMeta("PktSentFailInvProxy", "pktSentFailInvProxy", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailInvSrcIpMeta = new AciPropertyMeta("PktSentFailInvSrcIp", "pktSentFailInvSrcIp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailMbufOpMeta = new AciPropertyMeta("PktSentFailMbufOp", "pktSentFailMbufOp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailNoIfindexMeta = new AciPropertyMeta("PktSentFailNoIfindex", "pktSentFailNoIfindex", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailNoMacMeta = new AciPropertyMeta("PktSentFailNoMac", "pktSentFailNoMac", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailNoSrcIpMeta = new AciPropertyMeta("PktSentFailNoSrcIp", "pktSentFailNoSrcIp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailNoVlanForSviMeta = new AciPropertyMeta("PktSentFailNoVlanForSvi", "pktSentFailNoVlanForSvi", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailOwnIpMeta = new AciPropertyMeta("PktSentFailOwnIp", "pktSentFailOwnIp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailProxyDstNotRchblMeta = new AciPropertyMeta("PktSentFailProxyDstNotRchbl", "pktSentFailProxyDstNotRchbl", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailUnattachedIpMeta = new AciPropertyMeta("PktSentFailUnattachedIp", "pktSentFailUnattachedIp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailUnsupportedIntMeta = new AciPropertyMeta("PktSentFailUnsupportedInt", "pktSentFailUnsupportedInt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentFailVipGroupNotActiveMeta = new AciPropertyMeta("PktSentFailVipGroupNotActive", "pktSentFailVipGroupNotActive", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentGratReqMeta = new AciPropertyMeta("PktSentGratReq", "pktSentGratReq", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentReqMeta = new AciPropertyMeta("PktSentReq", "pktSentReq", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentReqL2Meta = new AciPropertyMeta("PktSentReqL2", "pktSentReqL2", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentRspMeta = new AciPropertyMeta("PktSentRsp", "pktSentRsp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentRspL2Meta = new AciPropertyMeta("PktSentRspL2", "pktSentRspL2", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PktSentTunnelMeta = new AciPropertyMeta("PktSentTunnel", "pktSentTunnel", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Read-only here even though WriteXml and LoadFromXml can both fill rn in from dn when it is
/// empty.
/// </summary>
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// The only ReadWrite property in this class. The pattern allows up to three of created, modified
/// or deleted separated by commas, for example "created,modified", with no trailing comma after the
/// last word.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Binds the class name, the XML element name "arpDomStatsTx" and the rn "domstatstx" to
        /// OutputOnly access and the six privileges. It also lists 32 properties: Dn, ModTs, the 28
        /// counters, Rn and Status. ChildAction is absent from that list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ArpDomStatsTx", "arpDomStatsTx", "domstatstx", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l3","access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[] {DnMeta,ModTsMeta,PktSentMeta,PktSentDropMeta,PktSentFailAdjAddFailureMeta,PktSentFailBadCtxtIdMeta,PktSentFailClientEnqFailedMeta,PktSentFailCtxtNotCreatedMeta,PktSentFailImDownMeta,PktSentFailInvDstIpMeta,PktSentFailInvLocalProxyMeta,PktSentFailInvPktMeta,PktSentFailInvProxyMeta,PktSentFailInvSrcIpMeta,PktSentFailMbufOpMeta,PktSentFailNoIfindexMeta,PktSentFailNoMacMeta,PktSentFailNoSrcIpMeta,PktSentFailNoVlanForSviMeta,PktSentFailOwnIpMeta,PktSentFailProxyDstNotRchblMeta,PktSentFailUnattachedIpMeta,PktSentFailUnsupportedIntMeta,PktSentFailVipGroupNotActiveMeta,PktSentGratReqMeta,PktSentReqMeta,PktSentReqL2Meta,PktSentRspMeta,PktSentRspL2Meta,PktSentTunnelMeta,RnMeta,StatusMeta});
        /// <summary>
        /// The rn is a fixed text that does not depend on any field, and it matches the rn given to
        /// Meta.
        /// </summary>
        public override string MakeRn()
        {
            return "domstatstx";
        }

        /// <summary>
        /// String.Format with no placeholders returns its format text unchanged, so this always
        /// yields "None" and never reads dn or the parent.
        /// </summary>
        public string MakePDn()
        {
        return String.Format("None");
        }
        /// <summary>
        /// Passes "arpDomStatsTx" as the element name, matching the XML name in Meta and the
        /// element LoadFromXml expects.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
        WriteXml(w, "arpDomStatsTx", option);
        }

        /// <summary>
        /// Writes the start tag, then the attributes in the same order as the metadata list with
        /// childAction first, then the children, then the end tag. Every attribute is guarded by
        /// option == WriteXmlOption.All. A Dirty call on a dirty object therefore writes an element
        /// with no attributes, holding only what childWriteXml emits.
        /// </summary>
        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option an object that IsDirty reports clean produces no output at
            // all, not even an empty element, and its children are not visited.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
             return ;
            }
            w.WriteStartElement(localName);
            // With any option other than All, this check and every identical check below are
            // false, so no attribute is written.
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
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString writes the uint in invariant culture with no grouping
                // separators. For example 4294967295 comes out as "4294967295" whatever the thread
                // culture, so LoadFromXml's XmlConvert.ToUInt32 can read it back.
                w.WriteAttributeString("pktSent", XmlConvert.ToString(pktSent));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentDrop", XmlConvert.ToString(pktSentDrop));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailAdjAddFailure", XmlConvert.ToString(pktSentFailAdjAddFailure));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailBadCtxtId", XmlConvert.ToString(pktSentFailBadCtxtId));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailClientEnqFailed", XmlConvert.ToString(pktSentFailClientEnqFailed));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailCtxtNotCreated", XmlConvert.ToString(pktSentFailCtxtNotCreated));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailImDown", XmlConvert.ToString(pktSentFailImDown));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailInvDstIp", XmlConvert.ToString(pktSentFailInvDstIp));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailInvLocalProxy", XmlConvert.ToString(pktSentFailInvLocalProxy));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailInvPkt", XmlConvert.ToString(pktSentFailInvPkt));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailInvProxy", XmlConvert.ToString(pktSentFailInvProxy));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailInvSrcIp", XmlConvert.ToString(pktSentFailInvSrcIp));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailMbufOp", XmlConvert.ToString(pktSentFailMbufOp));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailNoIfindex", XmlConvert.ToString(pktSentFailNoIfindex));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailNoMac", XmlConvert.ToString(pktSentFailNoMac));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailNoSrcIp", XmlConvert.ToString(pktSentFailNoSrcIp));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailNoVlanForSvi", XmlConvert.ToString(pktSentFailNoVlanForSvi));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailOwnIp", XmlConvert.ToString(pktSentFailOwnIp));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailProxyDstNotRchbl", XmlConvert.ToString(pktSentFailProxyDstNotRchbl));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailUnattachedIp", XmlConvert.ToString(pktSentFailUnattachedIp));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailUnsupportedInt", XmlConvert.ToString(pktSentFailUnsupportedInt));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentFailVipGroupNotActive", XmlConvert.ToString(pktSentFailVipGroupNotActive));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentGratReq", XmlConvert.ToString(pktSentGratReq));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentReq", XmlConvert.ToString(pktSentReq));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentReqL2", XmlConvert.ToString(pktSentReqL2));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentRsp", XmlConvert.ToString(pktSentRsp));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentRspL2", XmlConvert.ToString(pktSentRspL2));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSentTunnel", XmlConvert.ToString(pktSentTunnel));
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the regex removes everything up to the last
                // slash that lies outside square brackets. The balancing group d counts open
                // brackets, and the conditional rejects a slash while d is non-empty. For example,
                // "a/b-[c/d]" becomes "b-[c/d]", because the slash inside the brackets is at depth
                // 1. A dn with no top-level slash does not match and is written whole.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }


            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Must come after every WriteAttributeString call, because XmlWriter rejects
            // attributes once element content has started.
            childWriteXml(w,option);

            // Closes the element opened above. It is reached under both options whenever the early
            // Dirty return did not fire.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader is positioned on, then, unless the
        /// element is empty, reads its child elements up to the matching end tag. The handle is set
        /// before any attribute is read and is passed unchanged to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)

        {
            // Captured before moving to the attributes, because on an attribute node
            // IsEmptyElement reports false. Reading it after the loop would make an empty element
            // look like it has content.
            bool c = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, one switch case per known name. The try
            // sits inside the loop, so one bad attribute does not stop the ones after it.
            while (r.MoveToNextAttribute())
            {
              try
              {
                switch(r.Name)
                {
                  case "childAction":
                    childAction = r.Value;
                    break;
                  case "dn":
                    dn = r.Value;
                    break;
                  case "modTs":
                    modTs = r.Value;
                    break;
                  case "pktSent":
                      // XmlConvert.ToUInt32 throws FormatException for non-numeric text and
                      // OverflowException for values outside 0 to 4294967295. For example
                      // pktSent="-1" skips the assignment and the catch stores "-1" under
                      // "PktSent" in xtraProperty.
                      pktSent = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentDrop":
                      pktSentDrop = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailAdjAddFailure":
                      pktSentFailAdjAddFailure = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailBadCtxtId":
                      pktSentFailBadCtxtId = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailClientEnqFailed":
                      pktSentFailClientEnqFailed = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailCtxtNotCreated":
                      pktSentFailCtxtNotCreated = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailImDown":
                      pktSentFailImDown = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailInvDstIp":
                      pktSentFailInvDstIp = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailInvLocalProxy":
                      pktSentFailInvLocalProxy = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailInvPkt":
                      pktSentFailInvPkt = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailInvProxy":
                      pktSentFailInvProxy = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailInvSrcIp":
                      pktSentFailInvSrcIp = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailMbufOp":
                      pktSentFailMbufOp = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailNoIfindex":
                      pktSentFailNoIfindex = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailNoMac":
                      pktSentFailNoMac = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailNoSrcIp":
                      pktSentFailNoSrcIp = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailNoVlanForSvi":
                      pktSentFailNoVlanForSvi = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailOwnIp":
                      pktSentFailOwnIp = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailProxyDstNotRchbl":
                      pktSentFailProxyDstNotRchbl = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailUnattachedIp":
                      pktSentFailUnattachedIp = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailUnsupportedInt":
                      pktSentFailUnsupportedInt = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentFailVipGroupNotActive":
                      pktSentFailVipGroupNotActive = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentGratReq":
                      pktSentGratReq = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentReq":
                      pktSentReq = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentReqL2":
                      pktSentReqL2 = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentRsp":
                      pktSentRsp = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentRspL2":
                      pktSentRspL2 = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "pktSentTunnel":
                      pktSentTunnel = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "rn":
                    // Uses dn only if the dn attribute appeared earlier in the element. An empty
                    // rn that comes before dn stays empty, though WriteXml will derive it later if
                    // dn is set by then. The regex is the same one WriteXml uses.
                    rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                  case "status":
                    status = r.Value;
                    break;
                
                default:
                    // Unknown attribute names are kept under their name with the first letter
                    // raised, so "fooBar" becomes "FooBar". If this Add throws, for example for a
                    // key already present, the catch below writes the same key through the indexer
                    // instead.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;

                }
              }
              catch(Exception e)
              {
                // The key is the attribute name with its first letter raised, matching the
                // property naming used by the metadata.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;                
              }
            }
            // For an empty element there is no content or end tag to consume, so the method
            // returns with the reader still on the last attribute.
            if (c) {
                return;
            }
            // Each loop step advances one node. The first EndElement met here is this element's
            // own end tag, because each child's LoadFromXml is called on the child's start tag
            // and, as in this method, reads through that child's own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped without being stored.
                if (r.NodeType != XmlNodeType.Element)
                {
                continue;
                }
                    AciBase zz;
                        // The element name selects the type through ClassFactory. The result is
                        // cast to AciBase, so a factory object of another type throws
                        // InvalidCastException before it is added.
                        zz = (AciBase)(ClassFactory.CreateObject(r.Name));
                        // The child joins the list before its own load runs, so if that load
                        // throws, a partly filled child stays in the list.
                        child.Add(zz);
                        zz.LoadFromXml(r, Acihandle);
                        continue;
            }
 
            // Reached only if the reader runs out of nodes before this element's end tag. The
            // method returns without raising anything.
            return;
        }
    }
}
