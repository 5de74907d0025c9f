/*
 * Holds one ACI managed object keyed by tDn and moves it between XML and fields. The privileges
 * admin and fabric-equipment are listed in AccessPrivilege and in Meta. LoadFromXml reads the
 * attributes into fields, keeps unknown ones in xtraProperty, and then recurses into nested
 * elements using ClassFactory. WriteXml writes the fields as attributes before its children.
 * MakeRn builds the relative name from tDn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

using Utility = Calranex.Aci.Utils;

namespace Calranex.Aci
{
///<summary>
/// Access Privileges : admin,fabric-equipment
///</summary>
	public class FabricRtStCEpToNode : ManagedObject
	{
		public FabricRtStCEpToNode():base()
		{
		}

		/// <summary>
		/// Sets the parent link and then adds this object to pMo's children. A null pMo throws at
		/// the call.
		/// </summary>
		public FabricRtStCEpToNode(ManagedObject pMo):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Links to the parent like the constructor above and also assigns the naming value that
		/// MakeRn depends on.
		/// </summary>
		public FabricRtStCEpToNode(ManagedObject pMo, string tDn):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		public override void MarkDirty()
		{
			// Sets dirtyMask0 to exactly 0xF (0x3+0+0xC). Any bits already set are overwritten,
			// not combined.
			dirtyMask0 = FLD_MASK0;
		}

		private const UInt32 FLD_MASK0 = 0x3+0+0xC;
		private static Dictionary<string, int> propertyIndex;
		public static string[] AccessPrivilege = {
"admin" ,
"fabric-equipment" 
};
		private string childAction;
		protected internal string ChildAction { get { return childAction; } }
		private string lcOwn;
		public string LcOwn { get { return lcOwn; } }
		private string modTs;
		public string ModTs { get { return modTs; } }
		private string tCl;
		public string TCl { get { return tCl; } }
		private string tDn;
		public string TDn { get { return tDn; } }

[Required]
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
[Required]
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
/// <summary>
/// The pattern describes a timestamp: yyyy-MM-dd, 'T', HH:mm:ss with the hour limited to 00-23, an
/// optional .fff fraction and an optional +hh:mm offset.
/// </summary>
[Required]
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
[Required]
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern allows up to three comma-joined words from created, modified and deleted,
		/// for example "modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// Unlike the endpoint-definition variant, the listed values here include "fvStCEp".
/// </summary>
[Required]
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","fvStCEp","unspecified"}, new string[] {"0-4294967295"});
/// <summary>
/// TDn is the naming property. It is the "{[TDn]}" part of Meta's pattern and the value MakeRn
/// places inside the brackets.
/// </summary>
[Required]
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtStCEpToNode", "fabricRtStCEpToNode", "rtfvStCEpToNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
} ,new string[] {"admin",
"fabric-equipment" 
}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricRtStCEpToNode", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A Dirty write of a clean object returns before the start tag, so its children are
			// skipped too. Because the attributes need All, every other option writes only the tag
			// and the children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			// An empty rn is derived from dn by removing everything up to the last '/' that sits
			// outside square brackets. The balancing group d tracks bracket depth. For example,
			// "uni/x/rtfvStCEpToNode-[p/q]" becomes "rtfvStCEpToNode-[p/q]".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is captured before moving to the attributes, because IsEmptyElement reports on
			// the current node and would refer to an attribute after the move.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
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
						case "lcOwn":
							lcOwn = r.Value;
						break;
						case "modTs":
							modTs = r.Value;
						break;
						case "rn":
							// The derivation uses dn as read so far, so it only works when the dn
							// attribute appears before rn.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
						// Attributes with no field of their own are kept by name with the first
						// letter upper-cased.
						default:xtraProperty.Add(Utility.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// Any exception from the switch, such as a repeated key in Add, falls back to
					// assignment through the indexer, so the last value wins.
					xtraProperty[Utility.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no end tag, so reading further would consume nodes that
			// belong to the parent.
			if (isEmpty) return;

			while(r.Read())
			{
				// Nested loads each consume their own end tag, so the EndElement seen here belongs
				// to this element.
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != XmlNodeType.Element)
					continue;

				// The factory picks the type from the element name, and the child is attached
				// before it reads its own subtree.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// For example, a tDn of "m/n" gives "rtfvStCEpToNode-[m/n]".
			return string.Format("rtfvStCEpToNode-[{0}]", tDn);
		}

		public string MakePDn()
		{
			// The result is the fixed string "None" and does not depend on any field.
			return string.Format("None");
		}
	}
}
