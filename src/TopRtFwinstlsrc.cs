/*
 * Represents a topRtFwinstlsrc managed object, named by tDn, with fewer fields than a full
 * relation and no state fields. LoadFromXml copies recognised attributes into fields, stores other
 * attributes in xtraProperty, then builds each nested element as a child through ClassFactory and
 * loads it recursively. WriteXml emits the fields and then the children. MakeRn and MakePDn give
 * the naming strings, and the static metadata describes each property.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Calranex.Aci;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	/// <summary>
	/// Private fields behind getter-only properties; only the constructors and LoadFromXml write
	/// them.
	/// </summary>
	public class TopRtFwinstlsrc:ManagedObject
	{
		public TopRtFwinstlsrc() : base()
		{

		}
		/// <summary>
		/// Links to pMo as parent and registers with it; a null pMo fails when dereferenced.
		/// </summary>
		public TopRtFwinstlsrc(ManagedObject pMo):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Also sets tDn, which MakeRn needs to build the relative name.
		/// </summary>
		public TopRtFwinstlsrc(ManagedObject pMo, string tDn):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
		#region Properties
		private string childAction;
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		private string lcOwn;
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		private string modTs;
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		private string tCl;
		public string TCl
		{
			get
			{
				return tCl;
			}
		}
		private string tDn;
		public string TDn
		{
			get
			{
				return tDn;
			}
		}
		#endregion
		/// <summary>
		/// Fifteen sets the low four bits; MarkDirty assigns rather than ORs it into dirtyMask0.
		/// </summary>
		private const UInt32 FLD_MASK0 = 15u;
		private static Dictionary<string, int> propertyIndex;
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "topRtFwinstlsrc", option);
		}
		/// <summary>
		/// Writes nothing for a clean object in Dirty mode. In Dirty mode a dirty object gets no
		/// attributes, and children are written in either mode.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if(option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("dn", this.dn);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("modTs", modTs);
			// If rn is empty and dn is not, rn is taken from dn after its last slash outside
			// brackets. For example, "sys/rtmaintFwinstlsrc-[p/q]" becomes
			// "rtmaintFwinstlsrc-[p/q]".
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("status", status);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("tCl", tCl);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("tDn", tDn);
			    childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured first, since IsEmptyElement turns false once the reader sits on an
			// attribute.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			try{
			    switch(r.Name)
			    {
				case "childAction":
				    childAction = r.Value;
				    break;
				case "dn":
				    dn = r.Value;
				    break;
				case "lcOwn":
				    lcOwn = r.Value;
				    break;
				case "modTs":
				    modTs = r.Value;
				    break;
				case "rn":
				    // Derivation from dn works only if dn appeared earlier among the attributes;
				    // otherwise the empty rn is kept.
				    rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				    break;
				case "status":
				    status = r.Value;
				    break;
				case "tCl":
				    tCl = r.Value;
				    break;
				case "tDn":
				    tDn = r.Value;
				    break;
				default:
				    // A duplicate or other failure in the switch falls to the catch, which
				    // overwrites the value by indexer.
				    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				    break;
			    }
			}catch {
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
			if(isEmpty) return;
			// Reads until the first end tag at this level, creating and loading a child for each
			// nested element and skipping other nodes.
			while (r.Read())
			//end tag
			{
				if(r.NodeType == System.Xml.XmlNodeType.EndElement)
				    return;
				else if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				AciBase cmo = ClassFactory.CreateObject(r.Name);
				this.child.Add(cmo);
				cmo.LoadFromXml(r, Acihandle);
			}
		}
		// Naming rule for TopRtFwinstlsrc
		public override string MakeRn()
		{
		    // tDn "s" gives "rtmaintFwinstlsrc-[s]", matching the rtmaintFwinstlsrc-{[TDn]}
		    // pattern in Meta.
		    return string.Format("rtmaintFwinstlsrc-[{0}]", tDn);
		}
		public string MakePDn()
		{
			// Returns the fixed string "sys".
			return string.Format("sys");
		}
		public static string[] AccessPrivilege = {"admin"};
		// Property info
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Only ReadWrite entry; its pattern allows up to three comma-separated created, modified
		/// or deleted words.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "maintMaintPOnD", "unspecified"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		// Register info in ObjectMeta
		public static readonly AciMoMeta Meta = new AciMoMeta("TopRtFwinstlsrc", "topRtFwinstlsrc", "rtmaintFwinstlsrc-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta} );
	}
}
