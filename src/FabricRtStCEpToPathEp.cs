/*
 * Represents one ACI managed object named by its tDn and handles its XML form. LoadFromXml sets
 * the fields from the element's attributes and then loads any nested elements as children created
 * by ClassFactory. WriteXml writes the fields back, followed by the children through
 * childWriteXml. MakeRn forms the relative name from tDn, matching the pattern in Meta. Each
 * attribute is described by a static AciPropertyMeta field.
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
	public class FabricRtStCEpToPathEp : ManagedObject
	{
		public FabricRtStCEpToPathEp():base()
		{
		}

		/// <summary>
		/// Stores pMo as the parent and then adds this object to pMo. pMo has to be non-null
		/// because it is called directly.
		/// </summary>
		public FabricRtStCEpToPathEp(ManagedObject pMo):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Does the same parent linking and also sets tDn, the value MakeRn puts between the
		/// brackets.
		/// </summary>
		public FabricRtStCEpToPathEp(ManagedObject pMo, string tDn):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		public override void MarkDirty()
		{
			// Assigns the full mask 0xF (from 0x3+0+0xC) and drops any bits held before.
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
/// The pattern describes a date (4-digit year, month 01-12, day 00-31), 'T', a time with the hour
/// 00-23, an optional millisecond part and an optional +hh:mm offset.
/// </summary>
[Required]
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
[Required]
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern lists up to three of created, modified and deleted separated by commas, for
		/// example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
[Required]
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","fvStCEp","unspecified"}, new string[] {"0-4294967295"});
/// <summary>
/// TDn is the Naming property, the single placeholder in Meta's "rtfvStCEpToPathEp-{[TDn]}"
/// pattern.
/// </summary>
[Required]
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtStCEpToPathEp", "fabricRtStCEpToPathEp", "rtfvStCEpToPathEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
},new string[] {""
}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricRtStCEpToPathEp", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, a clean object writes nothing, children included. The attributes are
			// written only under All, so any other option writes just the element and its
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			// A missing rn is taken from dn by removing every character up to the last '/' found
			// at bracket depth zero. For example, "uni/a/rtfvStCEpToPathEp-[b/c]" gives
			// "rtfvStCEpToPathEp-[b/c]", because the slash inside the brackets is kept.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is read while the reader is still on the element, because once it moves to an
			// attribute, IsEmptyElement refers to that attribute.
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
							// The fallback uses the dn read so far. If rn comes before dn in the
							// element, rn stays empty.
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
						// Names that match no field are stored under their name with the first
						// letter upper-cased.
						default:xtraProperty.Add(Utility.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// If the switch throws, for example when Add meets an existing key, the
					// indexer stores the value instead and overwrites any earlier one.
					xtraProperty[Utility.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children or end tag, so the read loop must not run.
			if (isEmpty) return;

			while(r.Read())
			{
				// Each child stops after its own end tag, so this EndElement closes the current
				// element.
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				if (r.NodeType != XmlNodeType.Element)
					continue;

				// The child is created from the element name, added first and then loaded with the
				// same handle.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// For example, a tDn of "s/t" gives "rtfvStCEpToPathEp-[s/t]".
			return string.Format("rtfvStCEpToPathEp-[{0}]", tDn);
		}

		public string MakePDn()
		{
			// Always returns the literal string "None".
			return string.Format("None");
		}
	}
}
