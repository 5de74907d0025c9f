/*
 * Maps one coopGrp XML element to an object and back, keeping its attributes in private fields
 * that are exposed through read-only properties. LoadFromXml copies known attributes into fields
 * and puts unknown ones in xtraProperty, then builds and loads each child element through
 * ClassFactory. WriteXml writes attributes only under WriteXmlOption.All and leaves children to
 * childWriteXml. Both directions derive rn from dn when rn is empty. The static metadata lists
 * each property's access kind, length bounds, pattern and allowed values, plus the object's rn
 * pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
	public class CoopGrp : ManagedObject
	{
		private string		childAction;
		private string		lcOwn;
		private string		modTs;
		private string		name;
		private const uint	FLD_MASK0 = 15u;
		private static Dictionary<string, int> propertyIndex;

			public CoopGrp()
		{
		}

		/// <summary>
		/// Sets the parent link first, then asks the parent to add this object to its own
		/// collection.
		/// </summary>
		public CoopGrp(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0, setting its four low bits in one step instead of
		/// combining them with bits set earlier.
		/// </summary>
		public override void MarkDirty()
		{
				dirtyMask0 = FLD_MASK0;
			}
		
		protected internal string ChildAction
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

		public string Name
		{
			get
			{
				return name;
			}
		}
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "coopGrp", option);
		}
		
		/// <summary>
		/// Under Dirty, a clean object writes nothing at all, not even its children. Under any
		/// option other than All, the element is still opened and its children written, but every
		/// attribute below is skipped.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			
			if (option == WriteXmlOption.All)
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
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", name);
			}
			
			if (option == WriteXmlOption.All)
			{
				// With rn empty and dn known, rn becomes the last segment of dn. The pattern reads
				// from the start while keeping square brackets balanced and needs depth zero
				// before a slash, so a slash inside brackets never splits. For example,
				// "sys/coop/grp-[a/b]" gives "grp-[a/b]".
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn , @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attribute loop moves the reader onto attributes, where
			// IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())	{
				try	{
					switch (r.Name)	{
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
						
						case "name":
							name = r.Value;
							break;
						
						case "rn":
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn , @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						
						case "status":
							status = r.Value;
							break;
						
							default:
							// Unknown attributes are keyed by Utils.FirstCharUpper of their name.
							// If storing any attribute throws, the catch writes the value through
							// the indexer, so the remaining attributes are still read.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch     {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (isEmpty)
			{
				return;
			}

			// Each child is created from its tag name, added, then loaded recursively. That call
			// consumes the child through its own end, so the next EndElement seen here closes this
			// element. Text and other non-element nodes are skipped.
			while (r.Read())			{
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}

				if (r.NodeType != XmlNodeType.Element)				{
					continue;
				}

				AciBase readChildAciBase = ClassFactory.CreateObject(r.Name);
				child.Add(readChildAciBase);
				readChildAciBase.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Follows the grp-{name} pattern in Meta; for example, name "a" gives "grp-a".
		/// </summary>
		public override string MakeRn()
		{
			return String.Format("grp-{0}", name);
		}
		
		public string MakePDn()
		{
			return String.Format("None");
		}
		
		public static string[]	AccessPrivilege	= {"admin","fabric-protocol-l3"};
		
		public static readonly AciPropertyMeta	DnMeta	= new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
		,
			new string[] {}
		,
			new string[] {
				"0-4294967295"
				}
		);
		
		public static readonly AciPropertyMeta	LcOwnMeta	= new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly, null, null, null
		,
			new string[] {
				"defaultValue",
				"implicit",
				"local",
				"policy",
				"replica",
				"resolveOnBehalf"
				}
		,
			new string[] {
				"0-4294967295"
				}
		);
		
		public static readonly AciPropertyMeta	ModTsMeta	= new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
		,
			new string[] {
				"defaultValue",
				"never"
				}
		,
			new string[] {
				"0-4294967295"
				}
		);
		
		public static readonly AciPropertyMeta	NameMeta	= new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming, 1, 64, null
		,
			new string[] {}
		,
			new string[] {
				"0-4294967295"
				}
		);
		
		public static readonly AciPropertyMeta	RnMeta	= new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
		,
			new string[] {}
		,
			new string[] {
				"0-4294967295"
				}
		);
		
		/// <summary>
		/// Allows up to three comma-joined entries of created, modified or deleted, such as
		/// "created,modified", or an empty value.
		/// </summary>
		public static readonly AciPropertyMeta	StatusMeta	= new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
		,
			new string[] {}
		,
			new string[] {
				"0-4294967295"
				}
		);
				
		public static readonly AciMoMeta	Meta	= new AciMoMeta(
			"CoopGrp",
			"coopGrp",
			"grp-{name}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly
		,
			new string[] {
				"CoopNodePEp", "CoopRep"
			}
		,
		new string[] {"admin","fabric-protocol-l3"}
		,
			new AciPropertyMeta[] {
				DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta
			}
		);	
	}
}
