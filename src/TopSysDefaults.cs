/*
 * Holds one managed object's attributes (childAction, lcOwn, modTs and uid, plus the inherited dn,
 * rn and status) and moves them to and from a topSysDefaults XML element. LoadFromXml fills the
 * fields from the element's attributes and stores unknown or unparsable ones in xtraProperty. It
 * then builds a child object through ClassFactory for each nested element and loads it with the
 * same handle. WriteXml emits attributes according to WriteXmlOption, where Dirty limits output to
 * fields whose bits are set in dirtyMask0. The static metadata describes each property's XML name,
 * type, access and allowed values.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{

	//************************************************
	// class TopSysDefaults
	//************************************************
	public class TopSysDefaults : ManagedObject
	{
		//
		// Private variables
		//
		private string childAction;
		private string lcOwn;
		private string modTs;
		private ushort uid;
		/// <summary>
		/// Four dirty bits, as tested in WriteXml: 1 for dn, 2 for rn, 4 for status and 8 for the
		/// extra properties.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;


		//
		// Constructors
		//
		public TopSysDefaults()
		{
		}

		//
		// Hierarchical constructor.
		// Called from the parent class.
		public TopSysDefaults(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		public override void MarkDirty()
		{
			// Sets all four bits, so a later Dirty write emits dn, rn, status and every extra
			// property.
			dirtyMask0 = FLD_MASK0;
		}

		protected internal new string ChildAction
		{
			get
			{
				return childAction;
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

		public ushort Uid
		{
			get
			{
				return uid;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase) mo);
		}






		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "topSysDefaults", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode a clean object writes nothing at all, including its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) > 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) > 0)
			{
				// An empty rn is derived from dn by removing the longest prefix that ends in a '/'
				// outside square brackets; the balancing group d counts open brackets. For
				// example, "a/b[x/y]/c" gives "c".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
				 : rn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) > 0)
			{
				w.WriteAttributeString("status", status);
			}
			// The check on the "Uid" key keeps the extra-property loop below from writing a second
			// uid attribute in All mode.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) > 0)
			{
				foreach (var i in xtraProperty.Keys)
				{
					// Keys are stored with an upper-case first letter, so they are lowered again
					// to form the attribute name.
					w.WriteAttributeString(Utils.FirstCharLower(i), xtraProperty[i]);
				}
			}

			childWriteXml(w, option);

			w.WriteEndElement();
		}


		//
		// XML Deserialization
		//
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attribute loop, because the reader then sits on attribute nodes
			// instead of the element.
			bool empty = r.IsEmptyElement;

			SetHandle(Acihandle);

			while (r.MoveToNextAttribute())
			{
				try {
				switch (r.Name)
				{
					case "childAction":
						this.childAction = r.Value;
						break;



					case "dn":
						this.dn = r.Value;
						break;



					case "lcOwn":
						this.lcOwn = r.Value;
						break;



					case "modTs":
						this.modTs = r.Value;
						break;



					case "rn":
						// The rn value is derived from dn only if the dn attribute came earlier in
						// the element.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
						 : r.Value;
						break;



					case "status":
						this.status = r.Value;
						break;



					case "uid":
						// XmlConvert.ToUInt16 throws on non-numeric values or values above 65535,
						// which sends the value to the catch below.
						this.uid = XmlConvert.ToUInt16(r.Value);
						break;


					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				} catch {
					// The indexer overwrites any existing entry, so a failed parse or a repeated
					// unknown attribute (where Add threw) keeps the raw string.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (empty)
			{
				return;
			}

			// Move to next element
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}

				// Text, whitespace and comment nodes are skipped, and only start tags create
				// children.
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				AciBase mo = ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so it is kept even if its loading fails
				// partway.
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn()
		{
			// Always returns an empty string.
			return string.Format("");
		}





		public static string[] AccessPrivilege = new string[]{"admin"};

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta ("Uid", "uid", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The metadata sets "sysdefaults" as the relative name and groups the six property metas
		/// above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta ("TopSysDefaults", "topSysDefaults", "sysdefaults", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, UidMeta});

		private static Dictionary<string, int> tagIndex = new Dictionary <string, int>()	
		{		
			{ "topSysDefaults", 0 },	
		};




	}
}
