/*
 * Represents a relation object whose rn is rtpolCtrlrSRel-[tDn], while its XML element name is
 * fabricRtCtrlrSRel. LoadFromXml walks the attributes into fields, stores unknown ones in
 * xtraProperty, then builds and loads nested child objects through ClassFactory. WriteXml writes
 * the same attributes back and then the children. The static metadata fields list each property's
 * access, bounds and allowed values, and the naming template that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Xml;
				
namespace Calranex.Aci
{
	public class FabricRtCtrlrSRel : ManagedObject
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		/// <summary>
		/// tDn is the naming value; only the two-argument constructor or an incoming tDn attribute
		/// sets it.
		/// </summary>
		private string tDn;

		public FabricRtCtrlrSRel()
		{
		}
		public FabricRtCtrlrSRel(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// The parent is linked and then the object registers with it; tDn is assigned afterwards,
		/// so the parent can receive the object before its naming value is set.
		/// </summary>
		public FabricRtCtrlrSRel(ManagedObject pMo, string tDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
		
		/// <summary>
		/// The four-bit mask, value 15, is assigned wholesale by MarkDirty, overwriting any earlier
		/// dirtyMask0 value.
		/// </summary>
		private const uint FLD_MASK0 = 0b1111U; 
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction { get { return childAction; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string TCl { get { return tCl; } }
		public string TDn { get { return tDn; } }
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase) mo);
		}
		static Dictionary<string, int> propertyIndexMap = null; 
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{ WriteXml(w, "fabricRtCtrlrSRel", option); }
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty, a clean object is skipped entirely. With any option other than All, the
			// element is written with no attributes, because each attribute below is gated on All.
			if (option == WriteXmlOption.Dirty && !IsDirty()) { return;  }
			w.WriteStartElement(localName);
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dn", dn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if ((option == WriteXmlOption.All))
			{
				// When rn is empty, the dn suffix is computed only for output; the rn field itself
				// is left unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("status", status);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("tCl", tCl);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("tDn", tDn);
			}
			// Children follow the attributes inside this element and receive the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This value is captured first because, once the reader moves onto attributes,
			// IsEmptyElement no longer reflects the element.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{try{
				// If any case throws, the catch writes the value into xtraProperty by indexer
				// under the capitalised attribute name, even for a known attribute.
				switch(r.Name)
				{
				case "childAction": childAction = r.Value; break;
				case "dn": dn = r.Value; break;
				case "lcOwn": lcOwn = r.Value; break;
				case "modTs": modTs = r.Value; break;
				// The rn fallback uses dn only if the dn attribute was already read. A slash
				// inside brackets is not treated as a separator: "a/rtpolCtrlrSRel-[b/c]" gives
				// "rtpolCtrlrSRel-[b/c]".
				case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
				case "status": status = r.Value; break;
				case "tCl": tCl = r.Value; break;
				case "tDn": tDn = r.Value; break;
				default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);break;
				}
			}
			catch
			{ xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
		}
		// A self-closing element has nothing nested, so the method returns here instead of reading
		// into the following nodes.
		if (isEmptyElement) return;
		while(r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement) break;
			if (r.NodeType != XmlNodeType.Element) continue;
					// The tag name selects the class to create. The child is appended before it
					// loads, then parses its own subtree with the same handle.
					AciBase childObject = ClassFactory.CreateObject(r.Name);
					child.Add(childObject);
					childObject.LoadFromXml(r, Acihandle);
			}
		}
		public override string MakeRn()
		{
			// The prefix differs from the class's element name; tDn "t" gives
			// "rtpolCtrlrSRel-[t]".
			return string.Format("rtpolCtrlrSRel-[{0}]",tDn);
		}
		
		public string MakePDn()
		{
			// A format string without placeholders is returned as is, here "None".
			return string.Format("None");
		}
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// status is the one ReadWrite property, accepting up to three comma-separated values drawn
		/// from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{"defaultValue","polDefRelnHolder","unspecified"}, new string[]{"0-4294967295"});
		/// <summary>
		/// TDn has Naming access, matching the {[TDn]} part of the rn template passed to Meta.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0,256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtCtrlrSRel","fabricRtCtrlrSRel","rtpolCtrlrSRel-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  new string[]{},new string[]{"admin","fabric-equipment"}, new AciPropertyMeta[]{DnMeta , LcOwnMeta , ModTsMeta , RnMeta , StatusMeta , TClMeta , TDnMeta });
		
		/// <summary>
		/// This array repeats the two privileges given to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin","fabric-equipment"};
	}
}
