/*
 * Holds one output-only object exchanged as XML under the element name eventRtResEventSwRetP.
 * LoadFromXml assigns known attributes to private string fields, stores the rest in xtraProperty,
 * and loads nested elements recursively through ClassFactory. WriteXml emits those attributes,
 * followed by the children via childWriteXml. The object's rn template is the fixed text
 * rtresEventSwRetP, so tDn is an ordinary read-only value, and it can only be set by parsing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	#region Managed Object
	public class EventRtResEventSwRetP:ManagedObject 
	{
		#region Constructor
		public EventRtResEventSwRetP()
		{
		}
		/// <summary>
		/// Two-way link to pMo: the parent is recorded here, then pMo adds this object; a null pMo
		/// throws at AddManagedObject.
		/// </summary>
		public EventRtResEventSwRetP(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion
		#region Private Properties
		private string  childAction;
		private string  lcOwn;
		private string  modTs;
		private string  tCl;
		private string  tDn;
		/// <summary>
		/// Binary 1111; MarkDirty replaces dirtyMask0 with it outright.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		#endregion
		#region  All Key Properties
		public override void MarkDirty()
		{
			dirtyMask0=FLD_MASK0;
		}
		#endregion
		#region set properties

		#endregion
		#region public access to properties
		protected internal string ChildAction
		{
			get { return childAction;}
		}
		public string LcOwn
		{
			get { return lcOwn;}
		}
		public string ModTs
		{
			get { return modTs;}
		}
		public string TCl
		{
			get { return tCl;}
		}
		public string TDn
		{
			get { return tDn;}
		}
		#endregion
		
		/// <summary>
		/// Adds mo to the children without giving it a parent reference.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		#region WriteXML
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "eventRtResEventSwRetP", option);
		}

		public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option=WriteXmlOption.All)
		{
			// Nothing is written for a clean object in Dirty mode, children included.
			if ( option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Attributes depend on option being All; for other options the element carries only
			// its children.
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option==WriteXmlOption.All)
			{
				// If rn is empty and dn set, the longest dn prefix ending in an unbracketed slash
				// is removed, so a/b/rtresEventSwRetP yields rtresEventSwRetP. Slashes within
				// square brackets never count, and a dn without a qualifying slash is written
				// unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", tCl);
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("tDn", tDn);
			}
			childWriteXml(w,option);
			w.WriteEndElement();
		}
		#endregion

		#region Load from XML
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Saved first, because after MoveToNextAttribute the reader is on an attribute and the
			// element's emptiness can no longer be read.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// An exception in any case lands in the catch, which puts the value into
				// xtraProperty by indexer so the remaining attributes still load.
				try
				{
					switch(r.Name)
					{

						case "childAction" : childAction=r.Value;
							break;

						case "dn" : dn=r.Value;
							break;

						case "lcOwn" : lcOwn=r.Value;
							break;

						case "modTs" : modTs=r.Value;
							break;

						// The dn fallback needs dn to appear before rn among the attributes;
						// otherwise an empty rn stays empty.
						case "rn" : rn=string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;

						case "status" : status=r.Value;
							break;

						case "tCl" : tCl=r.Value;
							break;

						case "tDn" : tDn=r.Value;
							break;

						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
					}
				}catch{xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
			}


			// Self-closing elements end here, since reading past them would take nodes from the
			// parent.
			if (isEmptyElement)
				return;

			// Reads until this element's end tag: text and similar nodes are ignored, and each
			// child element is created by name, added, and loaded with the same handle.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				AciBase child  = ClassFactory.CreateObject(r.Name); 
				this.child.Add(child);
				child.LoadFromXml(r,Acihandle);
			}
		}
		#endregion
		#region MakePDN
		public string MakePDn()
		{
			// The literal None; with no placeholders, Format returns it as is.
			return string.Format("None");
		}
		#endregion
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint?) 0, (uint?) 256, null, new string[] {  }, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Expects year-month-dayThh:mm:ss, with an optional three-digit fraction and an optional
		/// +hh:mm offset; defaultValue and never are also listed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never" }, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint?) 0, (uint?) 256, null, new string[] {  }, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Status is the one ReadWrite property; its pattern accepts up to three of created,
		/// modified and deleted separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "fabricInst", "unspecified" }, new string[] {"0-4294967295"});
		
		/// <summary>
		/// ReadOnly rather than Naming, since the fixed rn template below has no slot for tDn.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint?) 0, (uint?) 256, null, new string[] {  }, new string[] {"0-4294967295"});
		
		#region Meta
		/// <summary>
		/// Bundles the names, the constant rn template rtresEventSwRetP, OutputOnly access, the
		/// admin privilege and the seven property descriptors.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EventRtResEventSwRetP", "eventRtResEventSwRetP", "rtresEventSwRetP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[]{EventRtResEventSwRetP.DnMeta, EventRtResEventSwRetP.LcOwnMeta, EventRtResEventSwRetP.ModTsMeta, EventRtResEventSwRetP.RnMeta, EventRtResEventSwRetP.StatusMeta, EventRtResEventSwRetP.TClMeta, EventRtResEventSwRetP.TDnMeta });
		
		public static string[] AccessPrivilege =new string[] {"admin"};
		#endregion
		#region hash table
		private static Dictionary<string, int> hashTable;
		#endregion
	}
	#endregion
}
