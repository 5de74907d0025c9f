/*
 * Models one ACI managed object whose only naming value is tDn, and converts it to and from XML.
 * LoadFromXml fills the string fields from the attributes of the current element, then builds each
 * nested element through ClassFactory and adds it as a child. WriteXml writes the same fields back
 * as attributes and then calls childWriteXml for the children. MakeRn builds the relative name
 * from tDn. The static meta fields describe each attribute and the class as a whole.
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
/// Access Privileges : 
///</summary>
	public class FabricRtStCEpDefToPathEp : ManagedObject
	{
		public FabricRtStCEpDefToPathEp():base()
		{
		}

		/// <summary>
		/// Sets pMo as the parent and then registers this object with it. pMo is dereferenced
		/// directly, so passing null throws.
		/// </summary>
		public FabricRtStCEpDefToPathEp(ManagedObject pMo):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Links to the parent in the same way and also sets the naming value, so MakeRn gives a
		/// usable name straight away.
		/// </summary>
		public FabricRtStCEpDefToPathEp(ManagedObject pMo, string tDn):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		public override void MarkDirty()
		{
			// Replaces the whole mask with FLD_MASK0 (0x3+0+0xC, which is 0xF) instead of OR-ing
			// bits into the current value.
			dirtyMask0 = FLD_MASK0;
		}

		private const UInt32 FLD_MASK0 = 0x3+0+0xC;
		private static Dictionary<string, int> propertyIndex;
		public static string[] AccessPrivilege = {
""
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
/// The pattern describes a four-digit year, month 01-12, day 00-31, 'T', hour 00-23 and minutes and
/// seconds, then an optional three-digit fraction and an optional +hh:mm offset.
/// </summary>
[Required]
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
[Required]
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern allows up to three of created, modified or deleted, joined by commas, for
		/// example "created,deleted".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
[Required]
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","fvStCEpDef","unspecified"}, new string[] {"0-4294967295"});
/// <summary>
/// TDn is the only Naming property. It fills the "{[TDn]}" slot in Meta's name pattern and is what
/// MakeRn formats.
/// </summary>
[Required]
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtStCEpDefToPathEp", "fabricRtStCEpDefToPathEp", "rtfvStCEpDefToPathEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
},new string[] {""
}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricRtStCEpDefToPathEp", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, a clean object writes nothing at all, not even its children. Each
			// attribute below is written only for All, so Dirty on a dirty object gives an element
			// with no attributes that still holds its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			// When rn is empty, it is derived from dn. The regex removes the longest prefix that
			// ends in a '/' outside square brackets. For example,
			// "uni/tn-a/rtfvStCEpDefToPathEp-[x/y]" gives "rtfvStCEpDefToPathEp-[x/y]", because
			// the '/' inside the brackets does not count.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This must be read before the loop moves onto attributes, because on an attribute
			// node IsEmptyElement no longer describes the element.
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
							// The fallback sees dn only if the dn attribute came earlier in the
							// element. If rn comes first, rn keeps the empty value it was given.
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
						// Unknown attributes are kept under their name with the first letter
						// upper-cased.
						default:xtraProperty.Add(Utility.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// If anything in the switch throws, such as Add meeting a key that is already
					// present, the value is stored through the indexer, which overwrites any
					// existing entry.
					xtraProperty[Utility.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag, so reading on would move into
			// the nodes that follow it.
			if (isEmpty) return;

			while(r.Read())
			{
				// Each child's LoadFromXml consumes its own end tag, so the first EndElement seen
				// here closes this element.
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				if (r.NodeType != XmlNodeType.Element)
					continue;

				// The child is added to this object before it loads, and it receives the same
				// handle.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// For example, a tDn of "a/b" gives "rtfvStCEpDefToPathEp-[a/b]".
			return string.Format("rtfvStCEpDefToPathEp-[{0}]", tDn);
		}

		public string MakePDn()
		{
			// Returns the literal "None" whatever the object's state.
			return string.Format("None");
		}
	}
}
