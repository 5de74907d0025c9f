/*
 * Holds the attributes of an infraRsResDatetimeFormat element as read-only strings and moves them
 * between XML and fields. LoadFromXml copies each known attribute into a private field, sends
 * unknown ones to xtraProperty, and then builds nested elements as children through ClassFactory.
 * WriteXml emits the same attributes in a fixed order and then hands nested output to
 * childWriteXml. The static meta block describes each property for code outside the class, and the
 * constructor that takes a parent links a new object into an existing tree.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel;

namespace Calranex.Aci
{
	/// <summary>
	/// Every field is private and assigned only inside LoadFromXml, so the getters expose whatever
	/// the last parsed element held, or null before any load.
	/// </summary>
	public class InfraRsResDatetimeFormat : ManagedObject
	{
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;
		
		public InfraRsResDatetimeFormat() : base() {}
		
		/// <summary>
		/// The parent reference is set on this object first, and then the parent registers it; a
		/// null pMo makes the AddManagedObject call throw.
		/// </summary>
		public InfraRsResDatetimeFormat(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Replaces the inherited mask with FLD_MASK0 outright instead of combining it with bits
		/// set earlier; WriteXml with the Dirty option checks IsDirty before writing anything.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// Unlike the other getters, this one is reachable only from the assembly or subclasses,
		/// yet the value is still parsed and written as the childAction attribute.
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
		
		public string TDn
		{
			get { return tDn; }
		}
		
		public string TType
		{
			get { return tType; }
		}
		
		

		/// <summary>
		/// Appends to the inherited child collection without making this object the parent, unlike
		/// the constructor that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Uses infraRsResDatetimeFormat as the element name, the same XML name that Meta carries.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "infraRsResDatetimeFormat", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under the Dirty option, an object that IsDirty reports clean writes nothing, not
			// even its children.
			if(option == WriteXmlOption.Dirty && !IsDirty())
				return;
			
			w.WriteStartElement(localName);
			
			// Every attribute is gated on the All option, so any other option that gets past the
			// check above produces the bare element with only its children inside.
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
				w.WriteAttributeString("rType", this.rType);
			// When rn is unset but dn is known, rn is derived by stripping the longest prefix that
			// ends in a slash outside square brackets. The balancing group d counts open brackets,
			// and the conditional rejects a prefix that still has one open. For example, dn
			// uni/infra/x-[a/b] gives rn x-[a/b], because the slash inside the brackets cannot end
			// the prefix.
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
				w.WriteAttributeString("tDn", this.tDn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("tType", this.tType);
			// Children are written after all attributes and before the end tag, so they come out
			// as nested elements.
			childWriteXml(w, option);
		
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is captured before moving onto the attributes, because once the reader sits on
			// an attribute, IsEmptyElement reports false.
			bool IsEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Any attribute name not listed below is stored in xtraProperty under its name
					// after Utils.FirstCharUpper.
					switch (r.Name)
					{
						// Attributes
						case "childAction" : this.childAction = r.Value; break;
						case "dn" : this.dn = r.Value; break;
						case "forceResolve" : this.forceResolve = r.Value; break;
						case "lcOwn" : this.lcOwn = r.Value; break;
						case "modTs" : this.modTs = r.Value; break;
						case "rType" : this.rType = r.Value; break;
						// The fallback to dn works only if dn appeared earlier in the same
						// element; if rn comes first, dn is still unset and an empty rn is kept as
						// is.
						case "rn" : this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "state" : this.state = r.Value; break;
						case "stateQual" : this.stateQual = r.Value; break;
						case "status" : this.status = r.Value; break;
						case "tCl" : this.tCl = r.Value; break;
						case "tDn" : this.tDn = r.Value; break;
						case "tType" : this.tType = r.Value; break;
						
						
						// Extra Properties
						default : xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);  break;
					}
				}
				catch(Exception e)
				{
					// Any exception from a case, such as Add refusing a key it already holds,
					// falls back to storing the value through the indexer under the same name.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			// A self-closing element has no content or end tag, so returning here keeps the loop
			// below from reading on into the parent's remaining nodes.
			if(IsEmptyElement)
				return;
	
			// The loop returns on the first EndElement it meets; nested children consume their own
			// end tags while loading, so that end tag belongs to this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType == XmlNodeType.Element)
				{
						AciBase child = ClassFactory.CreateObject(r.Name);
						// The child joins the collection before it loads, so it stays there even
						// if its own loading throws.
						this.child.Add(child);
						child.LoadFromXml(r, Acihandle);
				}
			}
		}
		
		#region "Helpers"
		/// <summary>
		/// Always returns the constant uni/infra; no field of the object takes part.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("uni/infra");
		}
		#endregion
		
		#region "Meta Information"
		/// <summary>
		/// These are the same two privilege names that Meta passes as its access list.
		/// </summary>
		public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };
	

	    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
	
	    /// <summary>
	    /// The pattern accepts yyyy-mm-ddThh:mm:ss with an optional three-digit fraction and an
	    /// optional +hh:mm offset; defaultValue and never are listed as named values.
	    /// </summary>
	    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
	
	    /// <summary>
	    /// Status and TDn are the only ReadWrite properties here; the status pattern allows up to
	    /// three comma-separated words from created, modified and deleted, or an empty string.
	    /// </summary>
	    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "datetimeFormat", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
	
	    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
	
	
	    /// <summary>
	    /// Ties the class name and XML name to the property metas above; that list covers every
	    /// attribute WriteXml emits except childAction.
	    /// </summary>
	    public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsResDatetimeFormat", "infraRsResDatetimeFormat", "rsresDatetimeFormat", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] {
	        DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, 
		});
	
		#endregion
		/// <summary>
		/// MarkDirty assigns this whole mask at once.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
	}
	
}
