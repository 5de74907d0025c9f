/*
 * Represents a relation object named rtctrlrPolGroup-[tDn] that is read from and written back to
 * XML. LoadFromXml fills the string fields from element attributes and builds child objects
 * through ClassFactory. WriteXml emits the same attribute names, so an object loaded from one
 * document can be written again unchanged. Both paths share the inherited dn, rn, status, child
 * and xtraProperty state. The static AciPropertyMeta and AciMoMeta fields record each attribute's
 * access kind, length bounds, named values and patterns, and the rn template that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Xml;
				
namespace Calranex.Aci
{
	public class FabricRtCtrlrPolGroup : ManagedObject
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		/// <summary>
		/// tDn is the naming value that MakeRn places inside the brackets; only the two-argument
		/// constructor or an incoming tDn attribute sets it.
		/// </summary>
		private string tDn;

		public FabricRtCtrlrPolGroup()
		{
		}
		/// <summary>
		/// The parent link is set before the object registers with the parent, so the parent
		/// receives an object whose parent is already known.
		/// </summary>
		public FabricRtCtrlrPolGroup(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public FabricRtCtrlrPolGroup(ManagedObject pMo, string tDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
		
		/// <summary>
		/// The four low bits are set, value 15. MarkDirty assigns this mask rather than OR-ing it,
		/// so it replaces whatever dirtyMask0 held before.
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
		{ WriteXml(w, "fabricRtCtrlrPolGroup", option); }
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode a clean object writes nothing, not even its element. A dirty one
			// writes a bare element, because every attribute below is written only when option is
			// All.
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
				// When rn is empty but dn is known, rn is the text after the last slash: dn
				// "a/b/rtctrlrPolGroup-[x]" gives "rtctrlrPolGroup-[x]".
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
			// Children are written after the attributes, inside this element, and the same option
			// is passed down to them.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement is read before the attribute loop because it reports false once the
			// reader sits on an attribute.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{try{
				// Any exception thrown inside a case, including one from xtraProperty.Add, is
				// caught. The value is then stored through xtraProperty's indexer under the
				// capitalised name.
				switch(r.Name)
				{
				case "childAction": childAction = r.Value; break;
				case "dn": dn = r.Value; break;
				case "lcOwn": lcOwn = r.Value; break;
				case "modTs": modTs = r.Value; break;
				// The dn fallback works only if the dn attribute came earlier in the element; if
				// rn is empty and dn is not yet read, rn stays empty. The pattern tracks bracket
				// depth, so a slash inside [..] is not a cut point: dn "a/rtctrlrPolGroup-[p/q]"
				// gives "rtctrlrPolGroup-[p/q]".
				case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
				case "status": status = r.Value; break;
				case "tCl": tCl = r.Value; break;
				case "tDn": tDn = r.Value; break;
				// An unknown attribute is kept under its name with the first letter capitalised.
				default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);break;
				}
			}
			catch
			{ xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
		}
		// A self-closing element has no content, so reading further would consume the nodes that
		// follow it.
		if (isEmptyElement) return;
		while(r.Read())
		{
			// The loop stops at the first end tag it reads and skips text, whitespace and other
			// non-element nodes.
			if (r.NodeType == XmlNodeType.EndElement) break;
			if (r.NodeType != XmlNodeType.Element) continue;
					// Each child is created from its tag name, added to child before it loads, and
					// then reads its own attributes and children recursively with the same handle.
					AciBase childObject = ClassFactory.CreateObject(r.Name);
					child.Add(childObject);
					childObject.LoadFromXml(r, Acihandle);
			}
		}
		public override string MakeRn()
		{
			// tDn "x" gives "rtctrlrPolGroup-[x]"; a null tDn gives "rtctrlrPolGroup-[]".
			return string.Format("rtctrlrPolGroup-[{0}]",tDn);
		}
		
		public string MakePDn()
		{
			// The format string has no placeholders, so the literal "None" is returned as is.
			return string.Format("None");
		}
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
		/// <summary>
		/// modTs must match year-month-dayThh:mm:ss, with an optional three-digit fraction and an
		/// optional +hh:mm offset, or be one of the listed named values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// status is the only ReadWrite property. Its pattern allows up to three comma-separated
		/// words from created, modified and deleted, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{"defaultValue","fabricNodeCfg","unspecified"}, new string[]{"0-4294967295"});
		/// <summary>
		/// TDn has Naming access, matching the {[TDn]} part of the rn template given to Meta.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0,256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtCtrlrPolGroup","fabricRtCtrlrPolGroup","rtctrlrPolGroup-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  new string[]{},new string[]{"admin","fabric-connectivity-l1","fabric-connectivity-l2","fabric-connectivity-l3","fabric-equipment","fabric-protocol-l1","fabric-protocol-l2","fabric-protocol-l3"}, new AciPropertyMeta[]{DnMeta , LcOwnMeta , ModTsMeta , RnMeta , StatusMeta , TClMeta , TDnMeta });
		
		/// <summary>
		/// This array holds the same eight privileges that are passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin","fabric-connectivity-l1","fabric-connectivity-l2","fabric-connectivity-l3","fabric-equipment","fabric-protocol-l1","fabric-protocol-l2","fabric-protocol-l3"};
	}
}
