/*
 * Maps one fabricRsResOngoingAcMode element to a C# object and back, using the same load and write
 * scheme as its sibling relation class but with extra monitoring and target fields. LoadFromXml
 * fills private fields from attributes, stores unknown attributes in xtraProperty, and then builds
 * nested objects through ClassFactory, each loading from the same reader and handle. WriteXml
 * writes every attribute only under WriteXmlOption.All, always recursing into children. Objects
 * join the tree through the parent constructor or AddChild. MakePDn supplies a constant parent
 * path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    /// <summary>
    /// The public members are read-only views of fields set by LoadFromXml; Meta marks the class
    /// OutputOnly.
    /// </summary>
    public class FabricRsResOngoingAcMode : ManagedObject
    {
        #region FabricRsResOngoingAcMode metadata

        public static string[] AccessPrivilege = new string[] { "admin", };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Accepts date and time text: four-digit year, month 01-12, day 00-31, 'T', hour 00-23,
        /// minutes, seconds, optional three-digit fraction and optional '+hh:mm' offset; "never"
        /// also appears among its named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Matches at most three comma-joined words from created, modified and deleted, such as
        /// "modified"; it is the only ReadWrite meta in this class, since TDn is ReadOnly here.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "dbgOngoingAcMode", "defaultValue", "unspecified" }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        /// TRn is the one meta here given 512 in place of 256 in the position where Dn, Rn,
        /// MonPolDn, TContextDn and TDn use 256.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Binds the class name, element name and "rsresOngoingAcMode" to the fifteen property
        /// metas, and lists FaultCounts, FaultInst and HealthInst in its first string array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResOngoingAcMode", "fabricRsResOngoingAcMode", "rsresOngoingAcMode", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" },
                                                                new string[] { "admin", },
                                                                new AciPropertyMeta[]
			{  DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta });
		
		#endregion

		#region Property fields

		/// <summary>
		/// childAction has no AciPropertyMeta entry, yet it is loaded and written with the rest and
		/// surfaced only through the protected internal ChildAction.
		/// </summary>
		private string childAction;
		
		
		private string forceResolve;
		
		
		private string lcOwn;
		
		
		private string modTs;
		
		
		/// <summary>
		/// monPolDn, tContextDn and tRn are the fields this class has beyond those of the node
		/// identity relation; all three are plain strings filled from attributes of the same name.
		/// </summary>
		private string monPolDn;
		
		
		private string rType;
		
		
		private string state;
		
		
		private string stateQual;
		
		
		private string tCl;
		
		
		private string tContextDn;
		
		
		private string tDn;
		
		
		private string tRn;
		
		
		private string tType;
		
		
		#endregion

		#region constructor

		public FabricRsResOngoingAcMode()
		{
		}

		/// <summary>
		/// Sets this object's parent first and only then lets the parent register it; passing null
		/// fails at the AddManagedObject call.
		/// </summary>
		public FabricRsResOngoingAcMode(ManagedObject pMo) {
			SetParentManagedObject(pMo);pMo.AddManagedObject(this);
		}
		#endregion
		const uint FLD_MASK0 = (uint)15;
		static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Replaces dirtyMask0 with FLD_MASK0 rather than merging bits, so earlier dirty state is
		/// overwritten.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		#region Property methods
		protected internal string ChildAction { get { return childAction; } } 
		public string ForceResolve { get { return forceResolve; } } 
		public string LcOwn { get { return lcOwn; } } 
		public string ModTs { get { return modTs; } } 
		public string MonPolDn { get { return monPolDn; } } 
		public string RType { get { return rType; } } 
		public string State { get { return state; } } 
		public string StateQual { get { return stateQual; } } 
		public string TCl { get { return tCl; } } 
		public string TContextDn { get { return tContextDn; } } 
		public string TDn { get { return tDn; } } 
		public string TRn { get { return tRn; } } 
		public string TType { get { return tType; } } 

		#endregion
		#region ManagedObject support

		/// <summary>
		/// Adds to child without touching the parent link; an mo that is not an AciBase makes the
		/// cast throw InvalidCastException.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase) mo);
		}

		/// <summary>
		/// Uses "fabricRsResOngoingAcMode" as the element name, matching the name in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricRsResOngoingAcMode", option);
		}
	
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		    // A clean object under the Dirty option writes nothing at all, children included.
		    if (option == WriteXmlOption.Dirty && !IsDirty())
		        return;
			w.WriteStartElement(localName);
			// Each attribute is emitted only for the All option; Dirty output for a changed object
			// is an empty element plus whatever its children write.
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
				w.WriteAttributeString("forceResolve", forceResolve);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rType", rType);
			}
			if (option == WriteXmlOption.All)
			{
				// If rn is empty and dn is set, rn is derived by dropping dn up to its last '/'
				// that lies outside brackets; "uni/fabric/rsresOngoingAcMode" yields
				// "rsresOngoingAcMode", while "p/q-[r/s]" yields "q-[r/s]" because the inner slash
				// is bracketed.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("state", state);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("stateQual", stateQual);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", tCl);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tContextDn", tContextDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tDn", tDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tRn", tRn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tType", tType);
			}
			// Children are written with the caller's option before the end tag closes this
			// element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before MoveToNextAttribute, since after moving onto an attribute the reader
			// no longer reports on the element itself.
			bool skipread = r.IsEmptyElement;
			// The handle is attached first and passed on unchanged to every child loaded below.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name) 
					{
						case "childAction":
							childAction=r.Value;
							break;
							
						case "dn":
							dn=r.Value;
							break;
							
						case "forceResolve":
							forceResolve=r.Value;
							break;
							
						case "lcOwn":
							lcOwn=r.Value;
							break;
							
						case "modTs":
							modTs=r.Value;
							break;
							
						case "monPolDn":
							monPolDn=r.Value;
							break;
							
						case "rType":
							rType=r.Value;
							break;
							
						case "rn":
							// The fallback reads the dn field as it stands now, so it reflects the
							// incoming dn only if that attribute appeared earlier than rn.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
							
						case "state":
							state=r.Value;
							break;
							
						case "stateQual":
							stateQual=r.Value;
							break;
							
						case "status":
							status=r.Value;
							break;
							
						case "tCl":
							tCl=r.Value;
							break;
							
						case "tContextDn":
							tContextDn=r.Value;
							break;
							
						case "tDn":
							tDn=r.Value;
							break;
							
						case "tRn":
							tRn=r.Value;
							break;
							
						case "tType":
							tType=r.Value;
							break;
							
						default:
							// Unrecognised attributes are stored with their first letter in upper
							// case.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Also catches failures from the known cases, so any attribute whose
					// assignment throws ends up in xtraProperty under its capitalised name.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// Self-closing elements stop here; there is no content and no end tag to consume.
			if (skipread) return;
			// Each pass handles one direct child element; nested content is left to the child's
			// own LoadFromXml, which must read through its end tag so that the next EndElement
			// here belongs to this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element) 
					continue;
				AciBase ac;
				// ClassFactory picks the type from the element name, and the new object joins
				// child before it reads its own attributes and children.
				ac = ClassFactory.CreateObject(r.Name);
			    child.Add(ac);
				ac.LoadFromXml(r,Acihandle);
			}
		}

		#endregion

		/// <summary>
		/// The result ignores the object's own dn and target fields and is the same for every
		/// instance.
		/// </summary>
		public String MakePDn() {
			return string.Format("uni/fabric");
		}
	}
}
