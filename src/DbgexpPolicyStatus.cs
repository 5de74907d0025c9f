/*
 * Holds a dbgexpPolicyStatus object, whose only settable property is the validated polName, and
 * moves it between XML and typed fields. LoadFromXml fills the fields, keeps unknown or unparsable
 * attributes in xtraProperty and builds children through ClassFactory. WriteXml can emit either
 * everything or, in Dirty mode, only the attributes whose bits are set in dirtyMask0. The PolName
 * setter and MarkDirty set those bits, and MakeRn derives "expstatus-" plus polName.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
namespace Calranex.Aci
{
	public class DbgexpPolicyStatus : ManagedObject
	{
		
		/// <summary>
		/// The new modifier hides the inherited childAction so this class serializes its own copy.
		/// </summary>
		private new	string	childAction;
		private		string	lastCollectionTime;
		private		string	lcOwn;
		private		string	modTs;
		private		uint	numNodes;
		private		string	polName;
		private		ushort	uid;

		//constants
		private const uint FLD_MASK0_POLNAME = 16;
		/// <summary>
		/// 31 is 1|2|4|8|16, one bit for each attribute group WriteXml checks in Dirty mode: dn,
		/// rn, status, xtraProperty and polName.
		/// </summary>
		private const uint FLD_MASK0 = 31;
		protected internal 	string ChildAction { get { return childAction;}}	
		public 	string LastCollectionTime { get { return lastCollectionTime;}}	
		public 	string LcOwn { get { return lcOwn;}}	
		public 	string ModTs { get { return modTs;}}	
		public 	uint NumNodes { get { return numNodes;}}	
		/// <summary>
		/// The pattern allows 1 to 64 letters, digits, hyphens, dots, colons or underscores; "pol
		/// 1" fails on the space.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string PolName {
		get {
			return polName;
		}
		set { 
        // Validation runs first and throws ValidationException on a value the attribute rejects,
        // so neither the dirty bit nor polName changes in that case.
        System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "PolName" }); 
			// Marks only polName, so a following Dirty write sends polName without dn, rn or
			// status unless their bits were set elsewhere.
			dirtyMask0 |= FLD_MASK0_POLNAME;
		polName = value;
		}
		}
		public 	ushort Uid { get { return uid;}}	
		#pragma warning disable 0109


		static Dictionary <string, int> enumValueMap;
		
		#pragma warning restore 0109

		// Constructors
		public DbgexpPolicyStatus() {
			
		}
		public DbgexpPolicyStatus(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		// Method declaration
		public override void MarkDirty () {
			// Sets all five bits, so a Dirty write emits dn, polName, rn, status and every
			// xtraProperty entry.
			dirtyMask0 = FLD_MASK0;
		}
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);

		}


		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "dbgexpPolicyStatus", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{

			// A Dirty write of an object that IsDirty reports clean produces no element at all.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				
				  w.WriteAttributeString("childAction", childAction);
			}
			// Any option other than Dirty writes dn unconditionally; in Dirty mode only bit 1
			// does.
			if  (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1) != 0))
			{
				  w.WriteAttributeString("dn", dn);
			}  
			if (option == WriteXmlOption.All)
			{
				
				  w.WriteAttributeString("lastCollectionTime", lastCollectionTime);
			}
			if (option == WriteXmlOption.All)
			{
				
				  w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				
				  w.WriteAttributeString("modTs", modTs);
			}
			// Skipped when a failed parse stored the raw text under "NumNodes"; the xtraProperty
			// loop below then writes that text, so numNodes never appears twice. For example,
			// numNodes="abc" is written back as "abc", not as 0.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("NumNodes"))
			{
				
				  w.WriteAttributeString("numNodes", XmlConvert.ToString(numNodes));
			}
			if  (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POLNAME) != 0))
			{
				  w.WriteAttributeString("polName", polName);
			}  
			if  (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2) != 0))
			{
				  // Uses the same dn-based fallback as LoadFromXml, tied to bit 2.
				  w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}  
			if  (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4) != 0))
			{
				  w.WriteAttributeString("status", status);
			}  
			// Same guard as numNodes: a "70000" that overflowed ushort on load is written back
			// from xtraProperty under "uid".
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				
				  w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			// Writes every extra attribute on bit 8 or any non-Dirty write; Utils.FirstCharLower
			// turns the stored key back into the attribute name.
			if  (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8) != 0))
			{
				foreach (string name in xtraProperty.Keys)
				{
                    w.WriteAttributeString(Utils.FirstCharLower(name), xtraProperty[name]);
				}
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

 
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{             bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "lastCollectionTime":
							lastCollectionTime = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "numNodes":
							numNodes = XmlConvert.ToUInt32(r.Value);
							break;
						case "polName":
							// Assigned directly, so loaded names skip the setter's validation and
							// leave dirtyMask0 unchanged.
							polName = r.Value;
							break;
						case "rn":
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "uid":
							// ToUInt16 accepts 0 to 65535; anything else goes to xtraProperty as
							// "Uid".
							uid = XmlConvert.ToUInt16(r.Value);
							break;
					
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Keeps the raw text when parsing fails or Add rejects the name, replacing any
					// earlier value under that key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty)
				return;	
			// Reads nested elements until this element's end tag; each child consumes its own
			// subtree.
			while (r.Read())                {                    
				if (r.NodeType == XmlNodeType.EndElement)                    
					break;
				if (r.NodeType != XmlNodeType.Element) 
					continue;				
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
					ch.LoadFromXml(r, Acihandle);
			}
		}
		public override string MakeRn() 
		{
			// For polName "p1" this gives "expstatus-p1"; a null polName leaves "expstatus-".
			return string.Format("expstatus-{0}",  polName);
		}
		public string MakePDn() {
			// Returns the fixed text "expcont" regardless of state.
			return string.Format("expcont");
		}




 
		#region  META
		public static string[] AccessPrivilege = new string[] { "admin"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta LastCollectionTimeMeta = new AciPropertyMeta("LastCollectionTime", "lastCollectionTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta NumNodesMeta = new AciPropertyMeta("NumNodes", "numNodes", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})  ;
		/// <summary>
		/// Carries the same character set and 1 to 64 length as the attribute on PolName, without
		/// the ^ and $ anchors.
		/// </summary>
		public static readonly AciPropertyMeta PolNameMeta = new AciPropertyMeta("PolName", "polName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})  ;
		/// <summary>
		/// The rn pattern "expstatus-{polName}" agrees with MakeRn, and PolName is the property
		/// marked Naming.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpPolicyStatus", "dbgexpPolicyStatus", "expstatus-{polName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"DbgexpPolicyStatusInstance", "FaultCounts", "HealthInst"}, new string[] { "admin"}, new AciPropertyMeta[] { DnMeta, LastCollectionTimeMeta, LcOwnMeta, ModTsMeta, NumNodesMeta, PolNameMeta, RnMeta, StatusMeta, UidMeta}); 
		#endregion META

	}
}
