/*
 * CompCtrlrContext keeps a set of read-only string attributes for one managed object, filled from
 * XML by LoadFromXml and written back out by WriteXml. Loading copies each known attribute into
 * its field and keeps unknown attributes in xtraProperty. It then reads the nested elements,
 * building each one through ClassFactory and passing the same handle down to it. Writing emits
 * every attribute only for WriteXmlOption.All, then hands off to childWriteXml for the children.
 * The static meta objects describe each property's XML name, access and text pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;

namespace Calranex.Aci
{
    #region Calranex.Aci.CompCtrlrContext
    public class CompCtrlrContext : ManagedObject
    {
        #region	fields
        private string	childAction;
        private string	domName;
        private string	hostOrIp;
        private string	key;
        private string	lcOwn;
        private string	modTs;
        private string	name;
        #endregion	fields


		#region Constructors
		public CompCtrlrContext()
		{
		}
		/// <summary>
		/// Records pMo as the parent and then registers this object with pMo, so the link exists in
		/// both directions.
		/// </summary>
		public CompCtrlrContext(ManagedObject pMo)
		{
		    this.SetParentManagedObject(pMo);
		    pMo.AddManagedObject(this);
		}

		#endregion Constructors

		#region	isDirty
		/// <summary>
		/// 15u is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0 and clears any
		/// higher ones, because it assigns rather than ORs.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		#endregion	isDirty

		#region	InternalMethod
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		#endregion	InternalMethod

		#region	properties
		public string DomName
		{
			get
			{
				return domName;
			}
		}

		public string HostOrIp
		{
			get
			{
				return hostOrIp;
			}
		}

		public string Key
		{
			get
			{
				return key;
			}
		}

		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}

		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		#endregion	properties

		#region	Child
		public void AddChild(ManagedObject mo)
		{
			// The cast means mo must also be an AciBase, or an InvalidCastException is thrown.
			child.Add((AciBase)mo);
		}

		#endregion	Child

		#region	XmlPersistence
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
		    WriteXml(w, "compCtrlrContext", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		    // Under Dirty, a clean object writes nothing, not even its children. A dirty one
		    // writes the element and its children but none of the attributes below, since each
		    // attribute line requires All.
		    if(option==WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if(WriteXmlOption.All==option)w.WriteAttributeString("childAction", childAction);
			if(WriteXmlOption.All==option)w.WriteAttributeString("dn", dn);
			if(WriteXmlOption.All==option)w.WriteAttributeString("domName", domName);
			if(WriteXmlOption.All==option)w.WriteAttributeString("hostOrIp", hostOrIp);
			if(WriteXmlOption.All==option)w.WriteAttributeString("key", key);
			if(WriteXmlOption.All==option)w.WriteAttributeString("lcOwn", lcOwn);
			if(WriteXmlOption.All==option)w.WriteAttributeString("modTs", modTs);
			if(WriteXmlOption.All==option)w.WriteAttributeString("name", name);
			// When rn is empty but dn is set, the regex strips the longest prefix that ends in a
			// slash outside square brackets. The balancing group d counts open brackets, so a dn
			// of uni/tn-a/ap-[x/y] gives ap-[x/y].
			if(WriteXmlOption.All==option)w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if(WriteXmlOption.All==option)w.WriteAttributeString("status", status);
		    childWriteXml(w, option);
		    w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
		    // Captured before the attribute loop, because once the reader moves onto an attribute
		    // node IsEmptyElement no longer reports the element.
		    bool empty = r.IsEmptyElement;
		    // The same handle is passed to every child loaded below.
		    SetHandle(Acihandle);
		    while(r.MoveToNextAttribute())
		    {
		        try
		        {
					switch(r.Name)
					{
							case "childAction":
		                      childAction=r.Value;
		                      break;
							case "dn":
		                      dn=r.Value;
		                      break;
							case "domName":
		                      domName=r.Value;
		                      break;
							case "hostOrIp":
		                      hostOrIp=r.Value;
		                      break;
							case "key":
		                      key=r.Value;
		                      break;
							case "lcOwn":
		                      lcOwn=r.Value;
		                      break;
							case "modTs":
		                      modTs=r.Value;
		                      break;
							case "name":
		                      name=r.Value;
		                      break;
							case "rn":
		                      // An empty rn is derived from dn only if dn came earlier in
		                      // attribute order. Otherwise dn still holds its prior value.
		                      rn=string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
		                      break;
							case "status":
		                      status=r.Value;
		                      break;
		                default:
		                    // Unknown attributes are kept under their name with the first letter
		                    // upper-cased.
		                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
		                    break;
					}
		        }
		        catch
		        {
		            // If any case throws, the value is still stored by indexer instead of aborting
		            // the load.
		            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		        }
		    }
		    // A self-closing element has no content and no end tag to consume, so loading stops
		    // after the attributes.
		    if(empty)
		        return;
		    // The first EndElement seen here is this element's own, since each child's LoadFromXml
		    // consumes its content before returning.
		    while(r.Read())
		    {
		        if(r.NodeType == XmlNodeType.EndElement)
		            return;
		        if(r.NodeType != XmlNodeType.Element)
		            continue;
		    switch(r.Name)
		    {
		        default:
		        {
		            // Every nested element, whatever its name, goes through ClassFactory. The
		            // child is added to the list before its own load runs.
		            AciBase mo = ClassFactory.CreateObject(r.Name);
		            child.Add(mo);
		            mo.LoadFromXml(r, Acihandle);
		        }
		            break;
		    }
		    }
		}

		#endregion	XmlPersistence

		/// <summary>
		/// Returns the fixed text compCtrlr, the same value passed as the third argument to Meta.
		/// </summary>
		public override string MakeRn()
		{
			return "compCtrlr";
		}

		/// <summary>
		/// Always returns the literal None, whatever the object's state.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

		#region	AccessPrivilege
		/// <summary>
		/// Holds the same single entry, admin, that Meta receives.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};
		#endregion

		#region	Meta
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta
		(
		"Dn", 
		"dn",
			typeof(string), 
			_VersionMeta.Version102j,
		     AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta DomNameMeta = new AciPropertyMeta
		(
		"DomName", 
		"domName",
			typeof(string), 
			_VersionMeta.Version102j,
		     AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta HostOrIpMeta = new AciPropertyMeta
		(
		"HostOrIp", 
		"hostOrIp",
			typeof(string), 
			_VersionMeta.Version102j,
		     AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta
		(
		"Key", 
		"key",
			typeof(string), 
			_VersionMeta.Version102j,
		     AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta
		(
		"LcOwn", 
		"lcOwn",
			typeof(string), 
			_VersionMeta.Version102j,
		     AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Accepts a four-digit year, month 01 to 12, day 00 to 31, and a time of hh:mm:ss. An
		/// optional three-digit fraction and an optional +hh:mm offset may follow.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta
		(
		"ModTs", 
		"modTs",
			typeof(string), 
			_VersionMeta.Version102j,
		     AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Accepts up to 16 letters, digits, hyphens, dots, colons or underscores.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta
		(
		"Name", 
		"name",
			typeof(string), 
			_VersionMeta.Version102j,
		     AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta
		(
		"Rn", 
		"rn",
			typeof(string), 
			_VersionMeta.Version102j,
		     AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
		);
		/// <summary>
		/// The only ReadWrite property here. It accepts up to three of created, modified or deleted
		/// joined by commas, for example created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta
		(
		"Status", 
		"status",
			typeof(string), 
			_VersionMeta.Version102j,
		     AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Ties together the class name, the element name compCtrlrContext that WriteXml uses, the
		/// rn prefix compCtrlr, and the nine property metas in listed order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta
		(
		"CompCtrlrContext", 
		"compCtrlrContext", 
		"compCtrlr",
		_VersionMeta.Version102j, 
		     AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},			new AciPropertyMeta[]{
			DnMeta,
			DomNameMeta,
			HostOrIpMeta,
			KeyMeta,
			LcOwnMeta,
			ModTsMeta,
			NameMeta,
			RnMeta,
			StatusMeta,
			}
		);
		#endregion	Meta
    }
    #endregion Calranex.Aci.CompCtrlrContext
}
