/*
 * Holds one object of XML class "l3Ctx" as a set of read-only typed attributes that are filled
 * from XML and written back to XML. LoadFromXml copies each attribute of the start element into a
 * private field. Unknown or unparsable attributes go into xtraProperty, and nested elements are
 * built through ClassFactory and loaded recursively. WriteXml writes the same attributes under the
 * same names and then hands the children to childWriteXml. The static AciPropertyMeta and
 * AciMoMeta objects describe each attribute, but neither the reader nor the writer here consults
 * them. MakeRn and MakePDn build naming strings from encap and the fixed parent "sys".
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	/// <summary>
	/// Every public property of this class is get-only, so nothing outside the class sets the
	/// attribute values. They change only through LoadFromXml or the constructor that takes encap.
	/// </summary>
	public class L3Ctx : ManagedObject {
		/// <summary>
		/// Each field mirrors the XML attribute of the same name. dn, rn, status, child and
		/// xtraProperty are not declared here; they come from ManagedObject or above and are read
		/// and written alongside these fields.
		/// </summary>
		private string adminState;
		private string bgpRd;
		private string bgpRdDisp;
		private string childAction;
		private string createTs;
		private string encap;
		/// <summary>
		/// The numeric fields stay 0 until LoadFromXml assigns them, so WriteXml with All emits "0"
		/// for any numeric attribute that was never received.
		/// </summary>
		private uint gsdbCtx;
		private ushort id;
		/// <summary>
		/// This field is paired with the XML attribute name "l3jqNlkNmwupnNwq", not
		/// "l3vmCfgFailedBmp", in its meta entry, in WriteXml and in LoadFromXml. All three must
		/// stay identical or the value stops round-tripping.
		/// </summary>
		private string l3vmCfgFailedBmp;
		private string l3vmCfgFailedTs;
		private byte l3vmCfgState;
		private string lastChgdTs;
		private string lcOwn;
		private string mgmtPcTag;
		private string modTs;
		private string monPolDn;
		private string name;
		private string oldOperStQual;
		private string operStQual;
		private string operState;
		private uint oui;
		private string pcEnfPref;
		private string pcTag;
		private string pending;
		private uint prtclBmp;
		private ushort resourceId;
		private string scope;
		private ushort secLbl;
		private string type;
		private uint v4TibId;
		private string v4TibName;
		private string v4TibOldOperStQual;
		private string v4TibOperStQual;
		private string v4TibOperState;
		private string v4TibPending;
		private string v4TibValid;
		private uint v6TibId;
		private string v6TibName;
		private string v6TibOldOperStQual;
		private string v6TibOperStQual;
		private string v6TibOperState;
		private string v6TibPending;
		private string v6TibValid;
		private uint vpnId;
	
		/// <summary>
		/// These are the same two privilege strings that are passed to Meta further down.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"access-connectivity-l3","admin"};
	
		/// <summary>
		/// Each entry pairs a property name with its XML attribute name and CLR type. The later
		/// arguments hold optional numbers, a regex pattern, a list of named values and a range
		/// string. These are metadata only: LoadFromXml stores whatever text or number arrives,
		/// without matching it against them.
		/// </summary>
		public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState","adminState",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"admin-up","defaultValue","shutdown"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta BgpRdMeta = new AciPropertyMeta("BgpRd","bgpRd",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,"([0-9]+,?)*",new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta BgpRdDispMeta = new AciPropertyMeta("BgpRdDisp","bgpRdDisp",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 512,null,new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta CreateTsMeta = new AciPropertyMeta("CreateTs","createTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,new string[0],new string[]{"0-4294967295"});
		/// <summary>
		/// EncapMeta is the only entry with Naming access, and encap is the value MakeRn puts into
		/// the rn. Its pattern accepts "unknown" or a vlan-, vxlan- or nvgre- prefix followed by a
		/// number not starting with 0. For example, "vxlan-2162688" matches, but "vxlan-0" does
		/// not.
		/// </summary>
		public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap","encap",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming, null, null,"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)",new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta GsdbCtxMeta = new AciPropertyMeta("GsdbCtx","gsdbCtx",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[0],new string[]{"0-4294967295"});
		/// <summary>
		/// The range starts at 1, yet the id field defaults to 0. An object whose XML lacked "id"
		/// writes id="0".
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id","id",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[0],new string[]{"1-65535"});
		/// <summary>
		/// The second argument is the odd attribute name used in both XML directions. Renaming it
		/// here alone would not change what is read or written.
		/// </summary>
		public static readonly AciPropertyMeta L3vmCfgFailedBmpMeta = new AciPropertyMeta("L3vmCfgFailedBmp","l3jqNlkNmwupnNwq",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta L3vmCfgFailedTsMeta = new AciPropertyMeta("L3vmCfgFailedTs","l3vmCfgFailedTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)",new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta L3vmCfgStateMeta = new AciPropertyMeta("L3vmCfgState","l3vmCfgState",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LastChgdTsMeta = new AciPropertyMeta("LastChgdTs","lastChgdTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta MgmtPcTagMeta = new AciPropertyMeta("MgmtPcTag","mgmtPcTag",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"any"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.CreateOnly, 0, 128,null,new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta OldOperStQualMeta = new AciPropertyMeta("OldOperStQual","oldOperStQual",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"admin-down","admin-down-pending","create-pending","defaultValue","delete-holddown","delete-pending","invalid"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual","operStQual",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"admin-down","admin-down-pending","create-pending","defaultValue","delete-holddown","delete-pending","invalid"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta OperStateMeta = new AciPropertyMeta("OperState","operState",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"defaultValue","down","up"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta OuiMeta = new AciPropertyMeta("Oui","oui",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PcEnfPrefMeta = new AciPropertyMeta("PcEnfPref","pcEnfPref",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"defaultValue","enforced","unenforced"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag","pcTag",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"any"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PendingMeta = new AciPropertyMeta("Pending","pending",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"defaultValue","false","no","true","yes"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PrtclBmpMeta = new AciPropertyMeta("PrtclBmp","prtclBmp",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ResourceIdMeta = new AciPropertyMeta("ResourceId","resourceId",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[0],new string[]{"1-65535"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope","scope",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"defaultValue"},new string[]{"1-16777215"});
		/// <summary>
		/// The range 1-4095 is only described; the loader parses secLbl with XmlConvert.ToUInt16,
		/// so a value such as "5000" is stored without complaint.
		/// </summary>
		public static readonly AciPropertyMeta SecLblMeta = new AciPropertyMeta("SecLbl","secLbl",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[0],new string[]{"1-4095"});
		/// <summary>
		/// This is the only entry with ReadWrite access. Its pattern allows up to three
		/// comma-joined words from created, modified and deleted, for example "created,modified",
		/// and it also matches an empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type","type",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"defaultValue","inb-mgmt","oob-mgmt","tenant"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta V4TibIdMeta = new AciPropertyMeta("V4TibId","v4TibId",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta V4TibNameMeta = new AciPropertyMeta("V4TibName","v4TibName",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 512,null,new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta V4TibOldOperStQualMeta = new AciPropertyMeta("V4TibOldOperStQual","v4TibOldOperStQual",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"admin-down","admin-down-pending","create-pending","defaultValue","delete-holddown","delete-pending","invalid"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta V4TibOperStQualMeta = new AciPropertyMeta("V4TibOperStQual","v4TibOperStQual",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"admin-down","admin-down-pending","create-pending","defaultValue","delete-holddown","delete-pending","invalid"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta V4TibOperStateMeta = new AciPropertyMeta("V4TibOperState","v4TibOperState",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"defaultValue","down","up"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta V4TibPendingMeta = new AciPropertyMeta("V4TibPending","v4TibPending",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"defaultValue","false","no","true","yes"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta V4TibValidMeta = new AciPropertyMeta("V4TibValid","v4TibValid",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"defaultValue","false","no","true","yes"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta V6TibIdMeta = new AciPropertyMeta("V6TibId","v6TibId",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta V6TibNameMeta = new AciPropertyMeta("V6TibName","v6TibName",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 512,null,new string[0],new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta V6TibOldOperStQualMeta = new AciPropertyMeta("V6TibOldOperStQual","v6TibOldOperStQual",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"admin-down","admin-down-pending","create-pending","defaultValue","delete-holddown","delete-pending","invalid"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta V6TibOperStQualMeta = new AciPropertyMeta("V6TibOperStQual","v6TibOperStQual",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"admin-down","admin-down-pending","create-pending","defaultValue","delete-holddown","delete-pending","invalid"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta V6TibOperStateMeta = new AciPropertyMeta("V6TibOperState","v6TibOperState",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"defaultValue","down","up"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta V6TibPendingMeta = new AciPropertyMeta("V6TibPending","v6TibPending",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"defaultValue","false","no","true","yes"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta V6TibValidMeta = new AciPropertyMeta("V6TibValid","v6TibValid",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{"defaultValue","false","no","true","yes"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta VpnIdMeta = new AciPropertyMeta("VpnId","vpnId",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[0],new string[]{"0-4294967295"});
	
		/// <summary>
		/// The second string, "l3Ctx", is the element name WriteXml uses by default. The rn pattern
		/// "ctx-{[Encap]}" is the shape MakeRn produces. The last array lists every AciPropertyMeta
		/// declared above, and childAction has no entry there even though it is read and written.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L3Ctx","l3Ctx","ctx-{[Encap]}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[]{"ActrlPfxEntry","EpmDb","FaultCounts","FaultInst","HealthInst","L2BD","L2EpRetPol","L3EncRtdIf","L3LbRtdIf","L3RsCtxToEpP","L3RtEPgDefToL3Dom","L3RtTenConn","L3RtUserCtx","L3RtdIf","MgmtRtdMgmtIf"},new string[]{"access-connectivity-l3","admin"}, new AciPropertyMeta[]{AdminStateMeta,BgpRdMeta,BgpRdDispMeta,CreateTsMeta,DnMeta,EncapMeta,GsdbCtxMeta,IdMeta,L3vmCfgFailedBmpMeta,L3vmCfgFailedTsMeta,L3vmCfgStateMeta,LastChgdTsMeta,LcOwnMeta,MgmtPcTagMeta,ModTsMeta,MonPolDnMeta,NameMeta,OldOperStQualMeta,OperStQualMeta,OperStateMeta,OuiMeta,PcEnfPrefMeta,PcTagMeta,PendingMeta,PrtclBmpMeta,ResourceIdMeta,RnMeta,ScopeMeta,SecLblMeta,StatusMeta,TypeMeta,V4TibIdMeta,V4TibNameMeta,V4TibOldOperStQualMeta,V4TibOperStQualMeta,V4TibOperStateMeta,V4TibPendingMeta,V4TibValidMeta,V6TibIdMeta,V6TibNameMeta,V6TibOldOperStQualMeta,V6TibOperStQualMeta,V6TibOperStateMeta,V6TibPendingMeta,V6TibValidMeta,VpnIdMeta});
	
		/// <summary>
		/// MarkDirty uses this value to set the four low bits of dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
	
		/// <summary>
		/// The object is left without a parent and with a null encap, so MakeRn returns "ctx-[]"
		/// until LoadFromXml reads an encap attribute.
		/// </summary>
		public L3Ctx()
		{
		}
	
		/// <summary>
		/// The parent link is set first and the object is then registered with pMo. A null pMo
		/// cannot work because AddManagedObject is called on it.
		/// </summary>
		public L3Ctx(ManagedObject pMo) 
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// encap is assigned only after AddManagedObject returns, so during that call it is still
		/// null and MakeRn would yield "ctx-[]".
		/// </summary>
		public L3Ctx(ManagedObject pMo, string encap)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.encap = encap;
		}
	
		/// <summary>
		/// This assigns dirtyMask0 outright rather than OR-ing into it, so whatever mask was there
		/// before is replaced by 0xf.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
	
		public string AdminState	{
			get { 
				return this.adminState; 
			}
		}
		public string BgpRd	{
			get { 
				return this.bgpRd; 
			}
		}
		public string BgpRdDisp	{
			get { 
				return this.bgpRdDisp; 
			}
		}
		/// <summary>
		/// ChildAction is protected internal, unlike the other getters, so only this assembly and
		/// subclasses can see the childAction value.
		/// </summary>
		protected internal string ChildAction	{
			get { 
				return this.childAction; 
			}
		}
		public string CreateTs	{
			get { 
				return this.createTs; 
			}
		}
		/// <summary>
		/// encap is the only field MakeRn reads, so it alone decides this object's rn.
		/// </summary>
		public string Encap	{
			get { 
				return this.encap; 
			}
		}
		public uint GsdbCtx	{
			get { 
				return this.gsdbCtx; 
			}
		}
		public ushort Id	{
			get { 
				return this.id; 
			}
		}
		public string L3vmCfgFailedBmp	{
			get { 
				return this.l3vmCfgFailedBmp; 
			}
		}
		public string L3vmCfgFailedTs	{
			get { 
				return this.l3vmCfgFailedTs; 
			}
		}
		public byte L3vmCfgState	{
			get { 
				return this.l3vmCfgState; 
			}
		}
		public string LastChgdTs	{
			get { 
				return this.lastChgdTs; 
			}
		}
		public string LcOwn	{
			get { 
				return this.lcOwn; 
			}
		}
		public string MgmtPcTag	{
			get { 
				return this.mgmtPcTag; 
			}
		}
		public string ModTs	{
			get { 
				return this.modTs; 
			}
		}
		public string MonPolDn	{
			get { 
				return this.monPolDn; 
			}
		}
		public string Name	{
			get { 
				return this.name; 
			}
		}
		public string OldOperStQual	{
			get { 
				return this.oldOperStQual; 
			}
		}
		public string OperStQual	{
			get { 
				return this.operStQual; 
			}
		}
		public string OperState	{
			get { 
				return this.operState; 
			}
		}
		public uint Oui	{
			get { 
				return this.oui; 
			}
		}
		public string PcEnfPref	{
			get { 
				return this.pcEnfPref; 
			}
		}
		public string PcTag	{
			get { 
				return this.pcTag; 
			}
		}
		public string Pending	{
			get { 
				return this.pending; 
			}
		}
		public uint PrtclBmp	{
			get { 
				return this.prtclBmp; 
			}
		}
		public ushort ResourceId	{
			get { 
				return this.resourceId; 
			}
		}
		public string Scope	{
			get { 
				return this.scope; 
			}
		}
		public ushort SecLbl	{
			get { 
				return this.secLbl; 
			}
		}
		public string Type	{
			get { 
				return this.type; 
			}
		}
		public uint V4TibId	{
			get { 
				return this.v4TibId; 
			}
		}
		public string V4TibName	{
			get { 
				return this.v4TibName; 
			}
		}
		public string V4TibOldOperStQual	{
			get { 
				return this.v4TibOldOperStQual; 
			}
		}
		public string V4TibOperStQual	{
			get { 
				return this.v4TibOperStQual; 
			}
		}
		public string V4TibOperState	{
			get { 
				return this.v4TibOperState; 
			}
		}
		public string V4TibPending	{
			get { 
				return this.v4TibPending; 
			}
		}
		public string V4TibValid	{
			get { 
				return this.v4TibValid; 
			}
		}
		public uint V6TibId	{
			get { 
				return this.v6TibId; 
			}
		}
		public string V6TibName	{
			get { 
				return this.v6TibName; 
			}
		}
		public string V6TibOldOperStQual	{
			get { 
				return this.v6TibOldOperStQual; 
			}
		}
		public string V6TibOperStQual	{
			get { 
				return this.v6TibOperStQual; 
			}
		}
		public string V6TibOperState	{
			get { 
				return this.v6TibOperState; 
			}
		}
		public string V6TibPending	{
			get { 
				return this.v6TibPending; 
			}
		}
		public string V6TibValid	{
			get { 
				return this.v6TibValid; 
			}
		}
		public uint VpnId	{
			get { 
				return this.vpnId; 
			}
		}
		
	
		/// <summary>
		/// The cast throws InvalidCastException when mo is not an AciBase, while a null mo passes
		/// the cast. This only appends to child; unlike the constructors, it does not call
		/// SetParentManagedObject on the added object.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
	
		/// <summary>
		/// The element name defaults to "l3Ctx", the same name Meta carries.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "l3Ctx", option);
		}
	
		/// <summary>
		/// localName lets a caller write the same attributes and children under a different element
		/// name.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// When only dirty content is wanted and this object is clean, nothing is written: no
			// element, no attributes and no children.
			if(option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
	
			// Every attribute below is guarded by option == WriteXmlOption.All. With any other
			// option, such as Dirty on a dirty object, this emits a bare element, and
			// childWriteXml still runs with that option.
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("adminState", adminState);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bgpRd", bgpRd);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bgpRdDisp", bgpRdDisp);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("createTs", createTs);
			}
			if(option == WriteXmlOption.All)
			{
				// dn is the inherited field; it is written as stored, with no derivation.
				w.WriteAttributeString("dn", dn);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("encap", encap);
			}
			if(option == WriteXmlOption.All)
			{
				// XmlConvert.ToString produces culture-invariant digits, so the largest value
				// writes as "4294967295", which XmlConvert.ToUInt32 in LoadFromXml reads back.
				w.WriteAttributeString("gsdbCtx", XmlConvert.ToString(gsdbCtx));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("id", XmlConvert.ToString(id));
			}
			if(option == WriteXmlOption.All)
			{
				// The attribute name must match the LoadFromXml case and L3vmCfgFailedBmpMeta for
				// this value to survive a write and reload.
				w.WriteAttributeString("l3jqNlkNmwupnNwq", l3vmCfgFailedBmp);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("l3vmCfgFailedTs", l3vmCfgFailedTs);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("l3vmCfgState", XmlConvert.ToString(l3vmCfgState));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastChgdTs", lastChgdTs);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mgmtPcTag", mgmtPcTag);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", name);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("oldOperStQual", oldOperStQual);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operStQual", operStQual);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operState", operState);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("oui", XmlConvert.ToString(oui));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pcEnfPref", pcEnfPref);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pcTag", pcTag);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pending", pending);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("prtclBmp", XmlConvert.ToString(prtclBmp));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("resourceId", XmlConvert.ToString(resourceId));
			}
			if(option == WriteXmlOption.All)
			{
				// A non-empty rn is written unchanged. Otherwise it is derived from dn without
				// storing the result back into rn. The balancing groups make the pattern stop only
				// at a slash outside square brackets, so "sys/ctx-[a/b]" becomes "ctx-[a/b]". A dn
				// with no such slash is left whole. If both rn and dn are empty, rn is written as
				// it is.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("scope", scope);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("secLbl", XmlConvert.ToString(secLbl));
			}
			if(option == WriteXmlOption.All)
			{
				// status is inherited and written only under All, like every other attribute, even
				// though StatusMeta marks it ReadWrite.
				w.WriteAttributeString("status", status);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("type", type);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("v4TibId", XmlConvert.ToString(v4TibId));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("v4TibName", v4TibName);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("v4TibOldOperStQual", v4TibOldOperStQual);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("v4TibOperStQual", v4TibOperStQual);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("v4TibOperState", v4TibOperState);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("v4TibPending", v4TibPending);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("v4TibValid", v4TibValid);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("v6TibId", XmlConvert.ToString(v6TibId));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("v6TibName", v6TibName);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("v6TibOldOperStQual", v6TibOldOperStQual);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("v6TibOperStQual", v6TibOperStQual);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("v6TibOperState", v6TibOperState);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("v6TibPending", v6TibPending);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("v6TibValid", v6TibValid);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("vpnId", XmlConvert.ToString(vpnId));
			}
			
			// Children are written after all attributes because XmlWriter rejects attributes once
			// element content has started. WriteEndElement then closes the element after the
			// children.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
	
		/// <summary>
		/// r must be positioned on this object's start element. For a non-empty element, the method
		/// reads through the matching end element and leaves r on it. For an empty element, r is
		/// left on its last attribute, or on the element if it has none.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read before moving to the attributes, because it reports
			// false once the reader sits on an attribute.
			bool b = r.IsEmptyElement;
			// The same handle is also passed to each child's LoadFromXml below.
			SetHandle(Acihandle);
			// Attributes are handled in document order, which is why an empty rn can only be
			// rebuilt when dn appeared earlier.
			while (r.MoveToNextAttribute())
			{
				// The try wraps each attribute on its own, so one bad value does not stop the
				// remaining attributes from loading.
				try {
				switch (r.Name)
				{
					case "adminState":
						this.adminState = r.Value;
						break;
					case "bgpRd":
						this.bgpRd = r.Value;
						break;
					case "bgpRdDisp":
						this.bgpRdDisp = r.Value;
						break;
					case "childAction":
						this.childAction = r.Value;
						break;
					case "createTs":
						this.createTs = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "encap":
						this.encap = r.Value;
						break;
					case "gsdbCtx":
						// XmlConvert.ToUInt32 throws on text that is not a non-negative 32-bit
						// integer, such as "-1" or "abc". The catch below then keeps the raw text,
						// and gsdbCtx keeps its previous value.
						this.gsdbCtx = XmlConvert.ToUInt32(r.Value);
						break;
					case "id":
						// For example, "70000" overflows UInt16. The catch stores "70000" in
						// xtraProperty under the key Utils.FirstCharUpper makes from "id", and the
						// id field is left unchanged.
						this.id = XmlConvert.ToUInt16(r.Value);
						break;
					case "l3jqNlkNmwupnNwq":
						this.l3vmCfgFailedBmp = r.Value;
						break;
					case "l3vmCfgFailedTs":
						this.l3vmCfgFailedTs = r.Value;
						break;
					case "l3vmCfgState":
						// A byte accepts only 0 to 255, so "256" goes to xtraProperty instead of
						// l3vmCfgState.
						this.l3vmCfgState = XmlConvert.ToByte(r.Value);
						break;
					case "lastChgdTs":
						this.lastChgdTs = r.Value;
						break;
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					case "mgmtPcTag":
						this.mgmtPcTag = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "monPolDn":
						this.monPolDn = r.Value;
						break;
					case "name":
						this.name = r.Value;
						break;
					case "oldOperStQual":
						this.oldOperStQual = r.Value;
						break;
					case "operStQual":
						this.operStQual = r.Value;
						break;
					case "operState":
						this.operState = r.Value;
						break;
					case "oui":
						this.oui = XmlConvert.ToUInt32(r.Value);
						break;
					case "pcEnfPref":
						this.pcEnfPref = r.Value;
						break;
					case "pcTag":
						this.pcTag = r.Value;
						break;
					case "pending":
						this.pending = r.Value;
						break;
					case "prtclBmp":
						this.prtclBmp = XmlConvert.ToUInt32(r.Value);
						break;
					case "resourceId":
						this.resourceId = XmlConvert.ToUInt16(r.Value);
						break;
					case "rn":
						// An empty rn is rebuilt from the last segment of dn. This only works if
						// dn was already read, so it depends on dn coming before rn in the
						// attribute order. The pattern strips everything up to the last slash.
						// For example, "sys/ctx-[vxlan-2162688]" becomes "ctx-[vxlan-2162688]".
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "scope":
						this.scope = r.Value;
						break;
					case "secLbl":
						this.secLbl = XmlConvert.ToUInt16(r.Value);
						break;
					case "status":
						this.status = r.Value;
						break;
					case "type":
						this.type = r.Value;
						break;
					case "v4TibId":
						this.v4TibId = XmlConvert.ToUInt32(r.Value);
						break;
					case "v4TibName":
						this.v4TibName = r.Value;
						break;
					case "v4TibOldOperStQual":
						this.v4TibOldOperStQual = r.Value;
						break;
					case "v4TibOperStQual":
						this.v4TibOperStQual = r.Value;
						break;
					case "v4TibOperState":
						this.v4TibOperState = r.Value;
						break;
					case "v4TibPending":
						this.v4TibPending = r.Value;
						break;
					case "v4TibValid":
						this.v4TibValid = r.Value;
						break;
					case "v6TibId":
						this.v6TibId = XmlConvert.ToUInt32(r.Value);
						break;
					case "v6TibName":
						this.v6TibName = r.Value;
						break;
					case "v6TibOldOperStQual":
						this.v6TibOldOperStQual = r.Value;
						break;
					case "v6TibOperStQual":
						this.v6TibOperStQual = r.Value;
						break;
					case "v6TibOperState":
						this.v6TibOperState = r.Value;
						break;
					case "v6TibPending":
						this.v6TibPending = r.Value;
						break;
					case "v6TibValid":
						this.v6TibValid = r.Value;
						break;
					case "vpnId":
						this.vpnId = XmlConvert.ToUInt32(r.Value);
						break;
					default:
						// Attributes with no field are kept as text under the key
						// Utils.FirstCharUpper returns for the attribute name. If Add throws, the
						// catch below stores the same pair through the indexer instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			} catch {
				// This is reached for a parse failure in any case above, or a failing Add in the
				// default case. The attribute's raw text is then kept in xtraProperty instead of
				// being lost.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
			}
			// An empty element has no children and no end tag. Reading on from here would consume
			// nodes that belong to the parent.
			if(b) 
			{
				return;
			}
			// Read from the last attribute moves to the first node after this element's start tag.
			while (r.Read()) 
			{
				// A child loaded by a method like this one stops on its own end element. So the
				// next EndElement met at this level is the one that closes this object.
				if(r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Text, whitespace and comment nodes between children are skipped.
				if(r.NodeType != XmlNodeType.Element) 
				{
					continue;
				}
				// The child's class is chosen from the element name alone. The child is added to
				// the list before it loads, so it stays in child even if its loading throws. That
				// exception is outside the attribute try and propagates to the caller.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);    
				ch.LoadFromXml(r, Acihandle);
	     		}
		}
	
		/// <summary>
		/// Method MakeRn is used to build the Rn string for the current managed object.
		/// </summary>
		/// <returns>The Rn string.</returns>
		public override string MakeRn()
		{
			// For example, encap "vlan-10" gives "ctx-[vlan-10]". A null encap formats as empty
			// and gives "ctx-[]".
			return string.Format("ctx-[{0}]", this.encap);
		}
		
		/// <summary>
		/// Method MakePDn is used to build the Dn based on a hiearachy (parent) object.
		/// </summary>
		/// <return>The Dn of the L3Ctx object.</return>
		public string MakePDn() {
			// The format string has no placeholders, so the result is "sys" whatever the actual
			// parent object is.
			return string.Format("sys");
		}
	}
}
