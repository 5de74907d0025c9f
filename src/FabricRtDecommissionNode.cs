/*
 * Represents a relation object with the fixed rn rtDecommissionNode, held in the same XML-loadable
 * shape as its sibling relation classes. LoadFromXml copies attributes into fields, keeps unknown
 * ones in xtraProperty, and recursively builds child objects through ClassFactory. WriteXml emits
 * the attributes and then the children. Unlike classes named by a bracketed tDn, this one has no
 * tDn constructor and no MakeRn override, and its metadata marks TDn as ReadOnly rather than
 * Naming.
 */
using System;
using System.Collections.Generic;
using System.Xml;
				
namespace Calranex.Aci
{
	public class FabricRtDecommissionNode : ManagedObject
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		/// <summary>
		/// No constructor sets tDn; it is filled only by a tDn attribute in LoadFromXml.
		/// </summary>
		private string tDn;

		public FabricRtDecommissionNode()
		{
		}
		/// <summary>
		/// The parent link is set before the object is added to the parent's collection.
		/// </summary>
		public FabricRtDecommissionNode(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// MarkDirty assigns these four bits, value 15, replacing the previous dirtyMask0 rather
		/// than combining with it.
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
		{ WriteXml(w, "fabricRtDecommissionNode", option); }
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object in Dirty mode produces no output. Otherwise the element opens, and
			// its attributes appear only for option All.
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
				// For dn "a/b/rtDecommissionNode" with an empty rn, the written rn is
				// "rtDecommissionNode"; the stored rn stays empty.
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
			// Nested objects are written inside this element after all attributes, with the same
			// option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement is recorded before moving onto attributes, where the reader would
			// report false.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{try{
				// An exception in any case falls to the catch, which stores the value in
				// xtraProperty by indexer under the capitalised name.
				switch(r.Name)
				{
				case "childAction": childAction = r.Value; break;
				case "dn": dn = r.Value; break;
				case "lcOwn": lcOwn = r.Value; break;
				case "modTs": modTs = r.Value; break;
				// The dn-based fallback needs dn to appear before rn in the attribute order;
				// otherwise an empty rn stays empty.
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
		// For a self-closing element nothing nested follows, so reading stops here.
		if (isEmptyElement) return;
		while(r.Read())
		{
			// The first end tag read ends the loop, and non-element nodes are skipped.
			if (r.NodeType == XmlNodeType.EndElement) break;
			if (r.NodeType != XmlNodeType.Element) continue;
					// The class is chosen by tag name; the child is added before it loads its own
					// attributes and subtree with the shared handle.
					AciBase childObject = ClassFactory.CreateObject(r.Name);
					child.Add(childObject);
					childObject.LoadFromXml(r, Acihandle);
			}
		}
		
		public string MakePDn()
		{
			// With no placeholders in the format, the call returns the literal "None".
			return string.Format("None");
		}
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{"defaultValue","fabricOOServicePol","unspecified"}, new string[]{"0-4294967295"});
		/// <summary>
		/// TDn is ReadOnly here, because the rn template in Meta is fixed and contains no {[TDn]}
		/// part.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The rn template "rtDecommissionNode" has no placeholder, so every instance under one
		/// parent gets the same rn.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtDecommissionNode","fabricRtDecommissionNode","rtDecommissionNode", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  new string[]{},new string[]{"admin","fabric-equipment"}, new AciPropertyMeta[]{DnMeta , LcOwnMeta , ModTsMeta , RnMeta , StatusMeta , TClMeta , TDnMeta });
		
		/// <summary>
		/// This array holds the same two privileges that are passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin","fabric-equipment"};
	}
}
