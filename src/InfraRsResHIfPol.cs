/*
 * Holds the attributes of an infraRsResHIfPol element as read-only strings, reading them from XML
 * and writing them back. LoadFromXml copies each known attribute into a private field, routes
 * unknown names into xtraProperty, and then walks nested elements, creating each child through
 * ClassFactory and letting it load itself. WriteXml replays the attributes in a fixed order before
 * delegating nested output to childWriteXml. The static meta objects describe each property and
 * the class for outside callers, and MakePDn returns a fixed path string.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel;

namespace Calranex.Aci
{
	/// <summary>
	/// All fourteen fields are private and written only in LoadFromXml, so each getter returns null
	/// until an element carrying that attribute has been loaded.
	/// </summary>
	public class InfraRsResHIfPol : ManagedObject
	{
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tContextDn;
		private string tDn;
		private string tRn;
		private string tType;
		private string tnFabricHIfPolName;
		
		public InfraRsResHIfPol() : base() {}
		
		/// <summary>
		/// SetParentManagedObject runs before the parent's AddManagedObject, so the object already
		/// knows its parent when it is registered; passing a null pMo throws at the
		/// AddManagedObject call.
		/// </summary>
		public InfraRsResHIfPol(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing into it, so any bits set earlier
		/// are lost; WriteXml under the Dirty option consults IsDirty.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// Readable only from the assembly or subclasses, though the value still travels through
		/// both LoadFromXml and WriteXml as childAction.
		/// </summary>
		protected internal string ChildAction
		{
			get { return childAction; }
		}
		
		public string ForceResolve
		{
			get { return forceResolve; }
		}
		
		public string LcOwn
		{
			get { return lcOwn; }
		}
		
		public string ModTs
		{
			get { return modTs; }
		}
		
		public string MonPolDn
		{
			get { return monPolDn; }
		}
		
		public string RType
		{
			get { return rType; }
		}
		
		public string State
		{
			get { return state; }
		}
		
		public string StateQual
		{
			get { return stateQual; }
		}
		
		public string TCl
		{
			get { return tCl; }
		}
		
		public string TContextDn
		{
			get { return tContextDn; }
		}
		
		public string TDn
		{
			get { return tDn; }
		}
		
		public string TRn
		{
			get { return tRn; }
		}
		
		public string TType
		{
			get { return tType; }
		}
		
		public string TnFabricHIfPolName
		{
			get { return tnFabricHIfPolName; }
		}
		
		

		/// <summary>
		/// Adds to the inherited child collection without calling SetParentManagedObject, so the
		/// added object does not learn its parent here.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Supplies infraRsResHIfPol as the element name, matching the XML name given to Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "infraRsResHIfPol", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, a clean object is skipped entirely, including its children.
			if(option == WriteXmlOption.Dirty && !IsDirty())
				return;
			
			w.WriteStartElement(localName);
			
			// Because each attribute needs the All option, a dirty object written under the Dirty
			// option emits only its start tag, its children and the end tag.
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", this.childAction);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dn", this.dn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("forceResolve", this.forceResolve);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", this.lcOwn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", this.modTs);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("monPolDn", this.monPolDn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("rType", this.rType);
			// An empty rn is rebuilt from dn by removing everything up to the last slash that is
			// not inside square brackets; the named group d pushes on each open bracket and pops
			// on each close bracket, and the conditional fails if any is left open. For example,
			// dn uni/infra/a-[p/q] yields a-[p/q].
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("state", this.state);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("stateQual", this.stateQual);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("status", this.status);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("tCl", this.tCl);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("tContextDn", this.tContextDn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("tDn", this.tDn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("tRn", this.tRn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("tType", this.tType);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("tnFabricHIfPolName", this.tnFabricHIfPolName);
			// Child elements are written after every attribute, inside this element.
			childWriteXml(w, option);
		
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before MoveToNextAttribute, since on an attribute node the reader no longer
			// reports the element as empty.
			bool IsEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Names with no case below go to xtraProperty keyed through
					// Utils.FirstCharUpper.
					switch (r.Name)
					{
						// Attributes
						case "childAction" : this.childAction = r.Value; break;
						case "dn" : this.dn = r.Value; break;
						case "forceResolve" : this.forceResolve = r.Value; break;
						case "lcOwn" : this.lcOwn = r.Value; break;
						case "modTs" : this.modTs = r.Value; break;
						case "monPolDn" : this.monPolDn = r.Value; break;
						case "rType" : this.rType = r.Value; break;
						// dn is consulted only if it was read earlier in this same element; when
						// rn precedes dn, an empty rn stays empty.
						case "rn" : this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "state" : this.state = r.Value; break;
						case "stateQual" : this.stateQual = r.Value; break;
						case "status" : this.status = r.Value; break;
						case "tCl" : this.tCl = r.Value; break;
						case "tContextDn" : this.tContextDn = r.Value; break;
						case "tDn" : this.tDn = r.Value; break;
						case "tRn" : this.tRn = r.Value; break;
						case "tType" : this.tType = r.Value; break;
						case "tnFabricHIfPolName" : this.tnFabricHIfPolName = r.Value; break;
						
						
						// Extra Properties
						default : xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);  break;
					}
				}
				catch(Exception e)
				{
					// If a case throws, for instance when Add meets a key it already holds, the
					// value is stored through the indexer under the same key instead.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			// A self-closing element has nothing more to read, and returning here keeps the loop
			// below from consuming the parent's following nodes.
			if(IsEmptyElement)
				return;
	
			// Each nested element is handed to a new child that reads through its own end tag, so
			// the first EndElement seen here closes this element and ends the load.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType == XmlNodeType.Element)
				{
						AciBase child = ClassFactory.CreateObject(r.Name);
						// The child is in the collection before loading starts, so a failure
						// inside its load still leaves it attached.
						this.child.Add(child);
						child.LoadFromXml(r, Acihandle);
				}
			}
		}
		
		#region "Helpers"
		/// <summary>
		/// Returns the constant uni/infra regardless of the object's fields.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("uni/infra");
		}
		#endregion
		
		#region "Meta Information"
		/// <summary>
		/// These match the privilege names passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };
	

	    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
	
	    /// <summary>
	    /// The pattern matches yyyy-mm-ddThh:mm:ss with an optional three-digit fraction and an
	    /// optional +hh:mm offset, alongside the named values defaultValue and never.
	    /// </summary>
	    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
	
	    /// <summary>
	    /// The status pattern allows up to three comma-separated words from created, modified and
	    /// deleted, and an empty value also matches.
	    /// </summary>
	    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
	
	    /// <summary>
	    /// The values named for tCl include fabricHIfPol alongside defaultValue and unspecified.
	    /// </summary>
	    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricHIfPol", "unspecified" }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
	
	    /// <summary>
	    /// In this class TDn is ReadOnly; Status and TnFabricHIfPolName are the only ReadWrite
	    /// properties.
	    /// </summary>
	    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
	
	    /// <summary>
	    /// The pattern allows up to 64 letters, digits, hyphens, dots, colons or underscores, so an
	    /// empty name also matches.
	    /// </summary>
	    public static readonly AciPropertyMeta TnFabricHIfPolNameMeta = new AciPropertyMeta("TnFabricHIfPolName", "tnFabricHIfPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
	
	
	    /// <summary>
	    /// Lists FaultCounts, FaultInst and HealthInst in the array before the privilege names; the
	    /// property list covers every attribute WriteXml emits except childAction.
	    /// </summary>
	    public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsResHIfPol", "infraRsResHIfPol", "rsresHIfPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] {
	        DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnFabricHIfPolNameMeta, 
		});
	
		#endregion
		/// <summary>
		/// MarkDirty copies this value into dirtyMask0 as a whole.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
	}
	
}
