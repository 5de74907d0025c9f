/*
 * Holds one output-only object that is read from and written back to XML under the element name
 * eventRtEventCtrlrRetP. LoadFromXml fills the private string fields from attributes, parks
 * unknown attributes in xtraProperty, and builds nested objects through ClassFactory, each loading
 * its own subtree. WriteXml walks back the same way: attributes first, then childWriteXml for the
 * children, then the end tag. The fields have getters only, so their values come from parsing or
 * from the tDn constructor, and tDn is the one value MakeRn needs.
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
	public class EventRtEventCtrlrRetP:ManagedObject 
	{
		#region Constructor
		public EventRtEventCtrlrRetP()
		{
		}
		/// <summary>
		/// Links both ways: this object records pMo as its parent, then pMo adds it to its own
		/// collection, so a null pMo throws at the second call after the first has already run.
		/// </summary>
		public EventRtEventCtrlrRetP(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Same two-way link, then sets tDn so MakeRn can build the rn without any XML being
		/// parsed.
		/// </summary>
		public EventRtEventCtrlrRetP(ManagedObject pMo, string tDn){
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
		#endregion
		#region Private Properties
		private string  childAction;
		private string  lcOwn;
		private string  modTs;
		private string  tCl;
		private string  tDn;
		/// <summary>
		/// Low four bits set (binary 1111); MarkDirty assigns it to dirtyMask0, replacing whatever
		/// bits were there rather than adding to them.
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
		/// Only appends mo to the child list; unlike the parent constructors, it sets no parent
		/// link on mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		#region WriteXML
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "eventRtEventCtrlrRetP", option);
		}

		public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option=WriteXmlOption.All)
		{
			// In Dirty mode a clean object writes nothing at all, not even its children.
			if ( option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Every attribute is guarded by option == All, so any other option that gets past the
			// check above emits a bare element that holds only its children.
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
				// With rn unset but dn known, the regex deletes the longest prefix of dn that ends
				// in a slash at bracket depth zero. For
				// uni/controller/ifceretp/rtfaultEventCtrlrRetP-[uni/a/b] it removes
				// uni/controller/ifceretp/, because the slashes inside the brackets fail the
				// balance check. A dn with no such slash is written whole.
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
			// Captured before moving to the attributes, because once the reader sits on an
			// attribute, IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// Any exception while handling an attribute is caught, and the raw value is stored
				// in xtraProperty through its indexer, so parsing goes on with the next attribute.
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

						// Derives rn from dn only if dn came earlier in the attribute order; if an
						// empty rn comes first, rn stays empty.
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


			// A self-closing element has no content or end tag, so reading on would consume nodes
			// that belong to the parent.
			if (isEmptyElement)
				return;

			// Element children are created by name, added to the list, then loaded recursively
			// with the same handle. Text and other non-element nodes are skipped, and the first
			// end tag at this level, this element's own, stops the loop.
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
		#region MakeRN
		public override string MakeRn()
		{

			// Follows the Meta template rtfaultEventCtrlrRetP-{[TDn]}: a tDn of uni/a/b gives
			// rtfaultEventCtrlrRetP-[uni/a/b], and a null tDn gives empty brackets.
			return string.Format("rtfaultEventCtrlrRetP-[{0}]", tDn);
		}
		#endregion

		#region MakePDN
		public string MakePDn()
		{
			// The format string has no placeholders, so the fixed path is returned whatever the
			// fields hold.
			return string.Format("uni/controller/ifceretp");
		}
		#endregion
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint?) 0, (uint?) 256, null, new string[] {  }, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The pattern describes a timestamp: four-digit year, month 01-12, day 00-31, T, 24-hour
		/// hh:mm:ss, an optional three-digit fraction and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never" }, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint?) 0, (uint?) 256, null, new string[] {  }, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The only ReadWrite property; the pattern allows up to three of created, modified and
		/// deleted, joined by commas, as in created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "faultRelnHolder", "unspecified" }, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Naming access matches tDn's role in MakeRn and in the rn template of Meta.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,(uint?) 0, (uint?) 256, null, new string[] {  }, new string[] {"0-4294967295"});
		
		#region Meta
		/// <summary>
		/// Combines the class and element names, the rn template, OutputOnly access, the admin
		/// privilege and all seven property descriptors in one descriptor.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EventRtEventCtrlrRetP", "eventRtEventCtrlrRetP", "rtfaultEventCtrlrRetP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[]{EventRtEventCtrlrRetP.DnMeta, EventRtEventCtrlrRetP.LcOwnMeta, EventRtEventCtrlrRetP.ModTsMeta, EventRtEventCtrlrRetP.RnMeta, EventRtEventCtrlrRetP.StatusMeta, EventRtEventCtrlrRetP.TClMeta, EventRtEventCtrlrRetP.TDnMeta });
		
		public static string[] AccessPrivilege =new string[] {"admin"};
		#endregion
		#region hash table
		private static Dictionary<string, int> hashTable;
		#endregion
	}
	#endregion
}
